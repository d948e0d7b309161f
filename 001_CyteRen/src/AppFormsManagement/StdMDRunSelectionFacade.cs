using System.Collections;
using System.Collections.Generic;
 
using ApplicationGUI;
using ApplicationGUI.Factories;

using BasicOperations;


using SupervisingController;
using SupervisingController.Utilities;


using PassiveView;
using PassiveView.Utilities;

using PresentationLayer;
using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Utils;


 using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingShell;


 


namespace CyteRen.AppFormsManagement
{
	internal class StdMDRunSelectionFacade
	{
		#region fields

		IStdMD_SelectionForm m_form;
		IStdMD_SelectionPresenter m_presenter;

		#endregion

		#region constructor

		/// <summary>
		/// The three string lists go to the presenter unchanged; RunList reads the presenter's
		/// source.
		/// </summary>
		public StdMDRunSelectionFacade (  IList<string> proposed_input, IList<string> input, IList<string> non_runable, IRequestManager rm, BuildingApp.Construction con)
		{

			m_form = ViewFactory.GenerateStdMDForm();
            m_presenter = new StdMD_SelectionPresenter(m_form, proposed_input, input, non_runable, rm, con);

		}
		#endregion

		#region properties


		/// <summary>
		/// Meaningful after the form has been shown and closed, since the presenter owns the chosen
		/// list.
		/// </summary>
		public IList<string> RunList
		{
			get { return m_presenter.Source; }
		}

		public IApplicationForm Form
		{
			get { return m_form; }
		}

		#endregion
	}
}
