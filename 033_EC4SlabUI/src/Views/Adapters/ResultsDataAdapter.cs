/*
 * Turns kernel results for the active slab into plot series and a shared DataTable grid for a
 * results view, which draws by handling the events raised here. The selection properties (result
 * type, source type and source, component, section position and side) feed RedrawPlotArea. It
 * either rebuilds the section-properties grid, or fetches a curve from the results reader, adds
 * ULS limit curves for some combinations, fills the grid column by column and raises draw events.
 * Several setters redraw, or rebuild the section grid, only when their matching Changed event has
 * a subscriber, so the view must subscribe before such changes take effect. Init reloads
 * effective-width and section-property results, the source list and the node positions, then
 * redraws.
 */
#region

using System;
using System.Data;
using System.Drawing;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Lanrevan.Calculations;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Mixte_Kernel_Results_Reader;
using EC4_Slab.Operation_Objects;
using EC4_Slab_Dll.Operations.Check_Orchestrators;
using EC4_UI.Events;
using Global_Classes;

#endregion

namespace EC4_Slab_UI.Views.Adapters
{
    /// <summary>
    /// Holds the current selection and the grid shared with the view; the document is re-read
    /// through the application on every access rather than cached.
    /// </summary>
    public class ResultsDataAdapter
    {
        /// <summary>
        /// Must be set before InitStrings runs, since every resource and model lookup goes through
        /// it.
        /// </summary>
        protected EC4SlabApplication r_SlabApp;
        /// <summary>
        /// Display labels read from resources by InitStrings; selections are stored as these
        /// strings and mapped back to kernel selectors by string equality, so a selection must
        /// equal one of them. REACT_FX and FORCE_FX read the same resource key.
        /// </summary>
        public string REACT_FX;
        public string REACT_FY;
        public string REACT_MZ;
        public string DISP_DX;
        public string DISP_DY;
        public string DISP_DZ;
        public string DISP_RX;
        public string DISP_RY;
        public string DISP_RZ;
        public string FORCE_FX;
        public string FORCE_FY;
        public string FORCE_MZ;
        /// <summary>
        /// Source type labels; PopulateSourceTable, GetSelectedIndex and GetSelectedResultSource
        /// all branch on equality with these.
        /// </summary>
        public string SOURCE_TYPE_LC_SLS;
        public string SOURCE_TYPE_LC_ULS;
        public string SOURCE_TYPE_COMB_SLS;
        public string SOURCE_TYPE_COMB_ULS;

        #region Private Attributes

        /// <summary>
        /// Single-column ("code") tables for the view's pickers, built once by PopulateControls;
        /// only m_SourcesList is refilled later, by PopulateSourceTable.
        /// </summary>
        private DataTable m_ReactionsList;
        private DataTable m_DisplacementsList;
        private DataTable m_ForcesList;
        private DataTable m_SourceTypesList;
        private DataTable m_SourcesList;
        private RESULT_TYPES m_Selected_Result_Type;
        private string m_SelectedEFW;
        private string m_SelectedClassification;
        private string m_SelectedReaction;
        private string m_SelectedDisplacement;
        private string m_SelectedForce;
        private string m_SelectedStress;
        private string m_SelectedSourceType;
        private string m_SelectedSource;
        /// <summary>
        /// Grid shared with the view; every rebuild clears its columns and rows between
        /// DoBeforeGridDrawEvent and DoAfterGridDrawEvent.
        /// </summary>
        private DataTable m_Grid;
        private EFW_RESULTS m_efw;
        /// <summary>
        /// Section property records per mesh member, read with the same index as
        /// Slab.MeshedModel.Members; loaded by Init and read by PopulateSectionProperties.
        /// </summary>
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        /// <summary>
        /// RIGHT matches a member starting at the chosen position, LEFT a member ending there.
        /// </summary>
        private string LEFT;
        private string RIGHT;
        /// <summary>
        /// Node positions in external length units rounded to 3 decimals, rebuilt by Init.
        /// </summary>
        private DataTable m_SPPositions;
        private DataTable m_LeftRight;
        private string m_Selected_LeftRight;
        /// <summary>
        /// Compared with member end coordinates after both are rounded to 3 decimals.
        /// </summary>
        private CCS_Number m_Selected_SPPosition;
        /// <summary>
        /// Reset to 0 before each lookup, so it reads 0 when no member end matches the chosen
        /// position and side.
        /// </summary>
        private CCS_Number m_EffectiveWidthAtPoint;
        /// <summary>
        /// Set by DoBeforeDrawing once a curve is started; RedrawPlotArea clears plot and grid when
        /// it stays false, and DoAfterDrawing resets it.
        /// </summary>
        private bool m_Drew;
        /// <summary>
        /// Built once per adapter with elastic moments and VRd already calculated; supplies the
        /// construction-phase limit curves and the RW reaction limits.
        /// </summary>
        private ILanrevanBasedResultsContainer isoManager;

        #endregion

        #region Events

        /// <summary>
        /// Raised at the end of RedrawPlotArea when a results read used for the plot reports
        /// failure.
        /// </summary>
        public event EventHandler ResultsFileReadFailedEvent;

        private Resourcer RM
        {
            // These accessors read through the application on each call, so they follow the
            // document's current construction and active sub-root.
            get { return r_SlabApp.Document.Construction.Mediator.Resources; }
        }

        private Slab Slab
        {
            // The cast throws if the active sub-root is not a Slab.
            get { return (Slab)r_SlabApp.Document.Construction.ActiveSubRoot; }
        }

        private Construction Construction
        {
            get { return (Construction)r_SlabApp.Document.Construction; }
        }

        private ResultsReader Res
        {
            get { return r_SlabApp.KernelFacade.Results; }
        }

        #endregion

        public event DrawEventHandler DrawEvent;

        public event DrawReactionsEventHandler DrawReactionsEvent;

        public event DrawReactionsLimitsEventHandler DrawReactionsLimitsEvent;

        public event DoBeforeDrawEventHandler DoBeforeDrawEvent;

        public event EventHandler DoAfterDrawEvent;

        public event EventHandler ClearDrawingEvent;

        public event EventHandler DoBeforeGridDrawEvent;

        public event EventHandler DoAfterGridDrawEvent;

        /// <summary>
        /// These Changed events are never raised here; having a subscriber only switches on the
        /// redraw in the matching setter.
        /// </summary>
        public event EventHandler SelectedEFWChanged;

        public event EventHandler SelectedClassificationChanged;

        public event EventHandler SelectedReactionChanged;

        public event EventHandler SelectedDisplacementChanged;

        public event EventHandler SelectedStressChanged;

        public RESULT_TYPES Selected_Result_Type
        {
            get { return m_Selected_Result_Type; }
            set
            {
                // Redraws only when the type really changes, whether or not anyone listens.
                bool redraw = !(m_Selected_Result_Type == value);
                m_Selected_Result_Type = value;
                if (redraw)
                {
                    RedrawPlotArea();
                }
            }
        }

        public string SelectedEFW
        {
            get { return m_SelectedEFW; }
            set
            {
                // Redraws only when the value changes and a SelectedEFWChanged handler is
                // attached; otherwise the value is stored silently.
                bool redraw = (m_SelectedEFW != value);
                m_SelectedEFW = value;
                if (SelectedEFWChanged != null)
                {
                    if (redraw)
                    {
                        RedrawPlotArea();
                    }
                }
            }
        }

        public string SelectedClassification
        {
            get { return m_SelectedClassification; }
            set
            {
                bool redraw = (m_SelectedClassification != value);
                m_SelectedClassification = value;
                if (SelectedClassificationChanged != null)
                {
                    if (redraw)
                    {
                        RedrawPlotArea();
                    }
                }
            }
        }

        public string SelectedReaction
        {
            get { return m_SelectedReaction; }
            set
            {
                // Assignments made before the view subscribes, as in the constructor, store the
                // value without redrawing.
                bool redraw = (m_SelectedReaction != value);
                m_SelectedReaction = value;
                if (SelectedReactionChanged != null)
                {
                    if (redraw)
                    {
                        RedrawPlotArea();
                    }
                }
            }
        }

        public string SelectedDisplacement
        {
            get { return m_SelectedDisplacement; }
            set
            {
                bool redraw = (m_SelectedDisplacement != value);
                m_SelectedDisplacement = value;
                if (SelectedDisplacementChanged != null)
                {
                    if (redraw)
                    {
                        RedrawPlotArea();
                    }
                }
            }
        }

        public string SelectedForce
        {
            get { return m_SelectedForce; }
            set
            {
                // Stores only; the caller must call RedrawPlotArea for a new force component to
                // show.
                m_SelectedForce = value;
            }
        }


        public string SelectedStress
        {
            get { return m_SelectedStress; }
            set
            {
                bool redraw = (m_SelectedStress != value);
                m_SelectedStress = value;
                if (SelectedStressChanged != null)
                {
                    if (redraw)
                    {
                        RedrawPlotArea();
                    }
                }
            }
        }

        public string SelectedSourceType
        {
            get { return m_SelectedSourceType; }
            set
            {
                // Stored first because PopulateSourceTable reads it to choose which collection to
                // list.
                m_SelectedSourceType = value;
                PopulateSourceTable();
                // Picks the first source of the new type; with no loading cases or combinations of
                // that type there is no source, and nothing is plotted.
                SelectedSource = SourcesList.Rows.Count > 0 ? (string)SourcesList.Rows[0]["code"] : null;
            }
        }

        public string SelectedSource
        {
            get { return m_SelectedSource; }
            set
            {
                // Redraws on every assignment, even of the same value.
                m_SelectedSource = value;
                RedrawPlotArea();
            }
        }

        public DataTable ReactionsList
        {
            get { return m_ReactionsList; }
        }

        public DataTable DisplacementsList
        {
            get { return m_DisplacementsList; }
        }

        public DataTable ForcesList
        {
            get { return m_ForcesList; }
        }

        public DataTable SourceTypesList
        {
            get { return m_SourceTypesList; }
        }

        public DataTable SourcesList
        {
            get { return m_SourcesList; }
        }

        public DataTable Grid
        {
            get { return m_Grid; }
        }

        public event EventHandler Selected_LeftRightChanged;

        public event EventHandler Selected_SPPositionChanged;

        public event EventHandler EffectiveWidthAtPointChanged;

        public DataTable SPPositions
        {
            get { return m_SPPositions; }
        }

        public DataTable LeftRight
        {
            get { return m_LeftRight; }
        }

        public string Selected_LeftRight
        {
            get { return m_Selected_LeftRight; }
            set
            {
                // The side is always stored, but the section grid is rebuilt only when
                // Selected_LeftRightChanged has a subscriber.
                m_Selected_LeftRight = value;
                if (Selected_LeftRightChanged != null)
                {
                    PopulateSectionProperties();
                }
            }
        }

        public double Selected_SPPosition
        {
            // Rounded to 3 decimals both ways, matching the rounding of node positions in Init and
            // of member ends in PopulateSectionProperties, so a value picked from SPPositions
            // compares equal.
            get { return Math.Round(m_Selected_SPPosition.ExternalValue, 3); }
            set
            {
                m_Selected_SPPosition.ExternalValue = Math.Round(value, 3);
                if (Selected_SPPositionChanged != null)
                {
                    PopulateSectionProperties();
                }
            }
        }

        public double EffectiveWidthAtPoint
        {
            get { return m_EffectiveWidthAtPoint.ExternalValue; }
        }


        /// <summary>
        /// Order matters: r_SlabApp before InitStrings, the CCS_Number fields before
        /// Selected_SPPosition is set, and PopulateControls before SelectedSourceType so the "code"
        /// column exists when SourcesList is filled. No view can have subscribed yet, so the later
        /// reaction, displacement, position and side setters only store values here.
        /// </summary>
        public ResultsDataAdapter(EC4SlabApplication SlabApp)
        {
            // Uses the parameter because r_SlabApp is assigned only afterwards; the elastic moment
            // and VRd results computed here are reused by every later redraw.
            isoManager = LanrevanBasedResultsContainerFactory.Generate(SlabApp);
            isoManager.CalculateMelastic();
            isoManager.CalculateVrd();
            r_SlabApp = SlabApp;
            InitStrings();
            m_ReactionsList = new DataTable();
            m_DisplacementsList = new DataTable();
            m_ForcesList = new DataTable();
            m_SourceTypesList = new DataTable();
            m_SourcesList = new DataTable();

            m_SPPositions = new DataTable();
            m_LeftRight = new DataTable();

            m_Grid = new DataTable();
            m_Selected_SPPosition = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_EffectiveWidthAtPoint = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            PopulateControls();
            // Setting the source type also sets the source (none while the slab has no loading
            // case) and redraws.
            SelectedSourceType = SOURCE_TYPE_LC_ULS;
            Selected_Result_Type = RESULT_TYPES.Section_Properties;
            SelectedReaction = REACT_FX;
            SelectedDisplacement = DISP_DX;
            SelectedForce = FORCE_FX;

            Selected_SPPosition = 0;
            Selected_LeftRight = RIGHT;
        }

        /// <summary>
        /// Reloads results into the adapter: clears the grid, reads effective-width and
        /// section-property results, refreshes the source list and node positions, then redraws
        /// with the kept selection.
        /// </summary>
        public void Init()
        {
            Grid.Clear();
            Grid.Columns.Clear();
            Grid.AcceptChanges();
            //get results
            bool res = false;
            m_efw = Res.GetEFWResults(out res);
            m_SectionProperties = Res.GetSectionProperties(out res);
            PopulateSourceTable();
            // Keeps the user's source across reloads; an unset source, or one no longer listed (a
            // renamed or removed combination), falls back to the first entry, or to none when no
            // entry is left.
            if (SelectedSource == null || SourcesList.Select("code = '" + SelectedSource.Replace("'", "''") + "'").Length == 0)
            {
                SelectedSource = SourcesList.Rows.Count > 0 ? (string)SourcesList.Rows[0]["code"] : null;
            }
            m_SPPositions.Rows.Clear();
            // One position per mesh node: the node is converted to float, then to external length
            // units, then rounded to 3 decimals, the same conversion PopulateSectionProperties
            // applies to member ends.
            for (int i = 0; i < Slab.MeshedModel.Nodes.Length; i++)
            {
                m_SPPositions.Rows.Add(Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)(float)Slab.MeshedModel.Nodes[i]), 3));
            }

            RedrawPlotArea();
            // During undo the effective-width notification is raised again after the redraw.
            if (InUndo)
            {
                EnableHandlers();
            }
        }

        private bool m_InUndo;

        public bool InUndo
        {
            get { return m_InUndo; }
            set { m_InUndo = value; }
        }

        /// <summary>
        /// Only raises EffectiveWidthAtPointChanged so the view rereads EffectiveWidthAtPoint.
        /// </summary>
        private void EnableHandlers()
        {
            if (EffectiveWidthAtPointChanged != null)
            {
                EffectiveWidthAtPointChanged(this, EventArgs.Empty);
            }
        }


        /// <summary>
        /// Labels double as selection keys, so within each group they must differ: if two resource
        /// strings were equal, the first matching branch in the Get methods would win, and choosing
        /// DY could map to DX.
        /// </summary>
        private void InitStrings()
        {
            REACT_FX = RM.GetString("NAME_FX");
            REACT_FY = RM.GetString("NAME_FY");
            REACT_MZ = RM.GetString("NAME_MZ");

            DISP_DX = RM.GetString("NAME_DX");
            DISP_DY = RM.GetString("NAME_DY");
            DISP_DZ = RM.GetString("NAME_DZ");
            DISP_RX = RM.GetString("NAME_RX");
            DISP_RY = RM.GetString("NAME_RY");
            DISP_RZ = RM.GetString("NAME_RZ");


            FORCE_FX = RM.GetString("NAME_FX");
            FORCE_FY = RM.GetString("NAME_V");
            FORCE_MZ = RM.GetString("NAME_MZ");

            SOURCE_TYPE_LC_ULS = RM.GetString("NAME_LOAD");
            SOURCE_TYPE_COMB_SLS = RM.GetString("NAME_SOURCE_TYPE_COMB_SLS");
            SOURCE_TYPE_COMB_ULS = RM.GetString("NAME_SOURCE_TYPE_COMB_ULS");


            LEFT = RM.GetString("NAME_LEFT");
            RIGHT = RM.GetString("NAME_RIGHT");
        }

        /// <summary>
        /// Runs once from the constructor; a second call would fail, as DataTable rejects adding an
        /// existing "code" column. Only DX, DY and RZ are offered as displacements, though
        /// GetSelectedDisplacement also maps DZ, RX and RY.
        /// </summary>
        private void PopulateControls()
        {

            m_ReactionsList.Columns.Add("code");
            m_ReactionsList.Rows.Add(new object[] { REACT_FX });
            m_ReactionsList.Rows.Add(new object[] { REACT_FY });
            m_ReactionsList.Rows.Add(new object[] { REACT_MZ });

            m_DisplacementsList.Columns.Add("code");
            m_DisplacementsList.Rows.Add(new object[] { DISP_DX });
            m_DisplacementsList.Rows.Add(new object[] { DISP_DY });
            m_DisplacementsList.Rows.Add(new object[] { DISP_RZ });


            m_ForcesList.Columns.Add("code");
            m_ForcesList.Rows.Add(new object[] { FORCE_FX });
            m_ForcesList.Rows.Add(new object[] { FORCE_FY });
            m_ForcesList.Rows.Add(new object[] { FORCE_MZ });


            m_SourceTypesList.Columns.Add("code");
            m_SourceTypesList.Rows.Add(new object[] { SOURCE_TYPE_LC_ULS });
            m_SourceTypesList.Rows.Add(new object[] { SOURCE_TYPE_COMB_SLS });
            m_SourceTypesList.Rows.Add(new object[] { SOURCE_TYPE_COMB_ULS });

            // Source = null until used
            m_SourcesList.Columns.Add("code");

            m_LeftRight.Columns.Add("code");
            m_LeftRight.Rows.Add(new object[] { LEFT });
            m_LeftRight.Rows.Add(new object[] { RIGHT });
            // Typed as double so position rows hold numbers that compare with Selected_SPPosition.
            m_SPPositions.Columns.Add("code", typeof(double));
        }

        /// <summary>
        /// Lists the section property records at the chosen position and side, and takes the
        /// effective width there from the EFW2 curve. The curve is read as two points per member,
        /// start then end, tracked by cnt2: member i starts at point 2i and ends at 2i+1. Example:
        /// with RIGHT and position 3.0 at the start of member 1, cnt2 is 2 and member 1's
        /// EFW_2_LEFT values are listed; with LEFT the same position ends member 0 at cnt2 1 and
        /// its EFW_2_RIGHT values are listed.
        /// </summary>
        public void PopulateSectionProperties()
        {
            if (DoBeforeGridDrawEvent != null)
            {
                DoBeforeGridDrawEvent(this, EventArgs.Empty);
            }
            m_Grid.Columns.Clear();
            m_Grid.Clear();
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_M"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_A"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_I"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_YCG"), typeof(double));


            bool succeeded = false;
            // efwPoints must hold two points for every member up to the matched one, since it is
            // indexed by cnt2.
            PointF[] efwPoints = Res.PlotEFW(EFW.EFW2, out succeeded);
            int cnt2 = 0;
            // With no matching member end the width stays 0 and the grid keeps headers only.
            m_EffectiveWidthAtPoint.InternalValue = 0;
            for (int i = 0; i < Slab.MeshedModel.Members.Length; i++)
            {
                // RIGHT matches a member whose start node is at the position and lists that
                // member's EFW_2_LEFT fields; the first match ends the search.
                if (Math.Round(m_Selected_SPPosition.ExternalValue, 3) == Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)(float)Slab.MeshedModel.Members[i].StartNode.Coordinate), 3) && m_Selected_LeftRight == RIGHT)
                {

                    m_EffectiveWidthAtPoint.ExternalValue = efwPoints[cnt2].Y;
                    SECTION_PROPERTIES_REC[] SectionProp = m_SectionProperties[i];

                    for (int k = 0; k < SectionProp.Length; k++)
                    {
                        // Values are narrowed to float before unit conversion and rounding to 3
                        // decimals; M_Value is rounded without conversion.
                        float A = (float)SectionProp[k].EFW_2_LEFT_A;
                        float I = (float)SectionProp[k].EFW_2_LEFT_I;
                        float ycg = (float)SectionProp[k].EFW_2_LEFT_ycg;

                        m_Grid.Rows.Add(new object[]{
                            Math.Round(SectionProp[k].M_Value,3),
                            Math.Round( CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.USURFACE, (double) A),3),
                            Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UINERTIA, (double) I),3),
                            Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double) ycg),3)
                                       });
                    }
                    break;
                }
                ++cnt2;
                // LEFT matches a member whose end node is at the position and lists its
                // EFW_2_RIGHT fields; cnt2 has already moved past the member's start point.
                if (Math.Round(m_Selected_SPPosition.ExternalValue, 3) == Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)(float)Slab.MeshedModel.Members[i].EndNode.Coordinate), 3) && m_Selected_LeftRight == LEFT)
                {

                    m_EffectiveWidthAtPoint.ExternalValue = efwPoints[cnt2].Y;
                    SECTION_PROPERTIES_REC[] SectionProp = m_SectionProperties[i];
                    for (int k = 0; k < SectionProp.Length; k++)
                    {
                        float A = (float)SectionProp[k].EFW_2_RIGHT_A;
                        float I = (float)SectionProp[k].EFW_2_RIGHT_I;
                        float ycg = (float)SectionProp[k].EFW_2_RIGHT_ycg;

                        m_Grid.Rows.Add(new object[]{
                            Math.Round(SectionProp[k].M_Value,3),
                            Math.Round( CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.USURFACE, (double) A),3),
                            Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UINERTIA, (double) I),3),
                            Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double) ycg),3)
                                       });
                    }
                    break;
                }
                ++cnt2;
            }
            m_Grid.AcceptChanges();
            if (DoAfterGridDrawEvent != null)
            {
                DoAfterGridDrawEvent(this, EventArgs.Empty);
            }

            // Raised after the grid is finished so the view reads the width just computed.
            if (EffectiveWidthAtPointChanged != null)
            {
                EffectiveWidthAtPointChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clear removes rows but keeps the "code" column; each row holds one loading case or
        /// combination name. A source type equal to none of the labels leaves the list empty.
        /// </summary>
        private void PopulateSourceTable()
        {
            SourcesList.Clear();

            if (SelectedSourceType == SOURCE_TYPE_LC_SLS || SelectedSourceType == SOURCE_TYPE_LC_ULS)
            {
                for (int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++)
                {
                    SourcesList.Rows.Add(Slab.LoadingCases[i].Name);
                }
            }
            else
            {
                if (SelectedSourceType == SOURCE_TYPE_COMB_SLS)
                {
                    for (int i = 0; i < Slab.SLSCombinations.NumberOfChildren; i++)
                    {
                        SourcesList.Rows.Add(Slab.SLSCombinations[i].Name);
                    }
                }
                else
                {
                    if (SelectedSourceType == SOURCE_TYPE_COMB_ULS)
                    {
                        for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
                        {
                            SourcesList.Rows.Add(Slab.ULSCombinations[i].Name);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the position of the selected name in the collection for its type, the first on
        /// duplicate names, or 0 when nothing matches, including a null source, so an unmatched
        /// name plots the first entry's results.
        /// </summary>
        private int GetSelectedIndex()
        {

            if (m_SelectedSourceType == SOURCE_TYPE_LC_SLS || m_SelectedSourceType == SOURCE_TYPE_LC_ULS)
            {
                for (int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++)
                {
                    if (Slab.LoadingCases[i].Name == this.m_SelectedSource)
                        return i;
                }
            }
            else
            {

                if (m_SelectedSourceType == SOURCE_TYPE_COMB_SLS)
                {
                    for (int i = 0; i < Slab.SLSCombinations.NumberOfChildren; i++)
                    {
                        if (Slab.SLSCombinations[i].Name == this.m_SelectedSource)
                            return i;
                    }

                }
                else
                {
                    if (m_SelectedSourceType == SOURCE_TYPE_COMB_ULS)
                    {
                        for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
                        {
                            if (Slab.ULSCombinations[i].Name == this.m_SelectedSource)
                                return i;
                        }
                    }
                }
            }
            return 0;
        }

        public void RedrawPlotArea()
        {

            // Section properties bypass the plotting path entirely, including the clearing and
            // DoAfterDrawEvent steps at the end.
            if (Selected_Result_Type == RESULT_TYPES.Section_Properties)
            {
                PopulateSectionProperties();
                return;
            }


            FORCES_SELECTOR selForce = this.GetSelectedForce();
            DISPLACEMENTS_SELECTOR selDispl = this.GetSelectedDisplacement();
            REACTIONS_SELECTOR selReac = this.GetSelectedReaction();
            // Throws for a source type it does not map, and runs before the null-source check.
            RESULT_SOURCE source = GetSelectedResultSource();
            string tag = Slab.MeshedModel.RunTag.ToString();

            int indx = GetSelectedIndex();
            // This local array hides the Res property, so the results reader is reached as
            // this.Res below.
            PointF[] Res;

            // Stays true unless a results read reports failure; a false value is raised as
            // ResultsFileReadFailedEvent after drawing.
            bool overall = true;
            m_Drew = false;
            // Without a source (none of the chosen type) nothing is plotted, and the plot and grid
            // are cleared below.
            if (m_SelectedSource == null)
            {
            }
            else if (Selected_Result_Type == RESULT_TYPES.Displacements)
            {
                // Displacements are not plotted for ULS combinations; m_Drew then stays false and
                // the plot and grid are cleared.
                if (source != RESULT_SOURCE.Comb_ULS)
                {
                    DoBeforeDrawing(RM.GetString("NAME_DISPLACEMENTS") + ": " + m_SelectedDisplacement + ": " + m_SelectedSource, PLOT_TYPE.Normal);
                    Res = this.Res.PlotDisplacements(source, selDispl, indx, out overall);
                    DrawToGrid(m_SelectedDisplacement, Res);


                    Draw(Res, Color.Green, m_SelectedDisplacement, PLOT_TYPE.Normal);
                }
            }
            else
            {
                if (Selected_Result_Type == RESULT_TYPES.Forces)
                {
                    DoBeforeDrawing(RM.GetString("NAME_FORCES") + ": " + m_SelectedForce + ": " + m_SelectedSource, PLOT_TYPE.Normal);
                    Res = this.Res.PlotForces(source, selForce, indx, out overall);

                    // The grid gets a position column and one row per point of the main curve;
                    // every later column fills rows by index, so its array must not be longer than
                    // Res.
                    this.StartDataTableDraw(Res);
                    // For non-fire ULS combinations the bending curve gets limit curves: the
                    // ultimate moment envelope in the mixed phase, or the elastic moments from
                    // isoManager in the construction phase.
                    if (selForce == FORCES_SELECTOR.MZ && source == RESULT_SOURCE.Comb_ULS)
                    {
                        int indx2 = -1;
                        Combination comb = GetSelectedULSCombinationObject(this.m_SelectedSource, ref indx2);

                        // Relies on the selected source naming an existing ULS combination; the
                        // lookup returns null otherwise.
                        if (comb.Type != COMB_TYPE.FIRE)
                        {
                            if (comb.Phase == CONSTRUCTION_PHASE.MIXED)
                            {
                                bool ok1 = false, ok2 = false;
                                PointF[] resPlus = this.Res.PlotMULTS(SLAB_MULTS_SELECTOR.M_Positive, out ok1);
                                PointF[] resMinus = this.Res.PlotMULTS(SLAB_MULTS_SELECTOR.M_Negative, out ok2);
                                // overall is replaced by the outcome of these two reads,
                                // overriding the flag from PlotForces.
                                if (!ok1 || !ok2)
                                {
                                    overall = false;
                                }
                                else
                                {
                                    overall = true;
                                }
                                this.Draw(resPlus, Color.Red, RM.GetString("NAME_MOMENT_ULTIMUM_PLUS"), PLOT_TYPE.Normal);
                                this.Draw(resMinus, Color.Red, RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"), PLOT_TYPE.Normal);
                                this.AddColumnToDataTable(resPlus, RM.GetString("NAME_MOMENT_ULTIMUM_PLUS"));
                                this.AddColumnToDataTable(resMinus, RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"));
                            }
                            if (comb.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
                            {
                                PointF[] resPlus = isoManager.GetMelResults(SLAB_MEL_SELECTOR.M_Positive, false);
                                PointF[] resMinus = isoManager.GetMelResults(SLAB_MEL_SELECTOR.M_Negative, false);
                                this.Draw(resPlus, Color.Red, RM.GetString("NAME_MOMENT_ELA_PLUS"), PLOT_TYPE.Normal);
                                this.Draw(resMinus, Color.Red, RM.GetString("NAME_MOMENT_ELA_MINUS"), PLOT_TYPE.Normal);
                                this.AddColumnToDataTable(resPlus, RM.GetString("NAME_MOMENT_ELA_PLUS"));
                                this.AddColumnToDataTable(resMinus, RM.GetString("NAME_MOMENT_ELA_MINUS"));
                            }
                        }

                    }
                    else
                    {
                        // For shear, the mixed phase takes both VRd bounds from Shear_Bounds_Check
                        // for the combination's index; the construction phase takes them from
                        // isoManager at factors 1 and 0.5, the half curves drawn in orange.
                        if (selForce == FORCES_SELECTOR.FY && source == RESULT_SOURCE.Comb_ULS)
                        {
                            int indx2 = -1;
                            Combination comb = GetSelectedULSCombinationObject(this.m_SelectedSource, ref indx2);
                            if (comb.Type != COMB_TYPE.FIRE)
                            {
                                if (comb.Phase == CONSTRUCTION_PHASE.MIXED)
                                {
                                    bool ok1 = false, ok2 = false;
                                    Shear_Bounds_Check bounds = new Shear_Bounds_Check(this.r_SlabApp);

                                    PointF[] resPlus = bounds.get_plot_VRd_Array(out ok1, true, indx2);
                                    PointF[] resMinus = bounds.get_plot_VRd_Array(out ok2, false, indx2);
                                    if (!ok1 || !ok2)
                                    {
                                        overall = false;
                                    }
                                    else
                                    {
                                        overall = true;
                                    }

                                    this.Draw(resPlus, Color.Red, RM.GetString("NAME_VRD"), PLOT_TYPE.Normal);
                                    this.Draw(resMinus, Color.Red, RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.Normal);
                                    // Grid columns carry web-buckling labels while the curves
                                    // carry VRd labels.
                                    this.AddColumnToDataTable(resPlus, RM.GetString("NAME_WEBBUCKLING"));
                                    this.AddColumnToDataTable(resMinus, RM.GetString("NAME_MINUS_WEBBUCKLING"));
                                }
                                if (comb.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
                                {
                                    PointF[] resPlus = isoManager.GetVrdResults(false, true, 1f);
                                    PointF[] resMinus = isoManager.GetVrdResults(false, false, 1f);
                                    this.Draw(resPlus, Color.Red, RM.GetString("NAME_VRD"), PLOT_TYPE.Normal);
                                    this.Draw(resMinus, Color.Red, RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.Normal);
                                    this.AddColumnToDataTable(resPlus, RM.GetString("NAME_WEBBUCKLING"));
                                    this.AddColumnToDataTable(resMinus, RM.GetString("NAME_MINUS_WEBBUCKLING"));

                                    PointF[] resPlus2 = isoManager.GetVrdResults(false, true, 0.5f);
                                    PointF[] resMinus2 = isoManager.GetVrdResults(false, false, 0.5f);
                                    this.Draw(resPlus2, Color.Orange, "½" + RM.GetString("NAME_VRD"), PLOT_TYPE.Normal);
                                    this.Draw(resMinus2, Color.Orange, "½" + RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.Normal);
                                    this.AddColumnToDataTable(resPlus2, "½" + RM.GetString("NAME_WEBBUCKLING"));
                                    this.AddColumnToDataTable(resMinus2, "½" + RM.GetString("NAME_MINUS_WEBBUCKLING"));
                                }
                            }

                        }
                    }
                    // The selected component's column and curve come after any limit columns and
                    // curves.
                    AddColumnToDataTable(Res, m_SelectedForce);
                    this.EndDataTableDraw();

                    Draw(Res, Color.Green, m_SelectedForce, PLOT_TYPE.Normal);

                }
                else
                {
                    if (Selected_Result_Type == RESULT_TYPES.Reactions)
                    {
                        DoBeforeDrawing(RM.GetString("NAME_REACTIONS") + ": " + m_SelectedReaction + ": " + m_SelectedSource, PLOT_TYPE.Normal);
                        Res = this.Res.PlotReactions(source, selReac, indx, out overall);
                        bool rwrdPresent = false;
                        PointB[] rwrdBval = null;
                        PointF[] rwrdRes = null;
                        StartDataTableDraw(Res);
                        // Only vertical reactions under non-fire construction-phase ULS
                        // combinations get the RW limit, calculated for that combination and
                        // compared point by point.
                        if (selReac == REACTIONS_SELECTOR.FY && source == RESULT_SOURCE.Comb_ULS)
                        {
                            int indx2 = -1;
                            Combination comb = GetSelectedULSCombinationObject(this.m_SelectedSource, ref indx2);
                            if (comb.Type != COMB_TYPE.FIRE)
                            {
                                if (comb.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
                                {
                                    this.isoManager.CalculateRwrd(indx2);
                                    rwrdRes = this.isoManager.GetRwrdResults(false);
                                    rwrdBval = new PointB[Res.Length];
                                    for (int i = 0; i < Res.Length; i++)
                                    {
                                        // The limit takes the reaction's sign so both plot on the
                                        // same side. Example: reaction -12 with limit 15 gives
                                        // -15, and ok is true since 15 >= 12; reaction 20 with
                                        // limit 15 gives false.
                                        if (Res[i].Y < 0)
                                        {
                                            rwrdRes[i].Y *= -1;
                                        }
                                        rwrdBval[i].bval = Math.Abs(rwrdRes[i].Y) >= Math.Abs(Res[i].Y);
                                        rwrdBval[i].X = Res[i].X;
                                    }
                                    this.AddColumnToDataTable(rwrdRes, RM.GetString("NAME_RW"));
                                    rwrdPresent = true;
                                }

                            }
                        }
                        // Column order is position, RW, reaction, then the ok flags.
                        AddColumnToDataTable(Res, m_SelectedReaction);
                        if (rwrdPresent)
                        {
                            DrawReactionsLimits(rwrdRes, Color.YellowGreen, RM.GetString("NAME_RW"), PLOT_TYPE.Normal);
                            AddColumnToDataTable(rwrdBval, "ok");
                        }

                        this.EndDataTableDraw();
                        DrawReactions(Res, Color.Green, m_SelectedReaction, PLOT_TYPE.Normal);
                    }
                }
            }
            // Nothing was started (no source, an unplotted case or an unmatched result type), so
            // old curves and grid rows are removed.
            if (!m_Drew)
            {
                ClearDrawing();
                ClearGrid();
            }

            // Always raised on this path, and resets m_Drew for the next call.
            DoAfterDrawing();
            if (!overall)
            {
                if (this.ResultsFileReadFailedEvent != null)
                {
                    this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                }
            }
        }


        /// <summary>
        /// Maps a mesh member to its construction section: the member's section index picks the
        /// mesh section, whose name keys Construction.Sections.
        /// </summary>
        protected SectionType GetSectionType(int MemberIndex)
        {
            Member m = Slab.MeshedModel.Members[MemberIndex];
            string sectionName = Slab.MeshedModel.Sections[m.Section].Name;
            return (SectionType)Construction.Sections[sectionName];
        }

        #region Draw Engine Calls

        /// <summary>
        /// Skips silently when no DrawEvent handler is attached.
        /// </summary>
        private void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            if (DrawEvent != null)
            {
                DrawEvent(this, e);
            }
        }

        private void DrawReactions(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            // Raised without a subscriber check, so a DrawReactionsEvent handler must be attached
            // before reactions are plotted.
            DrawReactionsEvent(this, e);
        }

        private void DrawReactionsLimits(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs e = new DrawEventArgs(points, color, label, plotType);
            // Also raised without a subscriber check; it is needed only when an RW limit is drawn.
            DrawReactionsLimitsEvent(this, e);
        }

        private void ClearDrawing()
        {
            if (ClearDrawingEvent != null)
            {
                ClearDrawingEvent(this, EventArgs.Empty);
            }
        }

        private void DoAfterDrawing()
        {
            m_Drew = false;
            if (DoAfterDrawEvent != null)
            {
                DoAfterDrawEvent(this, EventArgs.Empty);
            }
        }

        private void DoBeforeDrawing(string label, PLOT_TYPE plotType)
        {
            // Marks the redraw as having drawn something, which keeps RedrawPlotArea from clearing
            // the plot afterwards.
            m_Drew = true;
            DoBeforeDrawEventArgs e = new DoBeforeDrawEventArgs(label, plotType);
            if (DoBeforeDrawEvent != null)
            {
                DoBeforeDrawEvent(this, e);
            }
        }

        #endregion

        #region Grid drawing

        /// <summary>
        /// Leaves the grid with no columns or rows, framed by the same grid events as every
        /// rebuild.
        /// </summary>
        private void ClearGrid()
        {
            if (DoBeforeGridDrawEvent != null)
            {
                DoBeforeGridDrawEvent(this, EventArgs.Empty);
            }
            m_Grid.Columns.Clear();
            m_Grid.Clear();
            m_Grid.AcceptChanges();
            if (DoAfterGridDrawEvent != null)
            {
                DoAfterGridDrawEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens a rebuild without raising DoAfterGridDrawEvent; EndDataTableDraw closes it once
        /// all columns are added.
        /// </summary>
        private void StartDataTableDraw(PointF[] res)
        {
            if (DoBeforeGridDrawEvent != null)
            {
                DoBeforeGridDrawEvent(this, EventArgs.Empty);
            }
            m_Grid.Columns.Clear();
            m_Grid.Clear();
            m_Grid.Columns.Add(RM.GetString("NAME_POSITION"), typeof(double));
            for (int i = 0; i < res.Length; i++)
            {
                m_Grid.Rows.Add(Math.Round(res[i].X, 3));
            }
        }

        /// <summary>
        /// Fills the new column by row index, so Res must have no more points than the rows made by
        /// StartDataTableDraw; values are rounded to 3 decimals. Names must be unique within the
        /// grid, as DataTable rejects a duplicate column name.
        /// </summary>
        private void AddColumnToDataTable(PointF[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(double));
            for (int i = 0; i < Res.Length; i++)
            {
                m_Grid.Rows[i][name] = Math.Round(Res[i].Y, 3);
            }
        }

        /// <summary>
        /// Boolean variant used for the RW ok flags, filled by row index in the same way.
        /// </summary>
        private void AddColumnToDataTable(PointB[] Res, string name)
        {
            DataColumn col = new DataColumn(name);
            m_Grid.Columns.Add(name, typeof(Boolean));
            for (int i = 0; i < Res.Length; i++)
            {
                m_Grid.Rows[i][name] = Res[i].bval;
            }
        }

        private void EndDataTableDraw()
        {
            m_Grid.AcceptChanges();
            if (DoAfterGridDrawEvent != null)
            {
                DoAfterGridDrawEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Single-series grid used for displacements: positions plus one value column.
        /// </summary>
        private void DrawToGrid(string label, PointF[] data)
        {
            StartDataTableDraw(data);

            AddColumnToDataTable(data, label);

            EndDataTableDraw();

        }

        #endregion

        #region Getters

        /// <summary>
        /// Maps the selected label back to the kernel selector by comparing with the resource
        /// labels; an unknown label falls back to DX.
        /// </summary>
        private DISPLACEMENTS_SELECTOR GetSelectedDisplacement()
        {
            if (m_SelectedDisplacement == DISP_DX)
                return DISPLACEMENTS_SELECTOR.DX;
            if (m_SelectedDisplacement == DISP_DY)
                return DISPLACEMENTS_SELECTOR.DY;
            if (m_SelectedDisplacement == DISP_DZ)
                return DISPLACEMENTS_SELECTOR.DZ;
            if (m_SelectedDisplacement == DISP_RX)
                return DISPLACEMENTS_SELECTOR.RX;
            if (m_SelectedDisplacement == DISP_RY)
                return DISPLACEMENTS_SELECTOR.RY;
            if (m_SelectedDisplacement == DISP_RZ)
                return DISPLACEMENTS_SELECTOR.RZ;
            return DISPLACEMENTS_SELECTOR.DX;
        }

        /// <summary>
        /// Same mapping for forces; an unknown label falls back to FX.
        /// </summary>
        private FORCES_SELECTOR GetSelectedForce()
        {
            if (m_SelectedForce == FORCE_FX)
                return FORCES_SELECTOR.FX;
            if (m_SelectedForce == FORCE_FY)
                return FORCES_SELECTOR.FY;
            if (m_SelectedForce == FORCE_MZ)
                return FORCES_SELECTOR.MZ;
            return FORCES_SELECTOR.FX;
        }

        /// <summary>
        /// Same mapping for reactions; an unknown label falls back to FX.
        /// </summary>
        private REACTIONS_SELECTOR GetSelectedReaction()
        {
            if (m_SelectedReaction == REACT_FX)
                return REACTIONS_SELECTOR.FX;
            if (m_SelectedReaction == REACT_FY)
                return REACTIONS_SELECTOR.FY;
            if (m_SelectedReaction == REACT_MZ)
                return REACTIONS_SELECTOR.MZ;
            return REACTIONS_SELECTOR.FX;
        }

        private RESULT_SOURCE GetSelectedResultSource()
        {
            // Only the three labels tested here map to a source; any other value throws.
            if (m_SelectedSourceType == SOURCE_TYPE_LC_ULS)
                return RESULT_SOURCE.LC_ULS;
            else if (m_SelectedSourceType == SOURCE_TYPE_COMB_SLS)
                return RESULT_SOURCE.Comb_SLS;
            else if (m_SelectedSourceType == SOURCE_TYPE_COMB_ULS)
                return RESULT_SOURCE.Comb_ULS;
            else
                throw new Exception();
        }

        #endregion

        private bool CheckIfMemberIsEnclosed(ref Member m, double startPosition, double endPosition)
        {
            // Delegates to UtilityFunctions with the current construction, passing m by reference
            // as that call takes it.
            return UtilityFunctions.CheckIfMemberIsEnclosed(ref m, startPosition, endPosition, Construction);
        }

        /// <summary>
        /// Returns the first ULS combination named ID and sets indx to its position; with no match
        /// it returns null and leaves indx as passed.
        /// </summary>
        private Combination GetSelectedULSCombinationObject(string ID, ref int indx)
        {
            for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
            {
                if (Slab.ULSCombinations[i].Name == ID)
                {
                    indx = i;
                    return (Combination)Slab.ULSCombinations[i];
                }
            }

            return null;
        }
    }
}
