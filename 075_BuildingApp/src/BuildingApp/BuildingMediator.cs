/*
 * BuildingMediator sits between the command handler and the construction model and uses a silent
 * flag to decide whether add, change and removal notifications reach observers. It reacts to
 * added, removed, changed and renamed components by setting refresh flags: CONeedsUpdate on
 * owners, and per-visitor entries in HashCONeedsUpdate for load-sensitive visitors. On a rename it
 * also repoints run-data references that named the old element. Setting Dirty to true and the
 * handler's IsDirty event both clear the active building's ResultsAreCurrent. Most handlers reach
 * the owning element by following a fixed number of Parent links, so they depend on the depth at
 * which each kind of component sits in the tree.
 */
using System;

using BasicEnums;
using BasicOperations;
using BuildingKernel;
using BuildingStruct;

using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.BuildingStruct.Creature.Loadings;

namespace BuildingApp
{
    public class BuildingMediator : MediatorBase
    {
        #region Fields
        /// <summary>
        /// Declared with new, so it hides rather than overrides the base member; code holding the
        /// mediator as MediatorBase still gets the base ActiveBuilding, not this Construction-based
        /// one.
        /// </summary>
        public new Building ActiveBuilding
        {
            get
            {
                return (r_Construction as Construction).ActiveBuilding;
            }
        }

        /// <summary>
        /// While Silent is true, NotifyAdd and NotifyModification stop before the base call and
        /// NotifyRemove skips the observers; the flag does not stop the Handle... methods from
        /// updating the model.
        /// </summary>
        public override bool Silent
        {
            set 
            {
                m_Silent = value;
            }
            get
            {
                return m_Silent;
            }
        }
        
        /// <summary>
        /// The value goes to the base first; only a true value clears ResultsAreCurrent on the
        /// active sub-root, and only when one exists, so marking clean never marks results as
        /// current.
        /// </summary>
        public override bool Dirty
        {
            get
            {
                return base.Dirty;
            }
            set
            {
                base.Dirty = value;


                if	(	r_Construction.ActiveSubRoot	!=	null	)
                {
                    if	(	value		)
                        (r_Construction.ActiveSubRoot as Building).ResultsAreCurrent = false;
                }
            }
        }

        /// <summary>
        /// Stored on the active sub-root through a Building cast, so the value follows whichever
        /// sub-root is active at the time.
        /// </summary>
        public override bool ResultsAreCurrent
        {
            get
            {
                return (r_Construction.ActiveSubRoot as Building).ResultsAreCurrent;
            }
            set
            {
                (r_Construction.ActiveSubRoot as Building).ResultsAreCurrent = value;
            }
        }
        #endregion Fields
		#region Methods
        public BuildingMediator(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            m_ResourceManager = new BasicOperations.Resourcer(BasicOperations.RESOURCE_TYPE.OCCUPANCY);
            m_Silent = false;
            // Subscribing here means every dirty signal the handler raises also invalidates the
            // active building's results, through handler_IsDirty.
            handler.IsDirty += new EventHandler(handler_IsDirty);
        }
        #region Notify... and Handle...
        public override void NotifyAdd(ModelComponent comp)
        {
            if (!m_Silent)
            {
                base.NotifyAdd(comp);
            }
        }

        public override void NotifyModification(object obj)
        {
            if (!m_Silent)
            {
                base.NotifyModification(obj);
            }
        }
        public override void NotifyRemove(ModelComponent comp)
        {
            // Deselection runs before the silent check, so the selection is cleared even when
            // observers are not told about the removal.
            r_Construction.Deselect();

            if (!m_Silent)
            {
                // Observers are told directly through IObserver.NotifyRemoved instead of going
                // through the base NotifyRemove.
                for (int i = 0; i < r_Construction.ObserverList.Length; i++)
                {
                    (r_Construction.ObserverList[i] as IObserver).NotifyRemoved(comp);
                }
            }
        }
        public override void HandleAdd(ModelComponent added)
        {
            string objName = added.GetType().Name;

            // A temporary support's grandparent is flagged; HandleTemporarySupportChanged treats
            // that same grandparent as the composite beam or slab that owns it. A component
            // matching both checks only takes this first branch.
            if (added is TemporarySupport)
            {
                added.Parent.Parent.CONeedsUpdate = true;
            }

            else if (added is ILoadFamily)
            {
                UpdateLoadSensitiveContextObjects(added);
            }
        }
        public override void HandleRemove(ModelComponent removed)
        {
            string objName = removed.GetType().Name;

            // Matches the exact runtime type name, so a subclass with a different class name falls
            // through both cases.
            switch (objName)
            {
                case "CompositeSlab":
                    {
                        HandleRemovingCS(removed.Name);
                        break;
                    }
                case "CompositeBeam":
                    {
                        HandleRemovingCB(removed.Name);
                        break;
                    }
            }

            if (removed is TemporarySupport)
            {
                removed.Parent.Parent.CONeedsUpdate = true;
            }

            else if (removed is ILoadFamily)
            {
                UpdateLoadSensitiveContextObjects(removed);
            }
        }
        private void HandleRemovingCS(string slabName)
        {
        }
        private void HandleRemovingCB(string slabName)
        {
        }
        public override void HandleChange(ModelComponent changed)
        {
            // This check stands apart from the else-if chain below, so a load can both refresh
            // load-sensitive visitors and go through HandleLoadChanged.
            if (changed is ILoadFamily)
            {
                    UpdateLoadSensitiveContextObjects(changed);
            }

            // Within this chain only the first matching type is handled.
            if	(	changed is ConcentratedLoadBase ||
                    changed is DistributedLoad ||
                    changed is TemperatureLoad)
            {
                HandleLoadChanged(changed);
            }

            
            else if (changed is SectionRegion)
            {
                HandleSectionRegionChange(changed);
            }
            
            else if (changed is LinearLoadingCase)
            {
                HandleLinearLoadingCaseTypeChanged(changed);
            }

            else if (changed is TemporarySupport)
            {
                HandleTemporarySupportChanged(changed as TemporarySupport);
            }

            else if (changed is CompositeBeam)
            {
                HandleCompositeBeamCoordinatesChanged(changed as CompositeBeam);
            }

            else if (changed is CompositeSlab)
            {
                HandleCompositeSlabCoordinatesChanged(changed as CompositeSlab);
            }
        }

        /// <summary>
        /// The owner holding the visitor context objects sits three Parent steps above a loading
        /// case, four above a surface distributed load and five above any other load. Every Type
        /// key of VisitorContextObjects that implements ILoadSensitiveVisitor gets its
        /// HashCONeedsUpdate entry set to true, and entries for other visitors are left as they
        /// are.
        /// </summary>
        private void UpdateLoadSensitiveContextObjects(ModelComponent changed)
        {
            ModelComponent root = null;
            
            if (changed is LoadingCase)
            {
                root = changed.Parent.Parent.Parent;
            }
            else if (changed is SurfaceDistributedLoad)
            {
                root = changed.Parent.Parent.Parent.Parent;
            }
            else
            {
                root = changed.Parent.Parent.Parent.Parent.Parent;
            }

            if (root == null) return;

            if (root.HashCONeedsUpdate != null)
            {
                foreach (object obj in root.VisitorContextObjects.Keys)
                {
                    // Keys are Type objects, and GetInterface looks the interface up by its name
                    // string.
                    if ((obj as Type).GetInterface("ILoadSensitiveVisitor") != null)
                    {
                        root.HashCONeedsUpdate[obj] = true;
                    }
                }
            }
        }

        /// <summary>
        /// Both queries ask whether any component holds a context object for a visitor type that
        /// implements the named interface.
        /// </summary>
        public bool IsNormalVisitorSet()
        {
            return _IsVisitorSet("INormalDisplayVisitor");
        }
        public bool IsLoadedVisitorSet()
        {
            return _IsVisitorSet("ILoadSensitiveVisitor");
        }
        /// <summary>
        /// Returns on the first matching key. A component whose HashCONeedsUpdate is null counts as
        /// having no visitors, even if it has VisitorContextObjects.
        /// </summary>
        private bool _ContainsVisitor(ModelComponent component, string interfaceName)
        {
            if (component.HashCONeedsUpdate != null)
            {
                foreach (object obj in component.VisitorContextObjects.Keys)
                {
                    if ((obj as Type).GetInterface(interfaceName) != null)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// Only the root's direct children are tested, not their descendants. After that the whole
        /// active sub-root is searched depth-first, and the result is false when nothing matches
        /// and no sub-root is active.
        /// </summary>
        private bool _IsVisitorSet(string interfaceName)
        {
            ModelComponent child = null;
            ModelComponent activeComponent = r_Construction.ActiveSubRoot;

            int noRootChildren = r_Construction.Root.NumberOfChildren;

            for (int i = 0; i < noRootChildren; i++)
            {
                child = r_Construction.Root[i];

                if (_ContainsVisitor(child, interfaceName)) 
                {
                    return true;
                }
            }

            return ((activeComponent != null) && _IsVisitorSetRecursive(activeComponent, interfaceName));
        }
        /// <summary>
        /// The component itself is tested before its children, and the walk stops at the first hit.
        /// </summary>
        private bool _IsVisitorSetRecursive(ModelComponent component, string interfaceName)
        {
            ModelComponent child = null;

            if (_ContainsVisitor(component, interfaceName)) 
            {
                return true;
            }

            int i, noChildren = component.NumberOfChildren;
            for (i = 0; i < noChildren; i++)
            {
                child = component[i];

                if (_IsVisitorSetRecursive(child, interfaceName)) 
                {
                    return true;
                }
            }

            return false;
        }

        

        /// <summary>
        /// After a beam changes, each of its temporary supports is checked again against the beam's
        /// current line length.
        /// </summary>
        private void HandleCompositeBeamCoordinatesChanged(CompositeBeam compositeBeam)
        {
            int noTemps = compositeBeam.TemporarySupports.NumberOfChildren;

            for (int i = 0; i < noTemps; i++)
            {
                HandleTemporarySupportChanged(compositeBeam.TemporarySupports[i] as TemporarySupport);
            }
        }

        /// <summary>
        /// Does the same for a slab's supports, which are measured along its RunLine.
        /// </summary>
        private void HandleCompositeSlabCoordinatesChanged(CompositeSlab s)
        {
            int noTemps = s.TemporarySupports.NumberOfChildren;

            for (int i = 0; i < noTemps; i++)
            {
                HandleTemporarySupportChanged(s.TemporarySupports[i] as TemporarySupport);
            }
        }

        /// <summary>
        /// The owner two Parent steps up must be a CompositeBeam (measured along Line) or a
        /// CompositeSlab (RunLine); any other owner ends the method with nothing flagged.
        /// </summary>
        private void HandleTemporarySupportChanged(TemporarySupport temporarySupport)
        {
            ModelComponent cs = null;

            cs = temporarySupport.Parent.Parent;

            BuildingGeometry.ILine csline = null;

            if (cs is CompositeBeam)
            {
                csline = (cs as CompositeBeam).Line;
            }
            else if (cs is CompositeSlab)
            {
                csline = (cs as CompositeSlab).RunLine;
            }
            else
            {
                return;
            }

            // The allowed range is 0 to the line length, both ends included. With a length of 6.0,
            // X = 7.5 or X = -1 resets to 0.0 and flags the support, while X = 6.0 stays as it is.
            // The owner is flagged in every case.
            if (temporarySupport.Position.X < 0.0 || temporarySupport.Position.X > csline.Length())
            {
                temporarySupport.Position.X = 0.0;

                temporarySupport.CONeedsUpdate = true;
            }

            cs.CONeedsUpdate = true;
        }

        private void HandleLinearLoadingCaseTypeChanged(ModelComponent changed)
        {
            ModelComponent root = changed.Parent.Parent.Parent;

            LinearLoadingCase lcase = changed as LinearLoadingCase;

            // For wind cases (Wx, Wy) the case keeps only uniform, full-length horizontal
            // distributed loads; all concentrated and temperature loads are deleted.
            if (lcase.LoadType == LOAD_TYPE.Wx ||
                lcase.LoadType == LOAD_TYPE.Wy )
            {
                // When the element three levels up is not a LinearElement, the wind case is left
                // unchanged.
                if (!(root is LinearElement))
                {
                    return;
                }

                LinearElement lelement = root as LinearElement;
                double length = lelement.Length();

                lcase.Concentrated.DeleteAll();
                lcase.Temperature.DeleteAll();

                for	(	int i = 0; i < lcase.Distributed.NumberOfChildren; i++	)
                {
                    DistributedLoad dLoad = (DistributedLoad) lcase.Distributed[i];

                    // A load is removed if its two heights differ, it does not start at X = 0, its
                    // length differs from the element's, or its direction is not X or Y. All
                    // values are compared exactly. For an element 5.0 long, heights 2/2, start 0,
                    // length 5 and direction X is kept; the same load with length 4 is removed.
                    bool rmv  = (dLoad.Height1	!=	dLoad.Height2 || dLoad.Position.X	!=	0 || dLoad.Length	!=	length);
                    bool horz = (dLoad.Direction == DIRECTION.X || dLoad.Direction == DIRECTION.Y);

                    rmv = rmv || !horz;
                    if	(	rmv	)
                    {
                        lcase.Distributed.Remove(dLoad);
                        // Stepping i back makes the next pass look at index i again after a
                        // removal, and the loop bound reads NumberOfChildren on every pass.
                        i--;
                    }
                }
            }
            else
            {
                // Non-wind cases keep their concentrated and distributed loads; temperature loads
                // survive only when the case type is T.
                if (lcase.LoadType != LOAD_TYPE.T)
                {
                    lcase.Temperature.DeleteAll();
                }
            }
        }

        private void HandleSectionRegionChange(ModelComponent changed)
        {
            // Only a LinearElement two levels above the section region is flagged; other owners
            // are left alone.
            ModelComponent memberOwner = changed.Parent.Parent;

            if (memberOwner is LinearElement)
            {
                memberOwner.CONeedsUpdate = true;
            }
        }

        private void HandleLoadChanged(ModelComponent changed)
        {
            // The load's grandparent is flagged only when it is a LoadingCase.
            ModelComponent loadownerLoadingcase = changed.Parent.Parent;

            if (loadownerLoadingcase is LoadingCase)
            {
                loadownerLoadingcase.CONeedsUpdate = true;
            }
        }

        #region Methods on handling rename

        /// <summary>
        /// Type-specific handling comes first and repoints run-data references from oldName to
        /// newName. Next, a visitor over the whole active sub-root updates meshed-data parent
        /// names. Then name-derived children are regenerated: section-region names for linear
        /// elements, load names for slabs, and automatic loading case names for loading case
        /// containers.
        /// </summary>
        public override void HandleRenaming(ModelComponent renamed, string oldName, string newName)
        {
            string objName = renamed.GetType().Name;

            switch (objName)
            {
                case "CompositeSlab":
                    {
                        HandleRenamingCS(renamed as CompositeSlab, oldName, newName);
                        break;
                    }
                case "CompositeBeam":
                    {

                        HandleRenamingCBeam(renamed as CompositeBeam, oldName, newName);
                        break;
                    }
                case "SteelBeam":
                    {
                        HandleRenamingSBeam(renamed	as SteelBeam, oldName, newName);
                        break;
                    }
                case "ShearWall":
                    {

                        HandleRenamingShearWall(renamed as ShearWall, oldName, newName);
                        break;
                    }
                case "StripFoundation":
                    {
                        HandleRenamingStripFoundation(renamed as StripFoundation,
                                                                    oldName, newName);
                        break;
                    }
                case "BaseElement":
                    {
                        HandleRenamingBaseElement(renamed as BaseElement, oldName, newName);
                        break;
                    }
                case "ConcreteColumn":
                    {
                        HandleRenamingConcreteColumn(renamed as ConcreteColumn, oldName, newName);
                        break;
                    }
                case "Bracing":
                    {
                        HandleRenamingBracing(renamed as Bracing, oldName, newName);
                        break;
                    }
            }

            // This runs for every renamed component, whatever its type.
            ConstructionReference.ActiveSubRoot.Accept(new BuildingApp.Visitor.UpdateMeshedDataParentsVisitor(oldName, newName));

            if (renamed is LinearElement)
            {
                HandleLinearRename(renamed as LinearElement);
            }

            if (renamed is Slab)
            {
                HandleSlabRename(renamed as Slab);
            }

            if (renamed is ILoadingCaseContainer)
            {
                ILoadingCaseContainer le = renamed as ILoadingCaseContainer;

                foreach (LoadingCase lcase in le.LoadingCases.GetChildren())
                {
                    if (lcase is AutomaticLinearLoadingCase)
                    {
                        // The new case name is built from the case's automatic type and the
                        // container's current name, which is already newName at this point.
                        string newlcaseName = (ConstructionReference as Construction).Informer
                                                        .AutoLoadingCaseTypeToName((lcase as AutomaticLinearLoadingCase).Auto_type, le.Name);

                        lcase.Name = newlcaseName;
                    }
                }
            }
        }

        private void HandleLinearRename(LinearElement linearElement)
        {
            linearElement.SetupSRNames();
        }

        private void HandleSlabRename(Slab slab)
        {
            slab.SetupLoadsNames();
        }

        /// <summary>
        /// Child elements are renamed in child order, counting from 1, with a trailing space.
        /// Renaming to "B1" gives "B1 (element 1) ", "B1 (element 2) " and so on. Each child then
        /// rebuilds its section-region names.
        /// </summary>
        private void HandleRenamingBracing(Bracing bracing, string oldName, string newName)
        {
            int i = 1;

            foreach (ModelComponent linElement in bracing.BracingElements.GetChildren())
            {
                linElement.Name = newName + " (element "
                                                + (i++).ToString() + ") ";

                HandleLinearRename(linElement as LinearElement);
            }
        }

        private void HandleRenamingShearWall(ShearWall shearWall, string oldName, string newName)
        {
            RenameRunDataReferenceShearWalls(oldName, newName);
        }
        private void HandleRenamingStripFoundation(StripFoundation strip, string oldName, string newName)
        {
            RenameRunDataReferenceStripFoundations(oldName, newName);
        }
        private void HandleRenamingConcreteColumn(ConcreteColumn col, string oldName, string newName)
        {
            RenameRunDataReferenceCC(oldName, newName);
        }

        private void HandleRenamingBaseElement(BaseElement bel, string oldName, string newName)
        {
            RenameRunDataReferenceBE(oldName, newName);
        }
        private void HandleRenamingCS(CompositeSlab cs, string oldName, string newName)
        {
            RenameRunDataReferenceCS(oldName, newName);
        }

        #region Methods rename composite slab
        /// <summary>
        /// Each composite slab in the active building whose run data names oldName as its relative
        /// is repointed to newName; other slab kinds carry no such run data and are skipped.
        /// </summary>
        private void RenameRunDataReferenceCS(string oldName, string newName)
        {
            Construction c = (Construction)r_Construction;
            int slabCount = c.ActiveBuilding.Slabs.NumberOfChildren;
            if (slabCount > 0)
            {
                for (int i = 0; i < slabCount; i++)
                {
                    Slab s = (Slab)(c.ActiveBuilding.Slabs[i]);
                    if (s is CompositeSlab)
                    {
                        CompositeSlab cs = s as CompositeSlab;

                        if (cs.CompositeSlabRunData.GetRelativeName() == oldName)
                        {
                            cs.CompositeSlabRunData.UptdRelative(newName);
                        }
                    }
                }
            }
        }
        #endregion Methods rename composite slab
        #region Methods rename members
        /// <summary>
        /// Each RenameRunDataReference method scans only the active building's collection of the
        /// matching kind and compares names with ordinal string equality.
        /// </summary>
        private void RenameRunDataReferenceShearWalls(string oldName, string newName)
        {
            Construction c = (Construction)r_Construction;

            foreach (ShearWall shw in c.ActiveBuilding.ShearWalls.GetChildren())
            {
                if (shw.ShearWallRunData.GetRelativeName() == oldName)
                {
                    shw.ShearWallRunData.UptdRelative(newName);
                }
            }
        }
        private void RenameRunDataReferenceStripFoundations(string oldName, string newName)
        {
            Construction c = (Construction)r_Construction;

            foreach (StripFoundation sf in c.ActiveBuilding.StripFoundations.GetChildren())
            {
                if (sf.StripRunData.GetRelativeName() == oldName)
                {
                    sf.StripRunData.UptdRelative(newName);
                }
            }
        }
        private void RenameRunDataReferenceBE(string oldName, string newName)
        {
            Construction c = (Construction)r_Construction;

            foreach (BaseElement be in c.ActiveBuilding.BaseElements.GetChildren())
            {
                if (be.BaseRunData.GetRelativeName() == oldName)
                {
                    be.BaseRunData.UptdRelative(newName);
                }
            }
        }
        /// <summary>
        /// Only concrete columns carry CC_RunData, so other column types in the collection are
        /// skipped.
        /// </summary>
        private void RenameRunDataReferenceCC(string oldName, string newName)
        {
            Construction c = (Construction)r_Construction;

            foreach(Column cl	in c.ActiveBuilding.Columns.GetChildren())
            {
                if (cl is ConcreteColumn)
                {
                    ConcreteColumn cc = cl as ConcreteColumn;
                    if (cc.CC_RunData.GetRelativeName() == oldName)
                    {
                        cc.CC_RunData.UptdRelative(newName);
                    }
                }
            }
        }
        #endregion Methods rename members
        #region Methods rename composite & steel beam
        /// <summary>
        /// A composite beam name can be referenced in two ways: by composite beam run data and by
        /// the instant run data of composite and steel beams. Both are repointed here, while a
        /// steel beam rename only touches instant run data.
        /// </summary>
        private void HandleRenamingCBeam(CompositeBeam cb, string oldName, string newName)
        {
            RenameRunDataReference_CompositeBeamRes(oldName, newName);
            RenameRunDataReference_StandAloneInstantBeamRes(oldName, newName);
        }

        private void HandleRenamingSBeam(SteelBeam sb, string oldName, string newName)
        {
            RenameRunDataReference_StandAloneInstantBeamRes(oldName, newName);
        }
        /// <summary>
        /// Returns null for any other beam kind; the only caller filters to composite and steel
        /// beams before calling.
        /// </summary>
        private Instant_MD_InfoBase _getInstantRunData(Beam beam)
        {
            if (beam is CompositeBeam)
            {
                return (beam as CompositeBeam).InstantRunData;
            }
            else if (beam is SteelBeam)
            {
                return (beam as SteelBeam).InstantRunData;
            }

            return null;
        }
        private void RenameRunDataReference_StandAloneInstantBeamRes(string oldName,
                                                   string newName)
        {
            Construction c = (Construction)r_Construction;
            int beamCount = c.ActiveBuilding.Beams.NumberOfChildren;
            if (beamCount > 0)
            {
                for (int i = 0; i < beamCount; i++)
                {
                    Beam b = (Beam)(c.ActiveBuilding.Beams[i]);
                    if (b is CompositeBeam || b is SteelBeam)
                    {
                        Instant_MD_InfoBase instantMDInfo = _getInstantRunData(b);

                        if (instantMDInfo.GetRelativeName() == oldName)
                        {
                            instantMDInfo.UptdRelative(newName);
                        }
                    }
                }
            }
        }
        private void RenameRunDataReference_CompositeBeamRes(string oldName,
                                                   string newName)
        {
            Construction c = (Construction)r_Construction;
            int beamCount = c.ActiveBuilding.Beams.NumberOfChildren;
            if (beamCount > 0)
            {
                for (int i= 0; i < beamCount; i++)
                {
                    Beam b = (Beam)(c.ActiveBuilding.Beams[i]);
                    if (b is CompositeBeam)
                    {
                        
                        CompositeBeam cb = b as CompositeBeam;



                        if (cb.CompositeBeamRunData.GetRelativeName() == oldName)
                        {
                            cb.CompositeBeamRunData.UptdRelative(newName);
                        }
                    }
                }
            }
        }
        #endregion Methods rename beams
        #endregion Methods on handling rename
        #endregion Notify... and Handle...

        public override void NotifyOpen()
        {
            base.NotifyOpen();
        }

        /// <summary>
        /// Called when a section is changed.
        /// </summary>
        /// <param name="section">The name/ID of the section that was changed.</param>
        public void NotifySectionTypeChange(string section)
        {
            // Every component that uses the section is flagged first, starting at the construction
            // root, so the flags are set before observers get the modification notice; Silent can
            // still hold that notice back.
            CompositeSetNeedsUpdate(section, base.ConstructionReference.Root);

            NotifyModification(r_Construction.Sections[section]);
        }

        /// <summary>
        /// Walks the tree depth-first through Composite children, treating non-Composite components
        /// as leaves. A component is flagged when it is an ISectionOwner whose Section_ID equals
        /// section. With section "S1", every owner below the root with Section_ID "S1" is flagged,
        /// however deep it sits.
        /// </summary>
        private void CompositeSetNeedsUpdate(string section, ModelComponent component)
        {

            if ((component is ISectionOwner) && (section == (component as ISectionOwner).Section_ID))
            {
                component.CONeedsUpdate = true;
            }

            if ((component is Composite))
            {
                Composite c = component as Composite;
                int noChildren = c.NumberOfChildren;
                for (int i = 0; i < noChildren; i++)
                {
                    CompositeSetNeedsUpdate(section, c[i]);
                }
            }
        }
        /// <summary>
        /// Does nothing when no sub-root is active; otherwise it marks that building's results as
        /// out of date.
        /// </summary>
        private void handler_IsDirty(object sender, EventArgs e)
        {
            if (r_Construction.ActiveSubRoot != null)
            {
                (r_Construction.ActiveSubRoot as Building).ResultsAreCurrent = false;
            }
        }
        #endregion Methods
    }
}
