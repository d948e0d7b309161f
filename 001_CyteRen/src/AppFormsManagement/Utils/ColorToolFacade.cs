/*
 * Creates the colour selection form and binds a ColorSelectionPresenter to it. The caller can show
 * the form and then read isDirty to learn whether the presenter recorded a change. Replacing the
 * form through the Form setter does not rebind the presenter, which stays attached to the form
 * made here.
 */
using SupervisingController.Tools;
using PresentationLayer.Presenter.Tools;
using ApplicationGUI.Factories;
using PassiveView.Tools;

namespace CyteRen.AppFormsManagement.Utils {
  class ColorToolFacade {
  
	  private ApplicationGUI.IColorSelectionToolForm m_form;
	  public ApplicationGUI.IColorSelectionToolForm Form
	  {
		get{return m_form;}
		set{m_form= value;}
	  }

    private IColorSelectionPresenter m_presenter;


    public ColorToolFacade()
    {
      // get view
      m_form = ViewFactory.GenarateColorSelForm();

      // create a presenter and bind it to the view
      m_presenter = new ColorSelectionPresenter((IColorSelectionVco)m_form);
            
    }


    public bool isDirty { get { return m_presenter.Dirty; } }

  }
}
