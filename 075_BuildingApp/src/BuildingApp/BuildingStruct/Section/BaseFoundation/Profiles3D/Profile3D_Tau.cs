/*
 * Models a solid made of a lower block Ly by Lz of height Hf, a frustum of height HPyramid that
 * tapers to the column section, and an upper column Lcy by Lcz that reaches Htotal, and computes
 * its volume. Every property setter goes through setIfValid. setIfValid writes the new value, runs
 * assertValid over the whole state and restores the old value on failure, so bad input is dropped
 * without an exception. Constructors and deserialization write fields directly and skip that
 * check. Serialization writes format "1.1", and older streams are read from a different set of
 * keys.
 */
using System;
using System.Text;

using System.Runtime.Serialization;


namespace BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D
{
  [Serializable()]
  public class Profile3D_Tau : Profile3D, ISerializable
  {
    /// <summary>
    /// Cover thickness; assertValid requires twice this value to fit within both Ly and Lz.
    /// </summary>
    private double m_cover;
    /// <summary>
    /// Angle in radians, kept within 0 to π/2 by assertValid.
    /// </summary>
    private double m_angleDrillingReinforcement;

    /// <summary>
    /// Block and column dimensions. GetVolume uses Ly, Lz, Lcy, Lcz, Htotal, Hf and HPyramid, while
    /// Ky and Kz take part only in validation, comparison and serialization.
    /// </summary>
    private double m_ly;
    private double m_lz;
    private double m_lcy;
    private double m_lcz;
    private double m_ky;
    private double m_kz;
    private double m_htotal;
    private double m_hf;
    private double m_hPyramid;

    // For member checking if the value is acceptable.
    private void setIfValid(ref double destination, double value)
    {
      // The previous value is kept so that a rejected assignment leaves the object unchanged.
      // Example with Htotal 3000, Hf 1000 and HPyramid 400: setting Hf to 2800 gives 2800 + 400 >
      // 3000, so Hf goes back to 1000.
      var bak = destination;

      destination = value;

      if (!assertValid())
        destination = bak;
    }

    /// <summary>
    /// Checks the full state rather than only the changed field, so a setter call sticks only if
    /// the result passes every check, including checks on fields the call did not touch.
    /// </summary>
    private bool assertValid()
    {
      // wrong upper height -> not working
      if (m_hf > m_htotal)
        return false;
      // Together with the check above, this keeps the upper column height Htotal - Hf - HPyramid
      // used by GetVolume at zero or more.
      if (m_hf + m_hPyramid > m_htotal)
        return false;

      if (m_hPyramid < 0)
        return false;

      // center column distance moving, but out of bounding box -> not working
      if (m_lcy + m_ky > m_ly) return false;
      if (m_lcz + m_kz > m_lz) return false;

      // wrong sizes for rebar cover
      if (2 * m_cover > m_ly) return false;
      if (2 * m_cover > m_lz) return false;

      if (m_angleDrillingReinforcement < 0 
        || m_angleDrillingReinforcement > Math.PI / 2)
        return false;

      return true;
    }


    public double Cover
    {
      get { return m_cover; }
      set { setIfValid(ref m_cover, value); }
    }

    public double AngleDrillingReinforcement
    {
      get { return m_angleDrillingReinforcement; }
      set { setIfValid(ref m_angleDrillingReinforcement, value); }
    }

    /// <summary>
    /// Called last in each constructor, so cover is 25 and the angle is 0 whatever geometry was
    /// passed in.
    /// </summary>
    private void _defaultVals()
    {
      m_cover = 25;
      m_angleDrillingReinforcement = 0 * Math.PI / 4;
    }

    public double Ly
    {
      get { return m_ly; }
      set { setIfValid(ref m_ly, value); }
    }

    public double Lz
    {
      get { return m_lz; }
      set { setIfValid(ref m_lz, value); }
    }

    public double Lcz
    {
      get { return m_lcz; }
      set { setIfValid(ref m_lcz, value); }
    }

    public double Lcy
    {
      get { return m_lcy; }
      set { setIfValid(ref m_lcy, value); }
    }

    public double Ky
    {
      get { return m_ky; }
      set { setIfValid(ref m_ky, value); }
    }

    public double Kz
    {
      get { return m_kz; }
      set { setIfValid(ref m_kz, value); }
    }

    public double Hf
    {
      get { return m_hf; }
      set { setIfValid(ref m_hf, value); }
    }

    public double Htotal
    {
      get { return m_htotal; }
      set { setIfValid(ref m_htotal, value); }
    }

    public double HPyramid
    {
      get { return m_hPyramid; }
      set { setIfValid(ref m_hPyramid, value); }
    }

    /// <summary>
    /// No frustum: HPyramid is 0, so the volume reduces to two prisms.
    /// </summary>
    public Profile3D_Tau(string name, double ly, double lz, double lcy, double lcz, double ky,
      double kz, double htot, double hf) : base(name)
    {
      m_ly = ly;
      m_lz = lz;
      m_lcy = lcy;
      m_lcz = lcz;
      m_ky = ky;
      m_kz = kz;
      m_htotal = htot;
      m_hf = hf;
      m_hPyramid = 0;

      _defaultVals();
    }

    public Profile3D_Tau(string name, double ly, double lz, double lcy, double lcz, double ky,
  double kz, double htot, double hf, double hpyr) : base(name)
    {
      m_ly = ly;
      m_lz = lz;
      m_lcy = lcy;
      m_lcz = lcz;
      m_ky = ky;
      m_kz = kz;
      m_htotal = htot;
      m_hf = hf;
      m_hPyramid = hpyr;

      _defaultVals();
    }

    /// <summary>
    /// Default geometry that passes every assertValid check, so setters start from a valid state.
    /// </summary>
    public Profile3D_Tau(string name) : base(name)
    {
      m_ly = 2000;
      m_lz = 2000;
      m_lcy = 1000;
      m_lcz = 1000;
      m_ky = 0;
      m_kz = 0;
      m_htotal = 3000;
      m_hf = 1000;
      m_hPyramid = 400;

      _defaultVals();
    }

    /// <summary>
    /// Sums the lower block, the upper column and a frustum given by V = h/3 (A1 + √(A1·A2) + A2).
    /// With the default geometry: 1000·2000·2000 = 4.0e9, (3000 − 1000 − 400)·1000·1000 = 1.6e9,
    /// and 400/3·(1e6 + 2e6 + 4e6) ≈ 9.33e8, about 6.53e9 in total.
    /// </summary>
    public override double GetVolume()
    {
      double lowerCol = Hf * m_ly * m_lz;
      double upperCol = (Htotal - Hf - HPyramid) * m_lcy * m_lcz;
      double A1 = m_lcy * m_lcz;
      double A2 = m_ly * m_lz;
      double pyr = (1.0 / 3.0) * m_hPyramid * (A1 + Math.Sqrt(A1 * A2) + A2);

      return lowerCol + upperCol + pyr;
    }

    protected Profile3D_Tau(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      string version = info.GetString("Profile3D_Tau_Version");

      // Versions are compared as strings, not numbers; anything that sorts after "1.1" is refused.
      if (string.Compare(version, "1.1") > 0)
        throw new Exception("Invalid Profile3D_Tau File Version!");

      if (string.Compare(version, "1.1") >= 0)
      {
        m_ly = info.GetDouble("m_ly");
        m_lz = info.GetDouble("m_lz");
        m_lcy = info.GetDouble("m_lcy");
        m_lcz = info.GetDouble("m_lcz");
        m_ky = info.GetDouble("m_ky");
        m_kz = info.GetDouble("m_kz");
        m_htotal = info.GetDouble("m_htotal");
        m_hf = info.GetDouble("m_hf");
        m_hPyramid = info.GetDouble("m_hPyramid");
        m_cover = info.GetDouble("m_cover");
        m_angleDrillingReinforcement = info.GetDouble("m_angleDrillingReinforcement");
      }
      else
      {
        // Legacy keys lx, ly, ax, ay, dx and dy map onto Ly, Lz, Lcy, Lcz, Ky and Kz. Hf is
        // derived from the total and the stored hupper, so htotal 3000 with hupper 2000 gives Hf
        // 1000.
        m_ly = info.GetDouble("lx");
        m_lz = info.GetDouble("ly");
        m_lcy = info.GetDouble("ax");
        m_lcz = info.GetDouble("ay");
        m_ky = info.GetDouble("dx");
        m_kz = info.GetDouble("dy");
        m_htotal = info.GetDouble("htotal");
        m_hf = m_htotal - info.GetDouble("hupper");
        m_hPyramid = 0;

        // Legacy streams carry no cover or angle, so defaults fill them in; the 1.1 branch keeps
        // the stored values.
        _defaultVals();
      }
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);

      // The keys and version must match those read by the deserialization constructor.
      info.AddValue("Profile3D_Tau_Version", "1.1");
      info.AddValue("m_ly", m_ly);
      info.AddValue("m_lz", m_lz);
      info.AddValue("m_lcy", m_lcy);
      info.AddValue("m_lcz", m_lcz);
      info.AddValue("m_ky", m_ky);
      info.AddValue("m_kz", m_kz);
      info.AddValue("m_htotal", m_htotal);
      info.AddValue("m_hf", m_hf);
      info.AddValue("m_hPyramid", m_hPyramid);
      info.AddValue("m_angleDrillingReinforcement", m_angleDrillingReinforcement);
      info.AddValue("m_cover", m_cover);
    }

    public static bool operator ==(Profile3D_Tau c1, Profile3D_Tau c2)
    {
      // object.Equals handles null operands itself and otherwise calls the override below.
      return object.Equals(c1, c2);
    }

    public static bool operator !=(Profile3D_Tau c1, Profile3D_Tau c2)
    {
      return !object.Equals(c1, c2);
    }

    public override bool Equals(object obj)
    {
      if ((object)this == null && obj == null)
        return true;
      if ((object)this == null)
        return false;
      if (obj == null)
        return false;

      // Exact double comparison of all eleven parameters, including cover and angle; the is test
      // also admits subclasses of this type.
      if (obj is Profile3D_Tau)
      {
        var columsec = obj as Profile3D_Tau;

        if (columsec.Lz != Lz) return false;
        if (columsec.Ly != Ly) return false;
        if (columsec.Lcz != Lcz) return false;
        if (columsec.Lcy != Lcy) return false;
        if (columsec.Kz != Kz) return false;
        if (columsec.Ky != Ky) return false;
        if (columsec.Htotal != Htotal) return false;
        if (columsec.Hf != Hf) return false;
        if (columsec.HPyramid != HPyramid) return false;
        if (columsec.AngleDrillingReinforcement != AngleDrillingReinforcement) return false;
        if (columsec.Cover != Cover) return false;

        return true;
      }

      return false;
    }

    /// <summary>
    /// Same comparison as Equals minus Cover and AngleDrillingReinforcement, so only the geometry
    /// counts; a null obj simply fails the is test.
    /// </summary>
    public override bool DimEquals(object obj)
    {
      if (obj is Profile3D_Tau)
      {
        var columsec = obj as Profile3D_Tau;

        if (columsec.Lz != Lz) return false;
        if (columsec.Ly != Ly) return false;
        if (columsec.Lcz != Lcz) return false;
        if (columsec.Lcy != Lcy) return false;
        if (columsec.Kz != Kz) return false;
        if (columsec.Ky != Ky) return false;
        if (columsec.Htotal != Htotal) return false;
        if (columsec.Hf != Hf) return false;
        if (columsec.HPyramid != HPyramid) return false;

        return true;
      }
      return false;
    }
  }
}
