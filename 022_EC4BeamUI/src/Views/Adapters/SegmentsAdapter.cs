/*
 * Keeps a grid of segment names and lengths in step with the beam's segment collection. InitTable
 * rebuilds the rows from the model. Add and Remove create or delete a segment through the
 * application and then update the grid. ColumnChanging pushes a grid edit back onto the matching
 * segment. Rows are tied to segments only by name, the grid's primary key.
 */
namespace EC4_Beam_UI.Views.Adapters
{
	using System;
	using Global_Classes;
	using EC4_Beam;

	/// <summary>
	/// Summary description for SegmentsAdapter.
	/// </summary>
	public class SegmentsAdapter : StructuralDataAdapterBase
	{
		public SegmentsAdapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp) : base(beamApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_LENGTH"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);

			// Keying on the name column makes the grid reject two rows with the same name.
			m_Table.PrimaryKey = new System.Data.DataColumn[1] { m_Table.Table.Columns[0] };
		}

		public override void Add() 
		{ 
			if (Beam != null)
			{
				// The segment collection is selected before Create, and the new row's values are
				// read back from Selected afterwards.
				r_BeamApp.Document.Construction.Select(Beam.BeamSegments, true);
				r_BeamApp.Create();

				m_Table.AddRow(
					r_BeamApp.Document.Construction.Selected.Name,
					((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)r_BeamApp.Document.Construction.Selected).Length
					);
			
				// The added row, the last in the table, becomes the selected row, so a following
				// Remove acts on it.
				r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
			}
		}

		public override void Remove() 
		{ 
			if (r_SelectedRow != null && Beam != null)
			{
				for (int i = 0; i < Beam.BeamSegments.NumberOfChildren; i++)
				{
					// The first segment whose name matches the selected row is deleted, and the
					// method returns at once.
					if (Beam.BeamSegments[i].Name == (string)r_SelectedRow[(int)BeamTableColumns.name])
					{
						r_BeamApp.Document.Construction.Select(Beam.BeamSegments[i], true);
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
				for (int i = 0; i < Beam.BeamSegments.NumberOfChildren; i++)
				{
					// Construct the table row.
					string name = Beam.BeamSegments[i].Name;
					double length = ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)Beam.BeamSegments[i]).Length;

					m_Table.AddRow
						(
						name,
						length
						);
				}
			}
			this.SelectFirstRow();
		}

		/// <summary>
		/// The lookup uses the name cell of the edited row, while the new value is only in
		/// ProposedValue, so a rename still finds its segment.
		/// </summary>
		protected override void ColumnChanging(object sender, Global_Classes.CCS_TableChangeEventArgs args)
		{
			// Finding the corresponding segment.
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment segment = null;
			for (int i = 0; i < Beam.BeamSegments.NumberOfChildren; i++)
			{
				if (Beam.BeamSegments[i].Name == (string)args.Row[(int)BeamTableColumns.name])
				{
					segment = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)Beam.BeamSegments[i];
				}
			}

			// Modifying the segment.
			if (segment != null)
			{
				r_BeamApp.Document.Construction.Select(segment, true);

				if (args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					segment.SetName((string)args.ProposedValue);

					// SetName may keep a different name than the one asked for, and writing it
					// back makes grid and model agree.
					if (segment.Name != (string)args.ProposedValue)
					{
						args.ProposedValue = segment.Name;
					}
				}
				else if (args.Column.Caption == Res.GetString("NAME_LENGTH"))
				{
					// Length goes to the model as ProposedValueInternal, the value in the column's
					// internal unit, not the displayed ProposedValue.
					segment.SetLength(Convert.ToDouble(args.ProposedValueInternal));
				}

				// The change is committed before the grid accepts it and the modification is
				// announced.
				segment.CommandHandler.Commit();
				m_Table.AcceptChanges();

				r_BeamApp.Document.Construction.Mediator.NotifyModification();
			}
		}
	}
}
