/*
 * Builds a modal results dialog for base elements. Each constructor creates the form through the
 * view factory and hands it, with the construction, the request manager and a list of element
 * names, to a presenter kept in a field. The first constructor lists every base element of the
 * active building, and the second lists just the given component. Show opens the form modally and
 * always returns true.
 */
using System;
using System.Collections.Generic;
using BuildingApp;
using BasicOperations;
using SupervisingController;
using ApplicationGUI.Factories;
using PresentationLayer.Presenter.Results;
using ApplicationGUI;
using PassiveView.Results;
using SupervisingController.Results;
using BuildingStruct;


namespace CyteRen.AppFormsManagement
{
    class BE_ResultsViewFacade
    {
        #region fields

        private IBE_ResultsForm m_form;
        private IBE_ResultsPresenter presenter;
        private Resourcer resourcer;

        #endregion

        #region ctor

        public BE_ResultsViewFacade(Construction con, IRequestManager rm)
        {
            this.m_form = ViewFactory.GenerateBE_ResultsForm();
            this.resourcer = con.Mediator.ResourcesAccess;
            List<String> list = new List<string>();
            // Names are added in the order GetChildren yields them. A building with no base
            // elements still passes an empty list to the presenter.
            foreach (BaseElement m in con.ActiveBuilding.BaseElements.GetChildren())
            {
                list.Add(m.Name);
            }                            
            presenter = new BE_ResultsPresenter(m_form, con, rm, list);
        }

        public BE_ResultsViewFacade(Construction con, IRequestManager rm, BuildingKernel.ModelComponent component)
        {
            this.m_form = ViewFactory.GenerateBE_ResultsForm();
            this.resourcer = con.Mediator.ResourcesAccess;
            List<String> list = new List<string>();
            // Only the given component's name goes into the list, so the presenter starts with a
            // single entry.
            list.Add(component.Name);
            presenter = new BE_ResultsPresenter(m_form, con, rm, list);
        }

        #endregion
             
        #region methods
        public bool Show()
        {
            m_form.ShowDialog();
            return true;
        }
        #endregion
    }
}
