using System.Collections.Generic;

using BasicOperations;

using BuildingGrid;

using BuildingApp;
using BuildingApp.BuildingStruct;

using BuildingStruct;


using ApplicationGUI;
using ApplicationGUI.Factories;

using SupervisingController;
using SupervisingController.Results;

using PresentationLayer.Presenter;
using PresentationLayer.Presenter.Results;

using BuildingKernel;

namespace CyteRen.AppFormsManagement
{
    internal class SW_ResultsViewFacade
    {
        #region fields

        IShearWall_ResultsForm m_form;
        ISW_ResultsPresenter presenter;
        Resourcer resourcer;


        #endregion

        #region constructor

        /// <summary>
        /// Lists every shear wall of the active building except external cladding walls.
        /// </summary>
        public SW_ResultsViewFacade(BuildingApp.Construction con, IRequestManager rm)
        {
            m_form = ViewFactory.GenerateShearWall_ResultsForm();
            resourcer = con.Mediator.ResourcesAccess;

            List<string> names = new List<string>();
            foreach (ShearWall sw in con.ActiveBuilding.ShearWalls.GetChildren())
            {
                if (!(sw.Wall_type == PLACEMENT_TYPE.BASE))
                {
                    names.Add(sw.Name);
                }
            }
            presenter = new SW_ResultsPresenter(m_form, con, rm, names);

        }

        /// <summary>
        /// Shows results for one component only; its name is taken as given, with no wall type
        /// check.
        /// </summary>
        public SW_ResultsViewFacade(BuildingApp.Construction con, IRequestManager rm, ModelComponent component)
        {
            m_form = ViewFactory.GenerateShearWall_ResultsForm();
            resourcer = con.Mediator.ResourcesAccess;

            List<string> names = new List<string>();

            names.Add(component.Name);

            presenter = new SW_ResultsPresenter(m_form, con, rm, names);
        }
        #endregion

        #region methods

        public bool Show()
        {
            m_form.ShowDialog();

            // Always true, whatever the dialog result.
            return true;
        }

        #endregion
    }
}
