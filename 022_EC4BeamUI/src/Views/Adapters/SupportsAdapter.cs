/*
 * Mirrors the beam's supports in a grid with a name, a position and three boolean columns
 * captioned DX, DY and RZ. InitTable rebuilds the rows from the model. Add and Remove create or
 * delete a support through the application and then update the grid. ColumnChanging sends each
 * edit to the setter chosen by the column's caption. Rows map to supports only by name, the grid's
 * primary key.
 */
namespace EC4_Beam_UI.Views.Adapters
{
	using System;
	using Global_Classes;
	using EC4_Beam;

	/// <summary>
	/// Summary description for SupportsAdapter.
	/// </summary>
	public class SupportsAdapter : StructuralDataAdapterBase
	{
		public SupportsAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp) : base(beamApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_SUP_DX"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_SUP_DY"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_SUP_RZ"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

			m_Table.PrimaryKey = new System.Data.DataColumn[1] { m_Table.Table.Columns[0] };
		}

		public override void Add() 
		{ 
			// The supports collection is selected before Create, and the code reads the new
			// support back from Selected afterwards.
			r_BeamApp.Document.Construction.Select(Beam.BeamSupports, true);
			r_BeamApp.Create();

			EC4_Beam.Construction_Data_Structure.Leaf_Children.Support support = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)r_BeamApp.Document.Construction.Selected;

			// The position cell takes only the X component of the support's position.
			m_Table.AddRow
				(
				support.Name,
				support.Position.X,
				support.Dx,
				support.Dy,
				support.Rz
				);
			
			r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
		}

		public override void Remove() 
		{ 
			if (r_SelectedRow != null)
			{
				for (int i = 0; i < Beam.BeamSupports.NumberOfChildren; i++)
				{
					// The first support whose name matches the selected row is deleted from model
					// and grid, then the first row is reselected.
					if (Beam.BeamSupports[i].Name == (string)r_SelectedRow[(int)BeamTableColumns.name])
					{
						r_BeamApp.Document.Construction.Select(Beam.BeamSupports[i], true);
						r_BeamApp.DeleteSelected();

						m_Table.Table.Rows.Remove(r_SelectedRow);
						this.SelectFirstRow();
						return;
					}
				}
			}
		}

		public override void InitTable()
		{
			m_Table.Clear();

			if (Beam != null)
			{
				for (int i = 0; i < Beam.BeamSupports.NumberOfChildren; i++)
				{
					// Construct the table row.
					string name = Beam.BeamSupports[i].Name;
					// Position[0] is the same X component that Add reads as Position.X.
					double position = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)Beam.BeamSupports[i]).Position[0];
					bool dx = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)Beam.BeamSupports[i]).Dx;
					bool dy = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)Beam.BeamSupports[i]).Dy;
					bool rz = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)Beam.BeamSupports[i]).Rz;

					m_Table.AddRow
						(
						name,
						position,
						dx, dy, rz
						);
				}
			}
			this.SelectFirstRow();
		}

		protected override void ColumnChanging(object sender, Global_Classes.CCS_TableChangeEventArgs args)
		{
			// Finding the corresponding support.
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Support support = null;
			for (int i = 0; i < Beam.BeamSupports.NumberOfChildren; i++)
			{
				// The loop has no break, so the last match wins, and unique names leave only one.
				if (Beam.BeamSupports[i].Name == (string)args.Row[(int)BeamTableColumns.name])
				{
					support = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Support)Beam.BeamSupports[i];
				}
			}

			// Modifying the support.
			if (support != null)
			{
				r_BeamApp.Document.Construction.Select(support, true);

				// Columns are told apart by caption, so these resource keys must be the ones the
				// constructor used to name the columns.
				if (args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					support.SetName((string)args.ProposedValue);

					// When SetName keeps a different name, the grid takes the model's name so both
					// agree.
					if (support.Name != (string)args.ProposedValue)
					{
						args.ProposedValue = support.Name;
					}
				}
				else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
				{
					// Only X comes from the grid, and Y and Z are set to zero.
					support.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
				}
				else if (args.Column.Caption == Res.GetString("NAME_SUP_DX"))
				{
					// Boolean cells carry no unit, so the displayed ProposedValue is converted
					// directly.
					support.SetDx(Convert.ToBoolean(args.ProposedValue));
				}
				else if (args.Column.Caption == Res.GetString("NAME_SUP_DY"))
				{
					support.SetDy(Convert.ToBoolean(args.ProposedValue));
				}
				else if (args.Column.Caption == Res.GetString("NAME_SUP_RZ"))
				{
					support.SetRz(Convert.ToBoolean(args.ProposedValue));
				}

				// The change is committed before the grid accepts it and the modification is
				// broadcast.
				support.CommandHandler.Commit();
				m_Table.AcceptChanges();

				r_BeamApp.Document.Construction.Mediator.NotifyModification();
			}
		}
	}
}
