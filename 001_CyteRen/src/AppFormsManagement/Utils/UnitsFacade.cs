/*
 * Builds the units dialog from the view factory, binds a units presenter to it through its
 * view-contract interface, and shows it modally when Show is called.
 */
using PresentationLayer.Presenter.Tools;
using PassiveView.Tools;
using ApplicationGUI;

namespace CyteRen.AppFormsManagement.Utils
{
    using ApplicationGUI.Factories;

    internal class UnitsFacade
    {
        private IUnitsForm m_form;
        private SupervisingController.Tools.IUnitsPresenter m_presenter;
        public UnitsFacade()
        {
            m_form = ViewFactory.GenarateUnitsForm();
            m_presenter = new UnitsPresenter(m_form as IUnitsVco);
        }
        internal void Show()
        {
            (m_form as IApplicationForm).ShowDialog();
        }
    }
}
