/*
 * Runs the wind utility dialog and turns its outcome into a single undoable step. The constructor
 * collects the names of every column in the construction and of the columns in the given
 * selection, and passes both lists with the form to a presenter. Load shows the dialog modally. It
 * then queues each command the presenter gathered into the application's command handler and
 * commits them under one undo message, with the mediator silenced throughout.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BasicOperations;
using ApplicationGUI.Factories;
using ApplicationGUI;
using SupervisingController.Utilities;
using PassiveView.Utilities;
using PresentationLayer.Presenter.Utils;
using BuildingShell.Operations;

namespace CyteRen.AppFormsManagement.Utils
{
    class WindUtilityFacade
    {
        #region fields

        private IWindUtilityForm m_form;
        private BuildingApp.BuildingApplication application;
        private IWindUtilityPresenter presenter;
        #endregion
        #region ctor

        public WindUtilityFacade(ArrayList selArray, IRequestManager rm, BuildingApp.BuildingApplication application)
        {
            this.application = application;
            IList<String> buildingColumnCollection = Operations.GetListOfModelComponentNames(application.Document.Construction as BuildingApp.Construction, typeof(BuildingStruct.Column));
            // Filtering by the Column type means the selection list holds only the selected
            // columns; other selected components are left out.
            IList<String> selectedColumnCollection = Operations.GetListOfModelComponentNames(selArray, typeof(BuildingStruct.Column));
            m_form = ViewFactory.GenerateWindUtilityForm();
            presenter = new WindUtilityPresenter(m_form, rm, application.Document.Construction as BuildingApp.Construction, buildingColumnCollection, selectedColumnCollection);
        }
        
        #endregion

        #region methods
        public void Load()
        {
            // Silent is set before the dialog opens and cleared only after the commit, so mediator
            // notifications stay off for the whole edit.
            application.Document.Construction.Mediator.Silent = true;
            m_form.ShowDialog();
            // The list is read after ShowDialog returns, so it holds whatever the user's actions
            // produced; an empty list still reaches Commit.
            IList<BuildingKernel.CommandBase> commandList = presenter.Command_list;
            foreach (BuildingKernel.CommandBase command in commandList)
            {
                application.CommandHandler.AddCommand(command);
            }
            // Committing all queued commands together under the UNDO_MESSAGE_WINDUTIL text makes
            // the whole utility run one undo entry.
            application.CommandHandler.Commit(application.Document.Construction.Mediator.ResourcesAccess.GetResourceString("UNDO_MESSAGE_WINDUTIL"));
            application.Document.Construction.Mediator.Silent = false;

        }
        #endregion
    }
}
