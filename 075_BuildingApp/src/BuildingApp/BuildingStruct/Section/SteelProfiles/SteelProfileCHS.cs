namespace BuildingApp.BuildingStruct.Section.SteelProfiles {
  using System;
  using System.Linq;
  using System.Text;
  using System.Runtime.Serialization;
  /// <summary>
  /// Class defines an steel circular hollow profile
  /// </summary>
  [Serializable()]
  public class SteelProfileCHS : SteelProfileRolled, ISerializable {
    #region Attributes
    private double d;
    private double t;
    #endregion

    #region Read - Write properties
    /// <summary>
    /// Returns the profile width
    /// </summary>
    /// <returns>The profile width for CHS profiles</returns>
    public override double GetProfileWidth() {
      return base.GetProfileWidth();
    }

    /// <summary>
    /// Get the sheet d
    /// </summary>
    public double D {
      get {return d;}
      set {d = value;}
    }

    /// <summary>
    /// Get the sheet t
    /// </summary>
    public double T {
      get { return t; }
      set { t = value; }
    }
    
    #endregion

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="catalog">Profile catalog (e.g. HEA, HEB, IPE, etc.)</param>
    /// <param name="name">Profile name (e.g. HEA140, HEA30, IPE300, etc.)</param>
    /// <param name="D">SteelProfile d</param>
    /// <param name="T">SteelProfile t</param>
    public SteelProfileCHS(string catalog, string name, double D, double T)
      : base(catalog, name) {
      this.D = D;
      this.T = T;
    }

    #region Serialization Interface Methods

    /// <summary>
    /// Constructor needed for deserialization of objects
    /// </summary>
    protected SteelProfileCHS(SerializationInfo info, StreamingContext context)
      : base(info, context) {
     
      // A version string greater than "1.0" means a newer file this class cannot read, so loading
      // stops here.
      string strVersion = info.GetString("SteelProfileCHSVersion");
      if (String.Compare(strVersion, "1.0") > 0) {
          throw (new Exception("Invalid SteelProfileCHS File Version!"));
      }

        // Get profile from the database
      SteelProfileCHS chs = (SteelProfileCHS)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
      if (chs == null) {
          throw new Exception("Unable to init rolled profile");
      }
      // D and T are taken from the database, so values changed in memory before saving are not
      // restored.
      D = chs.D;
      T = chs.T;
    }
    
    /// <summary>
    /// Serializing current object
    /// </summary>
    public override void GetObjectData(
      SerializationInfo info, StreamingContext context) {
        // this serializes common stuff (from the base class)
      base.GetObjectData(info, context);

        // this serializes stuff particular to this class
      info.AddValue("SteelProfileCHSVersion", "1.0");

    }
    #endregion
  }
}
