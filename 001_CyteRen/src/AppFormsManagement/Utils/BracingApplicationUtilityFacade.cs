/*
 * Runs the bracing application dialog and turns its result into one undoable step. The constructor
 * gathers beam names from the whole construction and from the current selection. It passes them,
 * with the supervisor's request manager and section and material providers, to a presenter. Load
 * shows the dialog modally, then queues each command the presenter has collected on the
 * application's command handler and commits them together under one undo message.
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
	class BracingApplicationUtilityFacade
    {
        private IBracingApplicationUtilityForm m_form;

        BuildingApp.BuildingApplication application;

		IBracingApplicationUtilityPresenter presenter;

		public BracingApplicationUtilityFacade(ArrayList selArray, BuildingSupervisor supervisor, BuildingApp.BuildingApplication application)
        {
            this.application = application;

			IList<string> sel_all = Operations.GetListOfModelComponentNames(selArray, typeof(Beam));

			IList<string> all = Operations.GetListOfModelComponentNames(application.Document.Construction as Construction, typeof(Beam));

			m_form = ViewFactory.GenerateBracingApplicationUtilityForm();

			presenter =
				new BracingApplicationUtilityPresenter(m_form, supervisor.RequestManager, supervisor.SectionInfoProvider, supervisor.MaterialInfoProvider, application.Document.Construction as Construction, all, sel_all);
        }

		public void Load()
		{
			m_form.ShowDialog();

			// Read only after ShowDialog returns, once the dialog has closed.
			IList<CommandBase> list = presenter.Command_list;

			foreach (CommandBase com in list)
			{
				application.CommandHandler.AddCommand( com );

			}

			application.CommandHandler.Commit(application.Document.Construction.Mediator.ResourcesAccess.GetResourceString("UNDO_MESSAGE_BRACINGAPPLICATION"));
		}

    }
}
