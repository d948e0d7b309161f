/*
 * Presents a user material by handing its view and data to MaterialPresenterBase; each override
 * only calls the base version, so binding, display and unit setup behave as the base class defines
 * them.
 */
using BasicOperations;

using SupervisingController.ApplicationManagement.Material;
using PassiveView.ApplicationManagement.Material;
using BuildingStruct.Material;

namespace PresentationLayer.Presenter.Materials
{
    public class MaterialUserPresenter : MaterialPresenterBase, IMaterialUserPresenter
    {
        public MaterialUserPresenter(IMaterialVCO inView, MaterialUser inData) : base(inView, inData)
        { }

        protected override void InitViewBindings()
        {
            base.InitViewBindings();
        }

        /// <summary>
        /// These as casts yield null when the view or source is not of the user-specific type.
        /// </summary>
        private IMaterialUserVCO myView { get { return m_view as IMaterialUserVCO; } }
        private MaterialUser mySource { get { return Source as MaterialUser; } }

        protected override void ShowModel()
        {
            base.ShowModel();
        }

        protected override void InitUnits()
        {
            base.InitUnits ();

        }
    }
}
