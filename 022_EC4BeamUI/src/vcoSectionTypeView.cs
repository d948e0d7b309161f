using System;
using System.ComponentModel;
using System.Data;
using EC4_UI;
using EC4_Beam.Construction_Data_Structure.Section;
using PriveVex.Framework.ViewProcess;

namespace EC4_Beam_UI
{
    /// <summary>
    /// This view edits a single SectionType, chosen by the workspace's CurrentBeamSectionTypeID,
    /// as the slab's and the column's section type views do. It re-reads values after units, undo
    /// or redo change the model, and redraws the section after every change.
    /// </summary>
    public class vcoSectionTypeView : ViewContextObjectBase
    {
        private EC4_Composite_UI_Workspace r_workspace;
        private EC4_Beam.EC4BeamApp.EC4BeamApplication r_BeamApp;
        private SectionType r_SectionTypeToEdit;
        private EC4_Beam_UI.Views.Adapters.SectionTypeAdapter m_SectionTypeAdapter;

        private EC4_Beam.Construction_Data_Structure.Construction Construction
        {
            get { return (EC4_Beam.Construction_Data_Structure.Construction)r_BeamApp.Document.Construction; }
        }

        public EC4_Beam_UI.Views.Adapters.SectionTypeAdapter SectionTypeAdapter
        {
            get { return m_SectionTypeAdapter; }
        }

        public DataTable SteelProfilesFamiliesList
        {
            get { return m_SectionTypeAdapter.SteelProfilesFamiliesList; }
        }

        public DataTable SteelProfilesFamilyEntriesList
        {
            get { return m_SectionTypeAdapter.SteelProfilesFamilyEntriesList; }
        }

        public vcoSectionTypeView()
        {
            this.r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            this.r_BeamApp = r_workspace.App.BeamApp;
            this.r_SectionTypeToEdit = (SectionType)this.Construction.Sections[this.r_workspace.CurrentBeamSectionTypeID];
            this.m_SectionTypeAdapter = new EC4_Beam_UI.Views.Adapters.SectionTypeAdapter(this.r_SectionTypeToEdit, this.r_BeamApp);

            this.m_SectionTypeAdapter.SectionTypeChanged += new EC4_UI.Events.SectionTypeChangedEventHandler(SectionTypeChanged);

            this.r_workspace.UnitsChangedCalled += new EventHandler(r_workspace_UnitsChangedCalled);
            this.r_workspace.NotifyUndoCalled += new EventHandler(pNotifyUndoRedoCalled);
            this.r_workspace.NotifyRedoCalled += new EventHandler(pNotifyUndoRedoCalled);
        }

        private void UpdateGDI()
        {
            this.r_workspace.UpdateSectionGDI(APP.BEAM, this.r_SectionTypeToEdit.ID);
        }

        private void SectionTypeChanged(object sender, EC4_UI.Events.SectionTypeChangedEventArgs e)
        {
            UpdateGDI();
        }

        /// <summary>
        /// Load re-resolves the app and the section and re-initializes the existing adapter, so
        /// handlers already attached to the adapter stay valid.
        /// </summary>
        public override void Load()
        {
            this.r_BeamApp = r_workspace.App.BeamApp;
            this.r_SectionTypeToEdit = (SectionType)this.Construction.Sections[this.r_workspace.CurrentBeamSectionTypeID];
            m_SectionTypeAdapter.Init(r_SectionTypeToEdit, r_BeamApp);
            m_SectionTypeAdapter.GetValuesFromSectionType();
        }

        protected override void OnViewChanging(object sender, CancelEventArgs e)
        {
            base.OnViewChanging(sender, e);
            Unreg();
        }

        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);
            Unreg();
        }

        private void Unreg()
        {
            this.r_workspace.UnitsChangedCalled -= new EventHandler(r_workspace_UnitsChangedCalled);
            this.r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoRedoCalled);
            this.r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyUndoRedoCalled);
        }

        /// <summary>
        /// InUndo is raised around the refresh so the adapter treats the values it writes back as
        /// a reload rather than a user edit.
        /// </summary>
        private void r_workspace_UnitsChangedCalled(object sender, EventArgs e)
        {
            m_SectionTypeAdapter.InUndo = true;
            m_SectionTypeAdapter.UnitsChanged();
            m_SectionTypeAdapter.GetValuesFromSectionType();
            this.ViewManager().Rebind();
            m_SectionTypeAdapter.InUndo = false;
        }

        /// <summary>
        /// First read the model, then rebind the view, then notify the adapter, and only after
        /// that clear InUndo.
        /// </summary>
        protected virtual void pNotifyUndoRedoCalled(object sender, EventArgs e)
        {
            m_SectionTypeAdapter.InUndo = true;
            m_SectionTypeAdapter.GetValuesFromSectionType();
            ViewManager().Rebind();
            m_SectionTypeAdapter.Notify();
            m_SectionTypeAdapter.InUndo = false;
        }

        public override void OnBindViewCompleted()
        {
            base.OnBindViewCompleted();
            UpdateGDI();
        }
    }
}
