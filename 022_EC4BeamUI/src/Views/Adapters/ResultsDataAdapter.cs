/*
 * Holds the selection state of a composite-beam results view and turns each selection into plotted
 * curves and a data grid, which it hands out only through events and public DataTables. Localized
 * strings from the resource manager act both as rows of the single-column "code" selection tables
 * and as the keys that the GetSelected... methods map to reader enums. Most selection setters
 * store the value and then call RedrawPlotArea. That method either rebuilds the section-properties
 * grid or fetches point arrays from the results reader, fills m_Grid and raises the draw events.
 * Init must run once results exist: it reloads section properties, refills the source and position
 * tables, then redraws. A click in the ULS-combination moment chart opens a SectionStresses form
 * for the clicked member.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Global_Classes;
using EC4.BaseTypes;
using EC4_UI.Events;

using EC4D = EC4_Beam.Construction_Data_Structure;
using EC4C = EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4L = EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4SEC = EC4_Beam.Construction_Data_Structure.Section;
using EC4M = EC4_Beam.Meshed_Data_Structure;
using EC4BS = EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;

namespace EC4_Beam_UI.Views.Adapters
{
    /// <summary>
    /// Summary description for ResultsDataAdapter.
    /// </summary>
    public class ResultsDataAdapter
    {
        #region Private Fields

		#region Strings
		
        /// <summary>
        /// Filled by InitStrings from the resource manager. Each string is both the text of a row
        /// in a selection table and the value that setters, RedrawPlotArea and the GetSelected...
        /// mappings compare with, so these comparisons are by displayed text.
        /// </summary>
        public string EFW_1;
        public string EFW_2;
	    public string EFW_MXT;

        /// <summary>
        /// Seven classification choices, all offered in ClassificationList and each mapped to a
        /// CLASSIFICEC4 value by GetSelectedClassification.
        /// </summary>
        public string CLASS_B_EFF_UPPER_FLANGE;
        public string CLASS_B_EFF_LOWER_FLANGE;
        public string CLASS_B_EFF_WEB_UPPER;
        public string CLASS_B_EFF_WEB_LOWER;
        public string CLASS_UPPER_FLANGE;
        public string CLASS_LOWER_FLANGE;
        public string CLASS_WEB;

        /// <summary>
        /// Reaction choices mapped by GetSelectedReaction. REACT_FX and REACT_MZ read the same
        /// resource keys as FORCE_FX and FORCE_MZ, so they hold the same text.
        /// </summary>
        public string REACT_FX;
        public string REACT_FY;
        public string REACT_MZ;

        /// <summary>
        /// Six displacement strings exist and GetSelectedDisplacement recognises all six, but
        /// PopulateControls offers only DX, DY and RZ in DisplacementsList.
        /// </summary>
        public string DISP_DX;
        public string DISP_DY;
        public string DISP_DZ;
        public string DISP_RX;
        public string DISP_RY;
        public string DISP_RZ;

        /// <summary>
        /// Force choices; FORCE_FY is read from the "NAME_V" key, not from a key named after FY.
        /// </summary>
        public string FORCE_FX;
        public string FORCE_FY;
        public string FORCE_MZ;

        /// <summary>
        /// Stress choices mapped by GetSelectedStresses; STRESS_WEB maps to STRESSES_SELECTOR.AME.
        /// </summary>
        public string STRESS_STEEL_LOWER;
        public string STRESS_STEEL_UPPER;
        public string STRESS_CONCRETE_LOWER;
        public string STRESS_CONCRETE_UPPER;
        public string STRESS_REINF_LOWER;
        public string STRESS_REINF_UPPER;
        public string STRESS_WEB;
        public string STRESS_VON_MIZES_UPPER;
        public string STRESS_VON_MIZES_LOWER;

        /// <summary>
        /// Result source kinds. Both loading-case kinds list the beam's loading cases in
        /// PopulateSourceTable, while the two combination kinds list SLS or ULS combinations.
        /// </summary>
        public string SOURCE_TYPE_LC_SLS;
        public string SOURCE_TYPE_LC_ULS;
        public string SOURCE_TYPE_COMB_SLS;
        public string SOURCE_TYPE_COMB_ULS;

        /// <summary>
        /// Side of a node used by PopulateSectionProperties: RIGHT picks the member that starts at
        /// the node, LEFT the member that ends there.
        /// </summary>
        private string LEFT;
        private string RIGHT;
		
		#endregion

        /// <summary>
        /// Lookup tables for the selection controls, each given one "code" column in
        /// PopulateControls.
        /// </summary>
        private DataTable m_EFWList;
        private DataTable m_ClassificationList;
        private DataTable m_ReactionsList;
        private DataTable m_DisplacementsList;
        private DataTable m_ForcesList;
        private DataTable m_StressesList;
        private DataTable m_SourceTypesList;
        private DataTable m_SourcesList;
        /// <summary>
        /// Output grid, rebuilt from scratch on each redraw; its column set depends on the result
        /// type drawn.
        /// </summary>
        private DataTable m_Grid;

        /// <summary>
        /// Current selections held as display strings; they are compared with the string fields
        /// above to choose what to plot.
        /// </summary>
        private string m_SelectedEFW;
        private string m_SelectedClassification;
        private string m_SelectedReaction;
        private string m_SelectedDisplacement;
        private string m_SelectedForce;
        private string m_SelectedStress;
        private string m_SelectedSourceType;
        private string m_SelectedSource;

        /// <summary>
        /// Set by Init from the results reader.
        /// </summary>
        private EFW_RESULTS m_efw;
        /// <summary>
        /// Indexed first by meshed member index (same order as MeshedModel.Members), then by
        /// record; PopulateSectionProperties turns each record of the chosen member into one grid
        /// row.
        /// </summary>
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        /// <summary>
        /// Set true by DoBeforeDrawing and reset to false at the start of a redraw and by
        /// DoAfterDrawing; if still false after a redraw's branch, the plot and grid are cleared.
        /// </summary>
        private bool m_Drew;

        /// <summary>
        /// Raised when Init throws, and when a redraw ends with a plot reported as not applicable.
        /// </summary>
        public event EventHandler ResultsFileReadFailedEvent
        {
            add{ this.ResultsFileReadFailedHandler+=value; }
            remove{ this.ResultsFileReadFailedHandler-=value; }
        }
        private System.EventHandler ResultsFileReadFailedHandler;

        /// <summary>
        /// Resolved through r_BeamApp on each access, so r_BeamApp must be set before InitStrings
        /// runs in the constructor.
        /// </summary>
        private EC4.BaseTypes.Resourcer RM{ get{ return this.r_BeamApp.Document.Construction.Mediator.Resources; } }
        /// <summary>
        /// Cast with "as", so it yields null when the active sub-root is not a Beam; almost every
        /// method reads through it without a null test.
        /// </summary>
        EC4_Beam.Construction_Data_Structure.Composite_Children.Beam Beam{get{ return r_BeamApp.Document.Construction.ActiveSubRoot as EC4_Beam.Construction_Data_Structure.Composite_Children.Beam; } }
        EC4_Beam.Construction_Data_Structure.Construction Construction{ get { return r_BeamApp.Document.Construction as EC4_Beam.Construction_Data_Structure.Construction; } }
        /// <summary>
        /// Fetched from the kernel facade on every access rather than cached, so it reflects
        /// whatever results object the facade currently holds.
        /// </summary>
        private EC4_Beam.Mixte_Kernel_Results_Reader.ResultsReader Res
        {
            get
            {
                return this.r_BeamApp.KernelFacade.Results;
            }
        }
        /// <summary>
        /// Single reused stress form; set to null in its Disposed handler so the next pick creates
        /// a fresh one.
        /// </summary>
        private SectionStresses m_SectionStressesForm;

        #region Drawing Event Handlers

        /// <summary>
        /// Private delegates behind the custom add/remove events below; the drawing methods invoke
        /// them directly.
        /// </summary>
        private DrawEventHandler DrawClassAreaHandler;
        private DrawEventHandler DrawHandler;
        private DrawReactionsEventHandler DrawReactionsHandler;
        private DoBeforeDrawEventHandler DoBeforeDrawHandler;
        private EventHandler DoAfterDrawHandler;
        private EventHandler ClearDrawingHandler;

        /// <summary>
        /// Each event forwards subscription to its private delegate with explicit add and remove
        /// accessors.
        /// </summary>
        public event DrawEventHandler DrawClassAreaEvent
        {
            add{ this.DrawClassAreaHandler+=value; }
            remove{ this.DrawClassAreaHandler-=value; }        
        }
        public event DrawEventHandler DrawEvent
        {
            add{ this.DrawHandler+=value; }
            remove{ this.DrawHandler-=value; }        
        }
        
        public event DrawReactionsEventHandler DrawReactionsEvent
        {
            add{ this.DrawReactionsHandler+=value; }
            remove{ this.DrawReactionsHandler-=value; }        
        }
        
        public event DoBeforeDrawEventHandler DoBeforeDrawEvent
        {
            add{ this.DoBeforeDrawHandler+=value; }
            remove{ this.DoBeforeDrawHandler-=value; }        
        }
        
        public event EventHandler DoAfterDrawEvent
        {
            add{ this.DoAfterDrawHandler+=value; }
            remove{ this.DoAfterDrawHandler-=value; }        
        }

        public event EventHandler ClearDrawingEvent
        {
            add{ this.ClearDrawingHandler+=value; }
            remove{ this.ClearDrawingHandler-=value; }        
        }

        #endregion

        #region Data Grid Event Handlers
        /// <summary>
        /// Raised around every rebuild of m_Grid so a bound view can detach from and reattach to
        /// the table.
        /// </summary>
        private EventHandler DoBeforeGridDrawHandler;
        private EventHandler DoAfterGridDrawHandler;

        public event EventHandler DoBeforeGridDrawEvent
        {
            add{ this.DoBeforeGridDrawHandler+=value; }
            remove{ this.DoBeforeGridDrawHandler-=value; }        
        }
        
        public event EventHandler DoAfterGridDrawEvent
        {
            add{ this.DoAfterGridDrawHandler+=value; }
            remove{ this.DoAfterGridDrawHandler-=value; }        
        }
        #endregion

        #region Result Control Selection Event Handlers
        /// <summary>
        /// Change notifications for the selection setters; a setter redraws only when its handler
        /// has a subscriber.
        /// </summary>
        private EventHandler SelectedEFWChangedHandler;
        private EventHandler SelectedClassificationChangedHandler;
        private EventHandler SelectedReactionChangedHandler;
        private EventHandler SelectedDisplacementChangedHandler;
        private EventHandler SelectedStressChangedHandler;

        public event EventHandler SelectedEFWChanged
        {
            add{ this.SelectedEFWChangedHandler+=value; }
            remove{ this.SelectedEFWChangedHandler-=value; }        
        }
        
        public event EventHandler SelectedClassificationChanged
        {
            add{ this.SelectedClassificationChangedHandler+=value; }
            remove{ this.SelectedClassificationChangedHandler-=value; }        
        }
        
        public event EventHandler SelectedReactionChanged
        {
            add{ this.SelectedReactionChangedHandler+=value; }
            remove{ this.SelectedReactionChangedHandler-=value; }        
        }
        
        public event EventHandler SelectedDisplacementChanged
        {
            add{ this.SelectedDisplacementChangedHandler+=value; }
            remove{ this.SelectedDisplacementChangedHandler-=value; }        
        }
        
        public event EventHandler SelectedStressChanged
        {
            add{ this.SelectedStressChangedHandler+=value; }
            remove{ this.SelectedStressChangedHandler-=value; }        
        }

        #endregion
        
        /// <summary>
        /// Redraws only when the new value differs from the stored one, so setting the same type
        /// again leaves the plot as it is.
        /// </summary>
        public RESULT_TYPES Selected_Result_Type
        {
            set
            {
                bool b_Changed=!m_Selected_Result_Type.Equals(value);
                this.m_Selected_Result_Type=value;
                if(b_Changed)
                    this.RedrawPlotArea();
            }
            get
            {
                return this.m_Selected_Result_Type;
            }
        }
        RESULT_TYPES m_Selected_Result_Type;
        
        /// <summary>
        /// Stores the value every time, but raises the change event and redraws only when the value
        /// differs and someone is subscribed; in the constructor no one is subscribed yet, so the
        /// value is only stored.
        /// </summary>
        public string SelectedEFW
        {
            get{ return m_SelectedEFW; }
            set
            {
                bool b_Changed=m_SelectedEFW!=value;
                m_SelectedEFW=value;
                
                if(SelectedEFWChangedHandler!=null)
                {
                    if(b_Changed)
                    {
                        this.SelectedEFWChangedHandler(this, EventArgs.Empty);
                        this.RedrawPlotArea();
                    }
                }
            }
        }
        
        /// <summary>
        /// Same store, then notify and redraw only if changed, pattern as SelectedEFW.
        /// </summary>
        public string SelectedClassification
        {
            get{ return m_SelectedClassification; }
            set
            {
                bool b_Changed=m_SelectedClassification!=value;
                m_SelectedClassification=value;
                
                if(SelectedClassificationChangedHandler!=null)
                {
                    if(b_Changed)
                    {
                        this.SelectedClassificationChangedHandler(this, EventArgs.Empty);
                        this.RedrawPlotArea();
                    }
                }
            }           
        }
        /// <summary>
        /// Same store, then notify and redraw only if changed, pattern as SelectedEFW.
        /// </summary>
        public string SelectedReaction
        {
            get{ return m_SelectedReaction; }
            set
            {
                bool b_Changed=m_SelectedReaction!=value;
                m_SelectedReaction=value;
                
                if(SelectedReactionChangedHandler!=null)
                {
                    if(b_Changed)
                    {
                        this.SelectedReactionChangedHandler(this, EventArgs.Empty);
                        this.RedrawPlotArea();
                    }
                }
            }           
        }
        /// <summary>
        /// Same store, then notify and redraw only if changed, pattern as SelectedEFW.
        /// </summary>
        public string SelectedDisplacement
        {
            get{ return m_SelectedDisplacement; }
            set
            {
                bool b_Changed=m_SelectedDisplacement!=value;
                m_SelectedDisplacement=value;
                
                if(SelectedDisplacementChangedHandler!=null)
                {
                    if(b_Changed)
                    {
                        this.SelectedDisplacementChangedHandler(this, EventArgs.Empty);
                        this.RedrawPlotArea();
                    }
                }
            }           
        }
        /// <summary>
        /// Only stores the value: no event and no redraw, so a caller changing the force has to
        /// trigger RedrawPlotArea itself.
        /// </summary>
        public string SelectedForce
        {
            get{ return m_SelectedForce; }
            set
            {
                m_SelectedForce=value;
            }           
        }
        /// <summary>
        /// Same store, then notify and redraw only if changed, pattern as SelectedEFW.
        /// </summary>
        public string SelectedStress
        {
            get{ return m_SelectedStress; }
            set
            {
                bool b_Changed=m_SelectedStress!=value;
                m_SelectedStress=value;
                
                if(SelectedStressChangedHandler!=null)
                {
                    if(b_Changed)
                    {
                        this.SelectedStressChangedHandler(this, EventArgs.Empty);
                        this.RedrawPlotArea();
                    }
                }
            }           
        }
        /// <summary>
        /// Refills SourcesList for the new kind and selects its first row, which redraws through
        /// SelectedSource. If the kind has no cases or combinations, the table is empty and reading
        /// Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        public string SelectedSourceType
        {
            get{ return m_SelectedSourceType; }
            set
            {
                this.m_SelectedSourceType=value;
                this.PopulateSourceTable();
                this.SelectedSource=(string)this.SourcesList.Rows[0]["code"];
            }
        }
        /// <summary>
        /// No change test: every assignment redraws, including the one made by SelectedSourceType.
        /// </summary>
        public string SelectedSource
        {
            get{ return m_SelectedSource; }
            set
            {
                this.m_SelectedSource=value;
                this.RedrawPlotArea();
            }           
        }
        
        /// <summary>
        /// Read-only access to the selection tables; callers bind to them, and the adapter keeps
        /// ownership and refills them in place.
        /// </summary>
        public DataTable EFWList
        {
            get{ return m_EFWList; }
        }
        public DataTable ClassificationList
        {
            get{ return m_ClassificationList; }
        }
        public DataTable ReactionsList
        {
            get{ return m_ReactionsList; }
        }
        public DataTable DisplacementsList
        {
            get{ return m_DisplacementsList; }
        }
        public DataTable ForcesList
        {
            get{ return m_ForcesList; }
        }
        public DataTable StressesList
        {
            get{ return m_StressesList; }
        }
        public DataTable SourceTypesList
        {
            get{ return m_SourceTypesList; }
        }
        public DataTable SourcesList
        {
            get{ return m_SourcesList; }
        }
        public DataTable Grid
        {
            get{ return this.m_Grid; }
        }

        /// <summary>
        /// Section Properties Data
        /// </summary>
        protected EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp;
        /// <summary>
        /// Node positions (external length units, 3 decimals), effective-width choices and
        /// LEFT/RIGHT choices for the section-properties view.
        /// </summary>
        private DataTable m_SPPositions;
        private DataTable m_SPEFW;
        private DataTable m_LeftRight;
        private string m_Selected_LeftRight;
        private string m_Selected_SP_EFW;
        #endregion

        /// <summary>
        /// Handlers for the section-properties selections and for the effective width found at the
        /// chosen point.
        /// </summary>
        private EventHandler Selected_SP_EFWChangedHandler;
        private EventHandler Selected_LeftRightChanged_Handler;
        private EventHandler Selected_SPPositionChangedHandler;
        private EventHandler EffectiveWidthAtPointChangedHandler;

        public event EventHandler Selected_SP_EFWChanged
        {
            add{ this.Selected_SP_EFWChangedHandler+=value; }
            remove{ this.Selected_SP_EFWChangedHandler-=value; }        
        }
        
        public event EventHandler Selected_LeftRightChanged
        {
            add{ this.Selected_LeftRightChanged_Handler+=value; }
            remove{ this.Selected_LeftRightChanged_Handler-=value; }        
        }
        
        public event EventHandler Selected_SPPositionChanged
        {
            add{ this.Selected_SPPositionChangedHandler+=value; }
            remove{ this.Selected_SPPositionChangedHandler-=value; }        
        }

        public event EventHandler EffectiveWidthAtPointChanged
        {
            add{ this.EffectiveWidthAtPointChangedHandler+=value; }
            remove{ this.EffectiveWidthAtPointChangedHandler-=value; }        
        }

        #region Properties
        public DataTable SPPositions{get{ return this.m_SPPositions; }}
        public DataTable SPEFW{get{ return this.m_SPEFW; }}
        public DataTable LeftRight{get{ return this.m_LeftRight; }}
        
        /// <summary>
        /// No change test. The setter stores the side and rebuilds the section-properties grid only
        /// when a Selected_LeftRightChanged subscriber exists.
        /// </summary>
        public string Selected_LeftRight
        {
            set
            {
                this.m_Selected_LeftRight=value;
                if(this.Selected_LeftRightChanged_Handler!=null)
                {
                    this.Selected_LeftRightChanged_Handler(this, EventArgs.Empty);
                    this.PopulateSectionProperties();
                }
            }
            get
            {
                return m_Selected_LeftRight;
            }
        }

        /// <summary>
        /// Same pattern as Selected_LeftRight: rebuilds the grid only when a subscriber exists. Any
        /// value other than EFW_1 is treated as EFW_2 by PopulateSectionProperties.
        /// </summary>
        public string Selected_SP_EFW
        {
            set
            {
                this.m_Selected_SP_EFW=value;
                if(this.Selected_SP_EFWChangedHandler!=null)
                {
                    this.Selected_SP_EFWChangedHandler(this, EventArgs.Empty);
                    this.PopulateSectionProperties();
                }
            }
            get
            {
                return m_Selected_SP_EFW;
            }
        }

        /// <summary>
        /// Rounded to 3 decimals before storing so it matches the rounded positions in SPPositions
        /// and the rounded node comparison in PopulateSectionProperties; for example 2.34567 is
        /// stored as 2.346.
        /// </summary>
        public double Selected_SPPosition
        {
            set
            {
                this.m_Selected_SPPosition.ExternalValue=Math.Round(value, 3);
                if(this.Selected_SPPositionChangedHandler!=null)
                {
                    this.Selected_SPPositionChangedHandler(this, EventArgs.Empty);
                    this.PopulateSectionProperties();
                }
            }
            get
            {
                return Math.Round(this.m_Selected_SPPosition.ExternalValue, 3);
            }
        }

        /// <summary>
        /// External-unit effective width at the selected node, written by
        /// PopulateSectionProperties, which resets it at the start of each rebuild.
        /// </summary>
        public double EffectiveWidthAtPoint
        {
            get
            {
                return (double)this.m_EffectiveWidthAtPoint.ExternalValue;
            }
        }

        /// <summary>
        /// When true, Init raises EffectiveWidthAtPointChanged after its redraw.
        /// </summary>
        public bool InUndo
        {
            get{ return this.m_InUndo; }
            set{ this.m_InUndo=value; }
        }

        #endregion

        /// <summary>
        /// Both hold lengths; code reads and writes ExternalValue, and CCS_Number does the unit
        /// conversion.
        /// </summary>
        private CCS_Number m_Selected_SPPosition;
        private CCS_Number m_EffectiveWidthAtPoint;

        /// <summary>
        /// m_InUndo
        /// </summary>
        private bool m_InUndo;

        #region Constructor, Init, EnableHandlers
        /// <summary>
        /// 
        /// </summary>
        /// <param name="beamApp"></param>
        public ResultsDataAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp)
        {
            // Must come first: InitStrings reads resources through RM, which goes through
            // r_BeamApp.
            r_BeamApp=beamApp;
            this.m_InUndo=false;

			#region Init Strings

			InitStrings();
			#endregion	
		
            // Tables are created empty here; PopulateControls adds their columns and fixed rows.
            m_EFWList=new DataTable();
            m_ClassificationList=new DataTable();
            m_ReactionsList=new DataTable();
            m_DisplacementsList=new DataTable();
            m_ForcesList=new DataTable();
            m_StressesList=new DataTable();
            m_SourceTypesList=new DataTable();
            m_SourcesList=new DataTable();

            this.m_SPPositions=new DataTable();
            this.m_SPEFW=new DataTable();
            this.m_LeftRight=new DataTable();

            m_Grid=new DataTable();

            // Stored as ULENGTH so external values follow the current length unit.
            m_Selected_SPPosition=new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_EffectiveWidthAtPoint=new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

            // Must run before SelectedSourceType, because PopulateSourceTable adds rows to
            // SourcesList and needs the "code" column created here. That assignment also redraws
            // through SelectedSource using whatever result type the field holds at that moment.
            this.PopulateControls();
            this.SelectedSourceType=this.SOURCE_TYPE_LC_SLS;
            // Redraws only if Section_Properties differs from the field's default value.
            this.Selected_Result_Type=RESULT_TYPES.Section_Properties;
            // No subscribers exist yet, so these setters only store their defaults and draw
            // nothing.
            this.SelectedEFW=this.EFW_1;
            this.SelectedClassification=CLASS_UPPER_FLANGE;
            this.SelectedReaction=REACT_FX;
            this.SelectedDisplacement=DISP_DX;
            this.SelectedForce=FORCE_FX;
            this.SelectedStress=STRESS_STEEL_LOWER;
            // The section-properties setters likewise skip PopulateSectionProperties here because
            // their handlers are still null.
            this.Selected_SPPosition=0;
            this.Selected_SP_EFW=EFW_2;
            this.Selected_LeftRight=RIGHT;
        }

        /// <summary>
        /// Resets all plots
        /// </summary>
        public void Init()
        {
            // Removes rows and columns and accepts the change so the grid starts empty before
            // results are reloaded.
            this.Grid.Clear();
            this.Grid.Columns.Clear();
            this.Grid.AcceptChanges();

            bool b_Success;
            try
            {
                // Any exception in this block, including from these reads, is caught below and
                // reported through ResultsFileReadFailedEvent instead of propagating.
                this.m_efw=this.Res.GetEFWResults(out b_Success);
                this.m_SectionProperties=this.Res.GetSectionProperties(out b_Success);
                // Refilled because the beam's loading cases or combinations may have changed since
                // the last run.
                this.PopulateSourceTable();

                // Only picks the first source when none is chosen yet; an existing choice is kept
                // by name.
                if(this.SelectedSource==null)
                    this.SelectedSource=(string)this.SourcesList.Rows[0]["code"];

                // One row per mesh node, converted to external length and rounded to 3 decimals,
                // so a value taken from this table matches the rounding used in
                // Selected_SPPosition and PopulateSectionProperties.
                this.m_SPPositions.Rows.Clear();
                for(int i=0; i<this.Beam.MeshedModel.Nodes.Length; i++)
                    this.m_SPPositions.Rows.Add(new object[]{
                                                            Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)this.Beam.MeshedModel.Nodes[i]), 3)
                                                                });

                this.RedrawPlotArea();

                // In undo mode, subscribers are also told the effective width at the point once
                // the redraw is done.
                if(this.InUndo)
                    this.EnableHandlers();
            }
            catch(Exception e)
            {
                // The exception itself is discarded; only the failure event is raised, and only if
                // someone subscribed.
                if(this.ResultsFileReadFailedHandler!=null)
                    this.ResultsFileReadFailedHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only raises EffectiveWidthAtPointChanged, so listeners reread EffectiveWidthAtPoint.
        /// </summary>
        private void EnableHandlers()
        {
            if(this.EffectiveWidthAtPointChangedHandler!=null)
                this.EffectiveWidthAtPointChangedHandler(this, EventArgs.Empty);

        }
        #endregion

        #region Initial Data

		/// <summary>
		/// Reads every display string once. Changing a resource text changes both what the lists
		/// show and the keys that the setters and mappings compare against.
		/// </summary>
		private void InitStrings()
		{
            EFW_1								= RM.GetString("NAME_EFFECTIVE_WIDTH_1");
            EFW_2								= RM.GetString("NAME_EFFECTIVE_WIDTH_2");
            EFW_MXT							= RM.GetString("NAME_EFFECTIVE_WIDTH_MXT");

            CLASS_B_EFF_UPPER_FLANGE	= RM.GetString("NAME_CLASS_B_EFF_UPPER_FLANGE");
            CLASS_B_EFF_LOWER_FLANGE	= RM.GetString("NAME_CLASS_B_EFF_LOWER_FLANGE");
            CLASS_B_EFF_WEB_UPPER		= RM.GetString("NAME_CLASS_B_EFF_WEB_UPPER");
            CLASS_B_EFF_WEB_LOWER		= RM.GetString("NAME_CLASS_B_EFF_WEB_LOWER");
            CLASS_UPPER_FLANGE			= RM.GetString("NAME_CLASS_UPPER_FLANGE");
            CLASS_LOWER_FLANGE			= RM.GetString("NAME_CLASS_LOWER_FLANGE");
            CLASS_WEB						= RM.GetString("NAME_CLASS_WEB");

            REACT_FX							= RM.GetString("NAME_FX");
            REACT_FY							= RM.GetString("NAME_FY");
            REACT_MZ							= RM.GetString("NAME_MZ");

            DISP_DX								= RM.GetString("NAME_DX");
            DISP_DY								= RM.GetString("NAME_DY");
            DISP_DZ								= RM.GetString("NAME_DZ");
            DISP_RX								= RM.GetString("NAME_RX");
            DISP_RY								= RM.GetString("NAME_RY");
            DISP_RZ								= RM.GetString("NAME_RZ");

            FORCE_FX							= RM.GetString("NAME_FX");
            FORCE_FY							= RM.GetString("NAME_V");
            FORCE_MZ							= RM.GetString("NAME_MZ");

            STRESS_STEEL_LOWER				= RM.GetString("NAME_STRESS_STEEL_LOWER");
            STRESS_STEEL_UPPER				= RM.GetString("NAME_STRESS_STEEL_UPPER");
            STRESS_CONCRETE_LOWER			= RM.GetString("NAME_STRESS_CONCRETE_LOWER");
            STRESS_CONCRETE_UPPER			= RM.GetString("NAME_STRESS_CONCRETE_UPPER");
            STRESS_REINF_LOWER				= RM.GetString("NAME_STRESS_REINF_LOWER");
            STRESS_REINF_UPPER				= RM.GetString("NAME_STRESS_REINF_UPPER");
            STRESS_WEB						    = RM.GetString("NAME_STRESS_WEB");
            STRESS_VON_MIZES_UPPER		    = RM.GetString("NAME_STRESS_VON_MIZES_UPPER");
            STRESS_VON_MIZES_LOWER		    = RM.GetString("NAME_STRESS_VON_MIZES_LOWER");

            SOURCE_TYPE_LC_SLS				= RM.GetString("NAME_SOURCE_TYPE_LC_SLS");
            SOURCE_TYPE_LC_ULS				= RM.GetString("NAME_SOURCE_TYPE_LC_ULS");
            SOURCE_TYPE_COMB_SLS			= RM.GetString("NAME_SOURCE_TYPE_COMB_SLS");
            SOURCE_TYPE_COMB_ULS			= RM.GetString("NAME_SOURCE_TYPE_COMB_ULS");
            
            LEFT                       = RM.GetString("NAME_LEFT");
            RIGHT                       = RM.GetString("NAME_RIGHT");

		}

        /// <summary>
        /// Gives each selection table one string "code" column and its fixed rows. SPPositions gets
        /// a double column and SourcesList gets no rows here; PopulateSourceTable fills it. The EFW
        /// list holds EFW_1 and EFW_2 only, though RedrawPlotArea also handles EFW_MXT.
        /// </summary>
        private void PopulateControls()
        {
            m_EFWList.Columns.Add("code");
            this.m_EFWList.Rows.Add(new object[]{this.EFW_1});
            this.m_EFWList.Rows.Add(new object[]{this.EFW_2});

            m_ClassificationList.Columns.Add("code");
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_UPPER_FLANGE});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_LOWER_FLANGE});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_WEB});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_B_EFF_UPPER_FLANGE});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_B_EFF_LOWER_FLANGE});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_B_EFF_WEB_UPPER});
            this.m_ClassificationList.Rows.Add(new object[]{this.CLASS_B_EFF_WEB_LOWER});

            m_ReactionsList.Columns.Add("code");
            this.m_ReactionsList.Rows.Add(new object[]{this.REACT_FX});
            this.m_ReactionsList.Rows.Add(new object[]{this.REACT_FY});
            this.m_ReactionsList.Rows.Add(new object[]{this.REACT_MZ});

            m_DisplacementsList.Columns.Add("code");
            this.m_DisplacementsList.Rows.Add(new object[]{this.DISP_DX});
            this.m_DisplacementsList.Rows.Add(new object[]{this.DISP_DY});
            this.m_DisplacementsList.Rows.Add(new object[]{this.DISP_RZ});
            
            m_ForcesList.Columns.Add("code");
            this.m_ForcesList.Rows.Add(new object[]{this.FORCE_FX});
            this.m_ForcesList.Rows.Add(new object[]{this.FORCE_FY});
            this.m_ForcesList.Rows.Add(new object[]{this.FORCE_MZ});

            m_StressesList.Columns.Add("code");
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_STEEL_LOWER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_STEEL_UPPER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_CONCRETE_LOWER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_CONCRETE_UPPER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_REINF_LOWER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_REINF_UPPER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_WEB});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_VON_MIZES_UPPER});
            this.m_StressesList.Rows.Add(new object[]{this.STRESS_VON_MIZES_LOWER});
            
            m_SourceTypesList.Columns.Add("code");
            this.m_SourceTypesList.Rows.Add(new object[]{this.SOURCE_TYPE_LC_SLS});
            this.m_SourceTypesList.Rows.Add(new object[]{this.SOURCE_TYPE_LC_ULS});
            this.m_SourceTypesList.Rows.Add(new object[]{this.SOURCE_TYPE_COMB_SLS});
            this.m_SourceTypesList.Rows.Add(new object[]{this.SOURCE_TYPE_COMB_ULS});
            
            m_SourcesList.Columns.Add("code");

            m_LeftRight.Columns.Add("code");
            this.m_LeftRight.Rows.Add(new object[]{this.LEFT});
            this.m_LeftRight.Rows.Add(new object[]{this.RIGHT});

            m_SPPositions.Columns.Add("code", typeof(double));

            m_SPEFW.Columns.Add("code");
            this.m_SPEFW.Rows.Add(new object[]{this.EFW_1});
            this.m_SPEFW.Rows.Add(new object[]{this.EFW_2});
        }

        #endregion

        #region Grid Population
        /// <summary>
        /// Builds the grid of section properties (M, A, I, ycg) at the selected node and side.
        /// Members are scanned in order, taking the first whose start (RIGHT) or end (LEFT) lies at
        /// the node. Nothing matches for LEFT at the first node or RIGHT at the last node; the grid
        /// then has its four columns but no rows.
        /// </summary>
        public void PopulateSectionProperties()
        {
            if(this.DoBeforeGridDrawHandler!=null)
                this.DoBeforeGridDrawHandler(this, EventArgs.Empty);

            m_Grid.Columns.Clear();
            m_Grid.Clear();

            // Column headers come from resources; all four columns are typed double.
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_M"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_A"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_I"), typeof(double));
            m_Grid.Columns.Add(RM.GetString("NAME_SPROP_YCG"), typeof(double));
            
            bool b_Success;

            PointF[] points;
            // The plotted effective-width curve supplies the width at the node; any choice other
            // than EFW_1 uses EFW2.
            if(this.Selected_SP_EFW==EFW_1)
                points=this.Res.PlotEFW(EFW.EFW1, out b_Success);
            else
                points=this.Res.PlotEFW(EFW.EFW2, out b_Success);
            // Advanced twice per member, so it points at points[2i] for member i's start and
            // points[2i+1] for its end; this relies on the curve having two points per member in
            // member order.
            int efwCounter=0;

            // Reset so that a search with no match leaves zero.
            this.m_EffectiveWidthAtPoint.InternalValue=0;

            float A1, I1, ycg1;
            for(int i=0; i<this.Beam.MeshedModel.Members.Length; i++)
            {
                // Both sides are in external length units rounded to 3 decimals, so small floating
                // differences below 0.0005 do not prevent a match.
                if(
                    Math.Round(this.m_Selected_SPPosition.ExternalValue, 3)==
                    Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)this.Beam.MeshedModel.Members[i].StartNode.Coordinate), 3)
                    &&
                    this.m_Selected_LeftRight==RIGHT
                  )
                {
                    // Here efwCounter equals 2i; for member 3's start node it reads points[6].
                    this.m_EffectiveWidthAtPoint.ExternalValue=points[efwCounter].Y;
                    // The node is the left end of the member to its right, so the LEFT fields of
                    // that member's records are read for the RIGHT side of the node.
                    SECTION_PROPERTIES_REC[] sectPropRec=this.m_SectionProperties[i];
                    for(int j=0; j<sectPropRec.Length; j++)
                    {
                        if(this.Selected_SP_EFW==EFW_1)
                        {
                            A1=(float)sectPropRec[j].EFW_1_LEFT_A;
                            I1=(float)sectPropRec[j].EFW_1_LEFT_I;
                            ycg1=(float)sectPropRec[j].EFW_1_LEFT_ycg;
                        }
                        else
                        {
                            A1=(float)sectPropRec[j].EFW_2_LEFT_A;
                            I1=(float)sectPropRec[j].EFW_2_LEFT_I;
                            ycg1=(float)sectPropRec[j].EFW_2_LEFT_ycg;
                        }
                        // M_Value is only rounded, while area, inertia and ycg are converted from
                        // internal to external units with their own unit kinds before rounding.
                        m_Grid.Rows.Add(new object[]
                                           {
                                               Math.Round(sectPropRec[j].M_Value, 3), 
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.USURFACE, A1), 3),
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UINERTIA, I1), 3),
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ycg1), 3)
                                           });
                    }
                    // Stops after the first matching member, so a node never contributes rows from
                    // two members.
                    break;
                }
                // Moves to 2i+1 for the end-node test of the same member.
                efwCounter++;
                if(
                    Math.Round(this.m_Selected_SPPosition.ExternalValue, 3)==
                    Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)this.Beam.MeshedModel.Members[i].EndNode.Coordinate), 3)
                    &&
                    this.m_Selected_LeftRight==LEFT
                  )
                {
                    // Here efwCounter equals 2i+1; for member 3's end node it reads points[7].
                    this.m_EffectiveWidthAtPoint.ExternalValue=points[efwCounter].Y;
                    // For the LEFT side, the node is the right end of the member to its left, so
                    // its RIGHT fields are read.
                    SECTION_PROPERTIES_REC[] sectPropRec=this.m_SectionProperties[i];
                    for(int j=0; j<sectPropRec.Length; j++)
                    {
                        if(this.Selected_SP_EFW==EFW_1)
                        {
                            A1=(float)sectPropRec[j].EFW_1_RIGHT_A;
                            I1=(float)sectPropRec[j].EFW_1_RIGHT_I;
                            ycg1=(float)sectPropRec[j].EFW_1_RIGHT_ycg;
                        }
                        else
                        {
                            A1=(float)sectPropRec[j].EFW_2_RIGHT_A;
                            I1=(float)sectPropRec[j].EFW_2_RIGHT_I;
                            ycg1=(float)sectPropRec[j].EFW_2_RIGHT_ycg;
                        }
                        m_Grid.Rows.Add(new object[]
                                           {
                                               Math.Round(sectPropRec[j].M_Value, 3), 
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.USURFACE, A1), 3),
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UINERTIA, I1), 3),
                                               Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, ycg1), 3)
                                           });
                    }
                    break;
                }
                // Moves to 2(i+1), the start point of the next member.
                efwCounter++;
            }

            // Commits the added rows before the after-draw event so bound views see a clean table.
            this.m_Grid.AcceptChanges();

            if(this.DoAfterGridDrawHandler!=null)
                this.DoAfterGridDrawHandler(this, EventArgs.Empty);

            // Raised even when nothing matched, in which case the width stays at the zero set
            // above.
            if(this.EffectiveWidthAtPointChangedHandler!=null)
                this.EffectiveWidthAtPointChangedHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clear removes only the rows, so the "code" column from PopulateControls is kept. A
        /// source type that matches none of the four strings leaves the table empty.
        /// </summary>
        private void PopulateSourceTable()
        {
            this.SourcesList.Clear();
            int i;
            if(this.SelectedSourceType==SOURCE_TYPE_LC_SLS || this.SelectedSourceType==this.SOURCE_TYPE_LC_ULS)
            {
                for(i=0; i<this.Beam.BeamLoadingCases.NumberOfChildren; i++)
                    this.SourcesList.Rows.Add(new object[]{this.Beam.BeamLoadingCases[i].Name});
            }
            else if(this.SelectedSourceType==SOURCE_TYPE_COMB_SLS)
            {
                for(i=0; i<this.Beam.BeamSLSCombinations.NumberOfChildren; i++)
                    this.SourcesList.Rows.Add(new object[]{this.Beam.BeamSLSCombinations[i].Name});
            }
            else if(this.SelectedSourceType==SOURCE_TYPE_COMB_ULS)
            {
                for(i=0; i<this.Beam.BeamULSCombinations.NumberOfChildren; i++)
                    this.SourcesList.Rows.Add(new object[]{this.Beam.BeamULSCombinations[i].Name});
            }
        }

        /// <summary>
        /// Returns the position of the selected source's name in the collection for the current
        /// source type, using the same lists as PopulateSourceTable. It falls back to 0, the first
        /// entry, when the name is not found, for example when no source is selected.
        /// </summary>
        private int GetSelectedIndex()
        {
            if(this.m_SelectedSourceType==SOURCE_TYPE_LC_SLS || this.m_SelectedSourceType==this.SOURCE_TYPE_LC_ULS)
            {
                for(int i=0; i<this.Beam.BeamLoadingCases.NumberOfChildren; i++)
                {
                    if(this.Beam.BeamLoadingCases[i].Name==this.m_SelectedSource)
                        return i;
                }
            }
            else if(this.m_SelectedSourceType==SOURCE_TYPE_COMB_SLS)
            {
                for(int i=0; i<this.Beam.BeamSLSCombinations.NumberOfChildren; i++)
                {
                    if(this.Beam.BeamSLSCombinations[i].Name==this.m_SelectedSource)
                        return i;
                }
            }
            else if(this.m_SelectedSourceType==SOURCE_TYPE_COMB_ULS)
            {
                for(int i=0; i<this.Beam.BeamULSCombinations.NumberOfChildren; i++)
                {
                    if(this.Beam.BeamULSCombinations[i].Name==this.m_SelectedSource)
                        return i;
                }
            }
            return 0;
        }

        #endregion

        #region Drawing
        /// <summary>
        /// With Section_Properties selected, only the grid is rebuilt and no draw events are
        /// raised. Every other type goes through DoBeforeDrawing, grid filling and Draw calls, then
        /// the shared clean-up at the end.
        /// </summary>
        public void RedrawPlotArea()
        {
            if(this.Selected_Result_Type==RESULT_TYPES.Section_Properties)
                this.PopulateSectionProperties();
            else
            {
                
                // All selectors are computed up front whatever the result type.
                // GetSelectedResultSource throws when the source type matches none of the four
                // strings.
                CLASSIFICEC4 classToPlot=GetSelectedClassification();
                FORCES_SELECTOR forceSelector=GetSelectedForce();
                DISPLACEMENTS_SELECTOR displacementSelector=GetSelectedDisplacement();
                REACTIONS_SELECTOR reactionSelector=GetSelectedReaction();
                STRESSES_SELECTOR stressSelector=GetSelectedStresses();
                RESULT_SOURCE resultSource=GetSelectedResultSource();
                RUN_TAG runTag=Beam.MeshedModel.RunTag;

                // Cleared so the check below can tell whether the chosen branch drew anything.
                this.m_Drew=false;
                int selectedIndex=GetSelectedIndex();
                // Stays true for branches that draw nothing; plot calls overwrite it through their
                // out parameter.
                bool isApplicable=true;
                
                if(this.Selected_Result_Type==EC4_Beam_UI.Views.Adapters.RESULT_TYPES.FIS)
                {
                    // Both operands name the same tag, so FIS is plotted for every run tag except
                    // RUN_NORM_NON_CRACKED.
                    if(runTag!=RUN_TAG.RUN_NORM_NON_CRACKED && runTag!=RUN_TAG.RUN_NORM_NON_CRACKED)
                    {
                        // FIS is drawn as a GIS plot, not as a graph.
                        this.DoBeforeDrawing(this.RM.GetString("NAME_FIS_AREAS"), EC4_UI.Events.PLOT_TYPE.GIS);
                        PointF[] FIS=this.Res.PlotFIS(out isApplicable);
                        this.DrawToGrid(RM.GetString("NAME_FIS"), FIS);
                        this.Draw(FIS, Color.Green, RM.GetString("NAME_FIS"), EC4_UI.Events.PLOT_TYPE.GIS);
                    }
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.EFW)
                {
                    // Selected by display string; a value matching none of the three draws
                    // nothing, so the plot and grid are cleared below.
                    if(this.SelectedEFW==this.EFW_1)
                    {
                        PointF[] efw=this.Res.PlotEFW(EFW.EFW1, out isApplicable);
                        this.DoBeforeDrawing(this.RM.GetString("NAME_EFFECTIVE_WIDTH")+": "+RM.GetString("NAME_EFFECTIVE_WIDTH_1"), PLOT_TYPE.GRAPH);
                        this.DrawToGrid(RM.GetString("NAME_EFFECTIVE_WIDTH_1"), efw);
                        this.Draw(efw, Color.Green, RM.GetString("NAME_EFFECTIVE_WIDTH_1"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                    }
                    else if(this.SelectedEFW==this.EFW_2)
                    {
                        PointF[] efw=this.Res.PlotEFW(EFW.EFW2, out isApplicable);
                        this.DoBeforeDrawing(this.RM.GetString("NAME_EFFECTIVE_WIDTH")+": "+RM.GetString("NAME_EFFECTIVE_WIDTH_2"), PLOT_TYPE.GRAPH);
                        this.DrawToGrid(RM.GetString("NAME_EFFECTIVE_WIDTH_2"), efw);
                        this.Draw(efw, Color.Green, RM.GetString("NAME_EFFECTIVE_WIDTH_2"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                    }
                    else if(this.SelectedEFW==this.EFW_MXT)
                    {
                        PointF[] efw=this.Res.PlotEFW(EFW.Max_Transversal_EFW2, out isApplicable);
                        this.DoBeforeDrawing(this.RM.GetString("NAME_EFFECTIVE_WIDTH")+": "+RM.GetString("NAME_EFFECTIVE_WIDTH_MXT"), PLOT_TYPE.GRAPH);
                        this.DrawToGrid(RM.GetString("NAME_EFFECTIVE_WIDTH_MXT"), efw);
                        this.Draw(efw, Color.Green, RM.GetString("NAME_EFFECTIVE_WIDTH_MXT"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                    }
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.Classification)
                {
                    // Classification is only shown for ULS combinations; for other sources nothing
                    // is drawn and the view is cleared.
                    if(resultSource==RESULT_SOURCE.Comb_ULS)
                    {
                        this.DoBeforeDrawing(this.RM.GetString("NAME_CLASSIFICATION")+": "+this.m_SelectedClassification+": "+this.m_SelectedSource, PLOT_TYPE.GRAPH);
                        PointF[] classification=this.Res.PlotClassificationEC4(classToPlot, selectedIndex, out isApplicable);
                        this.DrawToGrid(this.m_SelectedClassification, classification);
                        // The three class curves use the GIS plot type, while the effective-width
                        // classifications use an ordinary graph.
                        if(classToPlot==CLASSIFICEC4.Class_of_Upper_Flange || classToPlot==CLASSIFICEC4.Class_of_Lower_Flange || classToPlot==CLASSIFICEC4.Class_of_Ame)
                            this.Draw(classification, Color.Green, this.m_SelectedClassification, PLOT_TYPE.GIS);
                        else
                            this.Draw(classification, Color.Green, this.m_SelectedClassification, PLOT_TYPE.GRAPH);
                    }
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.Displacements)
                {
                    // Displacements are drawn for every source except ULS combinations.
                    if(resultSource!=RESULT_SOURCE.Comb_ULS)
                    {
                        this.DoBeforeDrawing (this.RM.GetString("NAME_DISPLACEMENTS")+": "+this.m_SelectedDisplacement+": "+this.m_SelectedSource, PLOT_TYPE.GRAPH);
                        PointF[] displacements=this.Res.PlotDisplacements(resultSource ,displacementSelector, selectedIndex, out isApplicable);
                        this.DrawToGrid(this.m_SelectedDisplacement, displacements);
                        this.Draw(displacements, Color.Green, this.m_SelectedDisplacement, PLOT_TYPE.GRAPH);
                    }
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.Forces)
                {
                    // The grid is built in steps here: the position column from the force points,
                    // optional resistance columns, then the force column last, and only then
                    // EndDataTableDraw.
                    this.DoBeforeDrawing (this.RM.GetString("NAME_FORCES")+": "+this.m_SelectedForce+": "+this.m_SelectedSource, PLOT_TYPE.GRAPH);
                    PointF[] forces=this.Res.PlotForces(resultSource ,forceSelector, selectedIndex, out isApplicable);
                    this.StartDataTableDraw(forces);

                    // Resistance curves for the moment are added only for ULS combinations that
                    // are not fire combinations. The selected source must name an existing ULS
                    // combination, since a null lookup result would throw when Type is read.
                    if(forceSelector==FORCES_SELECTOR.MZ && resultSource==RESULT_SOURCE.Comb_ULS)
                    {
                        if(this.GetSelectedULSCombinationObject(this.m_SelectedSource).Type!=COMB_TYPE.FIRE)
                        {
                            bool b_M_Ult_Inter_Plus_Applicable, b_M_Ult_Inter_Minus_Applicable, b_MPInterPlus_Applicable, b_MPInterMinus_Applicable;
                            PointF[] MPInterPlusEC4=this.Res.PlotClassificationEC4(CLASSIFICEC4.Moment_Ultimum_Plus, selectedIndex, out b_MPInterPlus_Applicable);
                            PointF[] MPInterMinusEC4=this.Res.PlotClassificationEC4(CLASSIFICEC4.Moment_Ultimum_Minus, selectedIndex, out b_MPInterMinus_Applicable);
                            PointF[] M_Ult_Inter_Plus_EC4=this.Res.PlotClassificationEC4(CLASSIFICEC4.Moment_Ultimum_Inter_Plus, selectedIndex, out b_M_Ult_Inter_Plus_Applicable);
                            PointF[] M_Ult_Inter_Minus_EC4=this.Res.PlotClassificationEC4(CLASSIFICEC4.Moment_Ultimum_Inter_Minus, selectedIndex, out b_M_Ult_Inter_Minus_Applicable);

                            // Overwrites the flag from PlotForces: the result counts as applicable
                            // only if all four moment curves were readable.
                            if(b_M_Ult_Inter_Plus_Applicable==false ||
                               b_M_Ult_Inter_Minus_Applicable==false ||
                               b_MPInterPlus_Applicable==false ||
                               b_MPInterMinus_Applicable==false)
                                isApplicable=false;
                            else
                                isApplicable=true;

                            // Blue marks the intermediate ultimate moments and red the ultimate
                            // moments.
                            this.Draw(M_Ult_Inter_Plus_EC4, Color.Blue, this.RM.GetString("NAME_MPInterPLUS"), PLOT_TYPE.GRAPH);
                            this.Draw(M_Ult_Inter_Minus_EC4, Color.Blue, this.RM.GetString("NAME_MPInterMINUS"), PLOT_TYPE.GRAPH);
                            this.Draw(MPInterPlusEC4, Color.Red, this.RM.GetString("NAME_MOMENT_ULTIMUM_PLUS"), PLOT_TYPE.GRAPH);
                            this.Draw(MPInterMinusEC4, Color.Red, this.RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"), PLOT_TYPE.GRAPH);
                            // Each added column is filled by row index, so these arrays must not
                            // be longer than the force array that created the rows.
                            this.AddColumnToDataTable(MPInterPlusEC4, RM.GetString("NAME_MOMENT_ULTIMUM_PLUS"));
                            this.AddColumnToDataTable(MPInterMinusEC4, RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"));
                            this.AddColumnToDataTable(M_Ult_Inter_Plus_EC4, RM.GetString("NAME_M_ULT_INTER_PLUS"));
                            this.AddColumnToDataTable(M_Ult_Inter_Minus_EC4, RM.GetString("NAME_M_ULT_INTER_MINUS"));
                            // Shaded area from GetMaxClass drawn as a GRAPH3 plot behind the
                            // moment curves.
                            this.DrawClassArea(this.Res.GetMaxClass(selectedIndex), Color.LightGray, this.RM.GetString("ΝΑΜΕ_CLASS_AREA_12"), EC4_UI.Events.PLOT_TYPE.GRAPH3);
                    
                        }
                    }
                    else if(forceSelector==FORCES_SELECTOR.FY && resultSource==RESULT_SOURCE.Comb_ULS)
                    {
                        if(this.GetSelectedULSCombinationObject(this.m_SelectedSource).Type!=COMB_TYPE.FIRE)
                        {
                            bool b_ResultOk, b_ResultOk2;
                            // Both calls use the same arguments, so the second array starts as the
                            // same curve and is then mirrored below the axis.
                            PointF [] web_bucklingPlus=this.Res.PlotWebbuckling(out b_ResultOk, selectedIndex);
                            PointF [] web_bucklingMinus=this.Res.PlotWebbuckling(out b_ResultOk2, selectedIndex);
                            if(b_ResultOk==false ||b_ResultOk2==false)
                                isApplicable=false;
                            else
                                isApplicable=true;
                            this.Draw(web_bucklingPlus, Color.Red, this.RM.GetString("NAME_VRD"), PLOT_TYPE.GRAPH);
                            // Negated in place, so a resistance of 120 at a point becomes -120 in
                            // both the plot and the grid column.
                            for(int i=0; i<web_bucklingMinus.Length; i++)
                                web_bucklingMinus[i].Y=-web_bucklingMinus[i].Y;
                            this.Draw(web_bucklingMinus, Color.Red, this.RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.GRAPH);
                            this.AddColumnToDataTable(web_bucklingPlus, this.RM.GetString("NAME_WEBBUCKLING"));
                            this.AddColumnToDataTable(web_bucklingMinus, this.RM.GetString("NAME_MINUS_WEBBUCKLING"));
                        }
                    }
                    
                    // Added last, so the force column follows any resistance columns in the grid.
                    this.AddColumnToDataTable(forces, this.m_SelectedForce);
                    this.EndDataTableDraw();
                    this.Draw(forces, Color.Green, this.m_SelectedForce, PLOT_TYPE.GRAPH);
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.Reactions)
                {
                    // Reactions use their own draw event instead of Draw, so the view can render
                    // them differently from a curve.
                    this.DoBeforeDrawing (this.RM.GetString("NAME_REACTIONS")+": "+this.m_SelectedReaction+": "+this.m_SelectedSource, PLOT_TYPE.GRAPH);
                    PointF[] reactions=this.Res.PlotReactions(resultSource, reactionSelector, selectedIndex, out isApplicable);
                    this.DrawToGrid(this.m_SelectedReaction, reactions);
                    this.DrawReactions(reactions, Color.Green, this.m_SelectedReaction, PLOT_TYPE.GRAPH);
                }
                else if(this.Selected_Result_Type==RESULT_TYPES.Stresses)
                {
                    // The stress curve is drawn first; limit lines are drawn on top of it for SLS
                    // combinations and for ULS combinations that are not fire combinations.
                    this.DoBeforeDrawing (this.RM.GetString("NAME_STRESSES")+": "+this.m_SelectedStress+": "+this.m_SelectedSource, PLOT_TYPE.GRAPH);
                    PointF[] stresses=this.Res.PlotStresses(resultSource, stressSelector, selectedIndex, out isApplicable);
                    this.DrawToGrid(this.m_SelectedStress, stresses);
                    this.Draw(stresses, Color.Green, this.m_SelectedStress, PLOT_TYPE.GRAPH);
                    if(resultSource==RESULT_SOURCE.Comb_SLS || 
                     (resultSource==RESULT_SOURCE.Comb_ULS && this.GetSelectedULSCombinationObject(this.m_SelectedSource).Type!=COMB_TYPE.FIRE)
                     )
                    {
                        // The class area is not drawn for von Mises stresses.
                        if(stressSelector!=STRESSES_SELECTOR.VON_MIZES_LOWER &&
                            stressSelector!=STRESSES_SELECTOR.VON_MIZES_UPPER)
                        {
                            this.DrawClassArea(this.Res.GetMaxClass(selectedIndex), Color.LightGray, this.RM.GetString("ΝΑΜΕ_CLASS_AREA_34"), EC4_UI.Events.PLOT_TYPE.GRAPH2);
                        }

                        switch(stressSelector)
                        {
                            case STRESSES_SELECTOR.CONCRETE_LOWER:
                            case STRESSES_SELECTOR.CONCRETE_UPPER:
                                // A two-point horizontal line from the first to the last stress
                                // position; it needs at least one stress point to read from.
                                PointF[] drawingStress=new PointF[2];
                                drawingStress[0].X=stresses[0].X;
                                drawingStress[1].X=stresses[stresses.Length-1].X;
                                // The limit is fck times 0.85 over gamma_c, converted to external
                                // stress units.
                                drawingStress[0].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(this.Beam.Materials.ConcreteStrengthClassfck*0.85/this.Construction.gamma_c));
                                // Same value as the first point, so the line is flat; for example
                                // fck 30 with gamma_c 1.5 gives 17 in internal units before
                                // conversion.
                                drawingStress[1].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(this.Beam.Materials.ConcreteStrengthClassfck*0.85/this.Construction.gamma_c));
                                this.Draw(drawingStress, Color.Red, this.RM.GetString("NAME_DRAWING_STRESS"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                                break;
                            case STRESSES_SELECTOR.REINFORCEMENT_LOWER:
                            case STRESSES_SELECTOR.REINFORCEMENT_UPPER:
                                drawingStress=new PointF[2];
                                drawingStress[0].X=stresses[0].X;
                                drawingStress[1].X=stresses[stresses.Length-1].X;
                                // Drawn below the axis as minus fsk over gamma_s; for example fsk
                                // 500 with gamma_s 1.15 gives about -434.8 before conversion.
                                drawingStress[0].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(-this.Beam.Materials.ConcreteReinforcingSteelGradefsk/this.Construction.gamma_s));
                                drawingStress[1].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(-this.Beam.Materials.ConcreteReinforcingSteelGradefsk/this.Construction.gamma_s));
                                this.Draw(drawingStress, Color.Red, this.RM.GetString("NAME_DRAWING_STRESS"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                                break;
                            case STRESSES_SELECTOR.STEEL_LOWER:
                            case STRESSES_SELECTOR.STEEL_UPPER:
                            case STRESSES_SELECTOR.AME:
                            case STRESSES_SELECTOR.VON_MIZES_LOWER:
                            case STRESSES_SELECTOR.VON_MIZES_UPPER:
                                // The clone keeps the stress X values and only the Y values are
                                // replaced, so the limit line follows the same positions as the
                                // stresses.
                                PointF[] drawingStress2=(PointF[])stresses.Clone();
                                int j=0;
                                double fy;
                                EC4SEC.SectionType sectionType;
                                // Writes two points per member, so the stress array needs at least
                                // twice as many points as there are members; for 10 members that
                                // is entries 0 to 19.
                                for(int i=0; i<Beam.MeshedModel.Members.Length; i++)
                                {
                                    sectionType=this.GetSectionType(i);
                                    // fy depends on the steel grade and on the largest plate
                                    // thickness of the profile at the section start, so the limit
                                    // can change from member to member.
                                    fy=this.r_BeamApp.DatabaseAccess.GetSteel_fy(Beam.Materials.SectionSteelGrade, Math.Max(sectionType.ProfileStart.tw, Math.Max(sectionType.ProfileStart.tu, sectionType.ProfileStart.tl)));
                                    // Limit is fy over gamma_m0; for example fy 355 with gamma_m0
                                    // 1.0 gives 355 before conversion. The same value goes to both
                                    // points of the member.
                                    drawingStress2[j].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(fy/Construction.gamma_m0));
                                    j++;
                                    drawingStress2[j].Y=(float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, (float)(fy/Construction.gamma_m0));
                                    j++;
                                }
                                // Von Mises stresses get only the positive limit; the other steel
                                // stresses get the limit mirrored on both sides of the axis.
                                if(stressSelector==STRESSES_SELECTOR.VON_MIZES_LOWER ||
                                    stressSelector==STRESSES_SELECTOR.VON_MIZES_UPPER)
                                {
                                    this.Draw(drawingStress2, Color.Red, this.RM.GetString("NAME_DRAWING_STRESS"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                                }
                                else
                                {
                                    // A mirrored copy is used so the positive line above keeps its
                                    // values.
                                    PointF[] drawingStress22=(PointF[])drawingStress2.Clone();
                                    for(j=0; j<drawingStress22.Length; j++)
                                        drawingStress22[j].Y=-drawingStress22[j].Y;
                                    this.Draw(drawingStress2, Color.Red, this.RM.GetString("NAME_DRAWING_STRESS"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                                    this.Draw(drawingStress22, Color.Red, this.RM.GetString("NAME_DRAWING_STRESS"), EC4_UI.Events.PLOT_TYPE.GRAPH);
                                }
                                break;
                        }
                    }
                }

                // No branch called DoBeforeDrawing, so the old plot and grid are cleared instead
                // of left showing a previous result.
                if(this.m_Drew==false)
                {
                    this.ClearDrawing();
                    this.ClearGrid();
                }
                // Always called, even after clearing, so subscribers can finish a draw cycle they
                // may have started.
                this.DoAfterDrawing();

                // Also reached when the branch drew nothing, and reported the same way as a failed
                // results read.
                if(!isApplicable)
                    if(this.ResultsFileReadFailedHandler!=null)
                        this.ResultsFileReadFailedHandler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Maps a meshed member to its section type: the member's section index gives a meshed
        /// section name, which is looked up by name in the construction's sections and cast.
        /// </summary>
        protected EC4_Beam.Construction_Data_Structure.Section.SectionType GetSectionType(int MemberIndex)
        {
            EC4M.Member member=this.Beam.MeshedModel.Members[MemberIndex];
            string sectionName=this.Beam.MeshedModel.Sections[member.Section].Name;

            EC4SEC.SectionType type=(EC4SEC.SectionType)this.Construction.Sections[sectionName];

            return type;
        }

        /// <summary>
        /// Wraps one curve in DrawEventArgs; with no DrawEvent subscriber nothing happens.
        /// </summary>
        private void Draw(System.Drawing.PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs args=new DrawEventArgs(points, color, label, plotType);
            if(this.DrawHandler!=null)
                this.DrawHandler(this, args);
        }

        /// <summary>
        /// Invokes the delegate without a null test, so a DrawClassAreaEvent subscriber must exist
        /// whenever a redraw reaches a class-area call.
        /// </summary>
        private void DrawClassArea(System.Drawing.PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs args=new DrawEventArgs(points, color, label, plotType);
            this.DrawClassAreaHandler(this, args);
        }

        /// <summary>
        /// Also invoked without a null test, so the reactions branch needs a DrawReactionsEvent
        /// subscriber.
        /// </summary>
        private void DrawReactions(System.Drawing.PointF[] points, System.Drawing.Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs args=new DrawEventArgs(points, color, label, plotType);
            this.DrawReactionsHandler(this, args);
        }

        private void ClearDrawing()
        {
            if(this.ClearDrawingHandler!=null)
                this.ClearDrawingHandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Resets the drawn flag so the next redraw starts from false.
        /// </summary>
        private void DoAfterDrawing()
        {
            this.m_Drew=false;
            if(this.DoAfterDrawHandler!=null)
                this.DoAfterDrawHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Marks that this redraw produces output, and passes the title and plot type so the view
        /// can prepare before curves arrive.
        /// </summary>
        private void DoBeforeDrawing(string label, PLOT_TYPE plotType)
        {
            this.m_Drew=true;
            DoBeforeDrawEventArgs e=new DoBeforeDrawEventArgs(label, plotType);
            if(this.DoBeforeDrawHandler!=null)
                this.DoBeforeDrawHandler(this, e);
        }

        /// <summary>
        /// Empties the grid inside the before and after grid events so bound views detach while its
        /// columns change.
        /// </summary>
        private void ClearGrid()
        {
            if(this.DoBeforeGridDrawHandler!=null)
                this.DoBeforeGridDrawHandler(this, EventArgs.Empty);
            
            m_Grid.Columns.Clear();
            m_Grid.Clear();
            m_Grid.AcceptChanges();
            
            if(this.DoAfterGridDrawHandler!=null)
                this.DoAfterGridDrawHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens a grid rebuild: first column is the position rounded to 3 decimals, one row per
        /// point. The table stays uncommitted until EndDataTableDraw raises the after event.
        /// </summary>
        private void StartDataTableDraw(PointF[] res)
        {
            if(this.DoBeforeGridDrawHandler!=null)
                this.DoBeforeGridDrawHandler(this, EventArgs.Empty);
            
            m_Grid.Columns.Clear();
            m_Grid.Clear();

            this.m_Grid.Columns.Add(RM.GetString("NAME_POSITION"), typeof(double));
            
            for(int i=0; i<res.Length; i++)
                this.m_Grid.Rows.Add(new object[]{Math.Round(res[i].X,3)});
        }

        /// <summary>
        ///
        /// </summary>
        /// <param name="Res"></param>
        /// <param name="name"></param>
        private void AddColumnToDataTable(System.Drawing.PointF[] Res, string name)
        {
            DataColumn newColumn = new DataColumn(name);
            // The column is named after the label, so adding two series whose labels resolve to
            // the same text throws DuplicateNameException. Rows are written by index and must
            // already exist.
            m_Grid.Columns.Add(name, typeof(double));

            for(int i=0; i<Res.Length; i++)
                m_Grid.Rows[i][name]=Math.Round(Res[i].Y, 3);
        }

        /// <summary>
        /// Commits the rows and columns and ends the rebuild started by StartDataTableDraw.
        /// </summary>
        private void EndDataTableDraw()
        {
            this.m_Grid.AcceptChanges();
            
            if(this.DoAfterGridDrawHandler!=null)
                this.DoAfterGridDrawHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Builds a grid with just position and one value column for a single curve.
        /// </summary>
        private void DrawToGrid(string label, PointF[] data)
        {
            this.StartDataTableDraw(data);
            this.AddColumnToDataTable(data, label);
            this.EndDataTableDraw();
        }

        /// <summary>
        /// Maps the selected display string to the reader's enum; an unknown string falls back to
        /// B_effective_of_Ame_Lower.
        /// </summary>
        private CLASSIFICEC4 GetSelectedClassification()
        {
            if(m_SelectedClassification==CLASS_B_EFF_UPPER_FLANGE)
                return CLASSIFICEC4.B_effective_of_Upper_Flange;
            else if(m_SelectedClassification==CLASS_B_EFF_LOWER_FLANGE)
                return CLASSIFICEC4.B_effective_of_Lower_Flange;
            else if(m_SelectedClassification==CLASS_B_EFF_WEB_UPPER)
                return CLASSIFICEC4.B_effective_of_Ame_Upper;
            else if(m_SelectedClassification==CLASS_B_EFF_WEB_LOWER)
                return CLASSIFICEC4.B_effective_of_Ame_Lower;
            else if(m_SelectedClassification==CLASS_UPPER_FLANGE)
                return CLASSIFICEC4.Class_of_Upper_Flange;
            else if(m_SelectedClassification==CLASS_LOWER_FLANGE)
                return CLASSIFICEC4.Class_of_Lower_Flange;
            else if(m_SelectedClassification==CLASS_WEB)
                return CLASSIFICEC4.Class_of_Ame;
            else
                return CLASSIFICEC4.B_effective_of_Ame_Lower;
        }
        
        /// <summary>
        /// Unknown strings fall back to DX.
        /// </summary>
        private DISPLACEMENTS_SELECTOR GetSelectedDisplacement()
        {
            if(m_SelectedDisplacement==DISP_DX)
                return DISPLACEMENTS_SELECTOR.DX;
            else if(m_SelectedDisplacement==DISP_DY)
                return DISPLACEMENTS_SELECTOR.DY;
            else if(m_SelectedDisplacement==DISP_DZ)
                return DISPLACEMENTS_SELECTOR.DZ;
            else if(m_SelectedDisplacement==DISP_RX)
                return DISPLACEMENTS_SELECTOR.RX;
            else if(m_SelectedDisplacement==DISP_RY)
                return DISPLACEMENTS_SELECTOR.RY;
            else if(m_SelectedDisplacement==DISP_RZ)
                return DISPLACEMENTS_SELECTOR.RZ;
            else
                return DISPLACEMENTS_SELECTOR.DX;
        }
        
        /// <summary>
        /// Unknown strings fall back to FX, so RedrawPlotArea still has a selector before any force
        /// is chosen.
        /// </summary>
        private FORCES_SELECTOR GetSelectedForce()
        {
            if(m_SelectedForce==FORCE_FX)
                return FORCES_SELECTOR.FX;
            else if(m_SelectedForce==FORCE_FY)
                return FORCES_SELECTOR.FY;
            else if(m_SelectedForce==FORCE_MZ)
                return FORCES_SELECTOR.MZ;
            else
                return FORCES_SELECTOR.FX;
        }
        
        /// <summary>
        /// Unknown strings fall back to FX.
        /// </summary>
        private REACTIONS_SELECTOR GetSelectedReaction()
        {
            if(m_SelectedReaction==REACT_FX)
                return REACTIONS_SELECTOR.FX;
            else if(m_SelectedReaction==REACT_FY)
                return  REACTIONS_SELECTOR.FY;
            else if(m_SelectedReaction==REACT_MZ)
                return  REACTIONS_SELECTOR.MZ;
            else
                return REACTIONS_SELECTOR.FX;
        }
        
        /// <summary>
        /// Unknown strings fall back to STEEL_LOWER.
        /// </summary>
        private STRESSES_SELECTOR GetSelectedStresses()
        {
            if(m_SelectedStress==STRESS_STEEL_LOWER)
                return STRESSES_SELECTOR.STEEL_LOWER;
            else if(m_SelectedStress==STRESS_STEEL_UPPER)
                return STRESSES_SELECTOR.STEEL_UPPER;
            else if(m_SelectedStress==STRESS_CONCRETE_LOWER)
                return STRESSES_SELECTOR.CONCRETE_LOWER;
            else if(m_SelectedStress==STRESS_CONCRETE_UPPER)
                return STRESSES_SELECTOR.CONCRETE_UPPER;
            else if(m_SelectedStress==STRESS_REINF_LOWER)
                return STRESSES_SELECTOR.REINFORCEMENT_LOWER;
            else if(m_SelectedStress==STRESS_REINF_UPPER)
                return STRESSES_SELECTOR.REINFORCEMENT_UPPER;
            else if(m_SelectedStress==STRESS_WEB)
                return STRESSES_SELECTOR.AME;
            else if(m_SelectedStress==STRESS_VON_MIZES_UPPER)
                return STRESSES_SELECTOR.VON_MIZES_UPPER;
            else if(m_SelectedStress==STRESS_VON_MIZES_LOWER)
                return STRESSES_SELECTOR.VON_MIZES_LOWER;
            else
                return STRESSES_SELECTOR.STEEL_LOWER;
        }

        /// <summary>
        /// Unlike the other mappings there is no fallback: an unknown source type throws, which
        /// aborts RedrawPlotArea and PickInChartEvent.
        /// </summary>
        private RESULT_SOURCE GetSelectedResultSource()
        {
            if(m_SelectedSourceType==SOURCE_TYPE_LC_SLS)
                return RESULT_SOURCE.LC_SLS;
            else if(m_SelectedSourceType==SOURCE_TYPE_LC_ULS)
                return RESULT_SOURCE.LC_ULS;
            else if(m_SelectedSourceType==SOURCE_TYPE_COMB_SLS)
                return RESULT_SOURCE.Comb_SLS;
            else if(m_SelectedSourceType==SOURCE_TYPE_COMB_ULS)
                return RESULT_SOURCE.Comb_ULS;
            else
                throw new Exception();
        }

        #endregion

        #region Pick Event Handler

        /// <summary>
        /// Reacts only while ULS-combination moments are shown. It finds the clicked member, finds
        /// the section region that encloses it, reads stresses, classification, forces and
        /// effective widths for that combination, and shows them in the SectionStresses form.
        /// </summary>
        public void PickInChartEvent(object sender, PickInChartEventArgs e)
        {
            int memberIndex1=-1;
            EC4_Beam.Meshed_Data_Structure.Member mem_prop_rec=null;
            EC4L.SectionRegion secReg=null;
            RESULT_SOURCE resultSource=this.GetSelectedResultSource();
            FORCES_SELECTOR selForce=this.GetSelectedForce();

            if(this.Selected_Result_Type==RESULT_TYPES.Forces &&
                resultSource==RESULT_SOURCE.Comb_ULS && 
                selForce==FORCES_SELECTOR.MZ)
            {
                // Find member on which click has occurred
                for(int i=0; i<Beam.MeshedModel.Members.Length; i++)
                {
                    // e.X is compared directly with node Coordinate values, with no unit
                    // conversion. Both ends are inclusive, so a click exactly on a shared node
                    // picks the lower-index member.
                    if( e.X>=Beam.MeshedModel.Members[i].StartNode.Coordinate && e.X<=Beam.MeshedModel.Members[i].EndNode.Coordinate )
                    {
                        memberIndex1=i;
                        mem_prop_rec=Beam.MeshedModel.Members[memberIndex1];
                        break;
                    }
                }

                #region Find Section Region
                // If no region encloses the member, the loop still leaves secReg on the last
                // region examined; it stays null only when the beam has no section regions.
                if(memberIndex1>=0)
                {
                    for(int i=0; i<this.Beam.SectionRegions.NumberOfChildren; i++)
                    {
                        secReg=(EC4L.SectionRegion)this.Beam.SectionRegions[i];
                        if(CheckIfMemberIsEnclosed(ref mem_prop_rec, secReg.Position.X, secReg.Position.X+secReg.Length))
                            break;
                    }
                }
                #endregion

                if(memberIndex1>=0 && secReg!=null)
                {
                    // Stresses are read by the index from GetSelectedIndex, while classification
                    // and forces use the combination's position found with GetPositionInList.
                    int selectedIndex=GetSelectedIndex();
                    EC4SEC.SectionType sectType=GetSectionType(memberIndex1);
                    EC4L.Combination cmbo=this.GetSelectedULSCombinationObject(m_SelectedSource);
                    int cmbIndex=this.Beam.BeamULSCombinations.GetPositionInList(cmbo);
            
                    bool stressesRead, classificationRead, forcesRead, efwRead;
                    STRESSES_REC[] stressesRec=this.Res.GetStressesResults(selectedIndex, resultSource, out stressesRead);
                    CLASSIFEC4_REC[] classRec=this.Res.GetClassificationRecULS(cmbIndex, out classificationRead);
                    FORCES_REC[] forcesRec=this.Res.GetForcesRecULS(cmbIndex, out forcesRead);
                    EFW_RESULTS efwResults=this.Res.GetEFWResults(out efwRead);

                    // Created once and reused; Disposed resets the field so a closed form is
                    // replaced on the next pick.
                    if(this.m_SectionStressesForm==null)
                    {
                        this.m_SectionStressesForm=new SectionStresses();
                        this.m_SectionStressesForm.Disposed+=new EventHandler(this.m_SectionStressesForm_Disposed);
                    }

                    // ReInit loads the new member's data before Show, so a form already open is
                    // refreshed instead of duplicated.
                    this.m_SectionStressesForm.ReInit(mem_prop_rec, stressesRec, classRec, forcesRec, efwResults, sectType, memberIndex1, secReg, ref cmbo);
                    this.m_SectionStressesForm.Show();
                }
            }
        }

        /// <summary>
        /// Passes the construction along to the shared utility that decides whether the member lies
        /// between the two positions.
        /// </summary>
        private bool CheckIfMemberIsEnclosed(ref EC4_Beam.Meshed_Data_Structure.Member m, double startPosition, double endPosition)
        {
            return EC4_Beam.Operation_Objects.UtilityFunctions.CheckIfMemberIsEnclosed(ref m, startPosition, endPosition, this.Construction);
        }

        #region Combination

        /// <summary>
        /// Linear search by name over the ULS combinations; returns null when no name matches.
        /// </summary>
        private EC4L.Combination GetSelectedULSCombinationObject(string ID)
        {
            for(int i=0; i<this.Beam.BeamULSCombinations.NumberOfChildren; i++)
                if(this.Beam.BeamULSCombinations[i].Name==ID)
                    return (EC4L.Combination)this.Beam.BeamULSCombinations[i];
            return null;
        }
        #endregion

        /// <summary>
        /// Unsubscribes and clears the field so the next pick creates a new form instead of
        /// touching a disposed one.
        /// </summary>
        private void m_SectionStressesForm_Disposed(object sender, EventArgs e)
        {
            ((SectionStresses)sender).Disposed-=new EventHandler(this.m_SectionStressesForm_Disposed);
            this.m_SectionStressesForm=null;
        }

        #endregion
  }
}
