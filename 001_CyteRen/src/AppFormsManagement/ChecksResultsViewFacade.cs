/*
 * Wraps a checks-results presenter and its form so callers can either show results modally or take
 * a prepared form to host themselves. The constructor creates the presenter without a view,
 * subscribes to its preparation events and clears it. Show or GetViewReady must then create a form
 * and attach it to the presenter before results can appear. The presenter's start and finish
 * events are re-raised from this facade. InitResults and ClearResults forward to the presenter,
 * and CloseView closes whichever form was created last.
 */
using System;
using BuildingKernel;
using BuildingApp;
using BasicOperations;
using  ApplicationGUI;
using ApplicationGUI.Factories;
using PresentationLayer.Presenter.Results;
using System.Windows.Forms;
using PassiveView.Results;
using SupervisingController.Results;
using BuildingStruct;
using SupervisingController;

namespace CyteRen.AppFormsManagement
{
    public class ChecksResultsViewFacade
    {
        #region fields
        private IChecksResultsForm m_form;
        internal IChecksResultsPresenter presenter;
        #endregion
        internal event EventHandler OnFinishedPreparations;
        internal event EventHandler OnStartedPreparations;

        public IChecksResultsForm Form
        {
            get { return m_form; }
            set { m_form = value; }
        }
        #region ctor
        public ChecksResultsViewFacade(Construction con, IRequestManager rm)
        {
            if (presenter != null)
            {
                presenter.OnStartedPreparations -= new System.EventHandler(presenter_OnStartedPreparations);
                presenter.OnFinishedPreparations -= new System.EventHandler(presenter_OnFinishedPreparations);
            }
            // The view argument is null here; the real form is assigned later through
            // ChecksResultsView in Show or GetViewReady.
            this.presenter = new ChecksResultsPresenter(null, rm, con);
            this.presenter.OnStartedPreparations += new System.EventHandler(presenter_OnStartedPreparations);
            this.presenter.OnFinishedPreparations += new System.EventHandler(presenter_OnFinishedPreparations);
            this.presenter.Clear();
        }
        #endregion

        /// <summary>
        /// Re-raises with this facade as sender and fresh EventArgs, so subscribers never see the
        /// presenter itself.
        /// </summary>
        private void presenter_OnStartedPreparations(object sender, EventArgs e)
        {
            if (OnStartedPreparations != null) OnStartedPreparations(this, new EventArgs());
        }

        private void presenter_OnFinishedPreparations(object sender, EventArgs e)
        {
            if (OnFinishedPreparations != null) OnFinishedPreparations(this, new EventArgs());
        }

        #region methods
        /// <summary>
        /// A new form is generated on every call and replaces the previous one in m_form, so the
        /// presenter always drives the latest form.
        /// </summary>
        public bool Show()
        {
            m_form = ViewFactory.GenerateCheckResForm();
            presenter.ChecksResultsView = m_form;
            m_form.ShowDialog();
            return true;
        }

        /// <summary>
        /// Same binding as Show but without ShowDialog, leaving it to the caller to decide how the
        /// returned form is displayed.
        /// </summary>
        public IChecksResultsForm GetViewReady()
        {
            m_form = ViewFactory.GenerateCheckResForm();
            presenter.ChecksResultsView = m_form;
            return m_form;
        }

        internal void InitResults()
        {
            presenter.InitResults();
        }
        internal void ClearResults()
        {
            presenter.ClearResults();
        }
        /// <summary>
        /// m_form stays null until Show or GetViewReady has run, so closing before then does
        /// nothing.
        /// </summary>
        internal void CloseView()
        {
            if (m_form != null)
            {
                m_form.Close();
            }
        }

        #endregion
    }
}
