using System.Collections;
using System.Collections.Generic;


using BasicOperations;

using BuildingKernel;

using BuildingApp;
using BuildingApp.BuildingStruct;

using BuildingStruct;

using BuildingShell;
using BuildingShell.Operations;

using ApplicationGUI.Factories;
using ApplicationGUI;

using SupervisingController;
using SupervisingController.Utilities;

using PresentationLayer.Presenter.Utils;

namespace CyteRen.AppFormsManagement.Utils
{
    internal class StripUtilityFacade
    {

        #region fields

        private IStripUtilityForm m_form;

        #endregion

        #region constructor

        /// <summary>
        /// Builds the form and its presenter at once; only the form is kept, so the presenter lives
        /// only through whatever the form holds.
        /// </summary>
        public StripUtilityFacade(ArrayList selArray, IRequestManager rm, Construction construction)
        {
            // Two name lists go to the presenter: every strip foundation in the model, and the
            // ones in the current selection.
            IList<string> strip_in_construction = Operations.GetListOfModelComponentNames(construction, typeof(StripFoundation));
            IList<string> strip_in_selarray = Operations.GetListOfModelComponentNames(selArray, typeof(StripFoundation));

            m_form = ViewFactory.GenerateStripUtilityForm();

            // The presenter is not stored here; creating it is enough to wire it to the form.
            new StripUtilityPresenter(m_form, rm,
                construction.Informer,
                strip_in_construction,
                strip_in_selarray,
                construction.Mediator.ResourcesAccess);
		}
		#endregion

		#region Properties

		public IStripUtilityForm Form
		{
			get { return m_form; }
			set { m_form = value; }
		}

		#endregion



	}
}
