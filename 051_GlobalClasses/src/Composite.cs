using System;
using System.Collections;

namespace Global_Classes
{
	#region Composite
	/// <summary>
  /// Summary description for Composite.
  /// </summary>
	[Serializable]
  public class Composite : Component
  {
    #region Data members
    // list of children
    protected System.Collections.ArrayList m_Children;

    // reference to the current member that has focus
    private Global_Classes.Component r_ActiveChild;
    #endregion //data

    #region Data access
    // get or set the current member that has focus
    public override Global_Classes.Component SelectedChild
    {
      set{r_ActiveChild = value;}
      get{return r_ActiveChild;}
		}

		public override void Accept(object visitor)
		{
			((VisitorBase)visitor).Visit(this);
		}
		#endregion //props
    
    #region Constructors
    /// <summary>
    /// Starts with no children and no active child.
    /// </summary>
    public Composite(string name, Vector position, Global_Classes.MediatorBase inMediator) : base(name, position, inMediator)
    {
      // no children at first but should be more than one
      m_Children = new System.Collections.ArrayList();

      // No current member yet.
      r_ActiveChild = null;

    }
    

    public Composite(Composite inC) : base(inC)
    {
      m_Children = new System.Collections.ArrayList();

      Global_Classes.Component c;
      for(int i=0; i<inC.m_Children.Count; i++)
      {
        // Children are deep-cloned and reparented to the copy; the first child becomes active.
        c = (Component)((Component)inC.m_Children[i]).Clone();
        c.Parent = this;
        m_Children.Add(c);
      }
      if(m_Children.Count>0)
        r_ActiveChild = (Component)m_Children[0];
      else 
        r_ActiveChild = null;
    }
    #endregion //constructors
    


    // methods
    public override void Add(Global_Classes.Component c)
    {
      m_Children.Add(c);
      // The newly added child becomes the active one.
      r_ActiveChild = c;
      c.Parent = this; //is it needed??? there probably already was a link to the new-parent upon creation
    }

    public override void Remove(Global_Classes.Component c)
    {
      m_Children.Remove(c);
      // Removing any child clears the active child, even when another child was removed.
      r_ActiveChild = null;
    }

    public override Global_Classes.Component this[int index]
    {
      get{return (Component)m_Children[index];}
    }

    public override int NumberOfChildren
    {
      get{return m_Children.Count;}
    }

    /// <summary>
    /// Matches by name, not reference; returns 0 when no child matches, which is the same as the
    /// first position.
    /// </summary>
    public override int GetPositionInList(Component c)
    {
      // Find the meber in the list which matches its name.
      int ret=0;
      for(int i=0; i<m_Children.Count; i++)
      {
        if(((Component)m_Children[i]).Name == c.Name)
        {
          ret = i;
          break;
        }
      }
      return ret;
    }

    #region Serialization
    protected Composite(System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context) : 
      base(info, context)
    {
      string serclassversion = info.GetString("CompositeVersion");
      if(String.Compare(serclassversion, "1.0") > 0)
      {
        throw new Exception("Invalid file version!");
      }

      if (String.Compare(serclassversion, "1.0") >= 0)
      {
        // The child list is restored as stored; the first child becomes active if present.
        m_Children = (ArrayList)info.GetValue("m_Children", typeof(ArrayList));
        
        if(m_Children.Count > 0)
          r_ActiveChild = (Component)m_Children[0];
      }
    }

    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context)
    {
      // Stored values in this version
      base.GetObjectData(info, context);

      info.AddValue("CompositeVersion", "1.0");
      // Children are serialized with the composite, so saving the root saves the whole tree.
      info.AddValue("m_Children", m_Children);
    }

    public override object Clone()
    {
      Composite c = new Composite(this);

      return c;
    }
    #endregion
  }
  #endregion//composite
}
