/*
 * Forwards locate-by-name requests from a view to the request manager. The constructor stores both
 * and subscribes to the view's LocateElement_Requested event, whose handler passes the event's
 * name unchanged to RequestSelection.
 */
using System;
using PassiveView.Utilities;
using BasicOperations;
using SupervisingController.Utilities;

namespace PresentationLayer.Presenter.Utils
{
    public class LocationToolPresenter:ILocationToolPresenter
    {
        ILocationToolVco m_view;
        IRequestManager requestManager;

        public LocationToolPresenter(ILocationToolVco view, IRequestManager rm)
        {
            this.m_view = view;
            this.requestManager = rm;
            // The view is used right away to subscribe, so it must be non-null when the presenter
            // is built.
            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.LocateElement_Requested += new LocateByNameHandler(m_view_LocateElement_Requested);
        }

        void m_view_LocateElement_Requested(object obj, PassiveView.SelectionByNameEventArgs args)
        {
            LocateByName(args.name);
        }

        public ILocationToolVco View
        {
            get { return m_view; }
        }

        private void LocateByName(String name)
        {
            requestManager.RequestSelection(name);
        }




    }
}
