/*
 * Keeps a beam model consistent as its components are added, removed, changed or renamed, by
 * dispatching on each component's runtime class name to private handlers. Loading cases and load
 * combinations are kept in step: each combination holds a table row per loading case. Each
 * combination's phase is recomputed from those rows when its factors or the loading cases'
 * application phases change. Geometry changes cascade from segments to beam position to section
 * regions, and from section regions to connector regions, by raising CONeedsUpdate flags. Dirty
 * edits, whether set directly or signalled by the command handler, mark the active beam's results
 * as stale.
 */
using System;
using Global_Classes;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam.EC4_Beam_Application.Construction_Mediator
{
	public class EC4_Beam_Mediator : MediatorBase
	{
		//-------------------------------------------------------------
		//	DATA START
		//-------------------------------------------------------------

		//-------------------------------------------------------------
		// PROPERTIES
		//-------------------------------------------------------------
		public Beam ActiveBeam {
			// Reads through to the construction's active beam, so r_Construction must be a
			// Construction.
			get {
				return ((Construction) r_Construction).ActiveBeam;
			}
		}

		/// <summary>
		/// When true, NotifyAdd sends nothing, and NotifyRemove skips its observer loop but still
		/// deselects.
		/// </summary>
		public override bool Silent {
			get {
				return m_Silent;
			}
			set {
				m_Silent = value;
			}
		}

		public override bool Dirty {
			get { 
				return base.Dirty; 
			}
			set { 
				base.Dirty = value;
				// Only a true value with an active sub-root marks results stale; setting false
				// leaves ResultsAreCurrent as it was.
				if(r_Construction.ActiveSubRoot != null) {
					if(value) {
						((Beam) r_Construction.ActiveSubRoot).ResultsAreCurrent = false;
					}
				}
			}
		}

		public override bool ResultsAreCurrent {
			// The flag is stored on the active sub-root, cast to Beam, rather than on the
			// mediator.
			get { 
				return ((Beam) r_Construction.ActiveSubRoot).ResultsAreCurrent;}
			set { 
				((Beam) r_Construction.ActiveSubRoot).ResultsAreCurrent = value; }
		}

		//-------------------------------------------------------------
		//	CONSTRUCTOR
		//-------------------------------------------------------------
		public EC4_Beam_Mediator(CommandHandler handler, FactoryBase factory) : base(handler, factory)	{
			m_ResourceManager	= new Resourcer();
			m_Silent			= false;
			// Lets edits made through the command handler also mark the active beam's results
			// stale; see handler_IsDirty.
			handler.IsDirty += new EventHandler(handler_IsDirty);
		}

		//-------------------------------------------------------------
		//	DATA END
		//-------------------------------------------------------------

		//-------------------------------------------------------------
		//	METHODS START
		//-------------------------------------------------------------
		public override void NotifyAdd() {
			if(m_Silent == false) base.NotifyAdd();
		}

		public override void NotifyRemove() {
			// Selection is cleared before observers hear of the removal, even in silent mode.
			r_Construction.Deselect();
			if(m_Silent == false)
			{
				for(int i = 0; i < r_Construction.ObserverList.Length; i++)
				{
					r_Construction.ObserverList[i].NotifyRemoved();
				}
			}

		}

		public override void HandleAdd(Component added) {
			// Dispatch compares the exact runtime class name, so a type whose name is not listed,
			// including a subclass, is ignored.
			switch (added.GetType().Name) {
				case "Combination":
					HandleAddingComb((Combination)added);
					break;
				case "LoadingCase":
					HandleAddingLC(added.Name);
					break;
				// Adding or removing a segment changes the beam length, so the beam is re-centred.
				case "Segment":
					HandleSegmentLengthChange();
					break;
			}
		}

		public override void HandleRemove(Component added) {
			switch (added.GetType().Name) {
				case "LoadingCase":
					HandleRemovingLC(added.Name);
					break;
				case "Segment":
					HandleSegmentLengthChange();
					break;
			}
		}

		public override void HandleChange(Component changed) {
			switch (changed.GetType().Name) {
				case "Beam":
					HandleBeamChange();
					break;
				case "Combination":
					// Only the changed combination's factors can have moved, so just its phase is
					// recomputed.
					SetCombinationPhase((Combination)changed);
					break;
				case "LoadingCase":
					// A loading case's application phase feeds every combination, so all of them
					// are recomputed.
					HandleAlteringLCPhase((LoadingCase)changed);
					break;
				case "Segment":
					HandleSegmentLengthChange();
					break;
				case "SectionRegion":
					HandleSectionRegionChange();
					break;
			}
		}

		public override void HandleRenaming(Component renamed, string oldName, string newName) {
			// Only loading-case renames matter, because combination tables hold a row named after
			// each loading case.
			switch(renamed.GetType().Name) {
				case "LoadingCase":
					HandleRenamingLC(oldName, newName);
					break;
				default:
					break;
			}
		}

		public void NotifySectionTypeChange() {
			// Walks every beam under the root, not just the active one, and flags each section
			// region before a single NotifyModification.
			for(int i = 0; i < this.r_Construction.Root.NumberOfChildren; i++) {
				Beam beam = (Beam)r_Construction.Root[i];
				for(int j = 0; j < beam.SectionRegions.NumberOfChildren; j++) {
					beam.SectionRegions[j].CONeedsUpdate = true;
				}
			}
			NotifyModification();
		}

		private void HandleSectionRegionChange() {
			// A section region change invalidates every connector region of the active beam.
			for(int i = 0, len = ((Construction) r_Construction).ActiveBeam.ConnectorRegions.NumberOfChildren; i < len; i++) {
				((Construction) r_Construction).ActiveBeam.ConnectorRegions[i].CONeedsUpdate = true;
			}
		}

		private void HandleBeamChange() {
			for(int i = 0, len = ((Construction) r_Construction).ActiveBeam.SectionRegions.NumberOfChildren; i < len; i++) {
				((Construction) r_Construction).ActiveBeam.SectionRegions[i].CONeedsUpdate = true;
			}
		}

		/// <summary>
		/// Centres the beam on the origin along x: with segments totalling 10.0, Position becomes
		/// (-5, 0, 0). The section regions are then flagged for update.
		/// </summary>
		private void HandleSegmentLengthChange() {
			((Construction) r_Construction).ActiveBeam.Position = new Vector(-(((Construction) r_Construction).ActiveBeam.BeamSegments.GetLength() / 2.0), 0, 0);
			HandleBeamChange();
		}

		private void HandleAlteringLCPhase(LoadingCase LC) {
			// Every SLS combination, then every ULS one, is recomputed, because any of them may
			// weight this loading case.
			int numberOfSLSCombinations = ((Construction) r_Construction).ActiveBeam.BeamSLSCombinations.NumberOfChildren;
			int numberOfULSCombinations = ((Construction) r_Construction).ActiveBeam.BeamULSCombinations.NumberOfChildren;

			if(numberOfSLSCombinations > 0) {
				for(int i = 0; i < numberOfSLSCombinations; i++) {
					SetCombinationPhase((Combination)((Construction) r_Construction).ActiveBeam.BeamSLSCombinations[i]);
				}
			}

			if(numberOfULSCombinations > 0) {
				for(int i = 0; i < numberOfULSCombinations; i++) {
					SetCombinationPhase((Combination)((Construction) r_Construction).ActiveBeam.BeamULSCombinations[i]);
				}
			}
		}

		/// <summary>
		/// Marks the combination MIXED as soon as one loading case with a non-zero factor is
		/// applied after concrete, otherwise CONSTRUCTION. Example: factors 1.35 and 0.0, with the
		/// second case applied after concrete, give CONSTRUCTION; changing the second factor to 1.5
		/// gives MIXED.
		/// </summary>
		private void SetCombinationPhase(Combination c) {
			Construction construction = (Construction)r_Construction;
			LoadingCase LC;
			double value;

			int numberOfChildren;

			numberOfChildren = construction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
			// Row i is read as the factor for loading case i, so table rows must stay in the same
			// order as BeamLoadingCases.
			for(int i = 0; i < numberOfChildren; i++) {

				LC		= (LoadingCase)construction.ActiveBeam.BeamLoadingCases[i];

				//because CombinationTable.Rows[i] has column 0 as the columns names, I needed to index as [i][1], as index 0 is just the name of the LC and not how much it is used in this combination
				value	= (double)c.CombinationTable.Rows[i][1];

				// CompareDouble is used instead of ==, so any factor the helper judges equal to
				// zero counts as unused.
				if(VELRANEX_Math.CompareDouble(value, 0) != COMPARISON.EQUAL && LC.LoadApplicationPhase == LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION) {
					c.Phase = CONSTRUCTION_PHASE.MIXED;
					return;
				}
			}
			c.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
		}

		private void HandleRenamingLC(string oldName, string newName) {
			Construction construction = (Construction)r_Construction;
			int numberOfSLSCombinations = construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren;
			int numberOfULSCombinations = construction.ActiveBeam.BeamULSCombinations.NumberOfChildren;

			if(numberOfSLSCombinations > 0) {
				for(int i = 0; i < numberOfSLSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamSLSCombinations[i]).RenameCombinationTableRow(oldName, newName);
				}
			}

			if(numberOfULSCombinations > 0) {
				for(int i = 0; i < numberOfULSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamULSCombinations[i]).RenameCombinationTableRow(oldName, newName);
				}
			}
		}

		private void HandleAddingComb(Combination added) {
			Construction construction = (Construction)r_Construction;

			int numberOfChildren;
			numberOfChildren = construction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
			for(int i = 0; i < numberOfChildren; i++) {
				string name;
				name = ((LoadingCase)construction.ActiveBeam.BeamLoadingCases[i]).Name;

				// Existing rows are kept, so a combination added with factors already set neither
				// gets duplicate rows nor loses its values.
				if(added.CombinationTable.Rows.Find(name) == null) {
					added.AddCombinationTableRow(name, 0.0);
				}
			}
		}

		private void HandleRemovingLC(string name) {
			Construction construction = (Construction)r_Construction;
			int numberOfSLSCombinations = construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren;
			int numberOfULSCombinations = construction.ActiveBeam.BeamULSCombinations.NumberOfChildren;

			if(numberOfSLSCombinations > 0) {
				for(int i = 0; i < numberOfSLSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamSLSCombinations[i]).RemoveCombinationTableRow(name);
					// The phase is recomputed after the row is removed, since the removed loading
					// case may have been the one making this combination MIXED.
					SetCombinationPhase((Combination)construction.ActiveBeam.BeamSLSCombinations[i]);
				}
			}
			if(numberOfULSCombinations > 0) {
				for(int i = 0; i < numberOfULSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamULSCombinations[i]).RemoveCombinationTableRow(name);
					SetCombinationPhase((Combination)construction.ActiveBeam.BeamULSCombinations[i]);
				}
			}

		}

		/// <summary>
		/// New rows get factor 0.0, which never triggers MIXED, so no phase recomputation is needed
		/// here.
		/// </summary>
		private void HandleAddingLC(string name) {
			Construction construction = (Construction)r_Construction;
			int numberOfSLSCombinations = construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren;
			int numberOfULSCombinations = construction.ActiveBeam.BeamULSCombinations.NumberOfChildren;

			if(numberOfSLSCombinations > 0) {
				for(int i = 0; i < numberOfSLSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamSLSCombinations[i]).AddCombinationTableRow(name, 0.0);
				}
			}
			if(numberOfULSCombinations > 0) {
				for(int i = 0; i < numberOfULSCombinations; i++) {
					((Combination)construction.ActiveBeam.BeamULSCombinations[i]).AddCombinationTableRow(name, 0.0);
				}
			}
		}

		/// <summary>
		/// Skips when no sub-root is active, matching the Dirty setter.
		/// </summary>
		private void handler_IsDirty(Object sender, EventArgs e) {
			if(r_Construction.ActiveSubRoot != null)
				((Beam) r_Construction.ActiveSubRoot).ResultsAreCurrent = false;

		}

		//-------------------------------------------------------------
		//	METHODS END
		//-------------------------------------------------------------

	
	} // eoc
}
