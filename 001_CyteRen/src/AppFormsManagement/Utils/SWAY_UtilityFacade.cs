/*
 * Opens the sway utility form for steel columns. It gathers the names of every SteelColumn in the
 * construction and of those in the current selection, creates the form through the view factory
 * and hands both lists, the request manager and construction services to a new presenter. Only the
 * form is kept in a field.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using BasicOperations;
using BuildingApp;
using System;
using System.Collections;
using System.Collections.Generic;
using BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Linear;
using PassiveView;
using PresentationLayer.Presenter.Utils;
using BuildingShell.Operations;
using PassiveView.Utilities; 


namespace CyteRen.AppFormsManagement.Utils
{
    internal class SWAY_UtilityFacade
    {
        private ISWAYUtilityForm m_form;

        #region Properties
        public ISWAYUtilityForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #endregion

        public SWAY_UtilityFacade(ArrayList selArray, IRequestManager rm, Construction construction)
        {
            IList<String> constructionBeams = Operations.GetListOfModelComponentNames(construction, typeof(SteelColumn));
            IList<String> selectedBeams = Operations.GetListOfModelComponentNames(selArray, typeof(SteelColumn));

            m_form = ViewFactory.GenerateSWAYUtilityForm(); 

            // The form is cast to ISWAYUtilityVco and the informer to ISectionInfoProvider; either
            // cast throws InvalidCastException if the object does not implement that interface.
            SWAY_UtilityPresenter presenter = new SWAY_UtilityPresenter(
                (ISWAYUtilityVco) m_form,
                rm,
                construction.Informer,
                constructionBeams, selectedBeams, 
                construction.Mediator.ResourcesAccess,
                (ISectionInfoProvider) construction.Informer);
        }

    }
}
