/*
 * Extends a concrete beam section with column settings: a reinforcement layout selector, a stirrup
 * type and three lamda ratios. The lamda setters accept only values in the closed range 2/3 to 1
 * and record the outcome in Value_accepted, which the caller reads after assigning. NeedsLamda and
 * NeedsLamda_HV report which ratios the selected layout uses. The copy constructor, CopyFrom and
 * serialization carry all five settings, and files older than version "2.0" fall back to defaults.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using BuildingKernel;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BasicOperations;
using System.Data;

namespace BuildingStruct.Section
{
  [Serializable()]
  public class ConcreteColumnSection : ConcreteBeamSectionTypeBase, ISerializable, ICloneable
  {
    /// <summary>
    /// Inclusive bounds for all three ratios: 1 and 2/3 themselves are accepted.
    /// </summary>
    const double _lamda_up_limit = 1;
    const double _lamda_low_limit = 2/3.0;

    private ConcreteColumn_Reinforcements_Selector m_reinforcements_type;
    private ConcreteColumn_Stirrups_Type m_stirrups_type;
    private double m_lamda;
    private double m_lamda_hor;
    private double m_lamda_ver;

    /// <summary>
    /// Shared by all three lamda setters and overwritten by each call, so it reports only the
    /// latest assignment. Lamda = 0.5 sets it false and leaves m_lamda unchanged; a following
    /// Lamda_hor = 0.8 sets it true again.
    /// </summary>
    private bool m_value_accepted = true;

    public ConcreteColumnSection(string id, ConcreteProfile profile)
      : base(id, profile)
    {
      _setReinforcementsDefaults();
    }

    public ConcreteColumnSection(string id, ConcreteProfile profile, CommandHandler handler,
      FactoryBase factory) : base(id, profile, handler, factory)
    {
      _setReinforcementsDefaults();
    }

    private void _setReinforcementsDefaults()
    {
      m_reinforcements_type = ConcreteColumn_Reinforcements_Selector.CCRS_1;
      m_stirrups_type = ConcreteColumn_Stirrups_Type.Single;
      m_lamda = 1;
      m_lamda_hor = 1;
      m_lamda_ver = 1;
    }

    /// <summary>
    /// True for CCRS_3 and CCRS_4; NeedsLamda_HV is true only for CCRS_7.
    /// </summary>
    public bool NeedsLamda
    {
      get
      {
        return (m_reinforcements_type == ConcreteColumn_Reinforcements_Selector.CCRS_3
          || m_reinforcements_type == ConcreteColumn_Reinforcements_Selector.CCRS_4);
      }
    }

    public bool NeedsLamda_HV
    {
      get
      {
        return (m_reinforcements_type == ConcreteColumn_Reinforcements_Selector.CCRS_7);
      }
    }


    public ConcreteColumn_Reinforcements_Selector Reinforcements_type
    {
      get { return m_reinforcements_type; }
      set { m_reinforcements_type = value; }
    }

    public ConcreteColumn_Stirrups_Type Stirrups_type
    {
      get { return m_stirrups_type; }
      set { m_stirrups_type = value; }
    }

    public bool Value_accepted
    {
      get { return m_value_accepted; }
      set { m_value_accepted = value; }
    }

    public double Lamda
    {
      get { return m_lamda; }
      set 
      {
        // Cleared before the range checks so that an early return leaves it false.
        m_value_accepted = false;
        if (value > _lamda_up_limit) return;
        if (value < _lamda_low_limit) return;
        m_value_accepted = true;
        m_lamda = value; 
      }
    }

    public double Lamda_hor
    {
      get { return m_lamda_hor; }
      set
      {
        m_value_accepted = false;
        if (value > _lamda_up_limit) return;
        if (value < _lamda_low_limit) return;
        m_value_accepted = true;
        m_lamda_hor = value;
      }
    }

    public double Lamda_ver
    {
      get { return m_lamda_ver; }
      set
      {
        m_value_accepted = false;
        if (value > _lamda_up_limit) return;
        if (value < _lamda_low_limit) return;
        m_value_accepted = true;
        m_lamda_ver = value;
      }
    }

    /// <summary>
    /// Values go through the setters, so an out-of-range ratio in the source is not copied, and
    /// Value_accepted ends up reflecting the Lamda_ver assignment.
    /// </summary>
    public ConcreteColumnSection(ConcreteColumnSection inType) :
      base((ConcreteBeamSectionTypeBase)inType)
    {
      Stirrups_type = inType.Stirrups_type;
      Reinforcements_type = inType.Reinforcements_type;
      Lamda = inType.Lamda;

      Lamda_hor = inType.Lamda_hor;
      Lamda_ver = inType.Lamda_ver;
    }

    public override object Clone()
    {
      return new ConcreteColumnSection(this);
    }

    protected ConcreteColumnSection(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      string version = info.GetString("ConcreteColumnSectionVersion");

      if (string.Compare(version, "2.0") > 0)
        throw new Exception("Invalid file version!");

      // Older versions hold none of these keys, so defaults are set and reading stops here.
      if (string.Compare(version, "2.0") < 0)
      {
        _setReinforcementsDefaults();
        return;
      }

      // Values read here skip the range check of the setters.
      m_lamda = info.GetDouble("m_lamda");
      m_lamda_hor = info.GetDouble("m_lamda_hor");
      m_lamda_ver = info.GetDouble("m_lamda_ver");

      m_reinforcements_type = (ConcreteColumn_Reinforcements_Selector)info.GetValue(
        "m_reinforcements_type", typeof(ConcreteColumn_Reinforcements_Selector));

      m_stirrups_type = (ConcreteColumn_Stirrups_Type) info.GetValue(
        "m_stirrups_type", typeof(ConcreteColumn_Stirrups_Type));
    }

    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      base.GetObjectData(info, context);
      info.AddValue("ConcreteColumnSectionVersion", "2.0");
      info.AddValue("m_lamda", m_lamda);
      info.AddValue("m_lamda_hor", m_lamda_hor);
      info.AddValue("m_lamda_ver", m_lamda_ver);
      info.AddValue("m_reinforcements_type", m_reinforcements_type);
      info.AddValue("m_stirrups_type", m_stirrups_type);
    }

    public override bool Equals(object ob)
    {
      if (ob is ConcreteColumnSection)
      {
        bool a = base.Equals(ob);

        if (!a)
          return false;

        ConcreteColumnSection d = ob as ConcreteColumnSection;

        // Reinforcement settings are compared only when the profile is ConcreteProfileORTH. For
        // other profiles, two sections that differ only in stirrup type or lamda still compare
        // equal.
        if (this.Profile is ConcreteProfileORTH)
        {
          if (d.Reinforcements_type != this.Reinforcements_type) return false;
          if (d.Stirrups_type != this.Stirrups_type) return false;
          if (d.Lamda_hor != this.Lamda_hor) return false;
          if (d.Lamda_ver != this.Lamda_ver) return false;
          if (d.Lamda != this.Lamda) return false;
        }

        return true;
      }
      return false;
    }

    public override void CopyFrom(object ob)
    {
      // Objects of other types are ignored without error, and the copied ratios pass through the
      // range-checked setters.
      if (ob is ConcreteColumnSection)
      {
        base.CopyFrom(ob);
        ConcreteColumnSection d = ob as ConcreteColumnSection;

        this.Stirrups_type = d.Stirrups_type;
        this.Reinforcements_type = d.Reinforcements_type;
        this.Lamda = d.Lamda;
        this.Lamda_hor = d.Lamda_hor;
        this.Lamda_ver = d.Lamda_ver;
      }
    }

    /// <summary>
    /// Ignores the reinforcement settings and defers to the base dimension check.
    /// </summary>
    public override bool DimEquals(object ob)
    {
      return (ob is ConcreteColumnSection && base.DimEquals(ob));
    }
  }
}
