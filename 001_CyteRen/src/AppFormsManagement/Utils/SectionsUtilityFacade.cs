/*
 * Prepares the sections utility form from the names of the selected components and binds a
 * SectionsUtilityPresenter to it along with the request manager and construction. Form exposes the
 * view for the caller to display.
 */
using System.Collections.Generic;

using System.Collections;
using System.Windows.Forms;

using BasicOperations;
using BuildingKernel;
using BuildingStruct;
using BuildingShell;
using BuildingShell.Operations;
using BuildingApp;
using PassiveView.Utilities;
using PresentationLayer.Presenter.Utils;
using ApplicationGUI.Factories;
using SupervisingController.Utilities;

namespace CyteRen.AppFormsManagement.Utils {
  class SectionsUtilityFacade {

    private ApplicationGUI.ISectionsUtilityForm m_form;
    public ApplicationGUI.ISectionsUtilityForm Form {
      get { return m_form; }
      set { m_form = value; }
    }

    public SectionsUtilityFacade (ArrayList selArray, IRequestManager rm, Construction construction) {
        // No type filter is passed, so the name of every component in the selection is included,
        // whatever its kind.
        IList<string> lstGlobal = Operations.GetListOfModelComponentNames(selArray);
        
        // Get view
        m_form = ViewFactory.GenerateSectionsUtilityForm();
        
        // Create a presenter and bind it to the view
        ISectionsUtilityPresenter presenter = new SectionsUtilityPresenter((ISectionsUtilityVco)m_form, rm, construction, new List<string>( lstGlobal ));
    }

  }

}
