/*
 * Opens the slab loads utility form. It collects the names of all Slab components in the
 * construction and of the Slab components in the selection, creates the form from the view factory
 * and binds a new presenter to it with those lists, the request manager, the informer and resource
 * access. Only the form is kept in a field.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using BasicOperations;
using BuildingApp;
using BuildingShell.Operations;
using BuildingStruct;
using PassiveView;
using PassiveView.Utilities;
using PresentationLayer.Presenter.Utils;
using System;
using System.Collections;
using System.Collections.Generic;

namespace CyteRen.AppFormsManagement.Utils
{   internal class SlabLoadsUtilityFacade
    {
        private ISlabLoadsUtilityForm m_form;

        #region Properties
        public ISlabLoadsUtilityForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion


        public SlabLoadsUtilityFacade(ArrayList selArray, IRequestManager rm, Construction construction)
        {
            IList<String> constructionSlabs = Operations.GetListOfModelComponentNames(construction, typeof(Slab));
            IList<String> selectedSlabs= Operations.GetListOfModelComponentNames(selArray, typeof(Slab));

            m_form = ViewFactory.GenerateSlabLoadsUtilityForm();

            // Casting the form to ISlabLoadsUtilityVco throws InvalidCastException if the form the
            // factory returns does not implement that interface.
            SlabLoadsUtilityPresenter presenter = new SlabLoadsUtilityPresenter(
                (ISlabLoadsUtilityVco) m_form,
                rm,
                construction.Informer,
                constructionSlabs, selectedSlabs,
                construction.Mediator.ResourcesAccess);
        }
    }
}
