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
	public class CombinationsSLSAdapter	{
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
		/* Access methods */
		protected Resourcer		Res			{	get { return r_BeamApp.Document.Construction.Mediator.Resources;	} }

		// Data table manipulation
		/// <summary>Returns a dataTable representing the combinations.</summary>
		public DataTable Table							
		{ 
			get { return m_Table;	} 
		}

		/// <summary>Returns the selected DataRow.</summary>
		public DataRow	 SelectedRow				
		{ 
			get { return r_SelectedRow;	} 
			set { r_SelectedRow = value;	} 
		}

		/// <summary>Public constructor.</summary>
		/// <param name="beamApp">The <c>EC4BeamApplication</c>.</param>
		public CombinationsSLSAdapter(EC4BeamApplication beamApp){
			// References
			r_BeamApp				  = beamApp;
			
			// Variables
			m_Table						= new DataTable();
			// Every edit in the grid goes through ColumnChanging, which writes the value back to
			// the matching combination.
			m_Table.ColumnChanging		+= new DataColumnChangeEventHandler(ColumnChanging);
		}

		/// <summary>Adds a new Combination to the Beam's combination list and to the table.</summary>
		public void Add(){
			r_BeamApp.Document.Construction.Select(Beam.BeamSLSCombinations, true);
			r_BeamApp.Create();
			Combination	newCombination = (Combination)r_BeamApp.Document.Construction.Selected;
			// One column for the name, then one for each factor row of the combination; with 3
			// load cases the array has 4 entries.
			object[]	data	= new object[newCombination.CombinationTable.Rows.Count+1];
			data[0]				= newCombination.Name;
			for (int i=1; i<=newCombination.CombinationTable.Rows.Count; i++){
				// Column 1 of each combination table row holds the factor; the order of the rows
				// must match the load case columns made in InitTable.
				data[i]			= newCombination.CombinationTable.Rows[i-1][1];
			}
			m_Table.Rows.Add(data);
			// Accepting the new row right away keeps the table with no pending changes, as after
			// every other edit here.
			m_Table.AcceptChanges();
			r_SelectedRow  = m_Table.Rows[m_Table.Rows.Count-1];
		}

		/// <summary>Removes a Combination from the Beam's combination list and from the table.</summary>
		public void Remove(){
			if (r_SelectedRow != null){
				for(int i=0; i<Beam.BeamSLSCombinations.NumberOfChildren; i++) {
					// Combinations are matched by name, since column 0 is the primary key and the
					// names are unique.
					if (Beam.BeamSLSCombinations[i].Name == (string)r_SelectedRow[0]){
						r_BeamApp.Document.Construction.Select(Beam.BeamSLSCombinations[i], true);
						r_BeamApp.DeleteSelected();
						// The row is removed only when a matching combination was deleted; a row
						// without a matching combination stays in the table.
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
					m_Table.PrimaryKey		= new DataColumn[]{m_Table.Columns[0]};
				} else {
					// The primary key is dropped before the columns are cleared, as a column that
					// is part of the key cannot be removed.
					m_Table.PrimaryKey		= null;
					m_Table.Clear();
					m_Table.Columns.Clear();
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
					m_Table.PrimaryKey		= new DataColumn[]{m_Table.Columns[0]};
				}
			} catch {
				MessageBox.Show("", "");
			}

			if (Beam != null){
				// Initializes the columns
				for (int i=0; i<Beam.BeamLoadingCases.NumberOfChildren; i++){
					// One double column per load case, named after it; ColumnChanging uses these
					// names to find the factor to change.
					m_Table.Columns.Add(Beam.BeamLoadingCases[i].Name, typeof(double));
				}

				// Enters the Data
				if(Beam.BeamSLSCombinations.NumberOfChildren>0){
					for (int i=0; i<Beam.BeamSLSCombinations.NumberOfChildren; i++){
						Combination	comb					= (Combination)Beam.BeamSLSCombinations[i];
						object[]	data					= new object[comb.CombinationTable.Rows.Count+1];
						data[0]								= comb.Name;
	
						for (int j=1; j<=comb.CombinationTable.Rows.Count; j++){
							data[j]							= comb.CombinationTable.Rows[j-1][1];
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
			// EndLoadData is called without a matching BeginLoadData.
			m_Table.EndLoadData();
		}

		/// <summary>Modifies the combinations in the database depending on the data entered in the table.</summary>
		/// <param name="sender">The modified <see cref="DataTable"/>.</param>
		/// <param name="args">The DataChangedEventArgs.</param>
			private void ColumnChanging(object sender, DataColumnChangeEventArgs args){
				// Variables
				Combination		cur			= null;

				// Get the combination to modify
				for (int i=0; i<Beam.BeamSLSCombinations.NumberOfChildren; i++) {
					// No break, so with two equal names the last match is the one changed.
					if (Beam.BeamSLSCombinations[i].Name == (string)args.Row[0]){
						cur					= (Combination)Beam.BeamSLSCombinations[i];
					}
				}

				// Modify the combination data
				if (cur != null) {
					// Select combination
					r_BeamApp.Document.Construction.Select(cur, true);
			
					// Set new value
					if (args.Column.Caption == Res.GetString("NAME_NAME")){
						cur.SetName((string)args.ProposedValue);
						// SetName may refuse or change the name; writing the stored name back
						// keeps the grid cell and the combination in step.
						if(cur.Name != (string)args.ProposedValue ){
							args.ProposedValue	= cur.Name;
						}
					} else {
						// Any column other than the name is read as a load case factor; a value
						// that cannot be converted to double throws here and the edit fails.
						cur.ChangeCombinationTableRowWithUndo(args.Column.Caption, Convert.ToDouble(args.ProposedValue));
					}

					// Recalculate secondary properties and undo
					cur.CommandHandler.Commit();
					// Accepting here keeps the table free of pending changes; NotifyModification
					// then tells other views the model changed.
					m_Table.AcceptChanges();
					r_BeamApp.Document.Construction.Mediator.NotifyModification();
				}
			}
	}
}
