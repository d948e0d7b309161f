/*
 * Keeps a one-column DataTable of loading-case names in step with the LoadingCases collection of
 * the active slab. It also exposes the selected case's load type and application phase as
 * localized strings that a view can bind to. Setting SelectedRow looks the case up by name, makes
 * it the active case, refills the five per-load-kind sub-adapters and re-derives the type and
 * phase strings through InitRadios. Edits go back to the model: a renamed cell passes through
 * ColumnChanging, and the SelectedLoadType and SelectedLoadApplicationPhase setters write to the
 * active case and commit it. The shared dontSet flag stops those setters writing while InitRadios
 * announces values it has just read from the model.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.EC4SlabApp;
using PriveVex.Framework.ApplicationSystem;

using Global_Classes;
using EC4_UI.Events;

namespace EC4_Slab_UI.Views.Adapters
{
	public class LoadingCasesAdapter
	{
		/// <summary>
		/// When true, the two selection setters only store the new string and do not write it to
		/// the active case; InitRadios sets it only while raising
		/// SelectedLoadApplicationPhaseChanged.
		/// </summary>
		bool dontSet = false;
		protected EC4SlabApplication r_SlabApp;
		private LoadingCase r_ActiveLC;

		/// <summary>
		/// Localized display names of the five load types, read once in the constructor. InitRadios
		/// and SetLoadType map between these strings and LOAD_TYPE by value comparison, so if two
		/// names were equal the first matching branch would always win.
		/// </summary>
		public string LoadType_G,
								 LoadType_Q,
								 LoadType_Qser,
								 LoadType_W,
								 LoadType_Sn;

		/// <summary>
		/// Localized names of the two phases, compared by value in InitRadios and
		/// SetLoadApplicationPhase in the same way as the load-type names.
		/// </summary>
		private string LoadApplPhase_Before,
									 LoadApplPhase_After;

		private DataTable m_LoadTypes,
											m_LoadApplicationPhases;

		private string m_SelectedLoadType,
									 m_SelectedLoadApplicationPhase;

		private Image m_ConcentratedPic,
									m_DistributedPic,
									m_Long_LinearPic,
									m_Trans_LinearPic;

		public event System.EventHandler SelectedLoadingCaseChangedEvent;
		public event LCRenamedEventHandler LCRenamed;
		public event System.EventHandler SelectedLoadTypeChanged;
		public event System.EventHandler SelectedLoadApplicationPhaseChanged;

		protected EC4.BaseTypes.Resourcer Res
		{
			// Resolved through the document's mediator on every access rather than cached.
			get { return r_SlabApp.Document.Construction.Mediator.Resources; }
		}

		protected EC4_Slab.Construction_Data_Structure.Composite_Children.Slab Slab
		{
			get
			{
				// Explicit cast: a sub-root that is not a Slab throws InvalidCastException, and a
				// null sub-root yields null, which InitTable checks before reading the collection.
				return (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)r_SlabApp.Document.Construction.ActiveSubRoot;
			}
		}

		public LoadingCase ActiveLC
		{
			get { return r_ActiveLC; }
		}

		public Image ConcentratedPic
		{
			get { return m_ConcentratedPic; }
		}

		public Image DistributedPic
		{
			get { return m_DistributedPic; }
		}

		public Image Long_LinearPic
		{
			get { return m_Long_LinearPic; }
		}

		public Image Trans_LinearPic
		{
			get { return m_Trans_LinearPic; }
		}

		public string SelectedLoadType
		{
			get { return m_SelectedLoadType; }

			set
			{
				// The value is stored before the dontSet check, so the getter reports the view's
				// choice even while writes to the model are suppressed.
				m_SelectedLoadType = value;

				if (!dontSet)
				{
					SetLoadType();
				}
			}
		}

		public string SelectedLoadApplicationPhase
		{
			get { return m_SelectedLoadApplicationPhase; }

			set
			{
				// Same pattern as SelectedLoadType: store first, then write to the active case
				// only when dontSet is false.
				m_SelectedLoadApplicationPhase = value;

				if (!dontSet)
				{
					SetLoadApplicationPhase();
				}
			}
		}

		public DataTable LoadTypes
		{
			get { return m_LoadTypes; }
		}

		public DataTable LoadApplicationPhases
		{
			get { return m_LoadApplicationPhases; }
		}

		private DataTable m_Table;

		public DataTable Table
		{
			get { return m_Table; }
		}

		private DataRow r_SelectedRow = null;
		public DataRow SelectedRow
		{
			get
			{
				return r_SelectedRow;
			}

			set
			{
				// Any assignment, including the same row again or null, runs the full selection
				// handling, which refills the sub-adapters and may raise events.
				r_SelectedRow = value;
				this.HandleSelectionChange(ref r_SelectedRow);
			}
		}

		private LCConcentratedLoadAdapter m_LCConcentratedLoadAdapter;

		public LCConcentratedLoadAdapter LCConcentratedLoadAdapter
		{
			get { return m_LCConcentratedLoadAdapter; }
		}

		private LCDistributedLoadAdapter m_LCDistributedLoadAdapter;

		public LCDistributedLoadAdapter LCDistributedLoadAdapter
		{
			get { return m_LCDistributedLoadAdapter; }
		}

		private LCTransLinearLoadAdapter m_LCTransLinearLoadAdapter;

		public LCTransLinearLoadAdapter LCTransLinearLoadAdapter
		{
			get { return m_LCTransLinearLoadAdapter; }
		}

		private LCLongLinearLoadAdapter m_LCLongLinearLoadAdapter;

		public LCLongLinearLoadAdapter LCLongLinearLoadAdapter
		{
			get { return m_LCLongLinearLoadAdapter; }
		}

		private LCMomentZAdapter m_LCMomentZAdapter;

		public LCMomentZAdapter LCMomentZAdapter
		{
			get { return m_LCMomentZAdapter; }
		}

		public LoadingCasesAdapter( EC4SlabApplication SlabApp )
		{
			r_SlabApp = SlabApp;
			LoadType_G = Res.GetString( "NAME_LOAD_TYPE_G" );
			LoadType_Q = Res.GetString( "NAME_LOAD_TYPE_Q" );
			LoadType_Qser = Res.GetString( "NAME_LOAD_TYPE_QSER" );
			LoadType_W = Res.GetString( "NAME_LOAD_TYPE_W" );
			LoadType_Sn = Res.GetString( "NAME_LOAD_TYPE_SN" );
			LoadApplPhase_Before = Res.GetString( "NAME_BEFORE_CONCRETE_APPLICATION" );
			LoadApplPhase_After = Res.GetString( "NAME_AFTER_CONCRETE_APPLICATION" );

			// Option lists for the view, one "code" column each, holding the localized names in a
			// fixed order.
			m_LoadTypes = new DataTable();
			m_LoadTypes.Columns.Add( "code" );
			m_LoadTypes.Rows.Add( new Object[] { LoadType_G } );
			m_LoadTypes.Rows.Add( new Object[] { LoadType_Q } );
			m_LoadTypes.Rows.Add( new Object[] { LoadType_Qser } );
			m_LoadTypes.Rows.Add( new Object[] { LoadType_W } );
			m_LoadTypes.Rows.Add( new Object[] { LoadType_Sn } );

			m_LoadApplicationPhases = new DataTable();
			m_LoadApplicationPhases.Columns.Add( "code" );
			m_LoadApplicationPhases.Rows.Add( new Object[] { LoadApplPhase_Before } );
			m_LoadApplicationPhases.Rows.Add( new Object[] { LoadApplPhase_After } );

			// r_ActiveLC is still null here, so each sub-adapter starts without a case until
			// HandleSelectionChange passes one to FillTable.
			m_LCConcentratedLoadAdapter = new LCConcentratedLoadAdapter( r_SlabApp, r_ActiveLC );
			m_LCDistributedLoadAdapter = new LCDistributedLoadAdapter( r_SlabApp, r_ActiveLC );
			m_LCTransLinearLoadAdapter = new LCTransLinearLoadAdapter( r_SlabApp, r_ActiveLC );
			m_LCLongLinearLoadAdapter = new LCLongLinearLoadAdapter( r_SlabApp, r_ActiveLC );
			m_LCMomentZAdapter = new LCMomentZAdapter( r_SlabApp, r_ActiveLC );

			m_Table = new DataTable();
			m_Table.ColumnChanging += new System.Data.DataColumnChangeEventHandler( this.ColumnChanging );
			m_Table.Columns.Add( Res.GetString( "NAME_NAME" ) );
			// The name column is the primary key, so adding a second row with an existing name
			// throws a ConstraintException.
			this.m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };

			// Only exact culture names match. Greek and every unlisted culture (en-GB, for
			// example) load the unsuffixed bitmaps, while en, en-US, fr and fr-FR load the _EN or
			// _FR variants.
			switch ( PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name )
			{
				case "el":
				case "el-GR":
					m_ConcentratedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Concentrated_mini.bmp") );
					m_DistributedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Distributed_mini.bmp") );
					m_Long_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Long_Linear_mini.bmp") );
					m_Trans_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Trans_Linear_mini.bmp") );
					break;

				case "en":
				case "en-US":
					m_ConcentratedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Concentrated_mini_EN.bmp") );
					m_DistributedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Distributed_mini_EN.bmp") );
					m_Long_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Long_Linear_mini_EN.bmp") );
					m_Trans_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Trans_Linear_mini_EN.bmp") );
					break;

				case "fr":
				case "fr-FR":
					m_ConcentratedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Concentrated_mini_FR.bmp") );
					m_DistributedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Distributed_mini_FR.bmp") );
					m_Long_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Long_Linear_mini_FR.bmp") );
					m_Trans_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Trans_Linear_mini_FR.bmp") );
					break;

				default:
					m_ConcentratedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Concentrated_mini.bmp") );
					m_DistributedPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Distributed_mini.bmp") );
					m_Long_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Long_Linear_mini.bmp") );
					m_Trans_LinearPic = new Bitmap( System.IO.Path.Combine(r_SlabApp.StartupDirectory, "Images", "Trans_Linear_mini.bmp") );
					break;
			}

			// Each picture is replaced by a new bitmap scaled to 300 by 138 pixels, whatever the
			// size of the file it came from.
			m_ConcentratedPic = new Bitmap( m_ConcentratedPic, 300, 138 );
			m_DistributedPic = new Bitmap( m_DistributedPic, 300, 138 );
			m_Long_LinearPic = new Bitmap( m_Long_LinearPic, 300, 138 );
			m_Trans_LinearPic = new Bitmap( m_Trans_LinearPic, 300, 138 );
		}

		private void ColumnChanging( object sender, DataColumnChangeEventArgs args )
		{
			LoadingCase l_LC = null;

			// The loop has no break, so if several cases share the name, the last one found is
			// used.
			for ( int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++ )
			{
				// During ColumnChanging the row still holds its old value, so this finds the case
				// under its current name rather than the proposed one.
				if ( Slab.LoadingCases[i].Name == ( string )args.Row[0] )
				{
					l_LC = ( LoadingCase )Slab.LoadingCases[i];
				}
			}

			if ( l_LC != null )
			{
				if ( args.Column.Caption == Res.GetString( "NAME_NAME" ) )
				{
					string l_OldName = l_LC.Name;
					l_LC.SetName( ( string )args.ProposedValue );

					// If the model changed or refused the name, the proposed cell value is
					// overwritten with the name the case actually has. LCRenamed fires only when
					// the new name was taken exactly as typed.
					if ( l_LC.Name != ( string )args.ProposedValue )
					{
						args.ProposedValue = l_LC.Name;
					}
					else
					{
						if ( LCRenamed != null )
						{
							LCRenamed( this, new LCRenamedEventArgs( l_OldName, ( string )args.ProposedValue ) );
						}
					}
				}
			}

			// Runs even when no case matched, resetting the row states of the whole table to
			// unchanged.
			m_Table.AcceptChanges();

			if ( l_LC != null )
			{
				// Commits the rename, tells the mediator the construction changed, and reselects
				// the case in the construction.
				l_LC.CommandHandler.Commit();
				r_SlabApp.Document.Construction.Mediator.NotifyModification();
				r_SlabApp.Document.Construction.Select( l_LC, true );
			}
		}

		public void Add()
		{
			// Selecting the LoadingCases container first makes it the target of Create. The new
			// row and the active case are then both read from the construction's selection, which
			// keeps them in step.
			r_SlabApp.Document.Construction.Select( Slab.LoadingCases, true );
			r_SlabApp.Create();
			m_Table.Rows.Add( new Object[] { r_SlabApp.Document.Construction.Selected.Name } );
			r_ActiveLC = ( LoadingCase )r_SlabApp.Document.Construction.Selected;
			// Goes through the property, so the sub-adapters and radios are refilled for the new
			// case.
			this.SelectedRow = this.Table.Rows[this.Table.Rows.Count - 1];
		}

		public void Remove()
		{
			if ( SelectedRow != null )
			{
				// Finds the case by the selected row's name, deletes it through the application's
				// selection, then removes the row. The break stops at the first match.
				for ( int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++ )
				{
					if ( Slab.LoadingCases[i].Name == ( string )SelectedRow[0] )
					{
						r_SlabApp.Document.Construction.Select( Slab.LoadingCases[i], true );
						r_SlabApp.DeleteSelected();
						m_Table.Rows.Remove( SelectedRow );

						// Selection moves to the first remaining row, or to null when the table is
						// empty. Through the setter this refills or clears the sub-adapters.
						if ( this.m_Table.Rows.Count > 0 )
						{
							SelectedRow = m_Table.Rows[0];
						}
						else
						{
							SelectedRow = null;
						}

						break;
					}
				}
			} // if SelectedRow
		}

		public SlabValidityCheckerResults GenerateAutomatic()
		{
			bool userBreak = false;
			// userBreak is filled by reference. The warning is only a notice, and the results are
			// returned whether or not generation was interrupted.
			SlabValidityCheckerResults loadResults = r_SlabApp.GenerateAutomaticLoadingCases( r_SlabApp.KernelFacade, true, ref userBreak );

			if ( userBreak == true )
			{
				MessageBox.Show( r_SlabApp.Document.Construction.Mediator.Resources.GetString( "MSG_SLAB_VELI" ),
					r_SlabApp.Document.Construction.Mediator.Resources.GetString( "MSG_SLAB_VELI_HDR" ),
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning );
			}

			return loadResults;
		}

		public void InitTable()
		{
			int i;
			string name;

			try
			{
				// A missing table is rebuilt with the same handler, column and primary key as in
				// the constructor; an existing table keeps its columns and only loses its rows.
				if ( m_Table == null )
				{
					m_Table = new DataTable();
					m_Table.ColumnChanging += new System.Data.DataColumnChangeEventHandler( this.ColumnChanging );
					m_Table.Columns.Add( Res.GetString( "NAME_NAME" ) );
					this.m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
				}
				else
				{
					m_Table.Clear();
				}
			}
			catch
			{
				MessageBox.Show( "", "" );
			}

			if ( Slab != null )
			{
				// Rows follow the collection order; a duplicate case name would fail on the
				// primary key.
				for ( i = 0; i < Slab.LoadingCases.NumberOfChildren; i++ )
				{
					name = Slab.LoadingCases[i].Name;
					m_Table.Rows.Add( new Object[] { name } );
				}
			}

			if ( m_Table.Rows.Count > 0 )
			{
				SelectedRow = m_Table.Rows[0];
			}
			else
			{
				SelectedRow = null;
			}
		}

		/// <summary>
		/// Matches the row's name against the slab's cases and makes the match the active case. The
		/// lookup reads the field r_SelectedRow, which the setter assigns just before the call,
		/// while the parameter only decides the null check.
		/// </summary>
		private void HandleSelectionChange( ref DataRow SelectedRow )
		{
			bool found = false;

			if ( SelectedRow != null )
			{
				for ( int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++ )
				{
					if ( Slab.LoadingCases[i].Name == ( string )r_SelectedRow[0] )
					{
						r_ActiveLC = ( LoadingCase )Slab.LoadingCases[i];

						m_LCConcentratedLoadAdapter.FillTable( r_ActiveLC );
						m_LCDistributedLoadAdapter.FillTable( r_ActiveLC );
						m_LCTransLinearLoadAdapter.FillTable( r_ActiveLC );
						m_LCLongLinearLoadAdapter.FillTable( r_ActiveLC );
						m_LCMomentZAdapter.FillTable( r_ActiveLC );

						InitRadios();

						found = true;

						break;
					}
				}

				// Raised for any non-null row, even one with no matching case.
				if ( SelectedLoadingCaseChangedEvent != null )
				{
					SelectedLoadingCaseChangedEvent( this, System.EventArgs.Empty );
				}
			}

			// A null row or an unmatched name clears the active case and empties every
			// sub-adapter. InitRadios then returns early.
			if ( !found )
			{
				r_ActiveLC = null;
				m_LCConcentratedLoadAdapter.FillTable( null );
				m_LCDistributedLoadAdapter.FillTable( null );
				m_LCTransLinearLoadAdapter.FillTable( null );
				m_LCLongLinearLoadAdapter.FillTable( null );
				m_LCMomentZAdapter.FillTable( null );
				InitRadios();
			}
		}

		public void InitRadios()
		{
			// With no active case nothing changes, so the type and phase strings keep the last
			// case's values.
			if ( r_ActiveLC != null )
			{
				if ( r_ActiveLC.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_Before;
				}
				else if ( r_ActiveLC.LoadApplicationPhase == LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_After;
				}

				// A LOAD_TYPE outside these five leaves the previous type string in place.
				if ( r_ActiveLC.LoadType == LOAD_TYPE.G )
				{
					m_SelectedLoadType = LoadType_G;
				}
				else if ( r_ActiveLC.LoadType == LOAD_TYPE.Q )
				{
					m_SelectedLoadType = LoadType_Q;
				}
				else if ( r_ActiveLC.LoadType == LOAD_TYPE.Qser )
				{
					m_SelectedLoadType = LoadType_Qser;
				}
				else if ( r_ActiveLC.LoadType == LOAD_TYPE.W )
				{
					m_SelectedLoadType = LoadType_W;
				}
				else if ( r_ActiveLC.LoadType == LOAD_TYPE.Sn )
				{
					m_SelectedLoadType = LoadType_Sn;
				}


				// The shown phase is overridden by load type: Q, W and Sn show After, Qser shows
				// Before, and G keeps the case's own phase. For example, a Q case stored with
				// BEFORE_CONCRETE_APPLICATION shows After.
				if ( m_SelectedLoadType == LoadType_G )
				{
				}
				else if ( m_SelectedLoadType == LoadType_Q )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_After;
				}
				else if ( m_SelectedLoadType == LoadType_Qser )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_Before;
				}
				else if ( m_SelectedLoadType == LoadType_W )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_After;
				}
				else if ( m_SelectedLoadType == LoadType_Sn )
				{
					m_SelectedLoadApplicationPhase = LoadApplPhase_After;
				}

				// Handlers of this event can write the properties back, for example from radio
				// buttons, without those writes reaching the model or starting SetLoadType again.
				dontSet = true;

				if ( SelectedLoadApplicationPhaseChanged != null )
				{
					this.SelectedLoadApplicationPhaseChanged( this, System.EventArgs.Empty );
				}

				dontSet = false;
			}
		}

		/// <summary>
		/// Maps the selected string back to LOAD_TYPE; a string matching none of the five keeps the
		/// case's current type.
		/// </summary>
		private void SetLoadType()
		{
			if ( r_ActiveLC != null )
			{
				LOAD_TYPE l_LoadType = r_ActiveLC.LoadType;

				if ( m_SelectedLoadType == LoadType_G )
				{
					l_LoadType = LOAD_TYPE.G;
				}
				else if ( m_SelectedLoadType == LoadType_Q )
				{
					l_LoadType = LOAD_TYPE.Q;
				}
				else if ( m_SelectedLoadType == LoadType_Qser )
				{
					l_LoadType = LOAD_TYPE.Qser;
				}
				else if ( m_SelectedLoadType == LoadType_W )
				{
					l_LoadType = LOAD_TYPE.W;
				}
				else if ( m_SelectedLoadType == LoadType_Sn )
				{
					l_LoadType = LOAD_TYPE.Sn;
				}

				// Only the type is passed, and the phase shown afterwards comes from InitRadios
				// re-reading the case.
				r_ActiveLC.SetLoadTypeAndPhase( l_LoadType );
				r_ActiveLC.CommandHandler.Commit();

				if ( SelectedLoadTypeChanged != null )
				{
					this.SelectedLoadTypeChanged( this, System.EventArgs.Empty );
				}

				//Να ενημερωθούν και τα αντίστοιχα radioButtons
				InitRadios();
			}
		}

		/// <summary>
		/// Writes the selected phase to the active case. A string matching neither name changes
		/// nothing, but the commit still runs.
		/// </summary>
		private void SetLoadApplicationPhase()
		{
			if ( r_ActiveLC != null )
			{
				if ( m_SelectedLoadApplicationPhase == LoadApplPhase_Before )
				{
					r_ActiveLC.SetLoadApplicationPhase( LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION );
				}
				else if ( m_SelectedLoadApplicationPhase == LoadApplPhase_After )
				{
					r_ActiveLC.SetLoadApplicationPhase( LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION );
				}

				r_ActiveLC.CommandHandler.Commit();
			}
		}
	}
}
