/*
 * Supplies the childless end of the component tree. A leaf reports no selected child, null for
 * every index and zero children. It ignores Add and Remove and returns -1 from GetPositionInList.
 */
using System;

namespace Global_Classes
{
  #region Leaf
		/// <summary>
  /// Summary description for Leaf.
  /// </summary>
	[Serializable]
	abstract public class Leaf : Component
  {
    // property access
    // default versions
    override public Component SelectedChild
    {
      set{}
      get{return null;}
    }

    override public Component this[int index]
    {
      get{return null;}
    }

    override public int NumberOfChildren
    {
      get{return 0;}
    }

    public Leaf(string name, Vector position, Global_Classes.MediatorBase inMediator) : base(name, position, inMediator)
    {
    }

    public Leaf(Leaf inL) : base(inL)
    {
    }


    // methods
    // underlying stubs
    public override void Add(Global_Classes.Component c)
    {
    }

    public override void Remove(Component c)
    {
    }

    public override int GetPositionInList(Component c)
    {
      return -1;
    }

    #region Serialization
    protected Leaf(System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context) : 
      base(info, context)
    {
      // Deserialization reads LeafVersion after the base Component fields; a version string
      // ordering after "1.0", such as "1.1", throws, and "1.0" has no leaf-specific fields to
      // read.
      string serclassversion = info.GetString("LeafVersion");
      if(String.Compare(serclassversion, "1.0") > 0)
      {
        throw new System.Exception("Invalid file version!");
      }

      if (String.Compare(serclassversion, "1.0") >= 0)
      {

      }
    }

    public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
      System.Runtime.Serialization.StreamingContext context)
    {
      // Stored values in this version
      base.GetObjectData(info, context);

      // This entry must be written, because the deserializing constructor reads it with GetString.
      info.AddValue("LeafVersion", "1.0");
    }
    #endregion
  }
  #endregion //leaf
}
