/*
 * Creates the supports utility form for supports and base elements. The constructor builds two
 * name lists: one covering every support and base element in the construction, and one covering
 * only those in the selection, each with supports first. Both go to a presenter with the informer
 * and resource access. The form is exposed through Form and is not shown here.
 */
using System.Collections.Generic;
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Utilities;
using BasicOperations;

using SupervisingController.Utilities;
using System.Collections;
using BuildingStruct;
using PresentationLayer.Presenter.Utils;
using BuildingShell.Operations;
using System.Windows.Forms;

namespace CyteRen.AppFormsManagement.Utils
{
	class SupportsUtilityFacade
    {
        private ISupportUtilityForm m_form;

        public ISupportUtilityForm Form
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

		public SupportsUtilityFacade(ArrayList selArray, IRequestManager rm, BuildingApp.Construction construction)
        {
			IList<string> supports_all = Operations.GetListOfModelComponentNames(construction, typeof(Support));
			IList<string> beams_all = Operations.GetListOfModelComponentNames(construction, typeof(BaseElement));
			IList<string> supports_sel = Operations.GetListOfModelComponentNames(selArray, typeof(Support));
			IList<string> beams_sel = Operations.GetListOfModelComponentNames(selArray, typeof(BaseElement));

			// Holds every support and base element name from the construction; the selected ones
			// go into sel_declared below.
			List<string> sel_all = new List<string>();
			sel_all.AddRange(supports_all);
			sel_all.AddRange(beams_all);

			List<string> sel_declared = new List<string>();
			sel_declared.AddRange(supports_sel);
			sel_declared.AddRange(beams_sel);

			m_form = ViewFactory.GenerateSupportsUtilityForm();

			SupportUtilityPresenter m_presenter =
				new SupportUtilityPresenter(m_form as ISupportUtilityVco,  rm, construction.Informer, sel_all, sel_declared, construction.Mediator.ResourcesAccess);

        }
    }
}
