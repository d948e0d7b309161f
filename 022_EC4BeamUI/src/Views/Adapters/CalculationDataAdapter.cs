/*
 * Holds the option lists for the beam calculation settings and converts between the chosen labels
 * and the active beam's RUN_TAG. The constructor reads localized labels and builds four two-row
 * tables from them. Init copies the beam's current RUN_TAG into the cracked and redistribution
 * selections. Setting either selection maps the pair back to a RUN_TAG, stores it on the beam and
 * commits it. Selections are matched by string equality, so a value the UI sets must be one of the
 * labels in the tables. When InUndo is set, Init also raises UseShearingFactorChanged.
 */
using System;
using System.Data;
using EC4_Beam;
using EC4_Beam.EC4BeamApp;
using EC4.BaseTypes;
using Global_Classes;
using EC4_UI;
using EC4_UI.Events;
using EC4_UI.Views;
using PriveVex.Common.Messenger;

namespace EC4_Beam_UI.Views.Adapters
{
	public class CalculationDataAdapter
	{
        //Message codes
        private string crackedYes;
        private string crackedNo;
        private string redistYes;
        private string redistNo;
        /// <summary>
        /// These labels only fill the combination and mirror tables; nothing in this class maps
        /// them to a beam setting.
        /// </summary>
        public string combYes;
        public string combNo;
        public string mirrorYes;
        public string mirrorNo;

        protected EC4_Beam.EC4BeamApp.EC4BeamApplication	r_BeamApp;

        /// <summary>
        /// Each table has a single "code" column with two rows: the "yes" label first and the "no"
        /// label second.
        /// </summary>
        private DataTable m_CrackedOrNot;
        private DataTable m_RedistributeOrNot;
		private DataTable m_AutomaticCombinationsOrNot;
        private DataTable m_MirrorLoadingCasesOrNot;
		private string m_SelectedCrackedOrNot;
		private string m_SelectedRedistributeOrNot;

		/// <summary>
		/// Resolved through r_BeamApp's current document on every access, so it fails if r_BeamApp
		/// is not set.
		/// </summary>
		private EC4.BaseTypes.Resourcer				Res										{ get { return r_BeamApp.Document.Construction.Mediator.Resources; } }
		public DataTable				CrackedOrNot			{ get { return m_CrackedOrNot;}		}
		public DataTable				RedistributeOrNot		{ get { return m_RedistributeOrNot;}		}
		public DataTable				AutomaticCombinationsOrNot { get { return m_AutomaticCombinationsOrNot; } }
        public DataTable				MirrorLoadingCasesOrNot { get { return m_MirrorLoadingCasesOrNot; } }
		/// <summary>
		/// Assigning one selection rewrites the run tag at once, using whatever the other selection
		/// holds; if that is still unset, no pair matches and the beam's existing tag is written
		/// back and committed.
		/// </summary>
		public string					SelectedCrackedOrNot	{ get { return m_SelectedCrackedOrNot; }
			set
			{
                m_SelectedCrackedOrNot = value;
                SetRunTag();
			}
		}

		public string					SelectedRedistributeOrNot	{ get { return m_SelectedRedistributeOrNot; }
			set
			{
                m_SelectedRedistributeOrNot =value;
                SetRunTag();
			}
		}

		/// <summary>
		/// Reads and writes go to the active beam; each set is committed at once as its own
		/// command.
		/// </summary>
		public bool						UseShearingFactor						{ get { return Beam.UseShearingFactor;}	set { Beam.SetUseShearingFactor(value); Beam.CommandHandler.Commit(); } }
		/// <summary>
		/// Re-cast from ActiveSubRoot on every access, so it always follows whichever beam is
		/// active.
		/// </summary>
		public EC4_Beam.Construction_Data_Structure.Composite_Children.Beam Beam { get { return (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) r_BeamApp.Document.Construction.ActiveSubRoot; } }


		#region Constructors

        public CalculationDataAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp)
		{
			r_BeamApp = beamApp;

            // r_BeamApp must already be assigned here, because Res reaches the resources through
            // it.
            crackedYes = Res.GetString("NAME_CRACKED");
            crackedNo = Res.GetString("NAME_NON_CRACKED");
            redistYes = Res.GetString("NAME_REDISTRIBUTION");
            redistNo = Res.GetString("NAME_NO_REDISTRIBUTION");
            combYes = Res.GetString("NAME_REMOVE_COMBINATIONS_AND_MAKE_NEW");
            combNo = Res.GetString("NAME_KEEP_EXISTING_COMBINATIONS");
            mirrorYes = Res.GetString("NAME_REMOVE_MIRROR_LCS");
            mirrorNo = Res.GetString("NAME_KEEP_EXISTING_MIRRORS");

            m_CrackedOrNot = new DataTable();
            m_CrackedOrNot.Columns.Add("code");
            m_CrackedOrNot.Rows.Add(new object[] { crackedYes });
            m_CrackedOrNot.Rows.Add(new object[] { crackedNo });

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
		#endregion




		/// <summary>
		/// Maps the two selections to one of four run tags. For example, crackedYes with redistNo
		/// gives RUN_ALL_CRACKED. Any other pair keeps the beam's current RunTag.
		/// </summary>
		void SetRunTag()
		{
            RUN_TAG r = Beam.RunTag;

            if( (m_SelectedCrackedOrNot == crackedYes) && (m_SelectedRedistributeOrNot == redistYes) )
            {
                r = RUN_TAG.REDISTRIBUTE_CRACKED;
            }
            else if( (m_SelectedCrackedOrNot == crackedNo) && (m_SelectedRedistributeOrNot == redistYes) )
            {
                r = RUN_TAG.REDISTRIBUTE_NON_CRACKED;
            }
            else if( (m_SelectedCrackedOrNot == crackedYes) && (m_SelectedRedistributeOrNot == redistNo) )
            {
                r = RUN_TAG.RUN_ALL_CRACKED;
            }
            else if( (m_SelectedCrackedOrNot == crackedNo) && (m_SelectedRedistributeOrNot == redistNo) )
            {
                r = RUN_TAG.RUN_ALL_NON_CRACKED;
            }

            // The tag is committed even when it is unchanged, so each selection change goes
            // through the beam's command handler.
            Beam.SetRunTag( r );
            Beam.CommandHandler.Commit();
		}




		#region Undo/Redo/Units enable disable handlers
		//**********************************************************
		private EventHandler h;
		/// <summary>
		/// Explicit accessors keep the subscribers in h, which EnableHandlers invokes directly.
		/// </summary>
		public event EventHandler UseShearingFactorChanged
		{
			add { h += value; }
			remove { h -= value; }
		}

		void EnableHandlers()
		{
			h(this, EventArgs.Empty);
		}
		//**********************************************************
		#endregion



		#region Load, init
		//**********************************************************
		bool m_InUndo = false;

		/// <summary>
		/// Set by the owning view before Init, so that Init can tell a reload after undo, redo or a
		/// units change from a first load.
		/// </summary>
		public bool InUndo
		{
			get { return m_InUndo; }
			set { m_InUndo = value; }
		}

		

		/// <summary>
		/// Writes the backing fields directly rather than through the setters, so loading never
		/// writes or commits a run tag. Any other RUN_TAG value leaves both selections as they
		/// were, and a missing beam skips the mapping.
		/// </summary>
		public void Init()
		{
            if ( Beam != null )
            {
                if (Beam.RunTag == RUN_TAG.REDISTRIBUTE_CRACKED)
                {
                    m_SelectedCrackedOrNot = crackedYes;
                    m_SelectedRedistributeOrNot = redistYes;
                }
                else if (Beam.RunTag == RUN_TAG.REDISTRIBUTE_NON_CRACKED)
                {
                    m_SelectedCrackedOrNot = crackedNo;
                    m_SelectedRedistributeOrNot = redistYes;
                }
                else if (Beam.RunTag == RUN_TAG.RUN_ALL_CRACKED)
                {
                    m_SelectedCrackedOrNot = crackedYes;
                    m_SelectedRedistributeOrNot = redistNo;
                }
                else if (Beam.RunTag == RUN_TAG.RUN_ALL_NON_CRACKED)
                {
                    m_SelectedCrackedOrNot = crackedNo;
                    m_SelectedRedistributeOrNot = redistNo;
                }
            }

            // Only reloads after undo, redo or a units change notify subscribers, so that bound
            // controls can refresh the shearing-factor value.
            if (InUndo) 
			{
				EnableHandlers();
			}
		}
		//**********************************************************
		#endregion
	}

}
