using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using States = PriveVex.UIToolkit.UICommon.States;

namespace PriveVex.Framework.ViewProcess
{
    /// <summary>
    /// The object behind a view: it supplies the view's data sources, and the framework calls it
    /// as the view is loaded, bound, paged through and closed. It reaches its view through the
    /// view manager, the current rows of its sources through their edit managers, and the state
    /// of each control through a view state kept by the control's name.
    /// </summary>
    public abstract class ViewContextObjectBase
    {
        private readonly ViewManager m_viewManager;
        private readonly Hashtable m_viewStates = new Hashtable();

        protected ViewContextObjectBase()
        {
            m_viewManager = new ViewManager(this);
        }

        protected ViewManager ViewManager()
        {
            return m_viewManager;
        }

        protected EditViewManager EditViewManager(string dataSourceId)
        {
            return m_viewManager.GetEditViewManager(dataSourceId, string.Empty);
        }

        protected EditViewManager EditViewManager(string dataSourceId, string dataMember)
        {
            return m_viewManager.GetEditViewManager(dataSourceId, dataMember);
        }

        /// <summary>
        /// The state of the named control. A change to it is carried to the control at once when
        /// the view shows it, or when the view is bound otherwise.
        /// </summary>
        protected States.ViewState ViewState(string name)
        {
            States.ViewState state = (States.ViewState)m_viewStates[name];
            if (state == null)
            {
                state = new States.ViewState(new States.ViewStateChangedEventHandler(pViewStateChanged));
                state.Name = name;
                m_viewStates[name] = state;
            }
            return state;
        }

        #region --- called by the framework ---

        /// <summary>
        /// Shows the context in the view, through its view manager.
        /// </summary>
        public void BindView(Control view, params DataSourceInfo[] dataSources)
        {
            m_viewManager.BindView(view, dataSources);
        }

        public virtual void Load()
        {
        }

        public virtual void Load(object key)
        {
        }

        public virtual void Save()
        {
        }

        /// <summary>
        /// Whether the view's data may be shown as it is; no filter applies by default.
        /// </summary>
        public virtual bool ApplyFilter()
        {
            return true;
        }

        public virtual void OnBindViewCompleted()
        {
        }

        public virtual void OnViewCompleted(ViewCompletedEventArgs e)
        {
        }

        protected virtual void OnViewChanging(object sender, CancelEventArgs e)
        {
        }

        protected virtual void OnViewClosing(object sender, CancelEventArgs e)
        {
        }

        protected virtual void OnViewPageChanged(object sender, ViewEventArgs e)
        {
        }

        protected virtual void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
        }

        #endregion

        internal void NotifyPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
            OnPositionChanged(sender, args);
        }

        internal void NotifyViewPageChanged(object sender, ViewEventArgs e)
        {
            OnViewPageChanged(sender, e);
        }

        internal void NotifyViewClosing(object sender, CancelEventArgs e)
        {
            OnViewClosing(sender, e);
        }

        /// <summary>
        /// Carries the disabled and hidden flags of the states set before the view was bound to
        /// their controls.
        /// </summary>
        internal void ApplyViewStates()
        {
            foreach (States.ViewState state in m_viewStates.Values)
            {
                pViewStateChanged(state, new States.ViewStateChangedEventArgs(state, States.ViewStateProperty.Disabled));
                pViewStateChanged(state, new States.ViewStateChangedEventArgs(state, States.ViewStateProperty.Hidden));
            }
        }

        private States.ViewState pViewStateChanged(object sender, States.ViewStateChangedEventArgs args)
        {
            Control control = m_viewManager.GetControl(args.Name);
            if (control != null)
            {
                new States.ViewStateProcessorExecutor().Execute(control, args);
            }
            return (States.ViewState)args.ViewState;
        }
    }
}
