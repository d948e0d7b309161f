/*
 * Backs the project-tree toolbox over the combined beam, slab and column applications. It fills a
 * dsProject table through ProjectViewerHelper and refreshes the "dsProjects" view. Tree actions
 * (add, copy, remove, double-click) become workspace and app calls, after which a task view is
 * linked and the matching row reselected. Rows are told apart by comparing their ParentID with
 * localized group captions read in Load, and found again by an Id of caption + "//" + name.
 * Workspace events are subscribed in Load and dropped when the view changes or closes.
 */
namespace EC4_UI {
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using PriveVex.Framework.ApplicationSystem;
	using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
	using PriveVex.Framework.ViewProcess;
	using PriveVex.Windows.Forms;
	using Global_Classes;
	using System.Linq;
	using EC4_UI_Common;
	
	
	public class vcoToolbox : ViewContextObjectBase {
		
		/// <summary>
		/// Taken from the main workspace in the constructor and taken again whenever a project is
		/// opened.
		/// </summary>
		private EC4_Composite_UI_Workspace r_workspace;
		private dsProject m_ProjectViewer;
		private ProjectViewerHelper m_ProjectViewerHelper;
		/// <summary>
		/// Stays null until Load or an open notification sets it, so RM and the element properties
		/// cannot be used before then.
		/// </summary>
		private EC4_App.EC4CompositeApplication r_App;
		/// <summary>
		/// Resource captions fall into two groups. The keys ending in ":" that hold plurals
		/// (nameBeams, nameBeamStypes, ...) are compared with a row's ParentID to find its group.
		/// The singular ones (namebeam, nameBeamStype, ...) prefix the Id used to reselect a row.
		/// </summary>
		private string namebeam, nameslab, nameBeams, nameSlabs, nameBeamStypes, nameSlabStypes, nameBeamStype, nameSlabStype, namecolumn, nameColumns, nameColumnStypes, nameColumnStype;

        public dsProject.ProjectDataTable Projects
        {
            get { return m_ProjectViewer.Project; }
        }

        /// <summary>
        /// A direct cast: a null active sub-root gives null, while a sub-root of another type
        /// throws instead of giving null.
        /// </summary>
        private EC4_Beam.Construction_Data_Structure.Composite_Children.Beam Beam
        {
            get { return (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam)r_App.BeamApp.Document.Construction.ActiveSubRoot; }
        }

        private EC4_Slab.Construction_Data_Structure.Composite_Children.Slab Slab
        {
            get { return (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)r_App.SlabApp.Document.Construction.ActiveSubRoot; }
        }

        private EC4_Column.Construction_Data_Structure.Composite_Children.Column Column
        {
            get { return (EC4_Column.Construction_Data_Structure.Composite_Children.Column)r_App.ColumnApp.Document.Construction.ActiveSubRoot; }
        }
		
		/// <summary>
		/// Uses "as", so a construction of another type yields null rather than an exception.
		/// </summary>
		private EC4_Beam.Construction_Data_Structure.Construction BeamConstruction {
			get { return r_App.BeamApp.Document.Construction as EC4_Beam.Construction_Data_Structure.Construction; }
		}

        private EC4_Slab.Construction_Data_Structure.Construction SlabConstruction
        {
            get { return r_App.SlabApp.Document.Construction as EC4_Slab.Construction_Data_Structure.Construction; }
        }

        private EC4_Column.Construction_Data_Structure.Construction ColumnConstruction
        {
            get { return r_App.ColumnApp.Document.Construction as EC4_Column.Construction_Data_Structure.Construction; }
        }

        /// <summary>
        /// Resources always come through the beam application's mediator, so even the slab and
        /// column error messages need BeamApp to be loaded.
        /// </summary>
        private EC4.BaseTypes.Resourcer RM
        {
            get { return r_App.BeamApp.Document.Construction.Mediator.Resources as EC4.BaseTypes.Resourcer; }
        }
		
		/// <summary>
		/// Only the workspace and the tree data and helper are set up here; r_App waits for Load.
		/// </summary>
		public vcoToolbox() {
            r_workspace = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();            
            m_ProjectViewer = new dsProject();
            m_ProjectViewerHelper = new ProjectViewerHelper(m_ProjectViewer, r_workspace);            
        }

        /// <summary>
        /// Removal works with fresh delegate instances because delegates compare equal by target
        /// and method. Removing a handler that is not attached does nothing. Each registration
        /// needs a matching unregistration, or the handlers would run twice per event.
        /// </summary>
        public void UnRegisterEventHandlers()
        {
            r_workspace.NotifyOpenCalled -= new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled -= new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled -= new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled -= new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled -= new EventHandler(pNotifyModifiedCalled);
            r_workspace.NotifyRenameCalled -= new EC4_UI.Events.RenameEventHandler(pNotifyRenameCalled);
            r_workspace.SectionTypeWasAdded -= new EventHandler(r_workspace_SectionTypeWasAdded);
            r_workspace.SectionTypeWasRemoved -= new EventHandler(r_workspace_SectionTypeWasRemoved);
            r_workspace.SubRootWasAdded -= new EventHandler(r_workspace_SubRootWasAdded);
            r_workspace.SubRootWasRemoved -= new EventHandler(r_workspace_SubRootWasRemoved);
        }
		
		public override bool ApplyFilter() {
			return true;
		}

		public override void Load(object key) {
		}

		public override void Save() {
		}
		
		public void RegisterEventHandlers() {
            r_workspace.NotifyOpenCalled += new EventHandler(pNotifyOpenCalled);
            r_workspace.NotifyAddedCalled += new EventHandler(pNotifyAddedCalled);
            r_workspace.NotifyRemovedCalled += new EventHandler(pNotifyRemovedCalled);
            r_workspace.NotifySelectedCalled += new EventHandler(pNotifySelectedCalled);
            r_workspace.NotifyModifiedCalled += new EventHandler(pNotifyModifiedCalled);
            r_workspace.NotifyRenameCalled += new EC4_UI.Events.RenameEventHandler(pNotifyRenameCalled);
            r_workspace.SectionTypeWasAdded += new EventHandler(r_workspace_SectionTypeWasAdded);
            r_workspace.SectionTypeWasRemoved += new EventHandler(r_workspace_SectionTypeWasRemoved);
            r_workspace.SubRootWasAdded += new EventHandler(r_workspace_SubRootWasAdded);
            r_workspace.SubRootWasRemoved += new EventHandler(r_workspace_SubRootWasRemoved);
		}
		
		/// <summary>
		/// r_App must be set first, because RM reads through it and every caption below comes from
		/// RM. The captions must be loaded before handlers are attached and the tree is built,
		/// since both compare row IDs with them.
		/// </summary>
		public override void Load() {
			r_App = ((EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace()).App;

			this.namebeam = RM.GetString("NAME_BEAM");
			this.nameBeams = RM.GetString("NAME_BEAMS:");
			this.nameslab = RM.GetString("NAME_SLAB");
			this.nameSlabs = RM.GetString("NAME_SLABS:");
			this.nameBeamStypes = RM.GetString("NAME_BEAM_SECTION_TYPES:");
			this.nameSlabStypes = RM.GetString("NAME_SLAB_SECTION_TYPES:");
			this.nameBeamStype = RM.GetString("NAME_BEAM_SECTION_TYPE:");
			this.nameSlabStype = RM.GetString("NAME_SLAB_SECTION_TYPE:");
			this.namecolumn = RM.GetString("NAME_COLUMN");
			this.nameColumns = RM.GetString("NAME_COLUMNS:");
			this.nameColumnStypes = RM.GetString("NAME_COLUMN_SECTION_TYPES:");
			this.nameColumnStype = RM.GetString("NAME_COLUMN_SECTION_TYPE:");

			this.RegisterEventHandlers();
			this.pRefreshProjectTree();
			
			// Resets the active view's cursor to the default. The empty catch lets Load finish
			// even when there is no active view.
			try {
				Type t = this.ViewManager().GetActiveView().GetType();
				Cursor c = this.ViewManager().GetActiveView().Cursor;
				this.ViewManager().GetActiveView().Cursor = Cursors.Default;
				Cursor cc = this.ViewManager().GetActiveView().Cursor;
			}
			catch { }
		}

        /// <summary>
        /// Detaches the workspace events when this view is left, so the tree is not refreshed or
        /// reselected while another view is shown.
        /// </summary>
        protected override void OnViewChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.OnViewChanging(sender, e);
            this.UnRegisterEventHandlers();
        }

        /// <summary>
        /// Same detaching when the view is closed; a later Load attaches the handlers again.
        /// </summary>
        protected override void OnViewClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            this.UnRegisterEventHandlers();
        }
		
		/// <summary>
		/// Selects the beam construction's Root before BeamAppCreate. The tree is refreshed before
		/// FindRow so that the new row exists to be found. For a caption "Beam" and a new beam
		/// "B1", the row sought is "Beam//B1".
		/// </summary>
		public void AddNewBeam() {
			if (r_workspace.HasBeam) {
                r_workspace.App.BeamApp.Document.Construction.Select(r_workspace.App.BeamApp.Document.Construction.Root, true);
				r_workspace.App.BeamAppCreate();
				this.pRefreshProjectTree();
                new EC4_Beam_UI.vcoStructuralDataView();
				this.ViewManager().LinkTo("tskBeamGlobalData");
				this.EditViewManager("dsProjects").FindRow("Id", this.namebeam + "//" + this.Beam.Name);
			}
            else
            {
                this.HasNoBeam();
            }
		}

        public void AddNewSlab()
        {
            if (r_workspace.HasSlab)
            {
                r_workspace.App.SlabApp.Document.Construction.Select(r_workspace.App.SlabApp.Document.Construction.Root, true);
                r_workspace.App.SlabAppCreate();                
                this.pRefreshProjectTree();
                new EC4_Slab_UI.vcoStructuralDataView();
                this.ViewManager().LinkTo("tskSlabGlobalData");
                this.EditViewManager("dsProjects").FindRow("Id", this.nameslab + "//" + this.Slab.Name);
            }
            else
            {
                this.HasNoSlab();
            }
        }

        /// <summary>
        /// Unlike beams and slabs, a column is added only when at least one column section type
        /// exists; otherwise an error is shown.
        /// </summary>
        public void AddNewColumn()
        {
            if (r_workspace.HasColumn)
            {
                if (r_workspace.App.ColumnApp.Document.Construction.Sections.Count > 0)
                {
                    r_workspace.App.ColumnApp.Document.Construction.Select(r_workspace.App.ColumnApp.Document.Construction.Root, true);
                    r_workspace.App.ColumnAppCreate();
                    this.pRefreshProjectTree();
                    new EC4_Column_UI.vcoColumnGlobalDataView();
                    this.ViewManager().LinkTo("tskColumnGlobalData");
                    this.EditViewManager("dsProjects").FindRow("Id", this.namecolumn + "//" + this.Column.Name);
                }
                else
                {
                    this.ThereAreNoSectionTypes();
                }
            }
            else
            {
                this.HasNoColumn();
            }
        }
		
		/// <summary>
		/// After adding, the row is located by the workspace's current beam section-type ID. The
		/// row is selected before the section-types task is linked, the reverse of the order used
		/// for new beams.
		/// </summary>
		public void AddNewBeamSectionType() {
			if (r_workspace.HasBeam) {
				r_workspace.AddBeamSectionType();
				this.pRefreshProjectTree();
				this.EditViewManager("dsProjects").FindRow("Id", this.nameBeamStype + "//" + r_workspace.CurrentBeamSectionTypeID);
				this.ViewManager().LinkTo("tskBeamSectionTypes");
            }
            else
            {
                this.HasNoBeam();
            }
		}

        public void AddNewSlabSectionType()
        {
            if (r_workspace.HasSlab)
            {
                r_workspace.AddSlabSectionType();
                this.pRefreshProjectTree();
                this.EditViewManager("dsProjects").FindRow("Id", this.nameSlabStype + "//" + r_workspace.CurrentSlabSectionTypeID);
                this.ViewManager().LinkTo("tskSlabSectionTypes");
            }
            else
            {
                this.HasNoSlab();
            }
        }

        public void AddNewColumnSectionType()
        {
            if (r_workspace.HasColumn)
            {
                r_workspace.AddColumnSectionType();
                this.pRefreshProjectTree();
                this.EditViewManager("dsProjects").FindRow("Id", this.nameColumnStype + "//" + r_workspace.CurrentColumnSectionTypeID);
                this.ViewManager().LinkTo("tskColumnSectionTypes");
            }
            else
            {
                this.HasNoColumn();
            }
        }
		
		/// <summary>
		/// Only a row directly under one of the six group captions triggers a copy; any other
		/// ParentID does nothing. A copied sub-root is shown only if the active sub-root is
		/// non-null afterwards. A section type is copied only when a current ID is set, and that ID
		/// indexes the construction's Sections collection.
		/// </summary>
		public void CopyElement() {
			string subrootname = (string)this.EditViewManager("dsProjects",string.Empty).get_CurrentRowItem("DisplayName");
			string parentid = (string)this.EditViewManager("dsProjects", string.Empty).get_CurrentRowItem("ParentID");
			if (parentid == this.nameBeams) {
				r_workspace.App.CopyBeamSubRoot();
				if (this.Beam != null) {
					this.pRefreshProjectTree();
					this.ViewManager().LinkTo("tskBeamGlobalData");
					this.EditViewManager("dsProjects").FindRow("Id", this.namebeam + "//" + this.Beam.Name);
				}
			} else if (parentid == this.nameBeamStypes) {
				if (r_workspace.CurrentBeamSectionTypeID != null) {
					EC4_Beam.Construction_Data_Structure.Section.SectionType sectiontype = (EC4_Beam.Construction_Data_Structure.Section.SectionType)this.BeamConstruction.Sections[r_workspace.CurrentBeamSectionTypeID];
					r_workspace.CopyBeamSectionType(sectiontype);
					this.pRefreshProjectTree();
					this.EditViewManager("dsProjects").FindRow("Id", this.nameBeamStype + "//" + r_workspace.CurrentBeamSectionTypeID);
					this.ViewManager().LinkTo("tskBeamSectionTypes");
				}
			} else if (parentid == this.nameSlabs) {
                r_workspace.App.CopySlabSubRoot();
                if (this.Slab != null)
                {
                    this.pRefreshProjectTree();
                    this.ViewManager().LinkTo("tskSlabGlobalData");
                    this.EditViewManager("dsProjects").FindRow("Id", this.nameslab + "//" + this.Slab.Name);
                }
			} else if (parentid == this.nameSlabStypes) {
				if (r_workspace.CurrentSlabSectionTypeID != null) {
                    EC4_Slab.Construction_Data_Structure.Section.SectionType sectiontype = (EC4_Slab.Construction_Data_Structure.Section.SectionType)this.SlabConstruction.Sections[r_workspace.CurrentSlabSectionTypeID];
					r_workspace.CopySlabSectionType(sectiontype);
					this.pRefreshProjectTree();
					this.EditViewManager("dsProjects").FindRow("Id", this.nameSlabStype + "//" + r_workspace.CurrentSlabSectionTypeID);
					this.ViewManager().LinkTo("tskSlabSectionTypes");
				}
			} else if (parentid == this.nameColumns) {
                r_workspace.App.CopyColumnSubRoot();
                if (this.Column != null)
                {
                    this.pRefreshProjectTree();
                    this.ViewManager().LinkTo("tskColumnGlobalData");
                    this.EditViewManager("dsProjects").FindRow("Id", this.namecolumn + "//" + this.Column.Name);
                }
			} else if (parentid == this.nameColumnStypes) {
				if (r_workspace.CurrentColumnSectionTypeID != null) {
                    EC4_Column.Construction_Data_Structure.Section.SectionType sectiontype = (EC4_Column.Construction_Data_Structure.Section.SectionType)this.ColumnConstruction.Sections[r_workspace.CurrentColumnSectionTypeID];
                    r_workspace.CopyColumnSectionType(sectiontype);
					this.pRefreshProjectTree();
					this.EditViewManager("dsProjects").FindRow("Id", this.nameColumnStype + "//" + r_workspace.CurrentColumnSectionTypeID);
					this.ViewManager().LinkTo("tskColumnSectionTypes");
				}
			}
		}

		/// <summary>
		/// Sub-roots are removed by linking the home view, selecting the path "Construction\" +
		/// name (e.g. "Construction\B1"), then deleting the selection. Section-type branches do not
		/// refresh the tree here; the SectionTypeWasRemoved handler refreshes it and returns home
		/// when the workspace raises that event.
		/// </summary>
		public void RemoveElement() {
			string subrootname = (string)this.EditViewManager("dsProjects",string.Empty).get_CurrentRowItem("DisplayName");
			string parentid = (string)this.EditViewManager("dsProjects", string.Empty).get_CurrentRowItem("ParentID");
            if (parentid == this.nameBeams) {
				this.ViewManager().LinkTo("tskHomeView");
                r_App.BeamApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                r_App.DeleteSelectedBeamElement();				
				this.pRefreshProjectTree();
			} else if (parentid == this.nameBeamStypes) {
                EC4_Beam.Construction_Data_Structure.Section.SectionType sectiontype = this.BeamConstruction.GetSectionType(subrootname);
				r_App.RemoveBeamSectionType(sectiontype);
			} else if (parentid == this.nameSlabs) {
                this.ViewManager().LinkTo("tskHomeView");
                r_App.SlabApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                r_App.DeleteSelectedSlabElement();
                this.pRefreshProjectTree();
            } else if (parentid == this.nameSlabStypes) {
                EC4_Slab.Construction_Data_Structure.Section.SectionType sectiontype = this.SlabConstruction.GetSectionType(subrootname);
                r_App.RemoveSlabSectionType(sectiontype);
			} else if (parentid == this.nameColumns) {
                this.ViewManager().LinkTo("tskHomeView");
                r_App.ColumnApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                r_App.DeleteSelectedColumnElement();
                this.pRefreshProjectTree();
			} else if (parentid == this.nameColumnStypes) {
                EC4_Column.Construction_Data_Structure.Section.SectionType sectiontype = this.ColumnConstruction.GetSectionType(subrootname);
                r_App.RemoveColumnSectionType(sectiontype);
			}
		}
		
		/// <summary>
		/// The table must be rebuilt before the view refresh, or the view would show the old rows.
		/// </summary>
		private void pRefreshProjectTree(){
			m_ProjectViewerHelper.Refresh(r_workspace);
			this.ViewManager().Refresh("dsProjects");
		}
		
		/// <summary>
		/// Beam and slab rows share one if/else chain and column rows a second one. Since a
		/// ParentID matches at most one caption when the captions differ, at most one branch acts.
		/// Availability is read from r_App here rather than from r_workspace.
		/// </summary>
		public void OnRowDoubleClickProject() {
			string subrootname = (string)this.EditViewManager("dsProjects",string.Empty).get_CurrentRowItem("DisplayName");
			string parentid = (string)this.EditViewManager("dsProjects",string.Empty).get_CurrentRowItem("ParentID");
			
			if (parentid == this.nameBeams) {
                if (r_App.HasBeam)
                {
                    // The sub-root is selected both before and after the task view is linked. The
                    // second selection is the one in place when the 3D view is updated.
                    this.r_App.BeamApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    this.ViewManager().LinkTo("tskBeamGlobalData");

                    this.r_App.BeamApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    r_workspace.UpdateOGL(APP.BEAM);
                }
                else
                {
                    this.HasNoBeam();
                }
			} else if (parentid == this.nameBeamStypes) {
                if (r_App.HasBeam)
                {
                    // The section is selected and recorded as current before the section-types
                    // task is linked.
                    this.r_App.BeamApp.Document.Construction.SelectSection(subrootname);
                    r_workspace.CurrentBeamSectionTypeID = subrootname;
                    this.ViewManager().LinkTo("tskBeamSectionTypes");
                }
                else 
                {
                    this.HasNoBeam();
                }
			} else if (parentid == this.nameSlabs) {
                if (r_App.HasSlab)
                {
                    this.r_App.SlabApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    this.ViewManager().LinkTo("tskSlabGlobalData");

                    this.r_App.SlabApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    r_workspace.UpdateOGL(APP.SLAB);
                }
                else {
                    this.HasNoSlab();
                }

			} else if (parentid == this.nameSlabStypes) {
                if (r_App.HasSlab)
                {
                    this.r_App.SlabApp.Document.Construction.SelectSection(subrootname);
                    r_workspace.CurrentSlabSectionTypeID = subrootname;
                    this.ViewManager().LinkTo("tskSlabSectionTypes");
                }
                else {
                    this.HasNoSlab();
                }

            }

			if (parentid == this.nameColumns) {
                if (r_App.HasColumn)
                {
                    this.r_App.ColumnApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    this.ViewManager().LinkTo("tskColumnGlobalData");

                    this.r_App.ColumnApp.Document.Construction.Select(@"Construction\" + subrootname, true);
                    r_workspace.UpdateOGL(APP.COLUMN);
                }
                else {
                    this.HasNoColumn();
                }
			} else if (parentid == this.nameColumnStypes) {
                if (r_App.HasColumn)
                {
                    this.r_App.ColumnApp.Document.Construction.SelectSection(subrootname);
                    r_workspace.CurrentColumnSectionTypeID = subrootname;
                    this.ViewManager().LinkTo("tskColumnSectionTypes");
                }
                else
                {
                    this.HasNoColumn();
                }
			}
		}

        private void HasNoBeam()
        {
            MessageBox.Show(this.RM.GetString("NAME_HAS_NO_BEAM"), this.RM.GetString("MSG_APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);          
        }

        private void HasNoSlab()
        {
            MessageBox.Show(this.RM.GetString("NAME_HAS_NO_SLAB"), this.RM.GetString("MSG_APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);          
        }
        private void HasNoColumn()
        {
            MessageBox.Show(this.RM.GetString("NAME_HAS_NO_COLUMN"), this.RM.GetString("MSG_APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);          
        }

        /// <summary>
        /// Used only by AddNewColumn when no column section types exist.
        /// </summary>
        private void ThereAreNoSectionTypes()
        {
            MessageBox.Show(this.RM.GetString("THERE_ARE_NO_COLUMN_SECTION_TYPES"), this.RM.GetString("MSG_APP_NAME"), MessageBoxButtons.OK, MessageBoxIcon.Error);          
        }

		#region Events handling

        /// <summary>
        /// Only a section-type rename updates the matching current ID; other renamed objects just
        /// refresh the tree. The row is then sought by the bare new name, without a caption prefix.
        /// </summary>
        private void pNotifyRenameCalled (Object sender, EC4_UI.Events.RenameEventArgs args) {
            if (args.TypeOfObject == typeof(EC4_Beam.Construction_Data_Structure.Section.SectionType)) {
                r_workspace.CurrentBeamSectionTypeID = args.NewName;
            } else if (args.TypeOfObject == typeof(EC4_Slab.Construction_Data_Structure.Section.SectionType)) {
                r_workspace.CurrentSlabSectionTypeID = args.NewName;
            } else if (args.TypeOfObject == typeof(EC4_Column.Construction_Data_Structure.Section.SectionType)) {
                r_workspace.CurrentColumnSectionTypeID = args.NewName;
            }
			
			this.pRefreshProjectTree();
			this.EditViewManager("dsProjects").FindRow("Id", args.NewName);
		}
		
		/// <summary>
		/// Re-reads both the workspace and the app so later calls act on the project just opened.
		/// </summary>
		private void pNotifyOpenCalled (Object sender, EventArgs args) {
			r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
			r_App = r_workspace.App;
			this.pRefreshProjectTree();				
		}
		
		/// <summary>
		/// Refreshes once for each application whose selection is of a type named "Root", so one
		/// notice can refresh the tree up to three times.
		/// </summary>
		private void pNotifyAddedCalled (Object sender, EventArgs args) {

			if (r_workspace.App.BeamApp.Document.Construction.Selected != null && r_workspace.App.BeamApp.Document.Construction.Selected.GetType().Name == "Root") {
                this.pRefreshProjectTree();
            }

            if (r_workspace.App.SlabApp.Document.Construction.Selected != null && r_workspace.App.SlabApp.Document.Construction.Selected.GetType().Name == "Root")
            {
                this.pRefreshProjectTree();
            }

            if (r_workspace.App.ColumnApp.Document.Construction.Selected != null && r_workspace.App.ColumnApp.Document.Construction.Selected.GetType().Name == "Root")
            {
                this.pRefreshProjectTree();
            }
		}
		
		private void pNotifyRemovedCalled (Object sender, EventArgs args) {			
			
			if (r_workspace.App.BeamApp.Document.Construction.Selected != null && r_workspace.App.BeamApp.Document.Construction.Selected.GetType().Name == "Root") {
                this.pRefreshProjectTree();
            }

            if (r_workspace.App.SlabApp.Document.Construction.Selected != null && r_workspace.App.SlabApp.Document.Construction.Selected.GetType().Name == "Root")
            {
                this.pRefreshProjectTree();
            }

            if (r_workspace.App.ColumnApp.Document.Construction.Selected != null && r_workspace.App.ColumnApp.Document.Construction.Selected.GetType().Name == "Root")
            {
                this.pRefreshProjectTree();
            }
		}
		
		/// <summary>
		/// Tries to select the row of each application's active sub-root by its bare name, in the
		/// order beam, slab, column.
		/// </summary>
		private void pNotifySelectedCalled (Object sender, EventArgs args) {
            
            if (r_workspace.App.BeamApp.Document.Construction.ActiveSubRoot != null)
            {
                this.EditViewManager("dsProjects").FindRow("Id", r_workspace.App.BeamApp.Document.Construction.ActiveSubRoot.Name);
            }

            if (r_workspace.App.SlabApp.Document.Construction.ActiveSubRoot != null)
            { 
                this.EditViewManager("dsProjects").FindRow("Id", r_workspace.App.SlabApp.Document.Construction.ActiveSubRoot.Name); 
            }

            if (r_workspace.App.ColumnApp.Document.Construction.ActiveSubRoot != null)
            { 
                this.EditViewManager("dsProjects").FindRow("Id", r_workspace.App.ColumnApp.Document.Construction.ActiveSubRoot.Name); 
            }
		}
		
		private void pNotifyModifiedCalled (Object sender, EventArgs args) {
			
		}
        
        private void r_workspace_SectionTypeWasAdded(object sender, EventArgs e)
        {
            this.pRefreshProjectTree();
        }

        /// <summary>
        /// Removals return to the home view before refreshing; additions only refresh.
        /// </summary>
        private void r_workspace_SectionTypeWasRemoved(object sender, EventArgs e)
        {
			this.ViewManager().LinkTo("tskHomeView");
            this.pRefreshProjectTree();
        }

        private void r_workspace_SubRootWasAdded(object sender, EventArgs e)
        {
            this.pRefreshProjectTree();
        }

        private void r_workspace_SubRootWasRemoved(object sender, EventArgs e)
        {
			this.ViewManager().LinkTo("tskHomeView");
            this.pRefreshProjectTree();
        }

		#endregion
	}
}
