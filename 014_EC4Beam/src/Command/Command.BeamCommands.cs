using System.Collections;
using System.Data;
using System.IO;
using Global_Classes;

namespace EC4_Beam.Command
{
	/// <summary>
	/// Command permitting to delete a composite beam element.
	/// </summary>
	internal class DeleteCommand : DeleteCommandBase
	{
		/*---------------------- Attributes ----------------------*/
		ArrayList m_LC_Comb_SLS_Weights;
		ArrayList m_LC_Comb_ULS_Weights;

		/*----------------------- Methods ------------------------*/
		#region Constructors
		/// <summary>
		/// Initializes the things to delete a composite beam element.
		/// </summary>
		/// <param name="rConstruction">The construction the deleted element belongs to.</param>
		/// <param name="redraw">If true, the construction must be redrawn.</param>
		public DeleteCommand(ConstructionBase rConstruction, bool redraw) : base( rConstruction, redraw)
		{
		}
		#endregion

		#region Execute
		/// <summary>
		/// Runs before the element is removed, while every combination table still holds a row for
		/// the loading case; the weights must be read now because deletion drops those rows.
		/// </summary>
		protected override void ExecuteDependenciesBefore()
		{
			// Cast
			Construction_Data_Structure.Construction construction = (Construction_Data_Structure.Construction) r_Construction;

			// If deleting loading case
			if( r_Deleted.GetType() == typeof( Construction_Data_Structure.Composite_Children.LoadingCase))
			{
				// Create lists to store the weights for each loading case on the SLS and ULS LC combinations
				m_LC_Comb_SLS_Weights = new ArrayList();
				m_LC_Comb_ULS_Weights = new ArrayList();

				// Loop through the LC combinations
				Construction_Data_Structure.Leaf_Children.Combination LC_comb;

				// Store the weight for each LC combination
				for( int i = 0; i < construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren; ++i)
				{
					LC_comb = (Construction_Data_Structure.Leaf_Children.Combination) construction.ActiveBeam.BeamSLSCombinations[ i];
					// Rows.Find assumes the table's primary key is the loading case name; a
					// combination lacking that row makes rw null and the indexer throws.
					DataRow rw = LC_comb.CombinationTable.Rows.Find( r_Deleted.Name);
					// Weights are stored by position, so restoring relies on the combinations
					// keeping the same order and count between delete and undo.
					m_LC_Comb_SLS_Weights.Add( rw[ 1]);
				}
				for( int i = 0; i < construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; ++i)
				{
					LC_comb = (Construction_Data_Structure.Leaf_Children.Combination) construction.ActiveBeam.BeamULSCombinations[ i];
					DataRow rw = LC_comb.CombinationTable.Rows.Find( r_Deleted.Name);
					m_LC_Comb_ULS_Weights.Add( rw[ 1]);
				}
			}
		}
		#endregion

		#region Un-Execute
		/// <summary>
		/// Runs after the loading case is back, so ChangeCombinationTableRow can re-add its row in
		/// each combination with the stored weight.
		/// </summary>
		protected override void UnExecuteDependenciesAfter()
		{
			// Cast
			Construction_Data_Structure.Construction construction = (Construction_Data_Structure.Construction) r_Construction;

			// If deleting loading case
			if( r_Deleted.GetType() == typeof( Construction_Data_Structure.Composite_Children.LoadingCase))
			{
				// Re-add the case to the SLS and ULS combinations with the previous stored weights
				Construction_Data_Structure.Leaf_Children.Combination LC_comb;

				for( int i = 0; i < construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren; ++i)
				{
					LC_comb = (Construction_Data_Structure.Leaf_Children.Combination) construction.ActiveBeam.BeamSLSCombinations[ i];
					// The index i pairs each combination with the weight saved at the same
					// position; a combination added since the delete would read past the list.
					LC_comb.ChangeCombinationTableRow( r_Deleted.Name, (double) m_LC_Comb_SLS_Weights[ i]);
				}
				for( int i = 0; i < construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; ++i)
				{
					LC_comb = (Construction_Data_Structure.Leaf_Children.Combination) construction.ActiveBeam.BeamULSCombinations[ i];
					LC_comb.ChangeCombinationTableRow( r_Deleted.Name, (double) m_LC_Comb_ULS_Weights[ i]);
				}
			}
		}
		#endregion
	}

	/// <summary>
	/// Command to change the name of a beam.
	/// </summary>
	internal class UpdateBeamNameCommand : CommandBase
	{
		/*----------------------Attributes----------------------*/
		private Construction_Data_Structure.Construction r_Construction;
		private Construction_Data_Structure.Composite_Children.Beam r_AffectedBeam;

		string m_NewName;
		string m_OldName;
		string m_WorkingFilePath;
		string m_WorkingFileName;

		/*----------------------- Methods ------------------------*/

		#region Constructors
		/// <summary>
		/// Initializes the things to update the name of the beam.
		/// </summary>
		/// <param name="newName">The new name of the beam.</param>
		/// <param name="workingFilePath">The new path of the Working File.</param>
		public UpdateBeamNameCommand( Construction_Data_Structure.Construction rConstruction, string newName, string workingFilePath, string workingFileName)
		{
			// Initializes the variables
			r_Construction = rConstruction;
			r_AffectedBeam = r_Construction.ActiveBeam;
			m_NewName = newName;
			m_WorkingFilePath = workingFilePath;
			m_WorkingFileName = workingFileName;
			m_OldName = r_AffectedBeam.Name;
		}
		#endregion

		#region Execute methods & UnExecute method (Command Design Pattern)
		/// <summary>
		/// Returns false without side effects when the beam rejects the name.
		/// </summary>
		public override bool Execute()
		{
			// Changes the name using a method that checks whether there is already a child with
			// such a name that already exists.
			return Do( m_NewName, m_OldName);
		}

		public override bool UnExecute()
		{
			// Changes the name back to its old version using a method that checks whether there is already a child with
			// such a name that already exists.
			return Do( m_OldName, m_NewName);
		}

		/// <summary>
		/// Shared by Execute and UnExecute with the names swapped, so undo renames both the beam
		/// and its folder back.
		/// </summary>
		private bool Do( string newName, string oldName)
		{
			// Select the beam
			r_Construction.Select( r_AffectedBeam, true);

			// Change the name
			if( !r_AffectedBeam.HandleNameSet( newName, false))
				return false;

			// If there already exists files for the beam
			string rootPath = System.IO.Directory.GetCurrentDirectory();
			// The folder move runs only when the working path exists; otherwise just the name
			// changes and listeners are still notified.
			if ( Directory.Exists( m_WorkingFilePath))
			{
				// The current directory is switched so the relative Exists check above resolves
				// inside the working path; it is restored afterwards, but an exception other than
				// IOException would leave it changed.
				Directory.SetCurrentDirectory( m_WorkingFilePath);

				// Rename the sub-folder containing the file of the beam
				string workingOldBeamFolder = m_WorkingFileName.Substring(0,m_WorkingFileName.Length-4) + @"\" + oldName;
				string workingNewBeamFolder = m_WorkingFileName.Substring(0,m_WorkingFileName.Length-4) + @"\" + newName;
				if (Directory.Exists(workingOldBeamFolder))
				{
					// A failed move gives the beam back its old name and the command reports
					// failure.
					try
					{
						// Move uses the working path plus the relative folder, so
						// m_WorkingFilePath must end with a separator for the two to join into a
						// valid path.
						Directory.Move(m_WorkingFilePath+workingOldBeamFolder,m_WorkingFilePath+workingNewBeamFolder);
					}
					catch (IOException ex)
					{
						string message = ex.Message;
						Directory.SetCurrentDirectory(rootPath);
						r_AffectedBeam.HandleNameSet( oldName, false);
						return false;
					}
				}
				// Restore the directory to the root path
				Directory.SetCurrentDirectory(rootPath);
			}

			r_Construction.Mediator.NotifyRename( oldName, newName, r_AffectedBeam.GetType());
			return true;
		}
		#endregion
	}

	/// <summary>
	/// Command to change the name of a section type.
	/// </summary>
	internal class UpdateSectionTypeNameCommand : CommandBase
	{
		/*---------------------- Attributes ----------------------*/
		private ConstructionBase r_Construction;
		private SectionTypeBase r_SType;
		string m_NewName;
		string m_OldName;

		/*----------------------- Methods ------------------------*/
		#region Constructors
		/// <summary>
		/// Initializes the things to update the name of the SectionType thing.
		/// </summary>
		/// <param name="sType">The SectionType.</param>
		/// <param name="newName">The new name of the SectionType.</param>
		public UpdateSectionTypeNameCommand( ConstructionBase rConstruction, SectionTypeBase sType, string newName)
		{
			// Initializes the variables
			r_Construction = rConstruction;
			r_SType = sType;
			m_NewName = newName;
			m_OldName = r_SType.ID;
		}
		#endregion

		#region Execute methods & Un-Execute method (Command Design Pattern)
		public override bool Execute()
		{
			// Changes the name using a method that checks whether there is already a child with
			// such a name that already exists.
			return Do( m_OldName, m_NewName);
		}

		public override bool UnExecute()
		{
			// Changes the name back to its old version using a method that checks whether there is already a child with
			// such a name that already exists.
			return Do( m_NewName, m_OldName);
		}

		/// <summary>
		/// Shared by Execute and UnExecute with the names swapped; fails without changes when the
		/// target name is already in use.
		/// </summary>
		private bool Do( string oldName, string newName)
		{
			// Check if the name already exists
			if( r_Construction.Mediator.CheckIfNameExists( newName))
				return false;

			// Remove and Re-add the section type
			r_Construction.Sections.Remove( r_SType.ID);
			r_SType.ID = newName;
			r_Construction.Sections.Add( newName, r_SType);

			// Go through every beam and change the section type name of every section region that uses it
			EC4_Beam.Construction_Data_Structure.Composite_Children.Beam beam = null;
			// Every child of Root is cast to Beam, so Root must hold only beams.
			int numberOfBeams = r_Construction.Root.NumberOfChildren;
			for( int i = 0; i < numberOfBeams; ++i)
			{
				// Get the beam
				beam = (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam) r_Construction.Root[ i];

				// Go through every section region of the beam
				EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion sectRgn = null;
				int numberOfSectionRegions = beam.SectionRegions.NumberOfChildren;
				for( int j = 0; j < numberOfSectionRegions; ++j)
				{
					// Get the section region
					sectRgn = (EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion) beam.SectionRegions[ j];

					// If the section region currently uses this section type
					if( sectRgn.Section_ID == oldName)
						sectRgn.Section_ID = newName;
				}
			}

			//Notify that a name changed
			r_Construction.Mediator.NotifyRename( oldName, newName, r_SType.GetType());
			return true;
		}
		#endregion
	}

	/// <summary>
	/// Command to change a meshed model.
	/// </summary>
	internal class UpdateMeshedModelCommand : CommandBase
	{
		/*----------------------Attributes----------------------*/
		private EC4_Beam.Construction_Data_Structure.Construction r_Construction;

		private EC4_Beam.Meshed_Data_Structure.MeshedData r_OldMeshedData;
		private EC4_Beam.Meshed_Data_Structure.MeshedData r_NewMeshedData;
		private EC4_Beam.Construction_Data_Structure.Composite_Children.Beam r_AffectedBeam;

		/*----------------------- Methods ------------------------*/

		#region Constructors
		/// <summary>
		/// Initializes the things to update the meshed model of the beam.
		/// </summary>
		/// <param name="rConstruction">The construction this command is to be executed on.</param>
		/// <param name="newMeshedData">The new value of the meshed model.</param>
		public UpdateMeshedModelCommand( EC4_Beam.Construction_Data_Structure.Construction rConstruction, EC4_Beam.Meshed_Data_Structure.MeshedData newMeshedData)
		{
			// Initializes the variables
			r_Construction = rConstruction;
			r_NewMeshedData = newMeshedData;

			// The current model is captured at construction, so undo restores the model the beam
			// had when the command was created.
			r_OldMeshedData = r_Construction.ActiveBeam.MeshedModel;
			r_AffectedBeam = r_Construction.ActiveBeam;
		}
		#endregion

		#region Execute methods & UnExecute method (Command Design Pattern)
		public override bool Execute()
		{
			// Select the beam
			r_Construction.Select( r_AffectedBeam, true);

			r_Construction.ActiveBeam.MeshedModel = r_NewMeshedData;
		
			return true;
		}

		public override bool UnExecute()
		{
			// Select the beam
			r_Construction.Select( r_AffectedBeam, true);

			r_Construction.ActiveBeam.MeshedModel = r_OldMeshedData;
		
			return true;
		}
		#endregion
	}
}
