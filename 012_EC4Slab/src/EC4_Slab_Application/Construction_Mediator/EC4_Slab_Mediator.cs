/*
 * Reacts to components of the construction being added, removed, changed or renamed, and
 * dispatches on the exact runtime type name to private handlers. The support handlers keep the
 * active slab's section regions in step with its supports. The loading case and combination
 * handlers keep every SLS and ULS combination table in step with the loading cases. Section
 * regions are rebuilt in one pass: sort the support positions with 0 and the slab length, delete
 * every region, create one region per non-empty interval, copy section IDs over from the old
 * regions, then flag every region with CONeedsUpdate. Marking the mediator dirty, or the command
 * handler raising IsDirty, clears the active slab's ResultsAreCurrent.
 */
using System;
using System.Collections;
using Global_Classes;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab.EC4_Slab_Application.Construction_Mediator {

    /// <summary>
    /// Mediator that keeps the slab's supports, section regions and load combinations
    /// consistent whenever components of the construction are added, removed, changed or renamed.
    /// </summary>
    public class EC4_Slab_Mediator : MediatorBase {

        #region Public Properties

        /// <summary>
        /// When true, NotifyAdd and NotifyRemove skip observer notification; NotifyRemove still
        /// deselects.
        /// </summary>
        public override bool Silent {
            get { return m_Silent; }
            set { m_Silent = value; }
        }

        public Slab ActiveSlab {
            get { return ((Construction)r_Construction).ActiveSlab; }
        }

        /// <summary>
        /// Setting true also marks the active slab's results as not current, but only while an
        /// active sub-root exists; setting false leaves that flag untouched.
        /// </summary>
        public override bool Dirty {
            get { return base.Dirty; }
            set {
                base.Dirty = value;
                if (r_Construction.ActiveSubRoot != null) {
                    if (value) {
                        ActiveSlab.ResultsAreCurrent = false;
                    }
                }
            }
        }

        public override bool ResultsAreCurrent {
            get { return ActiveSlab.ResultsAreCurrent; }
            set { ActiveSlab.ResultsAreCurrent = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Subscribing to IsDirty means that dirtying through the command handler also invalidates
        /// results, not only dirtying through this property.
        /// </summary>
        public EC4_Slab_Mediator(CommandHandler handler, FactoryBase factory) : base(handler, factory) {
            m_Silent = false;
            m_ResourceManager = new Resourcer();
            handler.IsDirty += new EventHandler(handler_IsDirty);
        }

        #endregion

        #region Notifications

        public override void NotifyAdd() {
            if (!m_Silent) {
                base.NotifyAdd();
            }
        }

        /// <summary>
        /// The deselect runs even when Silent is set. This override calls NotifyRemoved on each
        /// observer itself instead of calling the base method.
        /// </summary>
        public override void NotifyRemove() {
            r_Construction.Deselect();
            if (!m_Silent) {
                for (int i = 0; i < r_Construction.ObserverList.Length; i++) {
                    r_Construction.ObserverList[i].NotifyRemoved();
                }
            }
        }

        /// <summary>
        /// Flags the regions of every slab under the root, not just the active one, casting each
        /// root child to Slab.
        /// </summary>
        public void NotifySectionTypeChange() {
            for (int i = 0; i < r_Construction.Root.NumberOfChildren; i++) {
                Slab slab = (Slab)r_Construction.Root[i];
                for (int j = 0; j < slab.SectionRegions.NumberOfChildren; j++) {
                    ((SectionRegion)slab.SectionRegions[j]).CONeedsUpdate = true;
                }
            }
            base.NotifyModification();
        }

        public void NotifyUpdateSectionRegions() {
            Slab slab = ActiveSlab;
            UpdateSectionRegions(slab);
        }

        #endregion

        #region Component Handlers

        /// <summary>
        /// Matching is on the exact type name, so any other type, including a differently named
        /// subclass, is ignored.
        /// </summary>
        public override void HandleAdd(Component added) {
            string typeName = added.GetType().Name;
            switch (typeName) {
                case "Combination":
                    HandleAddingComb((Combination)added);
                    break;
                case "LoadingCase":
                    HandleAddingLC(added.Name);
                    break;
                case "Support":
                    HandleAddingSupport((Support)added);
                    break;
            }
        }

        /// <summary>
        /// Only loading cases and supports need work on removal; a removed combination is not
        /// handled here.
        /// </summary>
        public override void HandleRemove(Component del) {
            string typeName = del.GetType().Name;
            switch (typeName) {
                case "LoadingCase":
                    HandleRemovingLC(del.Name);
                    break;
                case "Support":
                    HandleRemovingSupport((Support)del);
                    break;
            }
        }

        public override void HandleChange(Component changed) {
            string typeName = changed.GetType().Name;
            switch (typeName) {
                case "Slab":
                    HandleSlabChange();
                    break;
                case "Combination":
                    SetCombinationPhase((Combination)changed);
                    break;
                case "LoadingCase":
                    HandleAlteringLCPhase((LoadingCase)changed);
                    break;
                case "TemporarySupport":
                    HandleChangingTSupport((TemporarySupport)changed);
                    break;
                case "Support":
                    HandleChangingSupport((Support)changed);
                    break;
            }
        }

        /// <summary>
        /// Only a renamed loading case changes combination tables, but a modification is notified
        /// for every rename.
        /// </summary>
        public override void HandleRenaming(Component renamed, string oldName, string newName) {
            string typeName = renamed.GetType().Name;
            if (typeName == "LoadingCase") {
                HandleRenamingLC(oldName, newName);
            }
            base.NotifyModification();
        }

        #endregion

        #region Supports

        /// <summary>
        /// Only a support at X 0 is handled. The reference is the last support in the list, and a
        /// region runs from 0 to the nearest in-range support to its right, or to the slab end if
        /// there is none. Example: slab length 10, supports at 4 and then 0: the nearest support
        /// right of 0 is at 4, so region [0, 4] is created unless it already exists.
        /// </summary>
        private void HandleAddingSupport(Support s) {
            Slab slab = ActiveSlab;
            if (s.Position.X != 0d) {
                return;
            }
            int lastIndex = slab.Supports.NumberOfChildren - 1;
            int closerIndex = get_CloserSupportIndex(slab, lastIndex, true);
            double length;
            if (closerIndex != -1) {
                length = slab.Supports[closerIndex].Position.X;
            } else {
                length = slab.Length;
            }
            // A region counts as existing only on exact equality of both start and length.
            bool exists = SectionRegionExists(slab, 0d, length);
            if (!exists) {
                CreateNewSectionRegion(slab, 0d, length);
                UpdateSectionRegions(slab);
            }
        }

        /// <summary>
        /// A support outside 0..Length never produced a region boundary, so removing it changes
        /// nothing.
        /// </summary>
        private void HandleRemovingSupport(Support s) {
            Slab slab = ActiveSlab;
            if (!SupportWithinSlabLimits(slab, s)) {
                return;
            }
            RecostructSectionRegions(slab);
        }

        /// <summary>
        /// A support moved outside the slab is reset to 0 before the rebuild. Example: length 10,
        /// support moved to 12, so it becomes 0.
        /// </summary>
        private void HandleChangingSupport(Support s) {
            Slab slab = ActiveSlab;
            if (!SupportWithinSlabLimits(slab, s)) {
                s.Position.X = 0d;
            }
            RecostructSectionRegions(slab);
        }

        /// <summary>
        /// Temporary supports are clamped the same way, but they play no part in section regions,
        /// so there is no rebuild.
        /// </summary>
        private void HandleChangingTSupport(TemporarySupport s) {
            Slab slab = ActiveSlab;
            if (!SupportWithinSlabLimits(slab, s)) {
                s.Position.X = 0d;
            }
        }

        /// <summary>
        /// After the slab changes, supports now outside it are deleted. Stepping i and count back
        /// makes the support that moves into index i after the deletion get checked too. Example:
        /// length 10, supports at 2, 12, 14: 12 is deleted, then 14, now at index 1, is deleted.
        /// </summary>
        private void HandleSlabChange() {
            Slab slab = ActiveSlab;
            for (int count = slab.Supports.NumberOfChildren, i = 0; i < count; i++) {
                if (!SupportWithinSlabLimits(slab, (Support)slab.Supports[i])) {
                    RemoveSupport(slab, i);
                    i--;
                    count--;
                }
            }
            RecostructSectionRegions(slab);
        }

        /// <summary>
        /// Both ends are inclusive, so a support exactly at 0 or at Length is inside.
        /// </summary>
        private bool SupportWithinSlabLimits(Slab sl, Support s) {
            if (s.Position.X <= sl.Length && s.Position.X >= 0d) {
                return true;
            }
            return false;
        }

        private bool SupportWithinSlabLimits(Slab sl, TemporarySupport s) {
            if (s.Position.X <= sl.Length && s.Position.X >= 0d) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds 0 and the slab length to all support positions, then sorts ascending, keeping
        /// duplicates and out-of-range values for the caller to filter. Example: length 10,
        /// supports 4 and 0 give [0, 0, 4, 10].
        /// </summary>
        private void SortSupports(Slab sl, ArrayList ar) {
            ar.Add(0d);
            ar.Add(sl.Length);
            for (int i = 0; i < sl.Supports.NumberOfChildren; i++) {
                ar.Add(sl.Supports[i].Position.X);
            }
            ar.Sort();
        }

        /// <summary>
        /// The element is selected before it is deleted through the construction.
        /// </summary>
        private void RemoveSupport(Slab slab, int indx) {
            r_Construction.Select(slab.Supports[indx], true);
            Component support = slab.Supports[indx];
            r_Construction.DeleteElement(ref support);
        }

        /// <summary>
        /// Counts distinct in-range X positions, each counted at its first occurrence. Example:
        /// length 10, positions 0, 5, 5, 12 give 2.
        /// </summary>
        private int get_RealSupportsNo(Slab slab) {
            int count = slab.Supports.NumberOfChildren;
            int realCount = 0;
            for (int i = 1; i <= count; i++) {
                bool duplicate = false;
                for (int j = 1; j < i; j++) {
                    if (slab.Supports[j - 1].Position.X == slab.Supports[i - 1].Position.X) {
                        duplicate = true;
                        break;
                    }
                }
                if (!duplicate && slab.Supports[i - 1].Position.X <= slab.Length && slab.Supports[i - 1].Position.X >= 0d) {
                    realCount++;
                }
            }
            return realCount;
        }

        /// <summary>
        /// Returns the index of the nearest in-range support strictly on the chosen side of the
        /// reference support, or -1 if there is none. Flipping the sign for rightside makes
        /// positive mean "to the right". A support at the same position (distance 0) is never
        /// chosen. minDistance starts at Length + 1, so any in-range distance beats it.
        /// </summary>
        private int get_CloserSupportIndex(Slab slab, int SupportIndex, bool rightside) {
            int closerIndex = -1;
            double minDistance = slab.Length + 1d;
            for (int i = 0; i < slab.Supports.NumberOfChildren; i++) {
                if (slab.Supports[i].Position.X >= 0d && slab.Supports[i].Position.X <= slab.Length) {
                    double distance = slab.Supports[SupportIndex].Position.X - slab.Supports[i].Position.X;
                    if (rightside) {
                        distance *= -1d;
                    }
                    if (distance > 0d && distance < minDistance) {
                        minDistance = distance;
                        closerIndex = i;
                    }
                }
            }
            return closerIndex;
        }

        /// <summary>
        /// True only when no in-range support lies to the left and this support sits above 0,
        /// leaving unsupported slab to its left.
        /// </summary>
        private bool LeftBalconyExists(Slab slab, int SupportIndex) {
            int closerIndex = get_CloserSupportIndex(slab, SupportIndex, false);
            if (closerIndex > -1) {
                return false;
            }
            if (slab.Supports[SupportIndex].Position.X > 0d) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirror of LeftBalconyExists: no in-range support to the right and this support sits
        /// below Length.
        /// </summary>
        private bool RightBalconyExists(Slab slab, int SupportIndex) {
            int closerIndex = get_CloserSupportIndex(slab, SupportIndex, true);
            if (closerIndex > -1) {
                return false;
            }
            if (slab.Supports[SupportIndex].Position.X < slab.Length) {
                return true;
            }
            return false;
        }

        #endregion

        #region Section Regions

        /// <summary>
        /// The scan does not stop at the first match; the result is the same.
        /// </summary>
        private bool SectionRegionExists(Slab sl, double x, double len) {
            int count = sl.SectionRegions.NumberOfChildren;
            bool exists = false;
            for (int i = 0; i < count; i++) {
                if (sl.SectionRegions[i].Position.X == x && ((SectionRegion)sl.SectionRegions[i]).Length == len) {
                    exists = true;
                }
            }
            return exists;
        }

        private void RemoveSectRegion(Slab slab, int indx) {
            r_Construction.Select(slab.SectionRegions[indx], true);
            Component region = slab.SectionRegions[indx];
            r_Construction.DeleteElement(ref region);
        }

        /// <summary>
        /// Always deletes index 0 and repeats until the region count reaches zero.
        /// </summary>
        private void RemoveAllSectRegions(Slab slab) {
            while (slab.SectionRegions.NumberOfChildren > 0) {
                RemoveSectRegion(slab, 0);
            }
        }

        /// <summary>
        /// The old regions are captured sorted before deletion so their section IDs can be carried
        /// over. Positions below 0 are skipped, the loop stops at the first position at or beyond
        /// Length, and zero-width intervals from duplicate positions are skipped. Example: length
        /// 10, supports 4, 4, 12 sort to [0, 4, 4, 10, 12] and give regions [0, 4] and [4, 10].
        /// Regions are created in ascending order, which the ID copy below indexes against.
        /// </summary>
        private void RecostructSectionRegions(Slab sl) {
            ArrayList positions = new ArrayList();
            SortSupports(sl, positions);
            ArrayList oldRegions = ActiveSlab.Get_SortedRegions();
            RemoveAllSectRegions(sl);

            double start = 0d;
            double end = 0d;
            for (int i = 0; i < positions.Count - 1; i++) {
                if ((double)positions[i] < 0d) {
                    continue;
                }
                if ((double)positions[i] >= sl.Length) {
                    break;
                }
                start = (double)positions[i];
                end = (double)positions[i + 1];
                if (start != end) {
                    CreateNewSectionRegion(sl, start, end - start);
                }
            }

            SectionRegion oldRegion, newRegion;
            // With the same region count, IDs are copied index for index.
            if (oldRegions.Count == ActiveSlab.SectionRegions.NumberOfChildren) {
                for (int i = 0; i < oldRegions.Count; i++) {
                    oldRegion = (SectionRegion)oldRegions[i];
                    newRegion = (SectionRegion)ActiveSlab.SectionRegions[i];
                    newRegion.Section_ID = oldRegion.Section_ID;
                }
            } else {
                int oldIndex = -1;
                string sectionId = "";
                if (oldRegions.Count > 0) {
                    oldIndex = 0;
                }
                for (int i = 0; i < ActiveSlab.SectionRegions.NumberOfChildren; i++) {
                    newRegion = (SectionRegion)ActiveSlab.SectionRegions[i];
                    end = newRegion.Position.X + newRegion.Length;
                    if (oldIndex > -1 && oldIndex <= oldRegions.Count - 1) {
                        oldRegion = (SectionRegion)oldRegions[oldIndex];
                        double oldEnd = oldRegion.Position.X + oldRegion.Length;
                        while (end > oldEnd && oldIndex < oldRegions.Count - 1) {
                            oldIndex++;
                            oldRegion = (SectionRegion)oldRegions[oldIndex];
                            oldEnd = oldRegion.Position.X + oldRegion.Length;
                        }
                        sectionId = oldRegion.Section_ID;
                    }
                    if (sectionId != "") {
                        newRegion.Section_ID = sectionId;
                    }
                }
            }
            UpdateSectionRegions(sl);
        }

        /// <summary>
        /// Selects the slab's region collection, adds an element, and casts it to SectionRegion
        /// before setting its start and length.
        /// </summary>
        private void CreateNewSectionRegion(Slab slab, double X, double length) {
            r_Construction.Select(slab.SectionRegions, true);
            SectionRegion region = (SectionRegion)r_Construction.AddElement(null, true);
            region.Position.X = X;
            region.Length = length;
        }

        /// <summary>
        /// The count is read once; every region of the given slab is flagged.
        /// </summary>
        private void UpdateSectionRegions(Slab slab) {
            for (int count = slab.SectionRegions.NumberOfChildren, i = 0; i < count; i++) {
                ((SectionRegion)slab.SectionRegions[i]).CONeedsUpdate = true;
            }
        }

        #endregion

        #region Loading Cases and Combinations

        /// <summary>
        /// A loading case's phase can change any combination's phase, so every SLS and ULS
        /// combination is recomputed.
        /// </summary>
        private void HandleAlteringLCPhase(LoadingCase LC) {
            int slsCount = ActiveSlab.SLSCombinations.NumberOfChildren;
            int ulsCount = ActiveSlab.ULSCombinations.NumberOfChildren;
            if (slsCount > 0) {
                for (int i = 0; i < slsCount; i++) {
                    SetCombinationPhase((Combination)ActiveSlab.SLSCombinations[i]);
                }
            }
            if (ulsCount > 0) {
                for (int i = 0; i < ulsCount; i++) {
                    SetCombinationPhase((Combination)ActiveSlab.ULSCombinations[i]);
                }
            }
        }

        /// <summary>
        /// Table row i is matched to loading case i by index, not by name, and column 1 holds the
        /// factor. Any non-zero factor on a case applied before concrete makes the phase
        /// CONSTRUCTION; otherwise it is MIXED. Example: factors [0, 1.35] with case 1 before
        /// concrete give CONSTRUCTION.
        /// </summary>
        private void SetCombinationPhase(Combination c) {
            int count = ActiveSlab.LoadingCases.NumberOfChildren;
            for (int i = 0; i < count; i++) {
                LoadingCase lc = (LoadingCase)ActiveSlab.LoadingCases[i];
                if (CCS_Math.CompareDouble((double)c.CombinationTable.Rows[i][1], 0d, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != COMPARISON.EQUAL
                    && lc.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION) {
                    c.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
                    return;
                }
            }
            c.Phase = CONSTRUCTION_PHASE.MIXED;
        }

        private void HandleRenamingLC(string oldName, string newName) {
            int slsCount = ActiveSlab.SLSCombinations.NumberOfChildren;
            int ulsCount = ActiveSlab.ULSCombinations.NumberOfChildren;
            if (slsCount > 0) {
                for (int i = 0; i < slsCount; i++) {
                    ((Combination)ActiveSlab.SLSCombinations[i]).RenameCombinationTableRow(oldName, newName);
                }
            }
            if (ulsCount > 0) {
                for (int i = 0; i < ulsCount; i++) {
                    ((Combination)ActiveSlab.ULSCombinations[i]).RenameCombinationTableRow(oldName, newName);
                }
            }
        }

        /// <summary>
        /// A new combination gets a zero-factor row for each loading case whose name Rows.Find does
        /// not already locate.
        /// </summary>
        private void HandleAddingComb(Combination added) {
            for (int count = ActiveSlab.LoadingCases.NumberOfChildren, i = 0; i < count; i++) {
                string lcName = ActiveSlab.LoadingCases[i].Name;
                if (added.CombinationTable.Rows.Find(lcName) == null) {
                    added.AddCombinationTableRow(lcName, 0d);
                }
            }
        }

        /// <summary>
        /// The phase is recomputed after the row is removed, since the removed case may have been
        /// the one forcing CONSTRUCTION.
        /// </summary>
        private void HandleRemovingLC(string name) {
            int slsCount = ActiveSlab.SLSCombinations.NumberOfChildren;
            int ulsCount = ActiveSlab.ULSCombinations.NumberOfChildren;
            if (slsCount > 0) {
                for (int i = 0; i < slsCount; i++) {
                    ((Combination)ActiveSlab.SLSCombinations[i]).RemoveCombinationTableRow(name);
                    SetCombinationPhase((Combination)ActiveSlab.SLSCombinations[i]);
                }
            }
            if (ulsCount > 0) {
                for (int i = 0; i < ulsCount; i++) {
                    ((Combination)ActiveSlab.ULSCombinations[i]).RemoveCombinationTableRow(name);
                    SetCombinationPhase((Combination)ActiveSlab.ULSCombinations[i]);
                }
            }
        }

        /// <summary>
        /// The new case gets factor 0, which SetCombinationPhase ignores, so phases are not
        /// recomputed here.
        /// </summary>
        private void HandleAddingLC(string name) {
            int slsCount = ActiveSlab.SLSCombinations.NumberOfChildren;
            int ulsCount = ActiveSlab.ULSCombinations.NumberOfChildren;
            if (slsCount > 0) {
                for (int i = 0; i < slsCount; i++) {
                    ((Combination)ActiveSlab.SLSCombinations[i]).AddCombinationTableRow(name, 0d);
                }
            }
            if (ulsCount > 0) {
                for (int i = 0; i < ulsCount; i++) {
                    ((Combination)ActiveSlab.ULSCombinations[i]).AddCombinationTableRow(name, 0d);
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Same effect as setting Dirty to true, with ActiveSubRoot cast to Slab.
        /// </summary>
        private void handler_IsDirty(object sender, EventArgs e) {
            if (r_Construction.ActiveSubRoot != null) {
                ((Slab)r_Construction.ActiveSubRoot).ResultsAreCurrent = false;
            }
        }

        #endregion
    }
}
