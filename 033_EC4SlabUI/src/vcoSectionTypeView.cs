/*
 * A view context object for editing one slab section type. It looks up the section type whose ID
 * the workspace marks as current, wraps it in a SectionTypeAdapter, and forwards grid tables and
 * area and inertia calculations to that adapter. Load re-reads the application and the section
 * type, points the adapter at them, then pulls values in. Units-changed, undo and redo events from
 * the workspace each set the adapter's InUndo flag, refresh values, rebind the view and clear the
 * flag. The adapter's SectionTypeChanged event and bind completion both redraw the section
 * graphic, and changing or closing the view detaches the workspace handlers.
 */
using System;
using EC4_Slab;
using EC4_Slab.EC4SlabApp;
using EC4_UI;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab_UI.Views.Adapters;
using PriveVex.Framework.ViewProcess;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Design;

using Global_Classes;

namespace EC4_Slab_UI
{
    public class vcoSectionTypeView : ViewContextObjectBase
    {
        /// <summary>
        /// The main workspace, which supplies the slab application, the current section type ID,
        /// the graphic redraw and the events this view listens to.
        /// </summary>
        private EC4_Composite_UI_Workspace r_workspace;
        private EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
        /// <summary>
        /// The section type being edited; Load replaces it, so the constructor's lookup lasts only
        /// until the first load.
        /// </summary>
        private SectionType r_SectionTypeToEdit;   
        #region Private Object Instances
        /// <summary>
        /// Created once in the constructor and reused; Load re-initializes it with Init rather than
        /// creating a new adapter.
        /// </summary>
        private EC4_Slab_UI.Views.Adapters.SectionTypeAdapter m_SectionTypeAdapter;
        private UnitStringHelper m_UnitStringHelper;
        #endregion
        #region Properties
        private EC4_Slab.Construction_Data_Structure.Construction Construction
        {            
            // Cast afresh on each access from the current application's document.
            get { return (EC4_Slab.Construction_Data_Structure.Construction)r_SlabApp.Document.Construction; }
        }
        public UnitStringHelper UnitStringHelper
        {
            get
            {
                return m_UnitStringHelper;
            }
        }

        // access-helper
        public EC4_Slab_UI.Views.Adapters.SectionTypeAdapter SectionTypeAdapter
        {
            get
            {
                return m_SectionTypeAdapter;
            }
        }
        
        /// <summary>
        /// The tables below are handed out straight from the adapter, so the view binds to the
        /// adapter's own instances rather than to copies.
        /// </summary>
        public DataTable As_FromDB_List
        {
            get
            {
                return m_SectionTypeAdapter.As_FromDB_List;
            }
        }
        public DataTable RodsList
        {
            get
            {
                return m_SectionTypeAdapter.RodsList;
            }
        }
        public DataTable Steel_Sheet_DataGrid
        {
            get
            {
                // Returns the Table held by the adapter's Steel_Sheet_DataGrid object.
                return m_SectionTypeAdapter.Steel_Sheet_DataGrid.Table;
            }
        }
        #endregion
        #region Service Methods
        /// <summary>
        /// Each service method forwards unchanged to the adapter method of the same name; any
        /// result ends up in adapter state rather than being returned.
        /// </summary>
        public void Calculate_Inertial()
        {
            m_SectionTypeAdapter.Calculate_Inertial();
        }
        public void Calculate_As1()
        {
            m_SectionTypeAdapter.Calculate_As1();
        }
        public void Get_As1_From_DB()
        {
            m_SectionTypeAdapter.Get_As1_From_DB();
        }
        public void Calculate_As2()
        {
            m_SectionTypeAdapter.Calculate_As2();
        }
        public void Get_As2_From_DB()
        {
            m_SectionTypeAdapter.Get_As2_From_DB();
        }
        public void Calculate_As3()
        {
            m_SectionTypeAdapter.Calculate_As3();
        }
        public void Calculate_At1()
        {
            m_SectionTypeAdapter.Calculate_At1();
        }
        public void Get_At1_From_DB()
        {
            m_SectionTypeAdapter.Get_At1_From_DB();
        }
        public void Calculate_At2()
        {
            m_SectionTypeAdapter.Calculate_At2();
        }
        public void Get_At2_From_DB()
        {
            m_SectionTypeAdapter.Get_At2_From_DB();
        }
        #endregion
        public vcoSectionTypeView()
        {  
            // Initialize global instances
            this.r_workspace = (EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace();
            this.r_SlabApp = r_workspace.App.SlabApp;
            // The section type is looked up by the workspace's current ID through the Sections
            // indexer and cast to SectionType; this must happen before the adapter is built around
            // it.
            this.r_SectionTypeToEdit = (SectionType)this.Construction.Sections[this.r_workspace.CurrentSlabSectionTypeID];
            // Initialize member instances
            this.m_SectionTypeAdapter = new EC4_Slab_UI.Views.Adapters.SectionTypeAdapter(this.r_SectionTypeToEdit, this.r_SlabApp);

            this.m_UnitStringHelper = new UnitStringHelper();

            // Unreg detaches only the three workspace handlers below, not this adapter
            // subscription.
            this.m_SectionTypeAdapter.SectionTypeChanged += new EC4_UI.Events.SectionTypeChangedEventHandler(SectionTypeChanged);

            // These three are the handlers Unreg removes. Removal with a new delegate works
            // because delegates compare equal by target and method.
            this.r_workspace.UnitsChangedCalled += new EventHandler(r_workspace_UnitsChangedCalled);
            this.r_workspace.NotifyUndoCalled += new EventHandler(pNotifyUndoRedoCalled);
            this.r_workspace.NotifyRedoCalled += new EventHandler(pNotifyUndoRedoCalled);
        }

        private void GetValuesFromSectionType()
        {
            this.m_SectionTypeAdapter.GetValuesFromSectionType();
        }
  
        private void SetVariablesToSectionType()
        {
            m_SectionTypeAdapter.SetVariablesToSectionType();
        }
        
        private void UpdateGDI()
        {
            // Redraws the graphic for the slab application and this section type's ID.
            this.r_workspace.UpdateSectionGDI( APP.SLAB, this.r_SectionTypeToEdit.ID );           
        }
    
        private void SectionTypeChanged( object sender, EC4_UI.Events.SectionTypeChangedEventArgs e )
        {
            // Any change reported by the adapter triggers a redraw.
            UpdateGDI();
        }
        public override void Load()
        {
            // The references are re-read in case the workspace's current section type ID changed
            // since construction.
            this.r_SlabApp = r_workspace.App.SlabApp;
            this.r_SectionTypeToEdit = (SectionType)this.Construction.Sections[
                this.r_workspace.CurrentSlabSectionTypeID];
            // Init must run before values are pulled, so that GetValuesFromSectionType reads the
            // newly selected section type.
            m_SectionTypeAdapter.Init( r_SectionTypeToEdit, r_SlabApp );
            GetValuesFromSectionType();
        }

        #region View Event Handlers
        protected override void OnViewChanging(object sender, CancelEventArgs e)
        {
            // Both changing and closing the view call Unreg, so leaving the view in either way
            // stops undo, redo and units refreshes.
            base.OnViewChanging (sender, e);

            // Un-register for any SectionType-related events
            Unreg();            
        }

        private void Unreg()
        {
            this.r_workspace.UnitsChangedCalled -= new EventHandler(r_workspace_UnitsChangedCalled);
            this.r_workspace.NotifyUndoCalled -= new EventHandler(pNotifyUndoRedoCalled);
            this.r_workspace.NotifyRedoCalled -= new EventHandler(pNotifyUndoRedoCalled);            
        }
        protected override void OnViewClosing(object sender, CancelEventArgs e)
        {
            base.OnViewClosing(sender, e);

            // Un-register for any SectionType-related events
            Unreg();
        }
        #endregion
        /// <summary>
        /// Unit strings are updated first, so that the values re-read and rebound afterwards show
        /// the new unit labels. The adapter's UnitsChanged runs before the values are pulled, and
        /// the flag is cleared only after Rebind.
        /// </summary>
        private void r_workspace_UnitsChangedCalled(object sender, EventArgs e)
        {
            // remove handlers from everywhere & set inUndo to true
            m_SectionTypeAdapter.InUndo = true;          
            m_UnitStringHelper.UpdateStrings();
            m_SectionTypeAdapter.UnitsChanged();
            GetValuesFromSectionType();
            this.ViewManager().Rebind();           
            m_SectionTypeAdapter.InUndo = false;
        }

        /// <summary>
        /// Same refresh as for units but without the unit steps. The adapter's Notify runs after
        /// the rebind while InUndo is still true. The method is virtual, so a subclass can change
        /// the sequence.
        /// </summary>
        protected virtual void pNotifyUndoRedoCalled(object sender, EventArgs e)
        {
            // remove handlers from everywhere
            // & set inUndo to true
            m_SectionTypeAdapter.InUndo = true;

            GetValuesFromSectionType();

            ViewManager().Rebind();

            // Notify SectionType for undo
            m_SectionTypeAdapter.Notify();

            m_SectionTypeAdapter.InUndo = false;

        }
        public override void OnBindViewCompleted()
        {
            base.OnBindViewCompleted();
            // Redraws once binding finishes, so the graphic matches the values just bound.
            UpdateGDI();
        }
        public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs args)
        {
            // In place of simple 'Finish' button or similar
        }
        public override bool ApplyFilter()
        {
            // Accepts every record unconditionally.
            return true;
        }
        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
        }
        public override void Load(object key) { /* don't care. just implement */ }
        public override void Save() { /* don't care. just implement */ }
    }

}
