/*
 * Creates the priority utility form for the current selection. Selected component names are
 * gathered with no type filter passed. They go, as a fresh list copy, to a presenter along with
 * the construction and request manager. The form is exposed through Form and is not shown here.
 */
using System.Collections.Generic;
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Utilities;

using SupervisingController.Utilities;
using System.Collections;
using BuildingStruct;
using PresentationLayer.Presenter.Utils;
using BuildingShell.Operations;
using BuildingShell;
using BuildingApp;

namespace CyteRen.AppFormsManagement.Utils
{
	class PriorityUtilityFacade
    {
        private IPriorityUtilityForm m_form;

        public IPriorityUtilityForm Form
        {
            get
            {
                return m_form;
            }
            set
            {
                m_form = value;
            }
        }

		public PriorityUtilityFacade(ArrayList selArray, IXtraRequestManager rm, Construction construction)
        {
			IList<string> sel_all = Operations.GetListOfModelComponentNames(selArray);

			m_form = ViewFactory.GeneratePriorityUtilityForm();

			PriorityUtilityPresenter m_presenter =
				new PriorityUtilityPresenter(m_form as IPriorityUtilityVco, rm, construction, new List<string>(sel_all));

        }
    }
}
