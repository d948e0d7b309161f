/*
 * Prepares the eccentricity utility window for slabs. The constructor lists the names of all slabs
 * in the construction and of the selected slabs, creates the form, and binds a presenter to it
 * with the request manager, the construction's informer and resource access. This class never
 * shows the form itself; it only exposes it through Form.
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

namespace CyteRen.AppFormsManagement.Utils
{
	class EccentricitiesUtilityFacade
	{
		private IEccentricityUtilityForm m_form;

		public IEccentricityUtilityForm Form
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

		public EccentricitiesUtilityFacade(ArrayList selArray, BasicOperations.IRequestManager rm, BuildingApp.Construction construction)
		{
			IList<string> slabs_all = Operations.GetListOfModelComponentNames(construction, typeof(Slab));
			IList<string> slabs_sel = Operations.GetListOfModelComponentNames(selArray, typeof(Slab));

			m_form = ViewFactory.GenerateEcceUtilityForm();

			EccentricitiesUtilityPresenter m_presenter =
				new EccentricitiesUtilityPresenter(m_form, rm, construction.Informer, slabs_all, slabs_sel, construction.Mediator.ResourcesAccess);
		}
	}
}
