namespace EC4_Beam_UI.Views.Adapters {
	using System.Data;

	using EC4_Beam.Construction_Data_Structure.Composite_Children;
	using EC4_Beam.Construction_Data_Structure.Leaf_Children;
	using EC4_Beam.EC4BeamApp;
	using Global_Classes;

	/// <summary>Implements a an Adapter that provides support for a query of data in a given table</summary>
	public abstract class LCChildAdapterBase {
		/* References */
		protected LoadingCase				r_LC;
		/// <summary>
		/// Both references are set only in the constructor; subclasses read them through Res and
		/// the table.
		/// </summary>
		protected EC4BeamApplication		r_BeamApp;

		/* Variables */
		protected CCS_Table			m_Table;
		/// <summary>
		/// Null when the table has no rows, as SelectFirstRow sets it.
		/// </summary>
		protected System.Data.DataRow			r_SelectedRow;

		/* Access methods */
		protected EC4.BaseTypes.Resourcer			Res		{	get { return r_BeamApp.Document.Construction.Mediator.Resources;		} }

		/* Methods */
		/// <summary>Adds a child to the parent and to the table.</summary>
		public abstract void Add();
		/// <summary>Removes a child from the parent and from the table.</summary>
		public abstract void Remove();

		/// <summary>Returns a dataTable representing the combinations.</summary>
		public virtual System.Data.DataTable Table		{
			// Returns the DataTable inside the CCS_Table, so handlers hooked on the wrapper fire
			// for edits made through this table.
			get { return m_Table.Table;		} 
		}

		/// <summary>Returns the selected DataRow.</summary>
		public System.Data.DataRow	 SelectedRow		{ 
			get { return r_SelectedRow	;	} 
			set { r_SelectedRow = value	;	} 
		}

		/// <summary>Public constructor.</summary>
		/// <param name="beamApp">The <c>EC4BeamApplication</c>.</param>
		/// <param name="lc">The <see cref="LoadingCase">LoadingCase</see> which is represented by the <see cref="LCChildAdapterBase">LCChildAdapterBase</see>.</param>
		public LCChildAdapterBase(EC4BeamApplication beamApp, LoadingCase lc){
			// References
			r_BeamApp				  = beamApp;
			// The loading case whose children this adapter lists; FillTable takes its own
			// argument, so it may be called with another case.
			r_LC					  = lc		;
			
			// Variables
			m_Table						= new CCS_Table();
			// Hooked on the CCS_Table wrapper; subclasses override ColumnChanging to write edits
			// back to the loading case.
			m_Table.ColumnChanging		+= new CCS_TableChangeEventHandler(ColumnChanging);
		}

		/// <summary>Fills the table with data from the given <see cref="LoadingCase">LoadingCase</see>.</summary>
		/// <param name="inC">The loading case that holds the values</param>
		public virtual void FillTable(LoadingCase inC) {}

		/// <summary>Sets the selected row to the first row in the table.</summary>
		protected virtual void SelectFirstRow(){
			// Select the first row if it exists
			if(m_Table.Table.Rows.Count > 0){
				// Subclasses call this after filling the table so that Remove has a row to act on.
				r_SelectedRow	= m_Table.Table.Rows[0];
			} else {
				r_SelectedRow	= null;
			}
		}
		/// <summary>Specifies what should happen if the data in the table is changed.</summary>
		/// <param name="sender">The changed <c>DataTable</c>.</param>
		/// <param name="args">The <see cref="CCS_TableChangeEventArgs"/>.</param>
		protected virtual void ColumnChanging(object sender, CCS_TableChangeEventArgs args){}
	}
}
