/*
 * Connects a view of concrete design settings to a ConcreteDesignData object and keeps the two in
 * step. At construction it resolves localized display strings through the Resourcer, maps each
 * string to an enum value in a Hashtable, and hands the string lists to the view. After that it
 * subscribes to the view's change events. When the view loads or the units change, Present pushes
 * the enable and visibility flags first and then the stored values. Each change handler writes the
 * new value back to the source, and a norm change also normalizes the source and rebuilds the
 * norm-dependent lists.
 */
using System;
using System.Collections.Generic;
using SupervisingController.WorkSpace;
using PassiveView;
using PassiveView.WorkSpace;
using BuildingApp;
using BasicOperations;
using BuildingApp.ConcreteDesign;
using System.Collections;

namespace PresentationLayer.Presenter.Workspace
{
  public class ConcreteDesignDataPresenter : IConcreteDesignDataPresenter
  {
    #region Private Declarations

    /// <summary>
    /// Every display string comes from this object. The fixed lists are resolved once in InitHash,
    /// so replacing it later only affects the soil lists, which are re-read on the next norm change
    /// or Source assignment.
    /// </summary>
    private Resourcer m_RM = null;

    /// <summary>
    /// Each table maps a localized display string to its enum value, so the display strings are the
    /// keys. Hashtable.Add throws ArgumentException if two resources in one table resolve to the
    /// same text.
    /// </summary>
    private Hashtable m_hashTypes = new Hashtable();
    private Hashtable m_hash_EnvTypes = new Hashtable();
    private Hashtable m_hash_Norms = new Hashtable();
    private Hashtable m_hash_modesStressDistr = new Hashtable();
    /// <summary>
    /// This table and the next two are cleared and refilled whenever the norm-dependent lists are
    /// rebuilt; the other tables are filled once.
    /// </summary>
    private Hashtable m_hash_modesSoilFootingCheck = new Hashtable();
    private Hashtable m_hash_modesCalculateRNd = new Hashtable();
    private Hashtable m_hash_modesEAKCheck = new Hashtable();
    private Hashtable m_hash_seismicZones = new Hashtable();
    private Hashtable m_hash_buildingImportances = new Hashtable();

    private IConcreteDesignDataVco m_view;
    private ConcreteDesignData m_source = null;

    #endregion
    #region Constructors
    /// <summary>
    /// The Resourcer, view and source must all be set before InitHash, which reads strings, fills
    /// the view's lists and reads Source.CDD_Norm for the soil lists. The handlers are attached
    /// last, so events the view raises while the lists are assigned do not reach them.
    /// </summary>
    public ConcreteDesignDataPresenter(IConcreteDesignDataVco view, ConcreteDesignData cd, Resourcer res)
    {
      m_RM = res;
      InitUnits();

      this.m_view = view;
      this.m_source = cd;
                                                
      InitHash();
      InitViewBindings();
    }
    #endregion
    #region Subscriptions

    /// <summary>
    /// Loaded and Disposed drive the presenter's lifecycle; every other event has one handler that
    /// copies a single view value into the source.
    /// </summary>
    private void InitViewBindings()
    {
      m_view.Disposed += new EventHandler(m_view_Disposed);
      m_view.Loaded += new EventHandler(m_view_Loaded);

      m_view.SW_TransType_Changed += new EventHandler(m_view_SW_TransType_Changed);
      m_view.SF_EnvironmentType_Changed += new EventHandler(m_view_SF_EnvironmentType_Changed);
      m_view.CDD_Norm_Changed += new EventHandler(m_view_CDD_Norm_Changed);
      m_view.CDD_ModeStressDistribution_Changed += new EventHandler(m_view_CDD_ModeStressDistribution_Changed);
      m_view.CDD_ModeSoilFootingCheck_Changed += new EventHandler(m_view_CDD_ModeSoilFootingCheck_Changed);
      m_view.CDD_ModeCalculateRNd_Changed += new EventHandler(m_view_CDD_ModeCalculateRNd_Changed);
      m_view.CDD_ModeEAKCheck_Changed += new EventHandler(m_view_CDD_ModeEAKCheck_Changed);
      m_view.CDD_CalculateSoilWaterPressure_Changed += new EventHandler(m_view_CDD_CalculateSoilWaterPressure_Changed);
      m_view.CDD_SeismicZone_Changed += new EventHandler(m_view_CDD_SeismicZone_Changed);
      m_view.CDD_BuildingImportance_Changed += new EventHandler(m_view_CDD_BuildingImportance_Changed);
      m_view.CDD_Hardening_euk_Changed += new EventHandler(m_view_CDD_Hardening_euk_Changed);
      m_view.CDD_Hardening_k_Changed += new EventHandler(m_view_CDD_Hardening_k_Changed);
      m_view.CDD_UseDiagramWithHardening_Changed += new EventHandler(m_view_CDD_UseDiagramWithHardening_Changed);

      m_view.CDD_FullOperation_Changed += new EventHandler(m_view_CDD_FullOperation_Changed);
      
      m_view.BE_Calc_Design_Changed += new EventHandler(m_view_BE_Calc_Design_Changed);
      m_view.BE_Calc_Overbalance_Changed += new EventHandler(m_view_BE_Calc_Overbalance_Changed);
      m_view.BE_Calc_Sliding_Changed += new EventHandler(m_view_BE_Calc_Sliding_Changed);
      m_view.BE_Calc_Soil_Changed += new EventHandler(m_view_BE_Calc_Soil_Changed);
      m_view.BE_k1_Changed += new EventHandler(m_view_k1_Changed);
    }

    /// <summary>
    /// Writes the value straight through; k1 has no effect on what is shown or enabled.
    /// </summary>
    private void m_view_k1_Changed(object sender, EventArgs e)
    {
      m_source.Be_k1 = m_view.BE_k1;
    }

    /// <summary>
    /// Turning the soil check on or off enables or disables the whole soil group, so visibility is
    /// recomputed after the source is updated.
    /// </summary>
    private void m_view_BE_Calc_Soil_Changed(object sender, EventArgs e)
    {
      this.Source.Be_soil_check = m_view.BE_Calc_Soil;
      _applyVisibility();
    }

    private void m_view_BE_Calc_Sliding_Changed(object sender, EventArgs e)
    {
      this.Source.Be_sliding_check = m_view.BE_Calc_Sliding;
    }

    private void m_view_BE_Calc_Overbalance_Changed(object sender, EventArgs e)
    {
      this.Source.Be_overbalance_check = m_view.BE_Calc_Overbalance;
    }

    private void m_view_BE_Calc_Design_Changed(object sender, EventArgs e)
    {
      this.Source.Be_design_check = m_view.BE_Calc_Design;
    }

    private void m_view_CDD_FullOperation_Changed(object sender, EventArgs e)
    {
      this.Source.CDD_CalculateFullOperationLoads = m_view.CDD_FullOperation;
    }

    private void m_view_CDD_UseDiagramWithHardening_Changed(object sender, EventArgs e)
    {
      // The view's checkbox becomes one of two diagram values, and the hardening inputs are shown
      // only for WithKrat, which is why visibility is reapplied.
      this.Source.CDD_EC_Diagram = m_view.CDD_UseDiagramWithHardening ? CDD_EC_Diagram.WithKrat : CDD_EC_Diagram.WithoutKrat;
      _applyVisibility();
    }

    private void m_view_CDD_Hardening_k_Changed(object sender, EventArgs e)
    {
      this.Source.CDD_ec_k = m_view.CDD_Hardening_k;
    }

    private void m_view_CDD_Hardening_euk_Changed(object sender, EventArgs e)
    {
      this.Source.CDD_ec_euk = m_view.CDD_Hardening_euk;
    }

    /// <summary>
    /// Enables or hides the dependent fields from the stored values, not from the view, so it has
    /// to run after each handler has written its change to the source. The three soil flags form a
    /// chain: the RNd mode is used only with Mode1, the EAK mode only when RNd is also
    /// Mode2, and soil water pressure only when EAK is also Mode2 under EKOS. When the soil
    /// check is off, only the whole group is disabled and the chained flags keep their last values.
    /// </summary>
    private void _applyVisibility()
    {
      // Example: with soil Mode1, RNd Mode2, EAK Mode2 and norm EC, m and m1 are true but m2 is
      // false because the norm is not EKOS, so the water pressure option is hidden.
      if (Source.Be_soil_check)
      {
        m_view.SoilCheckData_Enabled = true;
        bool m = Source.ModeSoilFootingCheck == CDD_ModeSoilFootingCheck.Mode1;
        bool m1 = m && Source.ModeCalculateRNd == CDD_ModeCalculateRNd.Mode2;
        bool m2 = m1 && Source.ModeEAKCheckl == CDD_ModeEAKCheck.Mode2 && Source.CDD_Norm == CDD_Norm.EKOS;
        m_view.CDD_ModeCalculateRNd_Used = m;
        m_view.CDD_ModeEAKCheck_Used = m1;
        m_view.CDD_CalculateSoilWaterPressure_Used = m2;
      }
      else
        m_view.SoilCheckData_Enabled = false;

      // Under EC, _redoAll pins stress distribution to Mode1 and RNd to Mode2. These selectors are
      // therefore disabled rather than left open to values the norm does not allow.
      m_view.CDD_ModeStressDistribution_Enabled = !(m_source.CDD_Norm == CDD_Norm.EC);
      m_view.CDD_ModeCalculateRNd_Enabled = !(m_source.CDD_Norm == CDD_Norm.EC);
      m_view.CDD_UseDiagramWithHardening_Enabled = m_source.CDD_Norm == CDD_Norm.EC;
      bool b_ebacw_used = (Source.CDD_EC_Diagram == CDD_EC_Diagram.WithKrat);
      m_view.CDD_Hardening_euk_Used = b_ebacw_used;
      m_view.CDD_Hardening_k_Used = b_ebacw_used;

      // The environment type applies only under EKOS and k1 only under EC, so exactly one of the
      // two is shown for either norm.
      m_view.SF_EnvironmentType_Used = m_source.CDD_Norm == CDD_Norm.EKOS;
      m_view.BE_k1_Used = m_source.CDD_Norm == CDD_Norm.EC;

    }

    /// <summary>
    /// The first display of source values happens here, not in the constructor, so the view
    /// receives data only after it reports that it has loaded.
    /// </summary>
    private void m_view_Loaded(object sender, EventArgs e)
    {
      Present();
    }
    private void InitUnits()
    {
      // The handler is attached to a static event, so this presenter stays referenced until the
      // view's Disposed handler detaches it.
      CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
    }
    /// <summary>
    /// Re-runs the full Present, so every flag and value is pushed to the view again after a units
    /// change.
    /// </summary>
    public void OnUnitsChanged(Object anObj, EventArgs args)
    {
      Present();
    }
    private void m_view_Disposed(object sender, EventArgs e)
    {
      // Removing with a new delegate instance works because delegates compare equal by target and
      // method. The presenter's own Disposed event is then raised so its owners learn the view is
      // gone.
      CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
      if (Disposed != null)
        Disposed(this, e);
    }
    #endregion
    #region IPresenter Interface
    #region Public Memberrs

    /// <summary>
    /// Rebuilds the three lists whose wording and choices depend on the norm. EKOS offers two soil
    /// modes, two RNd modes and three EAK modes. EC offers two soil modes, a single RNd entry and
    /// two EAK modes. Each table is cleared before refilling; otherwise rebuilding for the same
    /// norm would call Add with keys already present and throw.
    /// </summary>
    private void _set_SoilFootingChecksOptions()
    {
      IList<string> ls = new List<string>();

      if (Source.CDD_Norm == CDD_Norm.EKOS)
      {
        String type9 = m_RM.GetResourceString("CDD_MODE_SOIL_1_EKOS");
        String type10 = m_RM.GetResourceString("CDD_MODE_SOIL_2_EKOS");
        m_hash_modesSoilFootingCheck.Clear();
        m_hash_modesSoilFootingCheck.Add(type9, CDD_ModeSoilFootingCheck.Mode1);
        m_hash_modesSoilFootingCheck.Add(type10, CDD_ModeSoilFootingCheck.Mode2);
        ls = new List<string>();
        ls.Add(type9);
        ls.Add(type10);
        m_view.CDD_ModeSoilFootingCheckList = ls;

        String type13 = m_RM.GetResourceString("CDD_MODE_RND_1_EKOS");
        String type14 = m_RM.GetResourceString("CDD_MODE_RND_2_EKOS");
        m_hash_modesCalculateRNd.Clear();
        m_hash_modesCalculateRNd.Add(type13, CDD_ModeCalculateRNd.Mode1);
        m_hash_modesCalculateRNd.Add(type14, CDD_ModeCalculateRNd.Mode2);
        ls = new List<string>();
        ls.Add(type13);
        ls.Add(type14);
        m_view.CDD_ModeCalculateRNdList = ls;

        String type17 = m_RM.GetResourceString("CDD_MODE_EAK_1_EKOS");
        String type18 = m_RM.GetResourceString("CDD_MODE_EAK_2_EKOS");
        String type19 = m_RM.GetResourceString("CDD_MODE_EAK_3_EKOS");
        m_hash_modesEAKCheck.Clear();
        m_hash_modesEAKCheck.Add(type17, CDD_ModeEAKCheck.Mode1);
        m_hash_modesEAKCheck.Add(type18, CDD_ModeEAKCheck.Mode2);
        m_hash_modesEAKCheck.Add(type19, CDD_ModeEAKCheck.Mode3);
        ls = new List<string>();
        ls.Add(type17);
        ls.Add(type18);
        ls.Add(type19);

        m_view.CDD_ModeEAKCheckList = ls;
      }
      else
      {
        String type9 = m_RM.GetResourceString("CDD_MODE_SOIL_1_EC");
        String type10 = m_RM.GetResourceString("CDD_MODE_SOIL_2_EC");
        m_hash_modesSoilFootingCheck.Clear();
        m_hash_modesSoilFootingCheck.Add(type9, CDD_ModeSoilFootingCheck.Mode1);
        m_hash_modesSoilFootingCheck.Add(type10, CDD_ModeSoilFootingCheck.Mode2);
        ls = new List<string>();
        ls.Add(type9);
        ls.Add(type10);
        m_view.CDD_ModeSoilFootingCheckList = ls;

        String type13 = m_RM.GetResourceString("CDD_MODE_RND_1_EC");
        m_hash_modesCalculateRNd.Clear();
        // The only RNd entry offered under EC maps to Mode2, the value _redoAll forces under that
        // norm, so the stored mode always has a display string.
        m_hash_modesCalculateRNd.Add(type13, CDD_ModeCalculateRNd.Mode2);
        ls = new List<string>();
        ls.Add(type13);
        m_view.CDD_ModeCalculateRNdList = ls;

        // EC has no third EAK entry, which matches _redoAll resetting any other stored EAK mode to
        // Mode1.
        String type17 = m_RM.GetResourceString("CDD_MODE_EAK_1_EC");
        String type18 = m_RM.GetResourceString("CDD_MODE_EAK_2_EC");
        m_hash_modesEAKCheck.Clear();
        m_hash_modesEAKCheck.Add(type17, CDD_ModeEAKCheck.Mode1);
        m_hash_modesEAKCheck.Add(type18, CDD_ModeEAKCheck.Mode2);
        ls = new List<string>();
        ls.Add(type17);
        ls.Add(type18);

        m_view.CDD_ModeEAKCheckList = ls;
      }

    }
    /// <summary>
    /// Raised from the view's Disposed handler after the units subscription has been removed.
    /// </summary>
    public event EventHandler Disposed;
    public IConcreteDesignDataVco View { get { return m_view; } }

    #endregion
    #endregion
    #region IDisposable Interface
    /// <summary>
    /// Builds the lists that do not depend on the norm and calls the norm-dependent builder once.
    /// These tables are never cleared, so running this a second time would throw on duplicate keys.
    /// </summary>
    private void InitHash()
    {
      String type1 = m_RM.GetResourceString("SE_TRANS_MAX");
      String type2 = m_RM.GetResourceString("SE_TRANS_MIN");
      String type3 = m_RM.GetResourceString("SE_TRANS_AVE");
      m_hashTypes.Add(type1, CDD_SW_LinearToNodal_Transformation_Type.Phi_max);
      m_hashTypes.Add(type2, CDD_SW_LinearToNodal_Transformation_Type.Phi_min);
      m_hashTypes.Add(type3, CDD_SW_LinearToNodal_Transformation_Type.Average);
      // The display order is min, average, max, which is not the order the keys were added. The
      // list sets the order in the view, while the table only serves lookups.
      IList<String> typesList = new List<String>();
      typesList.Add(type2);
      typesList.Add(type3);
      typesList.Add(type1);
      m_view.SW_TransTypesList = typesList;

      String type3_1 = m_RM.GetResourceString("SF_ENVIRONMENT_LOW_CORROSIVE");
      String type3_2 = m_RM.GetResourceString("SF_ENVIRONMENT_MEDIUM_CORROSIVE");
      String type3_3 = m_RM.GetResourceString("SF_ENVIRONMENT_COSTAL");
      String type3_4 = m_RM.GetResourceString("SF_ENVIRONMENT_HIGH_CORROSIVE");
      m_hash_EnvTypes.Add(type3_1, CDD_SF_Environment_Type.Not_Corrosive);
      m_hash_EnvTypes.Add(type3_2, CDD_SF_Environment_Type.Medium_Corrosive);
      m_hash_EnvTypes.Add(type3_3, CDD_SF_Environment_Type.Costal);
      m_hash_EnvTypes.Add(type3_4, CDD_SF_Environment_Type.Very_Corrosive);
      typesList = new List<String>();
      typesList.Add(type3_1);
      typesList.Add(type3_2);
      typesList.Add(type3_3);
      typesList.Add(type3_4);
      m_view.SF_EnviromentTypesList = typesList;

      String type1_1 = m_RM.GetResourceString("CDD_NORM_EKOS");
      String type1_2 = m_RM.GetResourceString("CDD_NORM_EC");
      m_hash_Norms.Add(type1_1, CDD_Norm.EKOS);
      m_hash_Norms.Add(type1_2, CDD_Norm.EC);
      typesList = new List<String>();
      typesList.Add(type1_1);
      typesList.Add(type1_2);
      m_view.CDD_NormsList = typesList;

      String type2_1 = m_RM.GetResourceString("CDD_MODE_STRESS_1");
      String type2_2 = m_RM.GetResourceString("CDD_MODE_STRESS_2");
      m_hash_modesStressDistr.Add(type2_1, CDD_ModeStressDistribution.Mode1);
      m_hash_modesStressDistr.Add(type2_2, CDD_ModeStressDistribution.Mode2);
      typesList = new List<String>();
      typesList.Add(type2_1);
      typesList.Add(type2_2);
      m_view.CDD_ModeStressDistributionList = typesList;

      // The soil lists are built here from whatever norm the source holds at construction time.
      _set_SoilFootingChecksOptions();

      String type9_1 = m_RM.GetResourceString("CDD_ZONE1");
      String type9_2 = m_RM.GetResourceString("CDD_ZONE2");
      String type9_3 = m_RM.GetResourceString("CDD_ZONE3");
      m_hash_seismicZones.Add(type9_1, CDD_SeismicZone.Zone_I);
      m_hash_seismicZones.Add(type9_2, CDD_SeismicZone.Zone_II);
      m_hash_seismicZones.Add(type9_3, CDD_SeismicZone.Zone_III);
      typesList = new List<string>();
      typesList.Add(type9_1);
      typesList.Add(type9_2);
      typesList.Add(type9_3);
      m_view.CDD_SeismicZonesList = typesList;

      String type10_1 = m_RM.GetResourceString("CDD_IMPORTANCE1");
      String type10_2 = m_RM.GetResourceString("CDD_IMPORTANCE2");
      String type10_3 = m_RM.GetResourceString("CDD_IMPORTANCE3");
      m_hash_buildingImportances.Add(type10_1, CDD_BuildingImportance.I);
      m_hash_buildingImportances.Add(type10_2, CDD_BuildingImportance.II);
      m_hash_buildingImportances.Add(type10_3, CDD_BuildingImportance.III);
      typesList = new List<string>();
      typesList.Add(type10_1);
      typesList.Add(type10_2);
      typesList.Add(type10_3);
      m_view.CDD_BuildingImportanceList = typesList;
    }

    /// <summary>
    /// Assigning a new object runs _redoAll at once, which writes normalized modes into it and
    /// redraws the view. A null value throws when _redoAll reads its norm.
    /// </summary>
    public ConcreteDesignData Source { get { return m_source; } set { m_source = value; _redoAll(); } }
    /// <summary>
    /// Visibility is applied before the values are pushed, so the dependent fields are already
    /// enabled or hidden when their values arrive.
    /// </summary>
    private void Present()
    {
      _applyVisibility();
      showSourceData();
    }

    /// <summary>
    /// Enum values are turned back into display strings through the reverse lookups, while booleans
    /// and numbers are passed across unchanged.
    /// </summary>
    private void showSourceData()
    {
      m_view.SW_TransType = identifyTypeStr(m_source.CDD_SW_LinearToNodal_Transformation_Type);
      m_view.SF_EnvironmentType = identifyTypeStr(m_source.CDD_SF_Environment_Type);
      m_view.CDD_Norm = identifyTypeStr(m_source.CDD_Norm);
      m_view.CDD_ModeStressDistribution = identifyTypeStr(m_source.ModeStressDistribution);
      m_view.CDD_ModeSoilFootingCheck = identifyTypeStr(m_source.ModeSoilFootingCheck);
      m_view.CDD_ModeCalculateRNd = identifyTypeStr(m_source.ModeCalculateRNd);
      m_view.CDD_ModeEAKCheck = identifyTypeStr(m_source.ModeEAKCheckl);
      m_view.CDD_SeismicZone = identifyTypeStr(m_source.SeismicZone);
      m_view.CDD_BuildingImportance = identifyTypeStr(m_source.BuildingImportance);
      m_view.CDD_CalculateSoilWaterPressure = m_source.CalculateSoilWaterPressure;
      m_view.CDD_Hardening_k = m_source.CDD_ec_k;
      m_view.CDD_Hardening_euk = m_source.CDD_ec_euk;
      m_view.CDD_UseDiagramWithHardening = m_source.CDD_EC_Diagram == CDD_EC_Diagram.WithKrat ? true : false;
      m_view.CDD_FullOperation = m_source.CDD_CalculateFullOperationLoads;
      m_view.BE_Calc_Design = m_source.Be_design_check;
      m_view.BE_Calc_Overbalance = m_source.Be_overbalance_check;
      m_view.BE_Calc_Sliding = m_source.Be_sliding_check;
      m_view.BE_Calc_Soil = m_source.Be_soil_check;
      m_view.BE_k1 = m_source.Be_k1;

    }

    /// <summary>
    /// Scans the keys of the table until one maps to the given value, and returns an empty string
    /// when none does. For example, under EC the RNd table holds only the Mode2 entry, so a stored
    /// Mode1 would find no match. The overloads below repeat this pattern, each against its own
    /// table.
    /// </summary>
    private string identifyTypeStr(CDD_ModeStressDistribution i)
    {
      foreach (string str in m_hash_modesStressDistr.Keys)
      {
        if ((CDD_ModeStressDistribution)m_hash_modesStressDistr[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_ModeSoilFootingCheck i)
    {
      foreach (string str in m_hash_modesSoilFootingCheck.Keys)
      {
        if ((CDD_ModeSoilFootingCheck)m_hash_modesSoilFootingCheck[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_ModeCalculateRNd i)
    {
      foreach (string str in m_hash_modesCalculateRNd.Keys)
      {
        if ((CDD_ModeCalculateRNd)m_hash_modesCalculateRNd[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_ModeEAKCheck i)
    {
      foreach (string str in m_hash_modesEAKCheck.Keys)
      {
        if ((CDD_ModeEAKCheck)m_hash_modesEAKCheck[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_SeismicZone i)
    {
      foreach (string str in m_hash_seismicZones.Keys)
      {
        if ((CDD_SeismicZone)m_hash_seismicZones[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_BuildingImportance i)
    {
      foreach (string str in m_hash_buildingImportances.Keys)
      {
        if ((CDD_BuildingImportance)m_hash_buildingImportances[str] == i)
          return str;
      }
      return "";
    }
    /// <summary>
    /// Both norms are present for the whole life of the presenter, because this table is filled
    /// once in InitHash.
    /// </summary>
    private string identifyTypeStr(CDD_Norm i)
    {
      foreach (string str in m_hash_Norms.Keys)
      {
        if ((CDD_Norm)m_hash_Norms[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_SW_LinearToNodal_Transformation_Type i)
    {
      foreach (string str in m_hashTypes.Keys)
      {
        if ((CDD_SW_LinearToNodal_Transformation_Type)m_hashTypes[str] == i)
          return str;
      }
      return "";
    }
    private string identifyTypeStr(CDD_SF_Environment_Type i)
    {
      foreach (string str in m_hash_EnvTypes.Keys)
      {
        if ((CDD_SF_Environment_Type)m_hash_EnvTypes[str] == i)
          return str;
      }
      return "";
    }

    /// <summary>
    /// Write-only. Replacing it does not rebuild any list by itself; only the next _redoAll
    /// re-reads the soil strings.
    /// </summary>
    public Resourcer ResourceMan
    {
      set { m_RM = value; }
    }

    /// <summary>
    /// The view's current text is used as the key. Text that is not a key gives null, and unboxing
    /// null to the enum throws NullReferenceException.
    /// </summary>
    private void m_view_SW_TransType_Changed(object sender, EventArgs e)
    {
      m_source.CDD_SW_LinearToNodal_Transformation_Type = (CDD_SW_LinearToNodal_Transformation_Type)m_hashTypes[m_view.SW_TransType];
    }
    private void m_view_SF_EnvironmentType_Changed(object sender, EventArgs e)
    {
      m_source.CDD_SF_Environment_Type = (CDD_SF_Environment_Type)m_hash_EnvTypes[m_view.SF_EnvironmentType];
    }

    private void m_view_CDD_Norm_Changed(object sender, EventArgs e)
    {
      // A norm change must go through _redoAll. The allowed modes and the list entries both depend
      // on the norm, and the current mode strings may no longer exist in the rebuilt tables.
      m_source.CDD_Norm = (CDD_Norm)m_hash_Norms[m_view.CDD_Norm];
      _redoAll();
    }

    /// <summary>
    /// Forces the source into a state the chosen design code allows, then rebuilds the
    /// code-dependent lists and redraws. Under EC the RNd mode can only be Mode2 and the EAK
    /// mode only Mode1 or Mode2, because those are the only entries the EC lists offer; any
    /// other stored value would have no display string. Setting Source runs this too, so a newly
    /// assigned object is normalized at once.
    /// </summary>
    private void _redoAll()
    {
      if (m_source.CDD_Norm == CDD_Norm.EC)
      {
        if (m_source.ModeCalculateRNd != CDD_ModeCalculateRNd.Mode2)
          m_source.ModeCalculateRNd = CDD_ModeCalculateRNd.Mode2;

        if (m_source.ModeEAKCheckl != CDD_ModeEAKCheck.Mode1 && m_source.ModeEAKCheckl != CDD_ModeEAKCheck.Mode2)
          m_source.ModeEAKCheckl = CDD_ModeEAKCheck.Mode1;

        m_source.ModeStressDistribution = CDD_ModeStressDistribution.Mode1;
        
      }
      else if (m_source.CDD_Norm == CDD_Norm.EKOS)
      {
        m_source.CDD_EC_Diagram = CDD_EC_Diagram.WithoutKrat;  
      }

      _set_SoilFootingChecksOptions();

      Present();
    }

    private void m_view_CDD_BuildingImportance_Changed(object sender, EventArgs e)
    {
      m_source.BuildingImportance = (CDD_BuildingImportance)m_hash_buildingImportances[m_view.CDD_BuildingImportance];
    }
    private void m_view_CDD_SeismicZone_Changed(object sender, EventArgs e)
    {
      m_source.SeismicZone = (CDD_SeismicZone)m_hash_seismicZones[m_view.CDD_SeismicZone];
    }
    /// <summary>
    /// A plain copy; this flag only controls its own value and does not feed the visibility chain.
    /// </summary>
    private void m_view_CDD_CalculateSoilWaterPressure_Changed(object sender, EventArgs e)
    {
      m_source.CalculateSoilWaterPressure = m_view.CDD_CalculateSoilWaterPressure;
    }
    /// <summary>
    /// The source is updated first because _applyVisibility reads the stored values, not the view,
    /// to decide which chained fields to show.
    /// </summary>
    private void m_view_CDD_ModeEAKCheck_Changed(object sender, EventArgs e)
    {
      m_source.ModeEAKCheckl = (CDD_ModeEAKCheck)m_hash_modesEAKCheck[m_view.CDD_ModeEAKCheck];
      _applyVisibility();
    }
    /// <summary>
    /// Changing RNd can show or hide the EAK field and, through it, the water pressure field.
    /// </summary>
    private void m_view_CDD_ModeCalculateRNd_Changed(object sender, EventArgs e)
    {
      m_source.ModeCalculateRNd = (CDD_ModeCalculateRNd)m_hash_modesCalculateRNd[m_view.CDD_ModeCalculateRNd];
      _applyVisibility();
    }
    /// <summary>
    /// This is the head of the soil chain; switching away from Mode1 hides both the RNd and EAK
    /// fields.
    /// </summary>
    private void m_view_CDD_ModeSoilFootingCheck_Changed(object sender, EventArgs e)
    {
      m_source.ModeSoilFootingCheck = (CDD_ModeSoilFootingCheck)m_hash_modesSoilFootingCheck[m_view.CDD_ModeSoilFootingCheck];
      _applyVisibility();
    }
    /// <summary>
    /// Stress distribution has no dependent fields, so no visibility update follows.
    /// </summary>
    private void m_view_CDD_ModeStressDistribution_Changed(object sender, EventArgs e)
    {
      m_source.ModeStressDistribution = (CDD_ModeStressDistribution)m_hash_modesStressDistr[m_view.CDD_ModeStressDistribution];
    }

    #endregion

  }
}
