/*
 * Offers three two-row tables of localized yes/no choices for binding: redistribution, automatic
 * combinations and mirror loading cases. A chosen string is turned back into a call on the active
 * Slab, followed by a CommandHandler commit. The choice strings are loaded from the construction's
 * resources once, in the constructor, and the Selected* setters test incoming values against them
 * by exact string equality. Init copies the Slab's current state into the selection fields without
 * going through the setters, so nothing is committed, and raises UseShearingFactorChanged when
 * InUndo is set. UseShearingFactor reads and writes the Slab directly.
 */
using System;
using System.Data;
using Global_Classes;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab_UI.Views.Adapters;
using EC4.BaseTypes;
namespace EC4_Slab_UI.Views.Adapters
{
    /// <summary>
    /// Summary description for CalculationDataAdapter.
    /// </summary>
    public class CalculationDataAdapter
    {

        /// <summary>
        /// The application whose document's construction supplies both the resources and the active
        /// Slab; every model access in this class goes through it.
        /// </summary>
        protected EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
        private EC4.BaseTypes.Resourcer Res
        {
            // Resolved through the application on every access rather than cached.
            get { return r_SlabApp.Document.Construction.Mediator.Resources; } 
        }      
        /// <summary>
        /// These localized strings are also the values held in the selection fields, so a selection
        /// counts as "yes" only when it equals the exact string loaded here.
        /// </summary>
        private string redistYes;
        private string redistNo;
        public string combYes;
        public string combNo;
        public string mirrorYes;
        public string mirrorNo;
        /// <summary>
        /// Each table has one "code" column, with the yes row first and the no row second; the
        /// tables are built once in the constructor and never refilled.
        /// </summary>
        private DataTable m_RedistributeOrNot;
        private DataTable m_AutomaticCombinationsOrNot;
        private DataTable m_MirrorLoadingCasesOrNot;

        /// <summary>
        /// The currently selected localized strings; they stay null until Init or a setter assigns
        /// them.
        /// </summary>
        private string m_SelectedRedistributeOrNot;
        private string m_SelectedAutomaticCombinationsOrNot;
        private string m_SelectedMirrorLoadingCasesOrNot;
                
        public DataTable RedistributeOrNot
        {
            get
            {
                return this.m_RedistributeOrNot;
            }
        }
        public DataTable AutomaticCombinationsOrNot
        {
            get
            {
                return this.m_AutomaticCombinationsOrNot;
            }
        }
        public DataTable MirrorLoadingCasesOrNot
        {
            get
            {
                return this.m_MirrorLoadingCasesOrNot;
            }
        }
		
        public string SelectedRedistributeOrNot
        {
            get { return this.m_SelectedRedistributeOrNot; }
			set 
			{
                // The field must be stored before SetRunTag runs, because SetRunTag reads it to
                // choose the run tag.
                this.m_SelectedRedistributeOrNot = value;
                SetRunTag();
			}
        }
        public string SelectedAutomaticCombinationsOrNot
        {
            get { return this.m_SelectedAutomaticCombinationsOrNot; }
			set 
			{
                this.m_SelectedAutomaticCombinationsOrNot = value;				
                // Any value other than combYes turns replacement off, including null or a string
                // from another table.
                if (m_SelectedAutomaticCombinationsOrNot == combYes)
                    Slab.SetReplaceCombinations(true);
                else
                    Slab.SetReplaceCombinations(false);				
                Slab.CommandHandler.Commit();
			}
        }
        public string SelectedMirrorLoadingCasesOrNot
        {
            get { return this.m_SelectedMirrorLoadingCasesOrNot; }
			set 
			{               
                this.m_SelectedMirrorLoadingCasesOrNot = value;				
                // Choosing mirror removal also marks combination replacement as selected, but only
                // through the backing field, so SetReplaceCombinations is not called from this
                // branch.
                if (m_SelectedMirrorLoadingCasesOrNot == mirrorYes)
                {
                    // If Mirror LCs are to be removed we are required to remove existing combinations as well
                    this.m_SelectedAutomaticCombinationsOrNot = combYes;
                    Slab.SetReplaceMirrors(true);
                }
                else
                    Slab.SetReplaceMirrors(false);		
		
                // One commit follows the Slab change, whichever branch ran.
                Slab.CommandHandler.Commit();
			}
        }
        
        public bool UseShearingFactor
        {
            get 
            { 
                // Read straight from the model, so the adapter keeps no copy of this flag.
                return this.Slab.UseShearingFactor;
            }
            set 
            {
                this.Slab.SetUseShearingFactor(value);
                this.Slab.CommandHandler.Commit();
            }
        }
        
        public Slab Slab
        {
           get
                {
                // Casts the active subroot on every access; Init allows for this being null.
                return (Slab) this.r_SlabApp.Document.Construction.ActiveSubRoot;
            }
        }
        
        public CalculationDataAdapter(EC4_Slab.EC4SlabApp.EC4SlabApplication SlabApp)
        {
            // Must be assigned first, because Res reaches the resources through r_SlabApp.
            r_SlabApp = SlabApp;

            redistYes = Res.GetString("NAME_REDISTRIBUTION");
            redistNo = Res.GetString("NAME_NO_REDISTRIBUTION");
            combYes = Res.GetString("NAME_REMOVE_COMBINATIONS_AND_MAKE_NEW");
            combNo = Res.GetString("NAME_KEEP_EXISTING_COMBINATIONS");
            mirrorYes = Res.GetString("NAME_REMOVE_MIRROR_LCS");
            mirrorNo = Res.GetString("NAME_KEEP_EXISTING_MIRRORS");	

            // Row order puts yes before no; the same order is used in all three tables.
            m_RedistributeOrNot = new DataTable();
            m_RedistributeOrNot.Columns.Add("code");
            m_RedistributeOrNot.Rows.Add(new object[] { redistYes });
            m_RedistributeOrNot.Rows.Add(new object[] { redistNo });

            m_AutomaticCombinationsOrNot = new DataTable();
            m_AutomaticCombinationsOrNot.Columns.Add("code");
            m_AutomaticCombinationsOrNot.Rows.Add(new object[] { combYes });
            m_AutomaticCombinationsOrNot.Rows.Add(new object[] { combNo });
            
            m_MirrorLoadingCasesOrNot = new DataTable();
            m_MirrorLoadingCasesOrNot.Columns.Add("code");
            m_MirrorLoadingCasesOrNot.Rows.Add(new object[] { mirrorYes });
            m_MirrorLoadingCasesOrNot.Rows.Add(new object[] { mirrorNo });		
        }

        /// <summary>
        /// Maps the redistribution selection to SLAB_REDISTRIBUTION when it equals redistYes and to
        /// SLAB_NO_REDISTRIBUTION otherwise, null included. It then writes the tag to the Slab and
        /// commits.
        /// </summary>
        private void SetRunTag()
        {
            RUN_TAG rt = Slab.RunTag;

            if (m_SelectedRedistributeOrNot == redistYes)
                rt = RUN_TAG.SLAB_REDISTRIBUTION;								
            else
                rt = RUN_TAG.SLAB_NO_REDISTRIBUTION;
									
            Slab.SetRunTag(rt);											
            Slab.CommandHandler.Commit();
        }

        /// <summary>
        /// Reverse of the setters: it reads the Slab's run tag and replace flags into the selection
        /// fields. Writing the fields directly means no model call or commit happens. With no
        /// active Slab the selections keep their previous values, but the InUndo check still runs.
        /// </summary>
        public void Init()
        {
            if (Slab != null)
            {
                if (Slab.RunTag == RUN_TAG.SLAB_REDISTRIBUTION)
                    this.m_SelectedRedistributeOrNot = redistYes;
                else
                    this.m_SelectedRedistributeOrNot = redistNo;

                if (Slab.ReplaceCombinations)
                    this.m_SelectedAutomaticCombinationsOrNot = combYes;
                else
                    this.m_SelectedAutomaticCombinationsOrNot = combNo;

                if (Slab.ReplaceMirrors)
                    this.m_SelectedMirrorLoadingCasesOrNot = mirrorYes;			
                else
                    this.m_SelectedMirrorLoadingCasesOrNot = mirrorNo;
            }

            if (this.InUndo)
                EnableHandlers();
        }

        // "UseShearingFactor" is a model property rather than a VM property,
        // so we need thios event to be raised to get the VM to update the viewgrid.
        public event EventHandler UseShearingFactorChanged;
        private void EnableHandlers()
        {
            // Lets listeners refresh their view of the model-held UseShearingFactor value.
            UseShearingFactorChanged( this, EventArgs.Empty );
        }
        private bool m_InUndo;
        /// <summary>
        /// A plain flag set by the caller; in this class only Init reads it.
        /// </summary>
        public bool InUndo
        {
            get { return m_InUndo; }
            set { m_InUndo = value; }
        }
    }
}
