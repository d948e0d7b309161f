/*
 * Keeps a name-and-position grid in step with the beam's temporary supports. InitTable reads each
 * temporary support into a row. Add and Remove go through the application's Create and
 * DeleteSelected on the selected object. ColumnChanging finds the support named in the edited row
 * and applies a rename or a new X position. Name is the primary key and the only link between a
 * row and its support.
 */
namespace EC4_Beam_UI.Views.Adapters
{
	using System;
	using Global_Classes;
	using EC4_Beam;

	/// <summary>
	/// Summary description for TempSupportsAdapter.
	/// </summary>
	public class TempSupportsAdapter : StructuralDataAdapterBase
	{
		public TempSupportsAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp) : base(beamApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			// Keying on the name means two temporary supports with one name cannot both be shown.
			m_Table.PrimaryKey = new System.Data.DataColumn[1] { m_Table.Table.Columns[0] };
		}

		public override void Add() 
		{ 
			// The temporary-support collection is selected before Create, and the new item is read
			// back from Selected afterwards.
			r_BeamApp.Document.Construction.Select(Beam.BeamTempSupports, true);
			r_BeamApp.Create();

			m_Table.AddRow
				(
				r_BeamApp.Document.Construction.Selected.Name,
				((EC4_Beam.Construction_Data_Structure.Leaf_Children.TemporarySupport)r_BeamApp.Document.Construction.Selected).Position.X
				);
			
			// The added row, the last in the table, becomes the selected row.
			r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
		}

		public override void Remove() 
		{ 
			if (r_SelectedRow != null)
			{
				for (int i = 0; i < Beam.BeamTempSupports.NumberOfChildren; i++)
				{
					// Rows and supports are matched by name, and the method returns after the
					// first match.
					if (Beam.BeamTempSupports[i].Name == (string)r_SelectedRow[(int)BeamTableColumns.name])
					{
						r_BeamApp.Document.Construction.Select(Beam.BeamTempSupports[i], true);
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
				for (int i = 0; i < Beam.BeamTempSupports.NumberOfChildren; i++)
				{
					// Construct the table row.
					string name = Beam.BeamTempSupports[i].Name;
					// Only the X component of the position is listed, as in Add.
					double position = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.TemporarySupport)Beam.BeamTempSupports[i]).Position[0];

					m_Table.AddRow
						(
						name,
						position
						);
				}
			}
			this.SelectFirstRow();
		}

		protected override void ColumnChanging(object sender, Global_Classes.CCS_TableChangeEventArgs args)
		{
			// Finding the corresponding temporary support.
			EC4_Beam.Construction_Data_Structure.Leaf_Children.TemporarySupport support = null;
			for (int i = 0; i < Beam.BeamTempSupports.NumberOfChildren; i++)
			{
				// The edited row's name cell is matched while the new value is still only
				// proposed, so a rename finds its support.
				if (Beam.BeamTempSupports[i].Name == (string)args.Row[(int)BeamTableColumns.name])
				{
					support = (EC4_Beam.Construction_Data_Structure.Leaf_Children.TemporarySupport)Beam.BeamTempSupports[i];
				}
			}

			// Modifying the temporary support.
			if (support != null)
			{
				r_BeamApp.Document.Construction.Select(support, true);

				if (args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					support.SetName((string)args.ProposedValue);

					// If SetName settles on another name, that name replaces the proposal so the
					// grid matches the model.
					if (support.Name != (string)args.ProposedValue)
					{
						args.ProposedValue = support.Name;
					}
				}
				else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
				{
					// Y and Z are set to zero, and only the X value from the grid is kept.
					support.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
				}

				// Commit comes first, then AcceptChanges and the modification notice.
				support.CommandHandler.Commit();
				m_Table.AcceptChanges();

				r_BeamApp.Document.Construction.Mediator.NotifyModification();
			}
		}
	}
}
