using System;
using System.Collections;
using BuildingKernel;
using BuildingStruct;
using ConcreteDesigner.ConcreteColumn;

namespace BuildingShell.RunAnalysis.ConcreteDesign.CC
{
  // define the class which contains the object that should be drawn
  // <remarks>
  // not to be confused with the actual calcualtion object
  // </remarks>
  public class CC_Design_Object : IVisitorHost, IDrawDescriptionContainer
  {
    private ConcreteColumn                m_column             ;
    private CCMD_VerificationResults      m_VerificationResults;
    private Hashtable                     m_VisitorContextObjects;
    private CCMD_Selected_Zone            m_zone               ;
    public  string                        Description
    {
      // Throws if the column is null, since the name is read directly.
      get { return m_column.Name; }
    }

    public ConcreteColumn Column
    {
      get { return m_column;  }
      set { m_column = value; }
    }

    public CC_Design_Object(ConcreteColumn col)
    {
      m_column = col;
      VisitorContextObjects = new Hashtable();
    }
    
    public CCMD_VerificationResults VerificationResults
    {
      get {  return m_VerificationResults; }
      set 
      {
        m_VerificationResults = value;
        // Replacing the results makes any cached per-visitor drawing data stale, so the whole
        // cache is cleared here.
        RemoveCO();
      }
    }

    public void Set_Nouveau_Zone(CCMD_Selected_Zone z)
    {
      m_zone = z;
      // A new zone invalidates cached drawing data just like new results do, so the cache is
      // dropped.
      RemoveCO();
    }

    // implements the Visitor Host Interface
    /// <summary>
    /// Accepts the specified visitor.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public void Accept(Object visitor)
    {
      ((VisitorBase)visitor).Visit(this);
    }

    // implements the Visitor Host Interface
    /// <summary>
    /// Removes the CO.
    /// </summary>
    /// <param name="visitor">The visitor.</param>
    public void RemoveCO(Object visitor)
    {
      // Context objects are keyed by the visitor's runtime type, so each visitor type holds at
      // most one cached object.
      Type type = visitor.GetType();
      if (VisitorContextObjects.Contains(type))
      {
        VisitorContextObjects.Remove(type);
      }
    }

    // implements the Visitor Host Interface
    /// <summary>
    /// Gets or sets the visitor context objects.
    /// </summary>
    /// <value>The visitor context objects.</value>
    public Hashtable VisitorContextObjects
    {
      get { return m_VisitorContextObjects; }
      set { m_VisitorContextObjects = value; }
    }

    // implements the Visitor Host Interface
    /// <summary>
    /// Updates the CO.
    /// </summary>
    /// <param name="oldObject">The old object.</param>
    /// <param name="newObject">The new object.</param>
    /// <param name="visitor">The visitor.</param>
    public void UpdateCO(Object oldObject, Object newObject, Object visitor)
    {
      if (oldObject != null)
      {
        // Without this removal, Add would throw for a key already present; when oldObject is null
        // the key must not exist yet, or Add throws.
        VisitorContextObjects.Remove(visitor.GetType());
      }
      VisitorContextObjects.Add(visitor.GetType(), newObject);
    }

    // has to be called if information changes that is paired to a cached object
    // so that it will not draw, for example any kind of measurement
    private void RemoveCO()
    {
      // A fresh table replaces the old one instead of clearing it, so any caller still holding the
      // previous table keeps its old entries.
      m_VisitorContextObjects = new Hashtable();
    }

    public CCMD_Selected_Zone Zone
    {
      get { return m_zone; }
    }
  }
}
