namespace BuildingApp.BuildingStruct.Section.SteelProfiles {
  using System;
  using System.Linq;
  using System.Text;
  using System.Runtime.Serialization;
  /// <summary>
  /// Class defines an steel rectangular hollow profile
  /// </summary>
  [Serializable()]
  public class SteelProfileSHS : SteelProfileRolled, ISerializable {
    #region Attributes
    private double h;
    private double t;
    private double re;
    private double ri;
    #endregion

    #region Read - Write properties
    /// <summary>
    /// Returns the profile width
    /// </summary>
    /// <returns>The profile width for SHS profiles</returns>
    public override double GetProfileWidth() {
      return h;
    }

    /// <summary>
    /// Get the sheet h
    /// </summary>
    public double H {
      get {return h;}
      set {h = value;}
    }

    /// <summary>
    /// Get the sheet t
    /// </summary>
    public double T {
      get { return t; }
      set { t = value; }
    }

    /// <summary>
    /// Get the sheet re
    /// </summary>
    public double Re {
      get { return re; }
      set { re = value; }
    }

    /// <summary>
    /// Get the sheet ri
    /// </summary>
    public double Ri {
      get { return ri; }
      set { ri = value; }
    }
    
    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="catalog">Profile catalog (e.g. HEA, HEB, IPE, etc.)</param>
    /// <param name="name">Profile name (e.g. HEA140, HEA30, IPE300, etc.)</param>
    /// <param name="H">SteelProfile h</param>
    /// <param name="T">SteelProfile t</param>
    /// <param name="Re">SteelProfile re</param>
    /// <param name="Ri">SteelProfile ri</param>
    public SteelProfileSHS(string catalog, string name, double H, double T, double Re, double Ri)
      : base(catalog, name) {
      h = H;
      t = T;
      re = Re;
      ri = Ri;
    }

    #region Serialization Interface Methods

    /// <summary>
    /// Constructor needed for deserialization of objects
    /// </summary>
    protected SteelProfileSHS(SerializationInfo info, StreamingContext context)
      : base(info, context) {
     
      // The version is compared as a string with ordinal-culture rules, so a stream tagged later
      // than "1.0" is rejected rather than read with unknown fields.
      string strVersion = info.GetString("SteelProfileSHSVersion");
      if (String.Compare(strVersion, "1.0") > 0) {
          throw (new Exception("Invalid SteelProfileSHS File Version!"));
      }

        // Get profile from the database
      SteelProfileSHS shs = (SteelProfileSHS)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
      if (shs == null) {
          throw new Exception("Unable to init rolled profile");
      }
      // Values come from the database entry, not the file, so edits made to H, T, Re or Ri after
      // creation are not kept across save and load.
      h = shs.H;
      t = shs.T;
      re = shs.Re;
      ri = shs.Ri;
    }
    
    /// <summary>
    /// Serializing current object
    /// </summary>
    public override void GetObjectData(
      SerializationInfo info, StreamingContext context) {
        // this serializes common stuff (from the base class)
      base.GetObjectData(info, context);

        // this serializes stuff particular to this class
      info.AddValue("SteelProfileSHSVersion", "1.0");

    }
    #endregion
  }
}
