/*
 * Keeps an editable grid of a beam's connector regions in step with the beam model, and holds a
 * catalogue of connector types read from the database. InitTable rebuilds both tables from the
 * active beam and the database. Grid edits arrive through ColumnChanging, which finds the model
 * region by the name in the row's first column, applies the change, commits it and notifies the
 * mediator. Add and Remove select an object in the construction, run the application's create or
 * delete command, and then patch the grid. Choosing a connector type writes its dimensions to the
 * beam as one undoable command.
 */
using System;
using System.Data;

using PriveVex.UIToolkit.UICommon;

using Global_Classes;
using EC4_Beam;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;

using Vector = Global_Classes.Vector;

namespace EC4_Beam_UI.Views.Adapters
{
	public class ConnectorRegionsAdapter : StructuralDataAdapterBase
	{
		// Variables
		private string m_SelectedConnector;
		/// <summary>
		/// Connector catalogue keyed on its ID column; it is cleared and refilled from the database
		/// on every InitTable.
		/// </summary>
		private CCS_Table m_ConnectorsList;
	
		// Events
		public event EventHandler SelectedConnectorChanged;

		// Properties
		public string SelectedConnector
		{
			get { return m_SelectedConnector; }
			// Assigning an ID looks up that catalogue row, passes all six dimensions to the beam
			// in one undoable command, commits it and notifies listeners, so the beam changes as
			// soon as the property is set.
			set 
			{ 
				m_SelectedConnector = value;
				
				// Apply it immediately to the Beam
				DataRow selectedRow = m_ConnectorsList.GetRowInternal(m_SelectedConnector);
				// These column names must match the columns added to m_ConnectorsList in the
				// constructor and the columns read from the database table in InitTable.
				Beam.SetConnectorWithUndo((string) selectedRow["ID"], (double) selectedRow["TotalHeight"], (double) selectedRow["BodyDiameter"], (double) selectedRow["HeadDiameter"], (double) selectedRow["WeldBaseWidth"], (double) selectedRow["HeadHeight"], (double) selectedRow["WeldHeight"]);
				Beam.CommandHandler.Commit();
				Beam.Mediator.NotifyModification();
			}
		}

		public DataTable ConnectorsList
		{
			get { return m_ConnectorsList.Table; }
		}


		// Constructors
		public ConnectorRegionsAdapter(EC4BeamApplication beamApp) : base(beamApp)
		{
			// Captions come from the localized resources, and ColumnChanging finds the edited
			// column by comparing its caption with the same resource strings, so both places must
			// use the same keys.
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_LENGTH"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_INTERVAL_ALONG_BEAM"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_INTERVAL_TRANSVERSAL"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_ROWS"), typeof(int), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			// The name column is the primary key, so adding a second row with the same region name
			// fails; names are what tie grid rows to model regions.
			m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };

			// The catalogue holds an ID plus six length dimensions, in the order that
			// SelectedConnector passes them to the beam.
			m_ConnectorsList = new CCS_Table();
			m_ConnectorsList.AddColumn("ID", typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_ConnectorsList.AddColumn("TotalHeight", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.AddColumn("BodyDiameter", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.AddColumn("HeadDiameter", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.AddColumn("WeldBaseWidth", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.AddColumn("HeadHeight", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.AddColumn("WeldHeight", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_ConnectorsList.PrimaryKey = new DataColumn[] { m_ConnectorsList.Table.Columns[0] };
		}

		// Methods
		public override void Add()
		{
			// The ConnectorRegions container is selected before Create, and the new region is then
			// read back as the current selection and appended, so its row is last and becomes the
			// selected row.
			if (Beam != null)
			{
				((ApplicationBase) r_BeamApp).Document.Construction.Select(Beam.ConnectorRegions, true);
				((ApplicationBase) r_BeamApp).Create();
				ConnectorRegion newConnectorRegion = (ConnectorRegion) ((ApplicationBase) r_BeamApp).Document.Construction.Selected;
				m_Table.AddRow(newConnectorRegion.Name, newConnectorRegion.Position[0], newConnectorRegion.Length, newConnectorRegion.ConnectorDistanceAlongBeam, newConnectorRegion.ConnectorDistanceTransversal, newConnectorRegion.NumberOfRows);
				r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
			}
		}

		public override void Remove()
		{
			// Rows are matched to model regions by name; only the first matching region is
			// deleted, then the first remaining row becomes selected, or none when the grid is
			// empty.
			if (r_SelectedRow != null && Beam != null)
			{
				for (int i=0; i<Beam.ConnectorRegions.NumberOfChildren; ++i)
				{
					if (Beam.ConnectorRegions[i].Name == (string) r_SelectedRow[0] )
					{
						((ApplicationBase) r_BeamApp).Document.Construction.Select(Beam.ConnectorRegions[i], true);
						((ApplicationBase) r_BeamApp).DeleteSelected();
						m_Table.Table.Rows.Remove(r_SelectedRow);
						SelectFirstRow();
						return;
					}
				}
			}
		}

		public override void InitTable()
		{
			// Init the connector regions
			m_Table.Clear();
			if (Beam != null)
			{
				for (int i=0; i<Beam.ConnectorRegions.NumberOfChildren; ++i)
				{
					ConnectorRegion rng = (ConnectorRegion) Beam.ConnectorRegions[i];
					m_Table.AddRow(rng.Name, rng.Position[0], rng.Length, rng.ConnectorDistanceAlongBeam, rng.ConnectorDistanceTransversal, rng.NumberOfRows);
				}
			}
			// After the regions, the field is loaded from Beam.ConnectorID directly rather than
			// through SelectedConnector, so loading issues no undoable command to the beam.
			SelectFirstRow();

			// Init the connectors list
			m_SelectedConnector = Beam.ConnectorID;
			m_ConnectorsList.Clear();
			DataTable connectorsTable = r_BeamApp.DatabaseAccess.GetConnectorsTable();
			// Each database row is copied column by column, so the database table must supply
			// these seven columns.
			for(int i=0; i<connectorsTable.Rows.Count; ++i)
			{
				m_ConnectorsList.AddRow(connectorsTable.Rows[i]["ID"],
										connectorsTable.Rows[i]["TotalHeight"],
										connectorsTable.Rows[i]["BodyDiameter"],
										connectorsTable.Rows[i]["HeadDiameter"],
										connectorsTable.Rows[i]["WeldBaseWidth"],
										connectorsTable.Rows[i]["HeadHeight"],
										connectorsTable.Rows[i]["WeldHeight"]);
			}

			// During undo the connector-changed event is raised again so listeners catch up with
			// the restored connector.
			if (InUndo)
			{
				EnableHandlers();
			}
		}

		protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
		{
			ConnectorRegion conReg = null;
			// If several regions share the row's name, the last one found is used; with no match
			// the edit is ignored and nothing is committed.
			for (int i=0; i<Beam.ConnectorRegions.NumberOfChildren; ++i)
			{
				if (Beam.ConnectorRegions[i].Name == (string) args.Row[0])
				{
					conReg = (ConnectorRegion) Beam.ConnectorRegions[i];
				}
			}
			
			bool success = true;
			if (conReg != null)
			{
				((ApplicationBase) r_BeamApp).Document.Construction.Select(conReg, true);
				if (args.Column.Caption == Res.GetString("NAME_NAME")) 
				{
					conReg.SetName((string) args.ProposedValue); 
					// SetName may keep a different name than the one proposed; the proposed value
					// is then replaced with the actual name so the grid shows what the model kept.
					if (conReg.Name != (string) args.ProposedValue) 
						args.ProposedValue = conReg.Name; 
				}
				else if (args.Column.Caption == Res.GetString("NAME_POSITION")) 
				{ 
					// The position runs along the beam only, stored as X with Y and Z zero; the
					// length columns read ProposedValueInternal, while the name and rows columns
					// read ProposedValue.
					conReg.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_LENGTH")) 
				{ 
					conReg.SetLength(Convert.ToDouble(args.ProposedValueInternal)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_INTERVAL_ALONG_BEAM")) 
				{ 
					conReg.SetConnectorDistanceAlongBeam(Convert.ToDouble(args.ProposedValueInternal)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_INTERVAL_TRANSVERSAL")) 
				{ 
					conReg.SetConnectorDistanceTransversal(Convert.ToDouble(args.ProposedValueInternal)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_ROWS")) 
				{ 
					int num = Convert.ToInt32(args.ProposedValue);
					// Only 0, 1 or 2 rows are accepted; a value such as 3 or -1 sets success to
					// false, and the grid is then rebuilt from the beam, which discards the edit.
					if (num > 2 || num < 0)
					{
						success = false;
					}
					else
					{
						conReg.SetNumberOfRows(num); 
					}
				}
				
				// Commit if successful
				if (success)
				{
					// The commit closes the change as a command, AcceptChanges marks the grid rows
					// unchanged, and the mediator notification lets other views refresh.
					conReg.CommandHandler.Commit();
					m_Table.AcceptChanges();
					((ApplicationBase) r_BeamApp).Document.Construction.Mediator.NotifyModification();
				}
				// Reset table if unsuccessful
				else
				{
					InitTable();
				}
			}
		}

		private void EnableHandlers()
		{
			// Copying the delegate to a local before the null check keeps the call valid if the
			// last handler is removed in between.
			EventHandler handler = SelectedConnectorChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		//Properties
		private bool m_InUndo = false;
		/// <summary>
		/// Starts false; InitTable reads it to decide whether to raise SelectedConnectorChanged at
		/// the end of a reload.
		/// </summary>
		public bool InUndo
		{
			get{return m_InUndo;}
			set{m_InUndo = value;}
		}
	}
}
