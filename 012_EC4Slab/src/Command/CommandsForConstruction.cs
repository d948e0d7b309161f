/*
 * Undoable commands that add or delete components, rename section types and slabs, change a field
 * value, and swap a slab's meshed model. The add, delete and field-update commands override hooks
 * that run before and after execute and undo. On first use, these hooks copy the affected slab's
 * section regions, and for slab fields its supports, into ArrayLists. On later runs they empty the
 * live lists and re-add the copied objects, so a redo gets back the same component objects that
 * were recorded. Each rename command has one Do method, and undo calls it with the two names
 * swapped. Most commands cast the construction to Construction and reach slab data through
 * ActiveSlab or through a support's parents.
 */
using System.Collections;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using Global_Classes;

namespace EC4_Slab.Command
{
	#region Add Command
	/// <summary>
	/// Snapshots the active slab's section regions around an add, so that adding a Support can be
	/// undone and redone with the same region objects.
	/// </summary>
	internal class AddCommand:AddCommandBase
	{
		/// <summary>
		/// Regions before the add; null until the first execute-before, and emptied after execute
		/// when the added component is not a Support.
		/// </summary>
		private ArrayList m_SRBefore;
		/// <summary>
		/// Regions as they stand after a Support is first added; replayed on each later execute.
		/// </summary>
		private ArrayList m_SRAfter;

		public AddCommand (ConstructionBase rConstruction, Component added, bool redraw):base(rConstruction, added, redraw)
		{
		}

		protected override void ExecuteDependenciesBefore ()
		{		 
			Construction construction = ( Construction ) r_Construction;

			// Only the first call fills the list; a later call leaves it as it is, even if it was
			// emptied after a non-Support add.
			if (m_SRBefore == null)
			{
				m_SRBefore = new ArrayList ();
				// With no active slab the snapshot stays empty.
				if (construction.ActiveSlab != null)
				{
					for (int i = 0; i < construction.ActiveSlab.SectionRegions.NumberOfChildren; i++)
					{
						m_SRBefore.Add (construction.ActiveSlab.SectionRegions[i]);
					}
				}
			}
		}

		protected override void ExecuteDependenciesAfter ()
		{
			Construction construction = ( Construction ) r_Construction;

			// Undo restores regions only for a Support, so for other components the snapshot is
			// dropped.
			if (r_Added.GetType () != typeof (Support))
				m_SRBefore.Clear ();

			if (r_Added.GetType () == typeof (Support))
			{
				// First execute records the regions that exist after the support was added; later
				// executes rebuild the live list from that record, so redo gives the same region
				// objects.
				if (m_SRAfter == null)
				{
					m_SRAfter = new ArrayList ();
					if (construction.ActiveSlab != null)
					{
						for (int i = 0; i < construction.ActiveSlab.SectionRegions.NumberOfChildren; i++)
						{
							m_SRAfter.Add (construction.ActiveSlab.SectionRegions[i]);
						}
					}
				}
				else
				{
					if (construction.ActiveSlab != null)
					{
						// Removing index 0 until the count reaches zero empties the composite one
						// child at a time.
						while (construction.ActiveSlab.SectionRegions.NumberOfChildren > 0)
							construction.ActiveSlab.SectionRegions.Remove (construction.ActiveSlab.SectionRegions[0]);

						for (int i = 0; i < m_SRAfter.Count; i++ )
						{
							construction.ActiveSlab.SectionRegions.Add ((Component) m_SRAfter[i]);
						}
					}
				}
			}
		}

		protected override void UnExecuteDependenciesBefore ()
		{

		}

		protected override void UnExecuteDependenciesAfter ()
		{
			Construction construction = ( Construction ) r_Construction;

			// Undo of a Support add puts the pre-add regions back; the null check covers a command
			// undone before its snapshot was taken.
			if (r_Added.GetType () == typeof (Support) && m_SRBefore != null)
			{
				if (construction.ActiveSlab != null)
				{
					while (construction.ActiveSlab.SectionRegions.NumberOfChildren > 0)
						construction.ActiveSlab.SectionRegions.Remove (construction.ActiveSlab.SectionRegions[0]);

					for (int i = 0; i < m_SRBefore.Count; i++)
					{
						construction.ActiveSlab.SectionRegions.Add ((Component) m_SRBefore[i]);
					}
				}
			}
		}
	}
	#endregion
	#region Delete Command
	/// <summary>
	/// Around a delete, keeps what is needed to undo it: a deleted loading case's weight in every
	/// SLS and ULS combination, or for a deleted Support the section regions before and after.
	/// </summary>
	internal class DeleteCommand :Global_Classes.DeleteCommandBase
	{
		/// <summary>
		/// One weight per combination, in the order of SLSCombinations and ULSCombinations; undo
		/// matches them by index.
		/// </summary>
		ArrayList m_LC_Comb_SLS_Weights;	
		ArrayList m_LC_Comb_ULS_Weights;	
		private ArrayList m_SRBefore;
		private ArrayList m_SRAfter;

		public DeleteCommand (ConstructionBase rConstruction, bool redraw):base(rConstruction, redraw)
		{ 
		}

		protected override void ExecuteDependenciesBefore () 
		{
			Construction construction = ( Construction ) r_Construction;

			if (r_Deleted.GetType () == typeof (LoadingCase))
			{
				// Fresh lists on each execute, so the weights read are those present at that
				// moment.
				m_LC_Comb_SLS_Weights = new ArrayList ();
				m_LC_Comb_ULS_Weights = new ArrayList ();
				
				Combination combSLS;

			    for (int i = 0; i < construction.ActiveSlab.SLSCombinations.NumberOfChildren; i++)
				{
   					combSLS = ( Combination ) construction.ActiveSlab.SLSCombinations[i];
		 
  			    	// Rows.Find looks up the row whose primary key equals the case's name; column
  			    	// 1 holds the weight that is saved.
  			    	System.Data.DataRow row = combSLS.CombinationTable.Rows.Find (r_Deleted.Name);

   			    	m_LC_Comb_SLS_Weights.Add (row[1]);
				}

				Combination combULS;

			    for (int i = 0; i < construction.ActiveSlab.ULSCombinations.NumberOfChildren; i++)
				{
   					combULS = ( Combination ) construction.ActiveSlab.ULSCombinations[i];
  			    	System.Data.DataRow row = combULS.CombinationTable.Rows.Find (r_Deleted.Name);

   			    	m_LC_Comb_ULS_Weights.Add (row[1]);
				}

				// A loading case needs no region handling, so the Support branch is skipped.
				return;
			}

			// As in AddCommand, the pre-delete regions are captured only once.
			if (r_Deleted.GetType () == typeof (Support))
				if (m_SRBefore == null)
				{
					m_SRBefore = new ArrayList ();
					for (int i = 0; i < construction.ActiveSlab.SectionRegions.NumberOfChildren; i++)
					{
						m_SRBefore.Add (construction.ActiveSlab.SectionRegions[i]);
					}
				}
		}

		protected override void ExecuteDependenciesAfter ()
		{
			Construction construction = ( Construction ) r_Construction;

			// First execute records the regions left after the support is gone; later executes
			// replay them.
			if (r_Deleted.GetType () == typeof(Support))
			{
				if (m_SRAfter == null)
				{
					m_SRAfter = new ArrayList ();
					for (int i = 0; i < construction.ActiveSlab.SectionRegions.NumberOfChildren; i++)
					{
						m_SRAfter.Add (construction.ActiveSlab.SectionRegions[i]);
					}
				}
				else
				{
					while (construction.ActiveSlab.SectionRegions.NumberOfChildren > 0)
						construction.ActiveSlab.SectionRegions.Remove (construction.ActiveSlab.SectionRegions[0]);

					for (int i = 0; i < m_SRAfter.Count; i++)
					{
						construction.ActiveSlab.SectionRegions.Add ((Component) m_SRAfter[i]);
					}
				}
			}
		}

		protected override void UnExecuteDependenciesBefore () 
		{

		}

		protected override void UnExecuteDependenciesAfter ()
		{
			Construction construction = ( Construction ) r_Construction;

			// Each saved weight goes back by index through ChangeCombinationTableRow, so the
			// combination lists must have the same count and order as at capture; the saved values
			// are unboxed as double.
			if (r_Deleted.GetType () == typeof (LoadingCase))
			{
				Combination comb;
				for (int i = 0; i < construction.ActiveSlab.SLSCombinations.NumberOfChildren; i++)
				{
					comb = ( Combination ) construction.ActiveSlab.SLSCombinations[i];
					comb.ChangeCombinationTableRow (r_Deleted.Name, (double) m_LC_Comb_SLS_Weights[i]);
				}

				for (int i = 0; i < construction.ActiveSlab.ULSCombinations.NumberOfChildren; i++)
				{
					comb = ( Combination ) construction.ActiveSlab.ULSCombinations[i];
					comb.ChangeCombinationTableRow (r_Deleted.Name, (double) m_LC_Comb_ULS_Weights[i]);
				}

				return;
			}

			if (r_Deleted.GetType () == typeof (Support))
			{
				// Restores the regions recorded before the support was deleted.
				if (m_SRBefore != null)
				{
					while (construction.ActiveSlab.SectionRegions.NumberOfChildren > 0)
						construction.ActiveSlab.SectionRegions.Remove (construction.ActiveSlab.SectionRegions[0]);

					for (int i = 0; i < m_SRBefore.Count; i++)
					{
						construction.ActiveSlab.SectionRegions.Add ((Component) m_SRBefore[i]);
					}
				}
			}
		}

	}
	#endregion
	#region UpdateSectionTypeNameCommand
	/// <summary>
	/// Renames a section type. It re-keys the type in Sections and points each section region in
	/// every slab under Root from the old name to the new one.
	/// </summary>
	internal class UpdateSectionTypeNameCommand : CommandBase
	{
		private ConstructionBase r_Construction;
		private SectionTypeBase r_SType;
		private string m_NewName;
		private string m_OldName;

		public UpdateSectionTypeNameCommand(ConstructionBase rConstruction, SectionTypeBase sType, string newName)
		{
			r_Construction = rConstruction;
			r_SType = sType;
			m_NewName = newName;
			// The old name is read from ID when the command is built, so the command must be
			// created before the rename takes place.
			m_OldName = r_SType.ID;
		}

		public override bool Execute()
		{
			return Do(m_OldName, m_NewName);
		}

		public override bool UnExecute()
		{
			return Do(m_NewName, m_OldName);
		}

		/// <summary>
		/// Execute passes (old, new) and undo passes (new, old); when the target name already
		/// exists according to the Mediator, nothing changes and false is returned.
		/// </summary>
		private bool Do(string oldName, string newName)
		{
			if (r_Construction.Mediator.CheckIfNameExists(newName) == false)
			{
				// Removing under the current ID and re-adding under the new name keeps the
				// Sections key equal to ID; e.g. "S1" to "S2" moves the entry to key "S2", and
				// regions with Section_ID "S1" become "S2".
				r_Construction.Sections.Remove(r_SType.ID);
				r_SType.ID = newName;
				r_Construction.Sections.Add(newName, r_SType);
				Construction_Data_Structure.Composite_Children.Slab slab;
				// Every child of Root is cast to Slab, so Root must hold only slabs.
				for (int i = 0, i_max = r_Construction.Root.NumberOfChildren; i < i_max; i++)
				{
					slab = ( Construction_Data_Structure.Composite_Children.Slab ) r_Construction.Root[i];
					int j_max = slab.SectionRegions.NumberOfChildren;
					SectionRegion region = null;
					for (int j = 0; j < j_max; j++)
					{
						region = ( SectionRegion ) slab.SectionRegions[j];
						if (region.Section_ID == oldName)
						{
							region.Section_ID = newName;
						}
					}
				}
				// Notification comes after all references are updated.
				r_Construction.Mediator.NotifyRename(oldName, newName, r_SType.GetType());
				return (true);
			}
			else
			{
				return (false);
			}
		}
	}
	#endregion
	#region UpdateSlabNameCommand
	/// <summary>
	/// Renames the slab that was active when the command was built, and renames its folder under
	/// the working file's directory.
	/// </summary>
	internal class UpdateSlabNameCommand : CommandBase
	{
		private EC4_Slab.Construction_Data_Structure.Construction r_Construction;
		private EC4_Slab.Construction_Data_Structure.Composite_Children.Slab r_AffectedSlab;
		private string m_NewName;
		private string m_OldName;
		private string m_WorkingFilePath ;
		private string m_WorkingFileName ;

		public UpdateSlabNameCommand(EC4_Slab.Construction_Data_Structure.Construction rConstruction, string newName, string workingFilePath, string workingFileName)
		{
			r_Construction = rConstruction;
			// The slab is fixed here, so undo and redo act on it even if another slab is active
			// later.
			r_AffectedSlab = r_Construction.ActiveSlab;
			m_NewName = newName;
			m_WorkingFilePath = workingFilePath ;
			m_WorkingFileName = workingFileName ;
			m_OldName = r_AffectedSlab.Name;
		}

		public override bool Execute()
		{
			return Do(m_NewName, m_OldName);
		}

		public override bool UnExecute()
		{
			return Do(m_OldName, m_NewName);
		}

		private bool Do(string newName, string oldName)
		{
			// The slab is selected first; when HandleNameSet refuses the name, false is returned
			// before the disk is touched.
			r_Construction.Select(r_AffectedSlab, true);
			if (r_AffectedSlab.HandleNameSet(newName, false) == false)
			{
				return false;
			}
		
			// Save the current directory
			string tmpDir = System.IO.Directory.GetCurrentDirectory();
			// Set the current directory to the working file directory
			if ( System.IO.Directory.Exists (m_WorkingFilePath) )
			{
				System.IO.Directory.SetCurrentDirectory(m_WorkingFilePath);
				// Set the old and new directory names
				string oldDir = m_WorkingFileName.Substring (0, m_WorkingFileName.Length - 4) + "\\" + oldName ;
				string newDir = m_WorkingFileName.Substring (0, m_WorkingFileName.Length - 4) + "\\" + newName ;
				// The existence test is relative to the current directory, while Move builds paths
				// by joining the working path with the relative folder names; a missing folder
				// just skips the move.
				if ( System.IO.Directory.Exists (oldDir) )
				{
					try
					{
						System.IO.Directory.Move (m_WorkingFilePath + oldDir, m_WorkingFilePath
							+ newDir) ;						
					}
					catch (System.IO.IOException ex)
					{
						string str = ex.Message ;
						System.IO.Directory.SetCurrentDirectory(tmpDir);
						r_AffectedSlab.HandleNameSet(oldName, false);
						return false;
					}
				}
				// Restores the caller's current directory on the success path as well.
				System.IO.Directory.SetCurrentDirectory(tmpDir);
			}

			// Reached also when the working path does not exist; the name change then stands
			// without a folder move.
			r_Construction.Mediator.NotifyRename(oldName, newName, r_AffectedSlab.GetType());
			return true;
		}
	}
	#endregion
	#region UpdateFieldValueCommand
	/// <summary>
	/// Around a field change, snapshots the owning slab's section regions, and its supports when
	/// the slab's own field changed, so redo and undo restore the same objects.
	/// </summary>
	public class UpdateFieldValueCommand : UpdateFieldValueCommandBase
	{
		/// <summary>
		/// Region and support snapshots before and after the change; each is null until its first
		/// capture.
		/// </summary>
		private ArrayList m_SRBefore;
		private ArrayList m_SRAfter;
		private ArrayList m_SuppBefore;
		private ArrayList m_SuppAfter;

		public UpdateFieldValueCommand(object oldVal, object newVal, FieldWithUndo field):base(oldVal, newVal, field)
		{
		}

		#region base class implementation
		
		protected override void ExecuteDependenciesBefore ()
		{
			// Host matching uses the exact type, so subclasses of these types are not handled.
			if (m_Field.Host.GetType () == typeof (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab))
			{
				EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) m_Field.Host;
				ExecuteDependenciesBefore (slab, true);
			}
		
			if (m_Field.Host.GetType () == typeof (EC4_Slab.Construction_Data_Structure.Leaf_Children.Support))
			{
				Support support = (Support) m_Field.Host;
				// A support's slab is reached three Parent levels up.
				Construction_Data_Structure.Composite_Children.Slab slab = (Construction_Data_Structure.Composite_Children.Slab) support.Parent.Parent.Parent;
				ExecuteDependenciesBefore (slab, false);
			}
		}

		protected override void ExecuteDependenciesAfter ()
		{
			// A changed section region is only flagged with CONeedsUpdate, on both execute and
			// undo.
			if (m_Field.Host.GetType () == typeof(EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion))
			{
				((EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion) m_Field.Host).CONeedsUpdate = true;
			}

			if (m_Field.Host.GetType () == typeof(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab))
			{
				EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) m_Field.Host;
				ExecuteDependenciesAfter (slab, true);
			}

			if (m_Field.Host.GetType () == typeof (EC4_Slab.Construction_Data_Structure.Leaf_Children.Support))
			{
				Support support = (Support) m_Field.Host;
				Construction_Data_Structure.Composite_Children.Slab slab = (Construction_Data_Structure.Composite_Children.Slab) support.Parent.Parent.Parent;
				ExecuteDependenciesAfter (slab, false);
			}
		}

		protected override void UnExecuteDependenciesBefore ()
		{

		}

		protected override void UnExecuteDependenciesAfter ()
		{
			if (m_Field.Host.GetType () == typeof(EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion))
			{
				((EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion) m_Field.Host).CONeedsUpdate = true;
			}

			if (m_Field.Host.GetType () == typeof (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab))
			{
				EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab) m_Field.Host;
				UnExecuteDependenciesAfter (slab, true);
			}

			if (m_Field.Host.GetType () == typeof (EC4_Slab.Construction_Data_Structure.Leaf_Children.Support))
			{
				Support support = (Support) m_Field.Host;
				Construction_Data_Structure.Composite_Children.Slab slab = (Construction_Data_Structure.Composite_Children.Slab) support.Parent.Parent.Parent;
				UnExecuteDependenciesAfter (slab, false);
			}
		}
		#endregion

		#region Helping functions
		/// <summary>
		/// The region snapshot is taken once; supports are also captured when the slab itself was
		/// the host.
		/// </summary>
		private void ExecuteDependenciesBefore (Slab s, bool slabchanged)
		{
			if (m_SRBefore == null)
			{
				m_SRBefore = new ArrayList ();
				for (int i = 0; i < s.SectionRegions.NumberOfChildren; i++)
				{
					m_SRBefore.Add (s.SectionRegions[i]);
				}
			}
			if (slabchanged)
			{
				if (m_SuppBefore == null)
				{
					m_SuppBefore = new ArrayList ();
					for (int i = 0; i < s.Supports.NumberOfChildren; i++)
					{
						m_SuppBefore.Add (s.Supports[i]);
					}
				}
			}
		}

		/// <summary>
		/// First call records the current regions (and supports for a slab host); later calls empty
		/// the live lists and re-add the recorded objects.
		/// </summary>
		private void ExecuteDependenciesAfter (Slab s, bool slabchanged)
		{
			if (m_SRAfter == null)
			{
				m_SRAfter = new ArrayList ();
				for (int i = 0; i < s.SectionRegions.NumberOfChildren; i++)
				{
					m_SRAfter.Add (s.SectionRegions[i]);
				}
				if (slabchanged)
				{
					m_SuppAfter = new ArrayList ();
					for (int i = 0; i < s.Supports.NumberOfChildren; i++)
					{
						m_SuppAfter.Add (s.Supports[i]);
					}
				}
			}
			else
			{
				while (s.SectionRegions.NumberOfChildren > 0)
					s.SectionRegions.Remove (s.SectionRegions[0]);

				for (int i = 0; i < m_SRAfter.Count; i++ )
				{
					s.SectionRegions.Add ((Component) m_SRAfter[i]);
				}
				if (slabchanged)
				{
					while (s.Supports.NumberOfChildren > 0)
						s.Supports.Remove (s.Supports[0]);

					for (int i = 0; i < m_SuppAfter.Count; i++ )
					{
						s.Supports.Add ((Component) m_SuppAfter[i]);
					}
				}
			}
		}

		/// <summary>
		/// Restores the before-snapshots; each is skipped if it was never taken.
		/// </summary>
		private void UnExecuteDependenciesAfter (Slab s, bool slabchanged)
		{
			if (m_SRBefore != null)
			{
				while (s.SectionRegions.NumberOfChildren > 0)
					s.SectionRegions.Remove (s.SectionRegions[0]);

				for (int i = 0; i < m_SRBefore.Count; i++)
				{
					s.SectionRegions.Add ((Component) m_SRBefore[i]);
				}
			}

			if (slabchanged)
			{
				if (m_SuppBefore != null)
				{
					while (s.Supports.NumberOfChildren > 0)
						s.Supports.Remove (s.Supports[0]);

					for (int i = 0; i < m_SuppBefore.Count; i++)
					{
						s.Supports.Add ((Component) m_SuppBefore[i]);
					}
				}
			}
		}
		#endregion

	}
	#endregion
	#region UpdateMeshedModelCommand
	/// <summary>
	/// Swaps the meshed model of the slab that was active at construction; the old model is kept
	/// for undo.
	/// </summary>
	internal class UpdateMeshedModelCommand : CommandBase
	{
		private Construction r_Construction;
		private MeshedData r_OldMeshedData;
		private MeshedData r_NewMeshedData;
		private Slab r_AffectedSlab;
		private bool m_Redraw;

		public UpdateMeshedModelCommand(Construction rConstruction, MeshedData newMeshedData, bool redraw)
		{
			m_Redraw = redraw;
			r_Construction = rConstruction;
			r_NewMeshedData = newMeshedData;
			r_OldMeshedData = r_Construction.ActiveSlab.MeshedModel;
			r_AffectedSlab = r_Construction.ActiveSlab;
		}

		public override bool Execute()
		{
			// Selects the recorded slab, then writes MeshedModel through ActiveSlab.
			r_Construction.Select(r_AffectedSlab, m_Redraw);
			r_Construction.ActiveSlab.MeshedModel = r_NewMeshedData;
			return true;
		}

		public override bool UnExecute()
		{
			r_Construction.Select(r_AffectedSlab, m_Redraw);
			r_Construction.ActiveSlab.MeshedModel = r_OldMeshedData;
			return true;
		}
	}
	#endregion
}
