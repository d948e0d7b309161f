/*
 * Presents the distributed loads of one loading case as rows of name, start A, end B and the force
 * per length at each end. The model stores a start position and a length, so the table derives B
 * as start plus length and turns edits of A or B back into a new length. Filling, adding and
 * removing follow the same selection-driven pattern as the other loading-case adapters. Every edit
 * is committed and announced to the mediator.
 */
namespace EC4_Slab_UI.Views.Adapters
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	
	using EC4_Slab.Construction_Data_Structure;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using Global_Classes;
	using EC4_Slab;
	using EC4_Slab.EC4SlabApp;

	public class LCDistributedLoadAdapter : LCChildAdapterBase
	{
		#region Constructors (1)

		public LCDistributedLoadAdapter( EC4SlabApplication SlabApp, LoadingCase lc) : base(SlabApp, lc)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_POSITION_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
			m_Table.AddColumn(Res.GetString("NAME_FORCE_AT_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
			m_Table.AddColumn(Res.GetString("NAME_FORCE_AT_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
			
			m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0]  };			
		}

		#endregion Constructors 

		#region Methods (4)

		public override void Add()
		{
			if(r_LC != null)
			{
				// Selecting the Distributed collection directs Create there, and the new load is
				// read back as the selected item.
				r_SlabApp.Document.Construction.Select(r_LC.Distributed, true);
				r_SlabApp.Create();
				DistributedLoad L_DistributedLoad = (DistributedLoad)r_SlabApp.Document.Construction.Selected;
				// B is derived: start 1.0 and length 3.0 give 4.0.
				m_Table.AddRow(L_DistributedLoad.Name,
					L_DistributedLoad.Position.X,
					L_DistributedLoad.Length + L_DistributedLoad.Position[0],
					L_DistributedLoad.Height1,
					L_DistributedLoad.Height2);

				r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
			}	
		}
		public override void Remove()
		{
			if(r_SelectedRow != null && r_LC != null)
			{
				for(int i = 0; i < r_LC.Distributed.NumberOfChildren; i++)
				{
					// Loads are matched by name, and break stops at the first hit since the
					// collection has just shrunk.
					if(r_LC.Distributed[i].Name == (string)r_SelectedRow[0])
					{
						r_SlabApp.Document.Construction.Select(r_LC.Distributed[i], true);
						r_SlabApp.DeleteSelected();
						m_Table.RemoveRow(r_SelectedRow) ;
						if(m_Table.Table.Rows.Count > 0)
							r_SelectedRow = m_Table.Table.Rows[0];
						else
							r_SelectedRow = null;
						break;
					}
				}
			}
		}
		public override void FillTable(LoadingCase inC)
		{
            
			// Events and constraints stay off while rows load; the name key is checked again at
			// EndLoadData.
			this.m_Table.Table.BeginLoadData();

			this.m_Table.Clear();
			this.r_LC = inC;
			if(inC != null)
			{
				for( int i = 0 ; i < inC.Distributed.NumberOfChildren; i++)
				{
					m_Table.AddRow( ((DistributedLoad)inC.Distributed[i]).Name,
						((DistributedLoad)inC.Distributed[i]).Position.X	,
						((DistributedLoad)inC.Distributed[i]).Length + ((DistributedLoad)inC.Distributed[i]).Position[0],
						((DistributedLoad)inC.Distributed[i]).Height1,
						((DistributedLoad)inC.Distributed[i]).Height2);
				}
			}
			this.m_Table.Table.EndLoadData(); 	
			base.SelectFirstRow();
		}
		protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
		{
			DistributedLoad foundLC = null;
			for(int i = 0; i < r_LC.Distributed.NumberOfChildren; i++)
			{
				if(r_LC.Distributed[i].Name == (string)args.Row[0])
				{
					foundLC = (DistributedLoad)r_LC.Distributed[i];
				}
			}
			if(foundLC != null)
			{
				r_SlabApp.Document.Construction.Select(foundLC, true);
				if(args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					foundLC.SetName((string)args.ProposedValue);
					if(foundLC.Name != (string)args.ProposedValue)
						args.ProposedValue = foundLC.Name;
				}
				else if(args.Column.Caption == Res.GetString("NAME_POSITION_A"))
				{
					// Moving A keeps B fixed: with X = 1 and length 3 (B = 4), a new A of 2 gives
					// length 3 + (1 − 2) = 2, still ending at 4.
					double L_Length = foundLC.Length + (foundLC.Position.X - Convert.ToDouble(args.ProposedValueInternal));
					foundLC.SetLengthAndPos(L_Length, new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
				}
				else if(args.Column.Caption == Res.GetString("NAME_POSITION_B"))
				{
					// Changing B keeps A: with X = 1, B = 5 gives length 4; no check here keeps B
					// above A, so B = 0.5 passes −0.5.
					foundLC.SetLength(Convert.ToDouble(args.ProposedValueInternal) - foundLC.Position.X);
				}
				else if(args.Column.Caption == Res.GetString("NAME_FORCE_AT_A"))
				{
					foundLC.SetHeight1(Convert.ToDouble(args.ProposedValueInternal));
				}
				else if(args.Column.Caption == Res.GetString("NAME_FORCE_AT_B"))
				{
					foundLC.SetHeight2(Convert.ToDouble(args.ProposedValueInternal));
				}
				
				// The commit happens for any found load, whichever column changed.
				foundLC.CommandHandler.Commit();
				m_Table.AcceptChanges();
				r_SlabApp.Document.Construction.Mediator.NotifyModification();
			}
		}

		#endregion Methods 
	}
}
