/*
 * Opens the three analysis result dialogs for displacements, eigen modes and sway. Each method
 * builds a model facade from the same four paths held by the DirectoriesManager singleton and
 * checks that the model reports current results. Only then does it create the form, bind a
 * presenter to it and show it modally. Otherwise it broadcasts a warning with the MSG_NO_RES
 * resource text, and no form is created.
 */
using BasicOperations;
using BuildingKernel;
using ApplicationGUI.Factories;
using ApplicationGUI;
using AnalysisManagement;
using PresentationLayer.Presenter.Results;
using PassiveView.Results;

namespace CyteRen.AppFormsManagement
{
    static class ResultsBinder
    {
        #region methods

        internal static void ShowDispForm(Resourcer res)
        {
            IDisplacedAnalysisModel model = new DisplacedAnalysisModelFacade(DirectoriesManager.Instance.InstantDataFile,
                                                                            DirectoriesManager.Instance.T3L_FileFullPath,
                                                                            DirectoriesManager.Instance.AJFDir,
                                                                            DirectoriesManager.Instance.T3L_FileName);
            // When results are not current, no form or presenter is created, so the user only gets
            // the warning message.
            if (model.Results_are_current == true) 
            {
                IDisplacementsBuildingForm form = ViewFactory.GenerateDispBuildingView();
                // The presenter is created and discarded here, so any wiring between model, form
                // and resources has to happen in its constructor before ShowDialog runs.
                new DisplacedBuidlingPresenter(model, form, res);
                form.ShowDialog();
            }
            else 
            {
                MessageBroadcaster.AddMessage(res.GetResourceString("MSG_NO_RES"), MESSAGE_TYPE.WARNING);
            }
        }

        internal static void ShowEigenForm(Resourcer res)
        {
            IEigenModesModel model = new EigenModesModelFacade(DirectoriesManager.Instance.InstantDataFile,
                                                                DirectoriesManager.Instance.T3L_FileFullPath,
                                                                DirectoriesManager.Instance.AJFDir,
                                                                DirectoriesManager.Instance.T3L_FileName);
            if (model.Results_are_current == true)
            {
                IEigenForm form = ViewFactory.GenerateEigenBuildingView();
                new EigenModesPresenter(model, form, res);
                form.ShowDialog();
            }
            else
            {
                MessageBroadcaster.AddMessage(res.GetResourceString("MSG_NO_RES"), MESSAGE_TYPE.WARNING);
            }
        }


        /// <summary>
        /// Unlike the displacement and eigen dialogs, the sway presenter also receives the request
        /// manager and the informer along with the resource access.
        /// </summary>
        internal static void ShowSwayForm(IRequestManager rm, BuildingApp.Informer info, Resourcer res)
        {
            ISwayModel model = new AnalysisManagement.SwayCheckFacade(DirectoriesManager.Instance.InstantDataFile,
                                                                       DirectoriesManager.Instance.T3L_FileFullPath,
                                                                       DirectoriesManager.Instance.AJFDir,
                                                                       DirectoriesManager.Instance.T3L_FileName);
            if (model.Results_are_current == true)
            {
                ISwayForm form = ViewFactory.GenerateSwayView();
                new SwayPresenter(model, form, rm, info, res);
                form.ShowDialog();
            }
            else
            {
                MessageBroadcaster.AddMessage(res.GetResourceString("MSG_NO_RES"), MESSAGE_TYPE.WARNING);
            }
        }

        #endregion

    }
}
