/*
 * Opens a modal strip-foundation results window. Each constructor creates the form and builds a
 * list of element names for the presenter: either every strip foundation in the active building or
 * just the one given component. The presenter receives the form, construction and request manager
 * along with those names. Show only displays the form modally and always returns true.
 */
using System.Collections.Generic;
using ApplicationGUI;
using ApplicationGUI.Factories;
using BasicOperations;
using PassiveView.Controls;
using SupervisingController.Controls;
using PresentationLayer.Presenter.Results;
using BuildingKernel;
using ChartView;
using BuildingApp.BuildingStruct;
using AnalysisManagementKernel;
using AnalysisManagement;
using PassiveView.Results;
using SupervisingController.Results;
using BuildingApp;
using BuildingStruct;

namespace CyteRen.AppFormsManagement
{
	class SF_ResultsViewFacade
    {
		private ISF_ResultsForm m_form;
		private ISF_ResultsPresenter presenter;
		private Resourcer resourcer;


		public SF_ResultsViewFacade(Construction con, IRequestManager rm)
        {
			m_form = ViewFactory.GenerateSF_ResultsForm();

			resourcer = con.Mediator.ResourcesAccess;

			List<string> elements = new List<string>();
			foreach (StripFoundation item in con.ActiveBuilding.StripFoundations.GetChildren())
			{
				elements.Add(item.Name);
			}

			presenter = new SF_ResultsPresenter(m_form, con, rm, elements);
		}

		public SF_ResultsViewFacade(Construction con, IRequestManager rm, ModelComponent component)
		{
			m_form = ViewFactory.GenerateSF_ResultsForm();

			resourcer = con.Mediator.ResourcesAccess;

			List<string> elements = new List<string>();
			// Only the given component's name is used, and its type is not checked here.
			elements.Add(component.Name);

			presenter = new SF_ResultsPresenter(m_form, con, rm, elements);
		}

		public bool Show()
		{
			m_form.ShowDialog();

			return true;
		}
    }
}
