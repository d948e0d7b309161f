/*
 * Bridges the beam's stiffener settings to the UI. Thickness and width from web are exposed as
 * properties in display units, and stiffener positions are listed in a one-column grid. Each
 * property setter converts the value through a CCS_Number, writes the internal value to the model,
 * commits and notifies. InitTable copies positions from the model's stiffener table in order.
 * Remove and ColumnChanging rely on that order, finding the model row by the grid row's index.
 * Init loads the two CCS_Number values from the beam and must run before the getters give current
 * values.
 */
namespace EC4_Beam_UI.Views.Adapters
{
	using System;
	using Global_Classes;
	using EC4_Beam;
	using System.Drawing;

	/// <summary>
	/// Summary description for StiffenersAdapter.
	/// </summary>
	public class StiffenersAdapter : StructuralDataAdapterBase
	{
		private CCS_Number m_Thickness;
		private CCS_Number m_WidthFromWeb;
		private Image m_StiffenerWidthFromWebPic;

		public Image StiffenerWidthFromWebPic {get{return m_StiffenerWidthFromWebPic;}}

		public double Thickness
		{
			get { return m_Thickness.ExternalValue; }
			set 
			{ 
				// ExternalValue is set first so that InternalValue gives the same length in the
				// model's unit for the call below.
				m_Thickness.ExternalValue = value;
				Beam.Stiffeners.SetThickness(m_Thickness.InternalValue);
				Beam.CommandHandler.Commit();
				r_BeamApp.Document.Construction.Mediator.NotifyModification();
			}
		}
		public double WidthFromWeb
		{
			get { return m_WidthFromWeb.ExternalValue; }
			set 
			{ 
				m_WidthFromWeb.ExternalValue = value;
				Beam.Stiffeners.SetWidthFromWeb(m_WidthFromWeb.InternalValue);
				Beam.CommandHandler.Commit();
				r_BeamApp.Document.Construction.Mediator.NotifyModification();
			}
		}
		
		public StiffenersAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp) : base(beamApp)
		{
			m_Thickness = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_WidthFromWeb = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			m_Table.AddColumn("Position", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			// The position column is the key, so two stiffeners at one position cannot both be in
			// the grid.
			m_Table.PrimaryKey = new System.Data.DataColumn[1] { m_Table.Table.Columns[(int)StiffenerTableColumns.position] };


			// Loading bitmap.
			m_StiffenerWidthFromWebPic = new Bitmap(r_BeamApp.StartupDirectory + @"\Images\Stiffener Legend.bmp");
			// The loaded image is replaced by a copy scaled to 91 by 128 pixels.
			m_StiffenerWidthFromWebPic = new System.Drawing.Bitmap(m_StiffenerWidthFromWebPic, 91, 128);
		}

		public void Init()
		{
			if (Beam != null)
			{
				m_Thickness.InternalValue = Beam.Stiffeners.Thickness;
				m_WidthFromWeb.InternalValue = Beam.Stiffeners.WidthFromWeb;
			}
			// Init raises ThicknessChanged only when InUndo is set.
			if (InUndo)
				EnableHandlers();
		}

		public event System.EventHandler ThicknessChanged;

		private void EnableHandlers()
		{
			ThicknessChanged(this,EventArgs.Empty);
		}

		public override void InitTable() 
		{ 
			m_Table.Clear();

			if (Beam != null)
			{
				for (int i = 0; i < Beam.Stiffeners.StiffenerTable.Rows.Count; i++)
				{
					double position = (double)Beam.Stiffeners.StiffenerTable.Rows[i][(int)StiffenerTableColumns.position];
					m_Table.AddRow(position);
				}
			}
			this.SelectFirstRow();
		}

		public override void Add() 
		{ 
			if (Beam != null)
			{
				r_BeamApp.Document.Construction.Select(Beam.Stiffeners, true);

				double position = 0;
				// Steps up from 0 in increments of 100 to the first position the model does not
				// hold. With stiffeners at 0 and 100, the new one goes to 200.
				while (Beam.Stiffeners.StiffenerTable.Rows.Contains(position))
				{
					position += 100;
				}
				Beam.Stiffeners.AddStiffenerTableRowWithUndo(position);
				Beam.CommandHandler.Commit();

				// The grid gets the same value as the new model row, keeping both tables aligned
				// index by index.
				m_Table.AddRow(position);
			
				r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
			}
			Beam.Mediator.NotifyModification();
		}

		public override void Remove() 
		{ 
			if (r_SelectedRow != null && Beam != null)
			{
				r_BeamApp.Document.Construction.Select(Beam.Stiffeners, true);

				// The grid lists the model's stiffeners in the model's order, so the model's row is
				// looked up by the internal position at the same index; the shown value converted
				// back can miss it (700 mm shown as 0.7 m comes back as 700.0000000000001).
				double i_pos = (double)Beam.Stiffeners.StiffenerTable.Rows[m_Table.Table.Rows.IndexOf(r_SelectedRow)][(int)StiffenerTableColumns.position];
				Beam.Stiffeners.RemoveStiffenerTableRowWithUndo(i_pos);
				Beam.CommandHandler.Commit();

				m_Table.Table.Rows.Remove(r_SelectedRow);
				this.SelectFirstRow();
			}
		}

		protected override void ColumnChanging(object sender, Global_Classes.CCS_TableChangeEventArgs args)
		{
			// If row has not been changed to an existing one.
			if (!m_Table.Table.Rows.Contains(args.ProposedValue))
			{
				// Change the row with undo
				double i_pos = (double)Beam.Stiffeners.StiffenerTable.Rows[m_Table.Table.Rows.IndexOf(args.Row)][(int)StiffenerTableColumns.position];
				Beam.Stiffeners.ChangeStiffenerTableRowWithUndo(i_pos, (double)args.ProposedValueInternal);
				Beam.CommandHandler.Commit();
			}
			// Cancelling modification if duplicates are being made.
			else
			{
				// A duplicate is undone by writing the selected row's current position back as the
				// proposed value.
				args.ProposedValue = r_SelectedRow[(int)StiffenerTableColumns.position];
			}


			// The grid accepts the change and a notice goes out in both branches, including a
			// refused duplicate.
			this.m_Table.AcceptChanges();
			r_BeamApp.Document.Construction.Mediator.NotifyModification();
		}
					
		public bool InUndo
		{
			get
			{
				return m_InUndo;
			}
			set
			{
				m_InUndo = value;
			}
		}
		private bool m_InUndo;
	}
}
