/*
 * Holds what the loading-case child adapters share: the loading case whose children are shown, the
 * application that creates and deletes them, the unit-aware table and the selected row. The
 * constructor wires the table's change event to the virtual ColumnChanging before subclass
 * constructors add columns, so overrides receive every edit. Add, Remove and FillTable are left to
 * subclasses.
 */
namespace EC4_Slab_UI.Views.Adapters
{
	using System.Data;
	using System.Windows.Forms;
	
	using EC4_Slab.Construction_Data_Structure;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using Global_Classes;
	using EC4_Slab.EC4SlabApp;

	public abstract class LCChildAdapterBase
	{
		#region Fields (4)

		protected LoadingCase			r_LC;
		protected EC4SlabApplication	r_SlabApp;
		protected CCS_Table             m_Table;
		protected DataRow               r_SelectedRow;

		#endregion Fields 

		#region Properties (3)

		protected EC4.BaseTypes.Resourcer Res
		{
			get
			{
				return r_SlabApp.Document.Construction.Mediator.Resources;
			}
		}
		public virtual DataTable Table
		{
			get
			{
				return m_Table.Table;
			}
		}
		public DataRow SelectedRow
		{
			get
			{
				return r_SelectedRow;
			}
			set
			{
				r_SelectedRow = value;
			}
		}

		#endregion Properties 

		#region Constructors (1)

		public LCChildAdapterBase( EC4SlabApplication SlabApp, LoadingCase lc)
		{
			r_SlabApp    = SlabApp;
			r_LC         = lc;	
			m_Table      = new CCS_Table();
			m_Table.ColumnChanging += new CCS_TableChangeEventHandler(ColumnChanging);
		}

		#endregion Constructors 

		#region Methods (5)

        public abstract void Add();               
		public virtual void FillTable(LoadingCase inC)
		{
		}
        public abstract void Remove();		
        /// <summary>
        /// Used after a refill: the first row becomes selected, or null when the table is empty.
        /// </summary>
        protected virtual void SelectFirstRow()
		{
			if(m_Table.Table.Rows.Count > 0)
				r_SelectedRow = m_Table.Table.Rows[0];
			else
				r_SelectedRow = null;
		}
		protected virtual void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
		{
		}

		#endregion Methods 
	}
}
