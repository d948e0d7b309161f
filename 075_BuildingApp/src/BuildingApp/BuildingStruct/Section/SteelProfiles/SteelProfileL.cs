/*
 * Holds the four dimensions H, B, T and R of a rolled steel profile, with B as its width.
 * Serialization stores only the base data and a version tag. On load the dimensions are fetched
 * again from the section database through SteelProfileAdapter by name and catalog, and loading
 * throws if no profile comes back.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
  [Serializable()]
  public class SteelProfileL : SteelProfileRolled, ISerializable
  {
    private double h;
    private double b;
    private double t;
    private double r;
    public override double GetProfileWidth()
    {
      return b;
    }
    public double H
    {
      get { return h; }
      set { h = value; }
    }
    public double B
    {
      get { return b; }
      set { b = value; }
    }
    public double T
    {
      get { return t; }
      set { t = value; }
    }
    public double R
    {
      get { return r; }
      set { r = value; }
    }
    public SteelProfileL(string catalog, string name, double H,
      double B, double T, double R) : base(catalog, name)
    {
      h = H;
      b = B;
      t = T;
      r = R;
    }
    protected SteelProfileL(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      string version = info.GetString("SteelProfileLVersion");

      if (String.Compare(version, "1.0") > 0)
        throw new Exception("Invalid SteelProfileL File Version!");

      // The saved file carries no dimensions, so the loaded values are whatever the database
      // currently holds for this name and catalog.
      var dim = (SteelProfileL)SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog);
      if (dim == null)
        throw new Exception("Unable to init rolled profile");

      this.h = dim.H;
      this.b = dim.B;
      this.t = dim.T;
      this.r = dim.R;
    }
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("SteelProfileLVersion", "1.0");
    }
  }
}
