/*
 * Opens the editing dialog that fits a section's runtime type and then settles its pending edits
 * through the section's CommandHandler. Shear wall, plate, concrete beam and base element sections
 * each get a view-factory form paired with a presenter. After the modal dialog closes, the edits
 * are rolled back, committed under an undo message or discarded, and Load returns whether a redraw
 * is needed. Beam, column, bracing and composite beam sections instead go to the steel profile
 * catalog wizard. Any other type returns false and nothing is shown.
 */
using System;

using System.Windows.Forms;

using BuildingStruct.Section;
using BuildingApp.BuildingStruct.Section;
using BuildingApp.BuildingStruct.Section.SteelProfiles;

using BuildingKernel;
using BasicOperations;

using ApplicationGUI;
using ApplicationGUI.Factories;


using PassiveView;
using PassiveView.ApplicationManagement.Section;

using PresentationLayer;
using PresentationLayer.Presenter;

using SectionsUI;


namespace CyteRen.Binding
{
    /// <summary>
    /// Starts all  section forms
    /// </summary>
    public class SectionViewBinderLoader
    {
        private SectionTypeBase m_Section;


        private Resourcer m_RM;

        public SectionViewBinderLoader(SectionTypeBase stype,Resourcer res)
        {
            m_RM = res;
            m_Section = stype;
        }
        internal bool Load()
        {
            bool dirty = false;
            ISectionForm frm = null;
            SupervisingController.ApplicationManagement.Section.ISectionPresenter presenter = null;
            
            // Only these four families reach the form/presenter path below; the linear types are
            // handled by the else branch.
            if (m_Section is ShearWallSectionType ||
                m_Section is PlateSectionTypeBase ||
                m_Section is ConcreteBeamSectionTypeBase ||
                m_Section is BaseElementSection)
            {
                // Composite slab is tested first, so a section that would also satisfy a later
                // test gets the composite slab form.
                if (m_Section is CompositeSlabSectionType)
                {
                    // Get view
                    frm = ViewFactory.GenerateSection_CompositeSlab();

                    // Create a presenter and bind it to the view
                    presenter = new CompositeSlabSectionPresenter((ICompositeSlabSectionVco)frm, (CompositeSlabSectionType)m_Section );
                }
                else if (m_Section is ShearWallSectionType)
                {
                    // Get view
                    frm = ViewFactory.GenerateSection_ShearWall();

                    // Create a presenter and bind it to the view
                    presenter = new ShearWallSectionPresenter((IShearWallSectionVco)frm, (ShearWallSectionType)m_Section);
                }
                else if (m_Section is PlateSectionType)
                {
                    // Get view
                    frm = ViewFactory.GenerateSection_Deck();

                    // Create a presenter and bind it to the view
                    presenter = new PlateSectionPresenter((IPlateSectionVco)frm, (PlateSectionType)m_Section);
                }
                else if (m_Section is ConcreteBeamSectionTypeBase)
                {
                    // Get view
                    frm = ViewFactory.GenerateSection_ConcreteBeam();

                    // Create a presenter and bind it to the view
                    presenter = new ConcreteBeamSectionPresenter((IConcreteBeamSectionVco)frm, (ConcreteBeamSectionTypeBase)m_Section, m_RM);
                }
                else if (m_Section is BaseElementSection)
                {
                    // Get view
                    frm = ViewFactory.GenerateSection_BaseElement();

                    // Create a presenter and bind it to the view
                    presenter = new BaseSectionPresenter((IBaseSectionVco)frm, (BaseElementSection)m_Section);
                }


                // Exceptions thrown while the dialog is showing are swallowed, and control moves
                // on to the AcceptChanges check.
                try
                {
                    frm.ShowDialog();
                }
                catch (System.Exception)
                {
                }

                //Rollback
                if (!frm.AcceptChanges)
                {
                    // Discards the commands recorded while the dialog was open, so a cancelled
                    // edit leaves the section as it was; false means no redraw.
                    m_Section.CommandHandler.ResetList();
                    return false;
                }


                dirty = presenter.Dirty;

                // Commands are committed as one undo step, labelled with the resource text plus
                // the section ID, only when the presenter reports a change. A clean dialog has its
                // pending list discarded exactly as on cancel.
                if (dirty)
                    m_Section.CommandHandler.Commit(m_RM.GetResourceString("UNDO_MESSAGE_CHANGE_SECTION") + m_Section.ID);
                else
                    m_Section.CommandHandler.ResetList();

                // Returns the presenter's redraw flag rather than the dirty flag, so an accepted
                // and committed change can still return false.
                return presenter.NeedsRedraw;
            }
            else if
                (m_Section is BeamSectionType || m_Section is ColumnSectionType || m_Section is BracingSectionType || m_Section is CompositeBeamSectionType)
                return LinearSectionManagement();
            return false;
        }

        bool LinearSectionManagement()
        {
            // The linear section types reaching here are used through ISteelProfileContainer; only
            // the start profile is read and replaced.
            ISteelProfileContainer steelProfileContainer = m_Section as ISteelProfileContainer;

            // Welded start profiles skip the catalog wizard entirely and report no change.
            if (steelProfileContainer.ProfileStart.Type == BuildingApp.SECTION_TYPE.WELDED)
                return false;

            string catalog = "";
            string name = "";
            // Get view
            ISectionWizzard frm = SectionWizzardViewFactory.GenerateView(DirectoriesManager.Instance.DirSectionProfiles);
            // Pre-selects the current rolled profile's catalog and name, so the wizard opens on
            // the existing choice.
            SteelProfileRolled pr = steelProfileContainer.ProfileStart as SteelProfileRolled;
                frm.SelectedCatalog = pr.Catalog;
                frm.SelectedSection = pr.Name;


            frm.ShowDialog();
            DialogResult result = frm.DialogResult;
            if (result == DialogResult.OK)
            {
                // If either selection is null, catalog and name stay empty strings and are passed
                // to GetProfile as such.
                if (frm.SelectedSection != null && frm.SelectedCatalog != null)
                {
                    catalog = frm.SelectedCatalog;
                    name = frm.SelectedSection;
                }
                // Set profile
                steelProfileContainer.ProfileStart = SteelProfileAdapter.Instance.GetProfile(name, catalog);
                // Uses the same undo label as the form path, and true tells the caller the section
                // changed.
                m_Section.CommandHandler.Commit(m_RM.GetResourceString("UNDO_MESSAGE_CHANGE_SECTION") + m_Section.ID);
                return true;
            }
            // Any result other than OK leaves the profile untouched and records nothing.
            return false;
        }
    }
}
