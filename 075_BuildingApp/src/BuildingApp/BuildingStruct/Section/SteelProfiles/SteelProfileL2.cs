/*
 * Holds H, B, T and R of two rolled profiles plus the gap Tp between them, giving a width of 2·B +
 * Tp; for example, B 100 and Tp 10 give 210. Serialization writes only base data and a version
 * tag. Loading re-reads all five values from the section database through SteelProfileAdapter and
 * throws if none is found.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
  [Serializable()]
  public class SteelProfileL2 : SteelProfileRolled, ISerializable
  {
    private double h;
    private double b;
    private double t;
    private double r;
    //Tp - Distance between profiles
    private double tp;
    public override double GetProfileWidth()
    {
      return 2 * b + tp;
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

    public double Tp
    {
      get { return tp; }
      set { tp = value; }
    }

    public SteelProfileL2(string catalog, string name, double H, double B, double T, double R,
      double Tp) : base(catalog, name)
    {
      h = H;
      b = B;
      t = T;
      r = R;
      tp = Tp;
    }

    protected SteelProfileL2(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      string version = info.GetString("SteelProfileL2Version");

      if (String.Compare(version, "1.0") > 0)
        throw new Exception("Invalid SteelProfileL2 File Version!");

      // Tp comes from the database result as well, so a gap changed before saving is not kept.
      var dim = (SteelProfileL2)SteelProfileAdapter.Instance.GetProfile(this.Name, this.Catalog);
      if (dim == null)
        throw new Exception("Unable to init rolled profile");

      h = dim.H;
      b = dim.B;
      t = dim.T;
      r = dim.R;
      tp = dim.Tp;
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("SteelProfileL2Version", "1.0");
    }
  }
}
