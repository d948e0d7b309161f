namespace EC4_Beam_UI.Views.Adapters {
	using System;
	using System.Data;
	using System.Windows.Forms;

	using EC4.BaseTypes;
	using EC4_Beam.Construction_Data_Structure.Composite_Children;
	using EC4_Beam.Construction_Data_Structure.Leaf_Children;
	using EC4_Beam.EC4BeamApp;
	using EC4_UI;

	/// <summary>Represents a collection of combinations.</summary>
	public class CombinationsULSAdapter	{
		/// <summary>
		/// Same layout as the SLS adapter, with an extra boolean fire column at index 1 that moves
		/// the load case columns along by one.
		/// </summary>
		protected Resourcer		Res			{	get { return r_BeamApp.Document.Construction.Mediator.Resources;	} }
		/* References */
		private	EC4BeamApplication			r_BeamApp;
		
		/* Variables */
		private DataTable							m_Table;
		/// <summary>
		/// The row the user has selected; Remove acts on it and it is null when the table is empty.
		/// </summary>
		private	DataRow							r_SelectedRow;

		/* Access methods */
		protected Beam			Beam			{	get { return (Beam) r_BeamApp.Document.Construction.ActiveSubRoot;	} }

		// Data table manipulation
		/// <summary>Returns a dataTable representing the combinations.</summary>
		public DataTable Table							{ get { return m_Table;				} }
		/// <summary>Returns the selected DataRow.</summary>
		public DataRow	 SelectedRow				{ get { return r_SelectedRow;	} 
		  set { r_SelectedRow = value;	} }

		/// <summary>Public constructor.</summary>
		/// <param name="beamApp">The <c>EC4BeamApplication</c>.</param>
		public CombinationsULSAdapter(EC4BeamApplication beamApp){
			// References
			r_BeamApp				  = beamApp;
			
			// Variables
			m_Table						= new DataTable();
			m_Table.ColumnChanging		+= new DataColumnChangeEventHandler(ColumnChanging);
		}

		/// <summary>Adds a new Combination to the Beam's combination list and to the table.</summary>
		public void Add(){
			r_BeamApp.Document.Construction.Select(Beam.BeamULSCombinations, true);
			r_BeamApp.Create();
			Combination	newCombination = (Combination)r_BeamApp.Document.Construction.Selected;
			// Name, fire flag, then one factor for each load case; with 3 load cases the array has
			// 5 entries.
			object[]	data	= new object[newCombination.CombinationTable.Rows.Count+2];
			data[0]				= newCombination.Name;
			data[1]				= newCombination.Type == COMB_TYPE.FIRE;
			for (int i=2; i<=newCombination.CombinationTable.Rows.Count+1; i++){
				// The factor for load case k goes in column k+2, after the name and fire columns.
				data[i]			= newCombination.CombinationTable.Rows[i-2][1];
			}
			m_Table.Rows.Add(data);
			m_Table.AcceptChanges();
			r_SelectedRow  = m_Table.Rows[m_Table.Rows.Count-1];
		}

		/// <summary>Removes a Combination from the Beam's combination list and from the table.</summary>
		public void Remove(){
			if (r_SelectedRow != null){
				for(int i=0; i<Beam.BeamULSCombinations.NumberOfChildren; i++) {
					// Combinations are matched by name, which is the primary key column.
					if (Beam.BeamULSCombinations[i].Name == (string)r_SelectedRow[0]){
						r_BeamApp.Document.Construction.Select(Beam.BeamULSCombinations[i], true);
						r_BeamApp.DeleteSelected();
						m_Table.Rows.Remove(r_SelectedRow);
						if (m_Table.Rows.Count > 0){
							r_SelectedRow	= m_Table.Rows[0]; // Select first row
						} else {
							r_SelectedRow	= null;
						}
						break;
					}
				}
			}
			m_Table.AcceptChanges();
		}

		/// <summary>Initializes the table representing the database.</summary>
		public void InitTable() {
			try{
				if (m_Table == null){
					m_Table = new DataTable();
					m_Table.ColumnChanging	 += new DataColumnChangeEventHandler(ColumnChanging);
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
					// The fire column must come second; Add and InitTable fill index 1 with the
					// fire flag.
					m_Table.Columns.Add(Res.GetString("NAME_FIRE"), typeof(bool));
					m_Table.PrimaryKey		= new DataColumn[]{m_Table.Columns[0]};
				} else {
					// The key has to be cleared before Columns.Clear, as a key column cannot be
					// removed.
					m_Table.PrimaryKey		= null;
					m_Table.Clear();
					m_Table.Columns.Clear();
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
					m_Table.Columns.Add(Res.GetString("NAME_FIRE"), typeof(bool));
					m_Table.PrimaryKey		= new DataColumn[]{m_Table.Columns[0]};
				}
			} catch {
				MessageBox.Show("", "");
			}

			if (Beam != null){
				// Initializes the columns
				for (int i=0; i<Beam.BeamLoadingCases.NumberOfChildren; i++){
					m_Table.Columns.Add(Beam.BeamLoadingCases[i].Name, typeof(double));
				}

				// Enters the Data
				if(Beam.BeamULSCombinations.NumberOfChildren>0){
					for (int i=0; i<Beam.BeamULSCombinations.NumberOfChildren; i++){
						Combination	comb					= (Combination)Beam.BeamULSCombinations[i];
						object[]	data					= new object[comb.CombinationTable.Rows.Count+2];
						data[0]								= comb.Name;
						if (comb.Type == COMB_TYPE.FIRE) {
							data[1]							= true;
						} else {
							data[1]							= false;
						}
						for (int j=2; j<=comb.CombinationTable.Rows.Count+1; j++){
							data[j]							= comb.CombinationTable.Rows[j-2][1];
						}
						m_Table.Rows.Add(data);
					}
				}
			}
			
			// Initializes the data table
			if (m_Table.Rows.Count > 0)	{
				r_SelectedRow	= m_Table.Rows[0];
			} else {
				r_SelectedRow	= null;
			}
			m_Table.AcceptChanges();
			m_Table.EndLoadData();
		}

		/// <summary>Modifies the combinations in the database depending on the data entered in the table.</summary>
		/// <param name="sender">The modified <see cref="DataTable"/>.</param>
		/// <param name="args">The DataChangedEventArgs.</param>
			private void ColumnChanging(object sender, DataColumnChangeEventArgs args){
				// Variables
				Combination		cur			= null;

				// Get the combination to modify
				for (int i=0; i<Beam.BeamULSCombinations.NumberOfChildren; i++) {
					// Without a break, a repeated name resolves to the last match.
					if (Beam.BeamULSCombinations[i].Name == (string)args.Row[0]){
						cur					= (Combination)Beam.BeamULSCombinations[i];
					}
				}

				// Modify the combination data
				if (cur != null) {
					// Select combination
					r_BeamApp.Document.Construction.Select(cur, true);
			
					// Set new value
					if (args.Column.Caption == Res.GetString("NAME_NAME")){
						cur.SetName((string)args.ProposedValue);
						if(cur.Name != (string)args.ProposedValue ){
							args.ProposedValue	= cur.Name;
						}
					} else if(args.Column.Caption == Res.GetString("NAME_FIRE")){
						// Clearing the fire flag always sets NO_COMPLETENESS, so whatever type the
						// combination had before turning fire on is not kept.
						if(Convert.ToBoolean(args.ProposedValue)){
							cur.SetType(COMB_TYPE.FIRE);
						} else {
							cur.SetType(COMB_TYPE.NONE);
						}
					} else{
						// Columns other than name and fire are taken as load case names with
						// factors that must convert to double.
						cur.ChangeCombinationTableRowWithUndo(args.Column.Caption, Convert.ToDouble(args.ProposedValue));
					}

					// Recalculate secondary properties and undo
					cur.CommandHandler.Commit();
					m_Table.AcceptChanges();
					r_BeamApp.Document.Construction.Mediator.NotifyModification();
				}
			}
	}
}
