/*
 * Keeps an editable grid of a beam's section regions (name, position, length and section type) in
 * step with the beam model. InitTable rebuilds the grid from the active beam, and ColumnChanging
 * writes each edited cell back to the region whose name is in the row's first column. Add and
 * Remove run the application's create and delete commands on the selected object and then patch
 * the grid.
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
using EC4_UI;

using Vector = Global_Classes.Vector;

namespace EC4_Beam_UI.Views.Adapters
{
	public class SectionRegionsAdapter : StructuralDataAdapterBase
	{
		public SectionRegionsAdapter(EC4BeamApplication beamApp) : base(beamApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_LENGTH"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_SECTION_TYPE"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			// The name column is the primary key, so names must be unique within the grid and
			// serve as the link to model regions.
			m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };
		}

		public override void Add()
		{
			if (Beam != null)
			{
				((ApplicationBase) r_BeamApp).Document.Construction.Select(Beam.SectionRegions, true);
				((ApplicationBase) r_BeamApp).Create();
				// A row is added only if Create left a SectionRegion selected; otherwise the grid
				// and the selected row stay as they were.
				if (((ApplicationBase) r_BeamApp).Document.Construction.Selected.GetType().Name == "SectionRegion")
				{
					SectionRegion newSectionRegion = (SectionRegion) ((ApplicationBase) r_BeamApp).Document.Construction.Selected;
                    m_Table.AddRow(newSectionRegion.Name, newSectionRegion.Position.X, newSectionRegion.Length, newSectionRegion.Section_ID);
					r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
				}
			}
		}

		public override void Remove()
		{
			// Rows are matched to regions by name; only the first match is deleted, then the first
			// remaining row, or none, becomes selected.
			if (r_SelectedRow != null && Beam != null)
			{
				for (int i=0; i<Beam.SectionRegions.NumberOfChildren; ++i)
				{
					if (Beam.SectionRegions[i].Name == (string) r_SelectedRow[0] )
					{
						((ApplicationBase) r_BeamApp).Document.Construction.Select(Beam.SectionRegions[i], true);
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
			m_Table.Clear();
			if (Beam != null)
			{
				for (int i=0; i<Beam.SectionRegions.NumberOfChildren; ++i)
				{
					string name = Beam.SectionRegions[i].Name;
					// Position.X is the region's location along the beam, the same value the
					// position column edits.
					double pos = ((SectionRegion) Beam.SectionRegions[i]).Position.X;
					double len = ((SectionRegion) Beam.SectionRegions[i]).Length;
                    string id = ((SectionRegion)Beam.SectionRegions[i]).Section_ID;
					m_Table.AddRow(name, pos, len, id);
				}
			}
			SelectFirstRow();
		}

		protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
		{
			SectionRegion secReg = null;
			// If several regions share the row's name, the last one found is used; with no match
			// the edit is ignored and nothing is committed.
			for (int i=0; i<Beam.SectionRegions.NumberOfChildren; ++i)
			{
				if (Beam.SectionRegions[i].Name == (string) args.Row[0])
				{
					secReg = (SectionRegion) Beam.SectionRegions[i];
				}
			}
            
			if (secReg != null)
			{
				((ApplicationBase) r_BeamApp).Document.Construction.Select(secReg, true);
				if (args.Column.Caption == Res.GetString("NAME_NAME")) 
				{ 
					secReg.SetName((string) args.ProposedValue); 
					// If SetName keeps a different name, the proposed value is replaced with it so
					// the grid shows the name the model holds.
					if (secReg.Name != (string) args.ProposedValue) 
						args.ProposedValue = secReg.Name; 
				}
				else if (args.Column.Caption == Res.GetString("NAME_POSITION")) 
				{ 
					// Only the X component is set from the edited value; Y and Z are zero.
					secReg.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_LENGTH")) 
				{ 
					secReg.SetLength(Convert.ToDouble(args.ProposedValueInternal)); 
				}
				else if (args.Column.Caption == Res.GetString("NAME_SECTION_TYPE")) 
				{ 
					// The section type is stored as the text of the proposed value.
					secReg.SetSection_ID(args.ProposedValue.ToString() ); 
				}
				// No value is rejected here, so every edit to a matched region is committed,
				// accepted in the grid and announced to the mediator.
				secReg.CommandHandler.Commit();
				m_Table.AcceptChanges();
				((ApplicationBase) r_BeamApp).Document.Construction.Mediator.NotifyModification();
			}
		}
	}
}
