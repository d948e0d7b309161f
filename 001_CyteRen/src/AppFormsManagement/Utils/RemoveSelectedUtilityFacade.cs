/*
 * Shows the remove-selected dialog, applies its commands as one undo step and reports which
 * components were removed. The constructor keeps two lists of selected names: a copy taken at the
 * start and the same list object that is handed to the presenter. Load looks up the components
 * before the dialog opens and commits the presenter's commands afterwards. It then diffs the two
 * lists to fill Removed.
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
using BasicOperations;
using BuildingKernel;
using SupervisingController;
using BuildingApp;
using BuildingShell;

namespace CyteRen.AppFormsManagement.Utils
{
	class RemoveSelectedUtilityFacade
	{
		private IRemoveSelectedUtilityForm m_form;

		BuildingApp.BuildingApplication application;

		IRemoveSelectedUtilityPresenter presenter;

		IList<string> m_Initial_Array;
		IList<string> m_Final_Array;
		IList<ModelComponent> m_list;


		public RemoveSelectedUtilityFacade(ArrayList selArray, BasicOperations.IRequestManager rm,
			BuildingApp.BuildingApplication application)
		{
			this.application = application;

			IList<string> sel_all = Operations.GetListOfModelComponentNames(selArray);

			m_Initial_Array = new List<string>(sel_all);

			// Not a copy: this is the very list the presenter gets as its fourth argument, so any
			// name taken out of it there is also missing here at diff time.
			m_Final_Array = sel_all;

			m_form = ViewFactory.GenerateRemoveSelectedUtilityForm();

			presenter =
				new RemoveSelectedUtilityPresenter(m_form, rm, (application.Document.Construction as Construction), sel_all, new List<string>(sel_all));
		}

		/// <summary>
		/// Null until Load has run.
		/// </summary>
		internal IList<ModelComponent> Removed
		{
			get
			{
				return m_list;
			}
		}

		public void Load()
		{
			List<ModelComponent> com_all = new List<ModelComponent>();
			ModelComponent mc;

			foreach (string startup in m_Initial_Array)
			{
				//Retrieving mc's as soon as the window is loaded, before the user presses confirm or cancel
				mc = ((application.Document.Construction) as Construction).Informer.GetConstructionItem(startup);
				com_all.Add(mc);
			}



			m_form.ShowDialog();

				IList<CommandBase> list = presenter.Command_list;

				foreach (CommandBase com in list)
				{
					application.CommandHandler.AddCommand(com);

				}

				application.CommandHandler.Commit(application.Document.Construction.Mediator.ResourcesAccess.GetResourceString("UNDO_MESSAGE_REMOVEUTIL"));

				// Names in the initial copy but no longer in the final list; e.g. initial A, B, C
				// and final A, C leave B. List.Remove drops only one entry per call.
				IList<string> l = new List<string>(m_Initial_Array);

				foreach (string s in m_Final_Array)
					l.Remove(s);

				m_list = new List<ModelComponent>();	
				//build up with new items to be deleted

				ModelComponent temp;
				foreach (string s in l)
				{
					temp = com_all.Find(delegate(ModelComponent _item) { return _item.Name == s; } );
					m_list.Add(temp);
				}

		}
	}
}
