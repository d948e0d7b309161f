using System.Windows.Forms;
using System.Data;

using Global_Classes;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab_UI;
using EC4_Slab_UI.Views;
using EC4.BaseTypes;

namespace EC4_Slab_UI.Views.Adapters
{
	/// <summary>
	/// Base for the grid adapters; each one owns a CCS_Table and keeps the selected DataRow in step
	/// with the slab model.
	/// </summary>
	public abstract class StructuralDataAdapterBase
	{
        #region Data Members
		protected EC4SlabApplication r_SlabApp;
        protected CCS_Table m_Table;
        protected DataRow r_SelectedRow;
		#endregion

        #region Protected Properties
		protected Resourcer Res
		{
			// Resources are fetched from the mediator on every access, so column captions always
			// match the current resource set.
			get { return r_SlabApp.Document.Construction.Mediator.Resources; }
		}

		protected Slab Slab
		{ 
			// This can be null when no slab is active; InitTable overrides check for that before
			// reading any children.
			get { return ((EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction).ActiveSlab;}
		}
        #endregion

		#region Methods
        public abstract void Add();
        public abstract void Remove();
		#endregion

        #region Public Properties
		public virtual DataTable Table
		{ 
			get { return m_Table.Table; }
		}

        public DataRow SelectedRow
        {
            get { return r_SelectedRow; }
            set { r_SelectedRow = value; }
        }
        #endregion

		#region Constructor(s)
		public StructuralDataAdapterBase(EC4SlabApplication slabApp)
		{
			r_SlabApp = slabApp;

			m_Table = new CCS_Table();
            // Every cell edit in the grid goes through ColumnChanging before the value is stored,
            // which is how edits reach the model.
            m_Table.ColumnChanging += new CCS_TableChangeEventHandler(ColumnChanging);
		}
		#endregion

		#region Public functions
        /// <summary>
        /// Initialises the table.
        /// Can be called by the form, when you wish to manually initialize the table.
        /// </summary>
        public virtual void InitTable()
        {
        }

        /// <summary>
        /// Selects the first row in the datatable
        /// </summary>
        protected virtual void SelectFirstRow()
        {
            // On an empty table the selection becomes null, and callers test SelectedRow for null
            // before calling FindRow.
            if (m_Table.Table.Rows.Count > 0)
            {
                r_SelectedRow = m_Table.Table.Rows[0];
                return;
            }

            r_SelectedRow = null;
        }
		#endregion

		#region Event Sinks
        /// <summary>
        /// Handles the changing column
        /// Checks that the data being entered from the grid is valid
        /// then performs the required action to the mediator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected virtual void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
        }
		#endregion
    }
}
