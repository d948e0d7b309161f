using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Framework.ViewProcess
{
    /// <summary>
    /// Joins a view context to the view that shows it. Each data source of the view names the
    /// context property that supplies it (DataSourceInfo.Source) and the controls that show it
    /// (DataSourceInfo.Items); rebinding reads the property again and hands the value to those
    /// controls. Pages, control lookup, validation and task links go through the view and the
    /// TaskManager.
    /// </summary>
    public class ViewManager
    {
        private readonly ViewContextObjectBase m_context;
        private Control m_view;
        private readonly Hashtable m_dataSources = new Hashtable();
        private readonly Hashtable m_editViewManagers = new Hashtable();
        private readonly BindingContext m_ownBindingContext = new BindingContext();
        private Hashtable m_suspendedValidation;
        private int m_suspendCount;

        internal ViewManager(ViewContextObjectBase context)
        {
            m_context = context;
        }

        /// <summary>
        /// Shows the context in the view: the data sources are registered and bound, the context
        /// is loaded, and its states, page changes and closing are tied to the view's controls.
        /// </summary>
        public void BindView(Control view, params DataSourceInfo[] dataSources)
        {
            m_view = view;
            foreach (DataSourceInfo info in dataSources)
            {
                m_dataSources[info.Id] = info;
            }
            foreach (TabControl tabs in pFindControls(view, typeof(TabControl)))
            {
                tabs.SelectedIndexChanged += new EventHandler(pPageChanged);
            }
            Form form = view as Form;
            if (form != null)
            {
                form.FormClosing += new FormClosingEventHandler(pViewClosing);
            }
            m_context.ApplyViewStates();
            m_context.Load();
            Rebind();
            m_context.OnBindViewCompleted();
            m_context.OnViewCompleted(new ViewCompletedEventArgs());
        }

        /// <summary>
        /// The application's main form; before there is one, the form that holds this view.
        /// </summary>
        public Form GetMainView()
        {
            Form main = TaskManager.MainView;
            if (main == null && m_view != null)
            {
                main = m_view.FindForm();
            }
            return main;
        }

        /// <summary>
        /// The view that the task manager holds active, or this context's view when it holds none.
        /// </summary>
        public Control GetActiveView()
        {
            Control active = TaskManager.GetActiveView() as Control;
            return active != null ? active : m_view;
        }

        /// <summary>
        /// The control of that name anywhere in the view; null when there is none.
        /// </summary>
        public Control GetControl(string name)
        {
            if (m_view == null)
            {
                return null;
            }
            if (m_view.Name == name)
            {
                return m_view;
            }
            Control[] found = m_view.Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        /// <summary>
        /// Runs the named task, as a link from this view does.
        /// </summary>
        public void LinkTo(string taskName)
        {
            TaskManager.ExecuteHomeTask(taskName);
        }

        /// <summary>
        /// Brings the named page to the front of its tab control; the page change reaches the
        /// context's OnViewPageChanged.
        /// </summary>
        public void SelectPage(string pageId)
        {
            TabPage page = GetControl(pageId) as TabPage;
            if (page != null && page.Parent is TabControl)
            {
                ((TabControl)page.Parent).SelectedTab = page;
            }
        }

        /// <summary>
        /// Reads every data source again from the context and refreshes the simple bindings of
        /// the view's controls.
        /// </summary>
        public void Rebind()
        {
            foreach (string id in new ArrayList(m_dataSources.Keys))
            {
                Rebind(id);
            }
            if (m_view != null)
            {
                foreach (Control control in pFindControls(m_view, typeof(Control)))
                {
                    foreach (Binding binding in control.DataBindings)
                    {
                        binding.ReadValue();
                    }
                }
            }
        }

        /// <summary>
        /// Reads one data source again from the context property it names and shows it in its
        /// controls. An unknown id does nothing.
        /// </summary>
        public void Rebind(string dataSourceId)
        {
            DataSourceInfo info = (DataSourceInfo)m_dataSources[dataSourceId];
            if (info == null)
            {
                return;
            }
            // The source is a property of the context, or a path of properties ("Adapter.Grid").
            object source = m_context;
            foreach (string name in info.Source.Split('.'))
            {
                PropertyInfo property = source == null ? null : source.GetType().GetProperty(name);
                source = property == null ? null : property.GetValue(source, null);
            }
            info.DataSourceObject = source;
            foreach (string controlId in info.Items)
            {
                Control control = GetControl(controlId);
                if (control == null)
                {
                    continue;
                }
                PropertyInfo dataSource = control.GetType().GetProperty("DataSource");
                if (dataSource != null && dataSource.CanWrite)
                {
                    // Cleared first, so a source handed back as the same object is shown anew; a
                    // list keeps the members it shows and gives, which clearing its source clears.
                    ListControl list = control as ListControl;
                    string[] members = list == null ? null : new string[] { list.DisplayMember, list.ValueMember };
                    dataSource.SetValue(control, null, null);
                    if (list != null)
                    {
                        list.DisplayMember = members[0];
                        list.ValueMember = members[1];
                    }
                    dataSource.SetValue(control, info.DataSourceObject, null);
                    if (list != null)
                    {
                        // Listed anew, it shows its bound value again (not its first row).
                        foreach (Binding binding in list.DataBindings)
                        {
                            binding.ReadValue();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Repaints the whole view.
        /// </summary>
        public void Refresh()
        {
            if (m_view != null)
            {
                m_view.Refresh();
            }
        }

        /// <summary>
        /// Shows the data source's current contents again without reading the property anew, and
        /// repaints its controls.
        /// </summary>
        public void Refresh(string dataSourceId)
        {
            DataSourceInfo info = (DataSourceInfo)m_dataSources[dataSourceId];
            if (info == null || info.DataSourceObject == null)
            {
                return;
            }
            ((CurrencyManager)BindingContext[info.DataSourceObject]).Refresh();
            foreach (string controlId in info.Items)
            {
                Control control = GetControl(controlId);
                if (control != null)
                {
                    control.Refresh();
                }
            }
        }

        /// <summary>
        /// Stops the view's controls from validating until the matching ResumeValidation; the
        /// calls nest.
        /// </summary>
        public void SuspendValidation()
        {
            m_suspendCount++;
            if (m_suspendCount > 1 || m_view == null)
            {
                return;
            }
            m_suspendedValidation = new Hashtable();
            foreach (Control control in pFindControls(m_view, typeof(Control)))
            {
                m_suspendedValidation[control] = control.CausesValidation;
                control.CausesValidation = false;
            }
        }

        /// <summary>
        /// Gives each control back the validation it had when the outermost SuspendValidation
        /// ran. A resume without a suspend does nothing.
        /// </summary>
        public void ResumeValidation()
        {
            if (m_suspendCount == 0)
            {
                return;
            }
            m_suspendCount--;
            if (m_suspendCount > 0 || m_suspendedValidation == null)
            {
                return;
            }
            foreach (DictionaryEntry entry in m_suspendedValidation)
            {
                ((Control)entry.Key).CausesValidation = (bool)entry.Value;
            }
            m_suspendedValidation = null;
        }

        /// <summary>
        /// The edit manager of the data source as it is bound now; a source read anew by Rebind
        /// gets a new one, which reports its current row at once.
        /// </summary>
        internal EditViewManager GetEditViewManager(string dataSourceId, string dataMember)
        {
            DataSourceInfo info = (DataSourceInfo)m_dataSources[dataSourceId];
            CurrencyManager currency = null;
            if (info != null && info.DataSourceObject != null)
            {
                currency = (CurrencyManager)BindingContext[info.DataSourceObject, dataMember];
            }
            EditViewManager manager = (EditViewManager)m_editViewManagers[dataSourceId];
            if (manager != null && manager.Currency == currency)
            {
                return manager;
            }
            if (manager != null)
            {
                manager.Detach();
            }
            manager = new EditViewManager(m_context, dataSourceId, currency);
            m_editViewManagers[dataSourceId] = manager;
            if (currency != null && currency.Count > 0)
            {
                manager.NotifyPosition();
            }
            return manager;
        }

        private BindingContext BindingContext
        {
            get
            {
                if (m_view != null && m_view.BindingContext != null)
                {
                    return m_view.BindingContext;
                }
                return m_ownBindingContext;
            }
        }

        private void pPageChanged(object sender, EventArgs e)
        {
            TabPage page = ((TabControl)sender).SelectedTab;
            if (page != null)
            {
                m_context.NotifyViewPageChanged(sender, new ViewEventArgs(page.Name, ViewControlEvents.PageChanged, e, null, string.Empty, page.Text));
            }
        }

        private void pViewClosing(object sender, FormClosingEventArgs e)
        {
            m_context.NotifyViewClosing(sender, e);
        }

        private static ArrayList pFindControls(Control parent, Type type)
        {
            ArrayList found = new ArrayList();
            foreach (Control child in parent.Controls)
            {
                if (type.IsInstanceOfType(child))
                {
                    found.Add(child);
                }
                found.AddRange(pFindControls(child, type));
            }
            return found;
        }
    }
}
