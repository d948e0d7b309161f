/*
 * Prepares the stud utility form with two lists of composite beam names, one drawn from the whole
 * construction and one from the current selection. It binds a StudUtilityPresenter to the form
 * together with the request manager, informer and resources. The presenter is held only in a local
 * variable, and Form gives the caller the view.
 */
using System.Collections.Generic;

using System.Collections;

using BasicOperations;
using BuildingKernel;
using BuildingStruct;
using BuildingApp;
using BuildingShell;
using BuildingShell.Operations;

using ApplicationGUI.Factories;

using PassiveView.Utilities;
using PresentationLayer.Presenter.Utils;
using SupervisingController.Utilities;

namespace CyteRen.AppFormsManagement.Utils {
  class ConnectorsUtilityFacade {
    private ApplicationGUI.IStudUtilityForm m_form;
	  public ApplicationGUI.IStudUtilityForm Form
	  {
		get{return m_form;}
		set{m_form= value;}
	  }


    public ConnectorsUtilityFacade(ArrayList selArray, IRequestManager rm, Construction construction)
    {

      IList<string> lstGlobal = Operations.GetListOfModelComponentNames(construction, typeof(CompositeBeam));
      // Both lists are filtered to CompositeBeam, so components of any other type in the selection
      // are left out of lstSelection.
      IList<string> lstSelection = Operations.GetListOfModelComponentNames(selArray, typeof(CompositeBeam));

      // Get view
      m_form = ViewFactory.GenerateStudUtilityForm();

      // Create a presenter and bind it to the view
      IStudUtilityPresenter presenter = new StudUtilityPresenter((IStudUtilityVco)m_form, rm, construction.Informer,
                                        lstGlobal, lstSelection, construction.Mediator.ResourcesAccess);
    }

  }
}
