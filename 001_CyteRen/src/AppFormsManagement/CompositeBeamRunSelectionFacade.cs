/*
 * Creates the composite-beam relation form from the view factory and binds a CBRelationPresenter
 * to it with the proposed and current dictionaries, the request manager and the informer. The
 * caller displays the form through Form, and Dictionary hands back the presenter's Source on each
 * read rather than keeping a copy of its own.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using BuildingKernel;
using BasicOperations;


using ApplicationGUI;
using PassiveView;
using PassiveView.Utilities;
using PresentationLayer.Presenter.Utils;
using ApplicationGUI.Factories;
using SupervisingController.Utilities;
using BuildingApp;

namespace CyteRen.AppFormsManagement
{
  class CompositeBeamRunSelectionFacade
  {
    private ICBRelationForm m_form;


    public IDictionary<string, string> Dictionary
    {
      get { return m_presenter.Source; }
    }

    public IApplicationForm Form
    {
      get { return m_form; }
    }

    private ICBRelationPresenter m_presenter;

    public CompositeBeamRunSelectionFacade(IDictionary<string, string> proposed_input, IDictionary<string, string> input, IRequestManager rm, Informer info)
    {
        // Get view
        m_form = ViewFactory.GenerateCSRelation();

        // Create a presenter and bind it to the view
        m_presenter = new CBRelationPresenter((ICBRelationVco)m_form, proposed_input, input, rm, info);

    }

  }
}
