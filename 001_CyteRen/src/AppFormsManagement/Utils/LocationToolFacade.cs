/*
 * Creates the location tool form and binds a presenter to it with the given request manager; the
 * presenter is not kept here, and the form is reached only through Form, which this class never
 * shows.
 */
using ApplicationGUI;
using ApplicationGUI.Factories;
using PassiveView.Utilities;

using SupervisingController.Utilities;
using BuildingStruct;
using PresentationLayer.Presenter.Utils;
using BuildingShell.Operations;
using BasicOperations;

namespace CyteRen.AppFormsManagement.Utils
{
	class LocationToolFacade
    {
        private ILocationToolForm m_form;

        public ILocationToolForm Form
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

		public LocationToolFacade(IRequestManager rm)
        {
			m_form = ViewFactory.GenerateLocationToolForm();

			LocationToolPresenter m_presenter =
				new LocationToolPresenter(m_form as ILocationToolVco, rm);

        }
    }
}
