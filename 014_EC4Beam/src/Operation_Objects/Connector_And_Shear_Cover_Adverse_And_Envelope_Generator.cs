/*
 * Runs the connector check and the concrete shear-cover check for each mixed-phase ULS combination
 * of the active beam, and folds their per-point results into envelopes along the beam. Generate or
 * Generate_Fire first rebuilds the envelope arrays from the meshed members' node coordinates and
 * picks the fire or non-fire combinations. For each chosen combination it runs Connector_Check,
 * then feeds that check's Data into Concrete_Shear_Cover_Check. Per-combination arrays are
 * overwritten on each pass and only the envelope arrays accumulate. Plot_ methods return converted
 * copies of the envelopes.
 */
using System;
using System.Linq;
using System.Drawing;
using Global_Classes;
using EC4.Tools.Tool_Connectors;
using EC4_Beam.Operation_Objects;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.EC4BeamApp;
using EC4.BaseTypes;

namespace EC4_Beam.Operation_Objects
{
  public class Connector_And_Shear_Cover_Adverse_And_Envelope_Generator : Check_Orchestrator_Base
  {    

    private Connector_Check m_Connector_Check;
    private Concrete_Shear_Cover_Check m_Concrete_Shear_Cover_Check;

    /// <summary>
    /// Per-combination results, replaced for each combination. Generate indexes the envelope arrays
    /// with the same j it uses for these, so none may hold more points than the envelope arrays.
    /// </summary>
    private PointF[] m_ConnectorRes;
    private PointF[] m_ConcreteShearCoverRes_Vsd_aa;
    private PointF[] m_ConcreteShearCoverRes_Vrd_aa;
    private PointF[] m_ConcreteShearCoverRes_Vsd_bb;
    private PointF[] m_ConcreteShearCoverRes_Vrd_bb;
    private PointF[] m_Required_Max_e_D;
    private PointF[] m_Required_Min_e_D;
    private CONNECTOR_CHECK_RESULTS[] m_CheckResuts;

    /// <summary>
    /// Envelope arrays hold two points per meshed member, its start node then its end node, with X
    /// set to that node's coordinate.
    /// </summary>
    private PointF[] m_ConnectorResMAX;
    private PointF[] m_Required_Max_e_D_Min;
    private PointF[] m_Required_Min_e_D_Max;
    private PointF[] m_aa_bb_Envelope;
    /// <summary>
    /// Holds the combination that last raised each point of m_aa_bb_Envelope, parallel to it by
    /// index; an entry stays null if no ratio there ever exceeded 0.
    /// </summary>
    private string[] m_aa_bb_Envelope_Names;

    /// <summary>
    /// Reads ActiveBeam on every access, so a change of active beam between calls changes which
    /// beam is checked.
    /// </summary>
    private Beam Beam
    {
      get
      {
        return r_Construction.ActiveBeam;
      }
    }      

    public Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(EC4BeamApplication app)
      : base(app)
    {                  
      m_Connector_Check = new Connector_Check(r_App);
      m_Concrete_Shear_Cover_Check = new Concrete_Shear_Cover_Check(r_App);
    }

    /// <summary>
    /// The elastic-theory flag is passed only to the connector check.
    /// </summary>
    public Connector_And_Shear_Cover_Adverse_And_Envelope_Generator(EC4BeamApplication app, bool force_elastic_theory)
      : base(app)
    {     
      m_Connector_Check = new Connector_Check(r_App, force_elastic_theory);
      m_Concrete_Shear_Cover_Check = new Concrete_Shear_Cover_Check(r_App);
    }

    public void Generate()
    {
      Generate(false, 0);
    }

    public void Generate_Fire(int time)
    {
      Generate(true, time);
    }

    /// <summary>
    /// Only MIXED-phase combinations are taken; fire selects the FIRE combinations alone, otherwise
    /// all non-fire ones are taken.
    /// </summary>
    private void Generate(bool fire, int fireTime)
    {
      // Holds boxed indices into BeamULSCombinations, which the second loop unboxes with (int).
      System.Collections.ArrayList validCombinations = new System.Collections.ArrayList();

      // The arrays are rebuilt on every run so nothing carries over. With no valid combination
      // they keep their start values: 0, or +infinity for m_Required_Max_e_D_Min.
      InitOutputArrays();

      //Fetch list of combinations in current phase.

      EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination;

      for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
      {
        currentCombination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)Beam.BeamULSCombinations[i];
        if (currentCombination.Phase == CONSTRUCTION_PHASE.MIXED)
        {
          if (fire)
          {
            if (currentCombination.Type == COMB_TYPE.FIRE)
            {
              validCombinations.Add(i);
            }
          }
          else
          {
            if (currentCombination.Type != COMB_TYPE.FIRE)
            {
              validCombinations.Add(i);
            }
          }

        }        
      }

      for (int i = 0; i < validCombinations.Count; i++)
      {
        int index = (int)validCombinations[i];
        currentCombination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)Beam.BeamULSCombinations[index];
        FetchResultsForCombination(ref currentCombination, fireTime);

        // Bounded by the bb arrays' length while the aa arrays use the same j. Example: Vsd_aa 30
        // over Vrd_aa 60 gives 0.5, and Vsd_bb -45 over Vrd_bb 50 gives 0.9, so 0.9 is stored if
        // it beats the current value. The strict > keeps the earlier combination's name on ties. A
        // zero Vrd gives an infinite ratio, which is stored, while 0/0 gives NaN, which fails the
        // comparison.
        for (int j = 0; j < m_ConcreteShearCoverRes_Vsd_bb.GetLength(0); j++)
        {
          //Envelope MAX
          double Vsd_Vrd_aa = Math.Abs(m_ConcreteShearCoverRes_Vsd_aa[j].Y / m_ConcreteShearCoverRes_Vrd_aa[j].Y);
          double Vsd_Vrd_bb = Math.Abs(m_ConcreteShearCoverRes_Vsd_bb[j].Y / m_ConcreteShearCoverRes_Vrd_bb[j].Y);

          if ( Math.Max(Vsd_Vrd_aa, Vsd_Vrd_bb) > m_aa_bb_Envelope[j].Y)
          {
            m_aa_bb_Envelope[j].Y = Convert.ToSingle(Math.Max(Vsd_Vrd_aa, Vsd_Vrd_bb));
            m_aa_bb_Envelope_Names[j] = currentCombination.Name;
          }          
        }



        // Starting from 0 means negative connector results never enter this envelope.
        for (int j = 0; j < m_ConnectorRes.GetLength(0); j++)
        {//Envelope MAX
          if (m_ConnectorRes[j].Y > m_ConnectorResMAX[j].Y)
          {
            m_ConnectorResMAX[j].Y = m_ConnectorRes[j].Y;
            
          }
        }

        // Starting at +infinity makes the first combination's value always replace the start
        // value.
        for (int j = 0; j < m_Required_Max_e_D.GetLength(0); j++)
        {//Envelope MIN
          if (m_Required_Max_e_D[j].Y < m_Required_Max_e_D_Min[j].Y)
          {
            m_Required_Max_e_D_Min[j].Y = m_Required_Max_e_D[j].Y;
          }
        }
        // Starting from 0, this keeps the largest minimum e_D seen over the combinations.
        for (int j = 0; j < m_Required_Min_e_D.GetLength(0); j++)
        {//Envelope MAX
          if (m_Required_Min_e_D[j].Y > m_Required_Min_e_D_Max[j].Y)
          {
            m_Required_Min_e_D_Max[j].Y = m_Required_Min_e_D[j].Y;
          }
        }
      }

    }

    

    /// <summary>
    /// The connector check must run first, because the shear-cover check and its four getters all
    /// read m_Connector_Check.Data left by that run.
    /// </summary>
    private void FetchResultsForCombination(ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination, int fireTime)
    {
      m_Connector_Check.RunCheck(ref currentCombination, fireTime);      
      m_ConnectorRes = m_Connector_Check.Get_N_Results();
      m_CheckResuts = m_Connector_Check.GetCheckResults();
      m_Required_Max_e_D = m_Connector_Check.Get_e_D_Required_Results();
      m_Required_Min_e_D = m_Connector_Check.Get_e_D_Minimum();

      m_Concrete_Shear_Cover_Check.RunCheck(ref currentCombination, m_Connector_Check.Data);
      m_ConcreteShearCoverRes_Vsd_aa = m_Concrete_Shear_Cover_Check.Get_Results_Vsd_aa(m_Connector_Check.Data);
      m_ConcreteShearCoverRes_Vrd_aa = m_Concrete_Shear_Cover_Check.Get_Results_Vrd_aa(m_Connector_Check.Data);
      m_ConcreteShearCoverRes_Vsd_bb = m_Concrete_Shear_Cover_Check.Get_Results_Vsd_bb(m_Connector_Check.Data);
      m_ConcreteShearCoverRes_Vrd_bb = m_Concrete_Shear_Cover_Check.Get_Results_Vrd_bb(m_Connector_Check.Data);
    }    

    /// <summary>
    /// Point 2i is member i's start node and point 2i+1 its end node. Members 0–2 and 2–5 give X
    /// values 0, 2, 2, 5, so a shared node gives two points at one X and the envelope plots as
    /// steps.
    /// </summary>
    private void InitOutputArrays()
    {
      int counter = 0;

      m_ConnectorResMAX = new PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];
      m_Required_Max_e_D_Min = new PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];
      m_Required_Min_e_D_Max = new PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];
      m_aa_bb_Envelope = new PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];
      m_aa_bb_Envelope_Names = new string[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];

      for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
      {

        float _X_L = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
        float _X_R = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);

        m_ConnectorResMAX[counter].X = _X_L;
        m_ConnectorResMAX[counter].Y = 0;
        m_Required_Max_e_D_Min[counter].X = _X_L;
        m_Required_Max_e_D_Min[counter].Y = Single.PositiveInfinity;
        m_Required_Min_e_D_Max[counter].X = _X_L;
        m_Required_Min_e_D_Max[counter].Y = 0;

        m_aa_bb_Envelope[counter].X = _X_L;
        m_aa_bb_Envelope[counter].Y = 0;

        counter++;
        m_ConnectorResMAX[counter].X = _X_R;
        m_ConnectorResMAX[counter].Y = 0;
        m_Required_Max_e_D_Min[counter].X = _X_R;
        m_Required_Max_e_D_Min[counter].Y = Single.PositiveInfinity;
        m_Required_Min_e_D_Max[counter].X = _X_R;
        m_Required_Min_e_D_Max[counter].Y = 0;
        m_aa_bb_Envelope[counter].X = _X_R;
        m_aa_bb_Envelope[counter].Y = 0;

        counter++;
      }
    }

    /// <summary>
    /// Returns the stored array itself, so edits by the caller change the envelope. A later
    /// Generate allocates new arrays and leaves this one as it was.
    /// </summary>
    public PointF[] Get_ConnectorResMAX()
    {
      return m_ConnectorResMAX;
    }    

    public PointF[] Get_Required_Max_e_D_Min()
    {
      return m_Required_Max_e_D_Min;
    }

    public PointF[] Get_Required_Min_e_D_Max()
    {
      return m_Required_Min_e_D_Max;
    }

    public PointF[] Get_aa_bb_Envelope()
    {
      return m_aa_bb_Envelope;
    }

    /// <summary>
    /// The copy is independent because PointF is a struct. X is rounded to
    /// CCS_Number.X_Plot_mm_Decimals, then converted as a length. Y is divided by the factor for
    /// one length unit: with a factor of 1000, a Y of 0.5 becomes 0.0005.
    /// </summary>
    public PointF[] Plot_ConnectorResMAX()
    {
      PointF[] plotOut = (PointF[])m_ConnectorResMAX.Clone();
      for (int i = 0; i < plotOut.Length; i++)
      {
        plotOut[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(plotOut[i].X, CCS_Number.X_Plot_mm_Decimals));
        plotOut[i].Y = 1f / (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 1d) * plotOut[i].Y;
      }

      return plotOut;
    }

    /// <summary>
    /// Here Y is converted as a length, the same as X.
    /// </summary>
    public PointF[] Plot_Required_Max_e_D_Min()
    {
      PointF[] plotOut = (PointF[])m_Required_Max_e_D_Min.Clone();
      for (int i = 0; i < plotOut.Length; i++)
      {
        plotOut[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(plotOut[i].X, CCS_Number.X_Plot_mm_Decimals));
        plotOut[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)plotOut[i].Y);
      }

      return plotOut;
    }

    public PointF[] Plot_Required_Min_e_D_Max()
    {
      PointF[] plotOut = (PointF[])m_Required_Min_e_D_Max.Clone();
      for (int i = 0; i < plotOut.Length; i++)
      {
        plotOut[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(plotOut[i].X, CCS_Number.X_Plot_mm_Decimals));
        plotOut[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)plotOut[i].Y);
      }

      return plotOut;
    }

    /// <summary>
    /// Y is left unchanged because it is a ratio of Vsd to Vrd; only X is converted.
    /// </summary>
    public PointF[] Plot_aa_bb_Envelope()
    {
      PointF[] plotOut = (PointF[])m_aa_bb_Envelope.Clone();
      for (int i = 0; i < plotOut.Length; i++)
      {
        plotOut[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(plotOut[i].X, CCS_Number.X_Plot_mm_Decimals));
        plotOut[i].Y = plotOut[i].Y;
      }

      return plotOut;
    }

    /// <summary>
    /// Indexed like Get_aa_bb_Envelope and Plot_aa_bb_Envelope, whose points it names.
    /// </summary>
    public string[] aa_bb_Envelope_Names
    {
      get
      {
        return m_aa_bb_Envelope_Names;
      }
    }


  }
}
