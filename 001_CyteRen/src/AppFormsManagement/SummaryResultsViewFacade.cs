/*
 * Wraps two results dialogs. CC_ResultsViewFacade opens the concrete-column results form for a
 * list of component names. That list holds either every concrete column in the active building or
 * the single component it is given. SummaryResultsViewFacade opens the summary results form for
 * one model component, but only when its presenter reports results; otherwise it broadcasts an
 * error naming the component.
 */
using System.Collections.Generic;

using ApplicationGUI;
using PassiveView.Results;
using PresentationLayer.Presenter.Results;
using BuildingApp;
using ApplicationGUI.Factories;
using BuildingKernel;
using BasicOperations;


namespace CyteRen.AppFormsManagement
{
  class CC_ResultsViewFacade {
    private ICC_ResultsForm m_form;
    private SupervisingController.Results.ICC_ResultsPresenter presenter;
    private Resourcer resourcer;
    public CC_ResultsViewFacade(Construction con, IRequestManager rm) {
      m_form = ViewFactory.GenerateCC_ResultsForm();
      resourcer = con.Mediator.ResourcesAccess;

      List<string> lst = new List<string>();

      // Only ConcreteColumn instances are collected, and any other column kind is skipped; with
      // none present an empty list reaches the presenter.
      foreach (BuildingStruct.Column col in con.ActiveBuilding.Columns.GetChildren()) {
        if (col is BuildingStruct.ConcreteColumn) {
          lst.Add(col.Name);
        }
      }

      presenter = new CC_ResultsPresenter(m_form, con, rm, lst);
    }
    public CC_ResultsViewFacade(Construction con, IRequestManager rm, ModelComponent component) {
      m_form = ViewFactory.GenerateCC_ResultsForm();
      resourcer = con.Mediator.ResourcesAccess;

      List<string> lst = new List<string>();

      // Only the name is passed, so the component need not be a column for the list to be built.
      lst.Add(component.Name);

      presenter = new CC_ResultsPresenter(m_form, con, rm, lst);
    }

    public bool Show() {
      m_form.ShowDialog();
      // Always returns true, whatever the result of the dialog.
      return true;
    }

  }


  class SummaryResultsViewFacade
  {
    private ISummaryResultsForm m_form;
    private SupervisingController.Results.ISummaryResultsPresenter presenter;
    private Resourcer resourcer;
    private string name = "";
    /// <summary>
    /// Constructor
    /// </summary>
    public SummaryResultsViewFacade(Construction con, object model, IRequestManager rm)
    {
      m_form = ViewFactory.GenerateSummaryResultsForm();
      resourcer = con.Mediator.ResourcesAccess;
      // model must be a ModelComponent: any other object makes the as-cast yield null, so the
      // presenter gets null and the next line throws NullReferenceException.
      presenter = new SummaryResultsPresenter(m_form, con, (model as ModelComponent), rm);
      name = (model as ModelComponent).Name;
    }
    /// <summary>
    /// Presents the form if there are results to be shown, otherwise the
    /// method does nothing.
    /// </summary>
    /// <returns>True, if there was a Form to be shown in the end.</returns>
    public bool Show()
    {
      if (presenter.HasResultsToPresent)
      {
        m_form.ShowDialog();
        return true;
      }
      // The component name is appended directly to the resource text, with no separator added.
      MessageBroadcaster.AddMessage(resourcer.GetResourceString("MSG_NOSUCHRES_FOR_ELEMENT") + name, MESSAGE_TYPE.ERROR);
      return false;
    }
  }
}
