using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using PriveVex.Common.Configuration;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon.Commands;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Windows.Forms
{
    /// <summary>
    /// Builds the widgets that a view's description (a ViewWidget of the uiToolkitConfiguration)
    /// names: its dock windows, tool bars, menu and status bar, each from its own description, and
    /// the controls of a task's view bound to the task's view context. A menu, tool bar or list bar
    /// item runs its task (CommandTask) or hands its command to the view's controller
    /// (CommandController).
    /// </summary>
    public class WidgetBuilder : IWidgetBuilder
    {
        private readonly Form m_view;
        private readonly ctlrViewBase m_controller;
        private readonly BarManager m_bars = new BarManager();
        private readonly Hashtable m_dockPanels = new Hashtable();

        public WidgetBuilder(Form view, ctlrViewBase controller, ViewWidgetSettings widgets)
        {
            m_view = view;
            m_controller = controller;
            UIToolkitConfigSettings settings = Settings;
            foreach (string id in pIds(widgets, "dockWindows"))
            {
                pBuildDockWindow(settings.GetDockWindowSettings(id).configNode, settings);
            }
            m_bars.BeginInit();
            int row = 0;
            if (widgets.Properties["menu"] != null)
            {
                m_bars.MainMenu = pBuildBar(settings.GetMenubarSettings(widgets.Properties["menu"]).configNode, BarDockStyle.Top, row++, false);
            }
            foreach (string id in pIds(widgets, "toolBars"))
            {
                pBuildBar(settings.GetToolbarSettings(id).configNode, BarDockStyle.Top, row++, false);
            }
            if (widgets.Properties["statusBar"] != null)
            {
                m_bars.StatusBar = pBuildBar(settings.GetStatusbarSettings(widgets.Properties["statusBar"]).configNode, BarDockStyle.Bottom, 0, true);
            }
            m_bars.Form = view;
            m_bars.EndInit();
        }

        public static UIToolkitConfigSettings Settings
        {
            get { return (UIToolkitConfigSettings)ConfigurationCache.GetManager().GetConfigSettings(UIToolkitConfigSettings.SECTION_NAME_CONFIG, typeof(UIToolkitConfigSettings)); }
        }

        public Control GetDockPanel(string name)
        {
            return (Control)m_dockPanels[name];
        }

        public void ShowDockPanel(string name)
        {
            DockPanel panel = (DockPanel)m_dockPanels[name];
            if (panel != null)
            {
                panel.Visibility = DockVisibility.Visible;
            }
        }

        public object FindBarButtonItem(string name)
        {
            return m_bars.Items.OfType<BarBaseButtonItem>().FirstOrDefault(item => item.Name == name);
        }

        public void SetValue(string name, object value, bool append)
        {
            BarItem item = m_bars.Items.FirstOrDefault(i => i.Name == name);
            if (item != null)
            {
                item.Caption = (append ? item.Caption : string.Empty) + Convert.ToString(value);
            }
        }

        /// <summary>
        /// Opens the view that the task's description names, in place of the view shown where it
        /// goes: the dock window it names, or else the main view's frame. Its controls are made
        /// from the description's items; an item with a dataSource shows the context property
        /// named by its source (by its list, if it has one), one with a bind shows that property in
        /// the named control property.
        /// A task without a description opens no view.
        /// </summary>
        public static void OpenTaskView(string taskName, Form mainView)
        {
            ViewWidgetSettings description = taskName == null || mainView == null ? null : Settings.GetViewWidgetSettings(taskName);
            if (description == null)
            {
                return;
            }
            string dockWindow = description.Properties["dockWindow"];
            Control host = dockWindow == null ? ((IMainView)mainView).FrameView as Control : mainView.Controls.Find(dockWindow, true).FirstOrDefault();
            foreach (Form shown in host.Controls.OfType<WinFormView>().ToArray())
            {
                shown.Close();
                shown.Dispose();
            }
            WinFormView view = new WinFormView();
            view.TopLevel = false;
            view.FormBorderStyle = FormBorderStyle.None;
            view.Dock = DockStyle.Fill;
            view.Name = taskName;
            ViewContextObjectBase context = (ViewContextObjectBase)Activator.CreateInstance(pType(description.Properties["context"]));
            ArrayList dataSources = new ArrayList();
            ArrayList parts = new ArrayList();
            // Shown in its place first, so that its items are laid out in the room it has there
            // (a form given no room is never laid out under Mono).
            host.Controls.Add(view);
            view.Show();
            pAddItems(view, description.configNode, context, dataSources, parts);
            pMakeParts(view);
            // The parts of a combined view are shown once the whole view is in place.
            foreach (object[] part in parts)
            {
                ((ViewContextObjectBase)part[0]).BindView((Control)part[1], (DataSourceInfo[])((ArrayList)part[2]).ToArray(typeof(DataSourceInfo)));
            }
            context.BindView(view, (DataSourceInfo[])dataSources.ToArray(typeof(DataSourceInfo)));
        }

        /// <summary>
        /// The controls of the items under the node, added to the parent: an item's own items go
        /// into its control, its caption is the control's text, its click (doubleClick) runs the
        /// context's method of that name on a click (a double-click), its list is the context
        /// property the control lists (a click or list may be reached through the context's
        /// properties, "Adapter.Name"), its mainView is a view of that type made for the control,
        /// and an attribute named as a property of the control sets that property. A form item is
        /// a view shown inside the parent and closed with it: a designer taken in charge by the
        /// controller it names, or a part of a combined view, whose items show the context it names.
        /// </summary>
        private static void pAddItems(Control parent, XmlNode node, ViewContextObjectBase context, ArrayList dataSources, ArrayList parts)
        {
            foreach (XmlElement item in node.SelectNodes("Item"))
            {
                Control control = (Control)Activator.CreateInstance(pType(item.GetAttribute("type")));
                control.Name = item.GetAttribute("id");
                control.Dock = item.HasAttribute("dock") ? (DockStyle)Enum.Parse(typeof(DockStyle), item.GetAttribute("dock")) : DockStyle.Fill;
                if (item.HasAttribute("dataSource"))
                {
                    DataSourceInfo info = new DataSourceInfo();
                    info.Id = item.GetAttribute("dataSource");
                    // A list that its context rebinds is read again from its list, its source being its selection.
                    info.Source = item.GetAttribute(item.HasAttribute("list") ? "list" : "source");
                    info.Register(control.Name);
                    dataSources.Add(info);
                }
                if (item.HasAttribute("bind"))
                {
                    // The context is written when the control validates after the user changed it,
                    // as .NET's binding does; Mono's writes the shown value back at every validation.
                    Binding binding = control.DataBindings.Add(item.GetAttribute("bind"), context, item.GetAttribute("source"), true, DataSourceUpdateMode.Never);
                    bool modified = false;
                    EventInfo changed = control.GetType().GetEvent(item.GetAttribute("bind") + "Changed");
                    if (changed != null)
                    {
                        changed.AddEventHandler(control, new EventHandler(delegate { modified = true; }));
                    }
                    binding.BindingComplete += delegate(object sender, BindingCompleteEventArgs e) { modified &= e.BindingCompleteContext != BindingCompleteContext.ControlUpdate; };
                    control.Validated += delegate { if (modified) binding.WriteValue(); modified = false; };
                    // A choice the user makes in a list (a click on its entry, or its keys) is written at once:
                    // the list keeps the focus, so its validation would come only as the user leaves it.
                    // Mono commits only a click; a choice made with the keys is written as the key is let go.
                    ComboBox list = control as ComboBox;
                    if (list != null)
                    {
                        list.SelectionChangeCommitted += delegate { binding.WriteValue(); modified = false; };
                        list.KeyUp += delegate { if (modified) binding.WriteValue(); modified = false; };
                    }
                }
                DataGridView grid = control as DataGridView;
                if (grid != null)
                {
                    // Mono's grid hands a typed value to its row with the cell's edit still open; a
                    // table that resets its rows as the value comes (an adapter accepting its changes)
                    // has the grid reload them, which ends that open edit by handing the value again,
                    // without end. The edit is left once the value is validated, before it goes.
                    grid.CellValidated += delegate { grid.CancelEdit(); };
                    // Return and Tab move the current cell, and the move hands the typed value on:
                    // such a table has the rows reloaded while the grid moves, and the grid goes on
                    // with a cell of the rows it had. So the value is handed on first, the grid put
                    // back on its cell and given the key, which the edit's control, once left, passes
                    // on no more.
                    PreviewKeyDownEventHandler handOn = delegate(object sender, PreviewKeyDownEventArgs e)
                    {
                        if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                        {
                            int column = grid.CurrentCellAddress.X, row = grid.CurrentCellAddress.Y;
                            grid.EndEdit();
                            grid.CurrentCell = grid[column, row];
                            typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(e.KeyData) });
                        }
                    };
                    grid.EditingControlShowing += delegate(object sender, DataGridViewEditingControlShowingEventArgs e)
                    {
                        e.Control.PreviewKeyDown -= handOn;
                        e.Control.PreviewKeyDown += handOn;
                    };
                }
                if (control is TreeList && item.HasAttribute("columns"))
                {
                    foreach (string field in item.GetAttribute("columns").Split(' '))
                    {
                        TreeListColumn column = new TreeListColumn();
                        column.FieldName = field;
                        column.Width = 240;
                        column.Visible = true;
                        ((TreeList)control).Columns.Add(column);
                    }
                }
                if (item.HasAttribute("caption"))
                {
                    control.Text = item.GetAttribute("caption");
                }
                if (item.HasAttribute("click"))
                {
                    // A method of the context, or of an object it leads to ("Adapter.Method").
                    string[] method = item.GetAttribute("click").Split('.');
                    control.Click += delegate
                    {
                        object target = pFollow(context, method, method.Length - 1);
                        target.GetType().GetMethod(method[method.Length - 1], Type.EmptyTypes).Invoke(target, null);
                    };
                }
                if (item.HasAttribute("doubleClick"))
                {
                    string method = item.GetAttribute("doubleClick");
                    control.DoubleClick += delegate { context.GetType().GetMethod(method, Type.EmptyTypes).Invoke(context, null); };
                }
                if (item.HasAttribute("mainView"))
                {
                    control.GetType().GetProperty("MainView").SetValue(control, Activator.CreateInstance(pType(item.GetAttribute("mainView"))), null);
                }
                foreach (XmlAttribute attribute in item.Attributes)
                {
                    // An attribute named as a property of the control (capitalised) sets it.
                    PropertyInfo property = char.IsUpper(attribute.Name[0]) ? control.GetType().GetProperty(attribute.Name) : null;
                    if (property != null)
                    {
                        property.SetValue(control, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(attribute.Value), null);
                    }
                }
                Form form = control as Form;
                if (form != null)
                {
                    form.TopLevel = false;
                    form.FormBorderStyle = FormBorderStyle.None;
                }
                parent.Controls.Add(control);
                // Listed once in place: Mono's list on a tab page not yet shown stays empty otherwise.
                if (item.HasAttribute("list"))
                {
                    // The list is a property of the context, or a path of properties ("Adapter.List").
                    string[] list = item.GetAttribute("list").Split('.');
                    control.GetType().GetProperty("DataSource").SetValue(control, pFollow(context, list, list.Length), null);
                }
                // Mono binds a field only if it is made as it is placed: one on a page not shown yet
                // is bound at once, as .NET binds it, so that it follows its property from the start.
                if (control.DataBindings.Count > 0 && !control.DataBindings[0].IsBinding)
                {
                    control.BindingContext = new BindingContext();
                }
                if (control.Dock == DockStyle.Fill && !(control is TabPage))
                {
                    // In front, so that it is docked last, into the room its neighbours leave.
                    control.BringToFront();
                }
                if (form == null)
                {
                    pAddItems(control, item, context, dataSources, parts);
                    continue;
                }
                form.Show();
                parent.FindForm().FormClosed += delegate { form.Close(); };
                if (item.HasAttribute("controller"))
                {
                    ((ctlrViewBase)Activator.CreateInstance(pType(item.GetAttribute("controller")))).BindView((IView)form);
                }
                else
                {
                    ViewContextObjectBase part = (ViewContextObjectBase)Activator.CreateInstance(pType(item.GetAttribute("context")));
                    ArrayList partSources = new ArrayList();
                    pAddItems(form, item, part, partSources, parts);
                    parts.Add(new object[] { part, form, partSources });
                }
            }
        }

        /// <summary>
        /// The object that the first names of a path of properties lead to from the source.
        /// </summary>
        private static object pFollow(object source, string[] names, int count)
        {
            for (int i = 0; i < count; i++)
            {
                source = source.GetType().GetProperty(names[i]).GetValue(source, null);
            }
            return source;
        }

        /// <summary>
        /// Makes the parts (forms) on the pages not shown yet, in the controls that hold them, so
        /// that they listen to the context's changes from the start and close as forms do.
        /// </summary>
        private static void pMakeParts(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is Form && !control.IsHandleCreated)
                {
                    pMake(control);
                }
                pMakeParts(control);
            }
        }

        /// <summary>
        /// Makes the control after the controls that hold it, so that it is made in its place.
        /// </summary>
        private static void pMake(Control control)
        {
            if (control.Parent != null && !control.Parent.IsHandleCreated)
            {
                pMake(control.Parent);
            }
            control.Handle.ToString();
        }

        private Bar pBuildBar(XmlNode description, BarDockStyle side, int row, bool status)
        {
            Bar bar = new Bar();
            bar.BarName = description.Attributes["id"].Value;
            bar.Text = pAttribute(description, "caption");
            bar.DockStyle = side;
            bar.DockRow = row;
            m_bars.Bars.Add(bar);
            pAddItems(bar.LinksPersistInfo, description, status);
            return bar;
        }

        /// <summary>
        /// A Menu element is a sub menu of the items inside it; an Item is a button, a check button
        /// with style="check", or a static item on a status bar.
        /// </summary>
        private void pAddItems(LinksInfo links, XmlNode description, bool status)
        {
            foreach (XmlElement element in description.ChildNodes.OfType<XmlElement>())
            {
                BarItem item;
                if (element.Name == "Menu")
                {
                    BarSubItem menu = new BarSubItem();
                    pAddItems(menu.LinksPersistInfo, element, false);
                    item = menu;
                }
                else if (status)
                {
                    item = new BarStaticItem();
                }
                else
                {
                    BarButtonItem button = new BarButtonItem();
                    if (element.GetAttribute("style") == "check")
                    {
                        button.ButtonStyle = BarButtonStyle.Check;
                        button.Down = element.GetAttribute("down") == "true";
                    }
                    XmlElement command = element;
                    button.ItemClick += delegate { pExecute(command); };
                    item = button;
                }
                item.Name = element.GetAttribute("id");
                item.Caption = element.GetAttribute("caption");
                item.Manager = m_bars;
                links.Add(new LinkPersistInfo(item, element.GetAttribute("beginGroup") == "true"));
            }
        }

        private void pBuildDockWindow(XmlNode description, UIToolkitConfigSettings settings)
        {
            DockPanel panel = new DockPanel();
            panel.Name = description.Attributes["id"].Value;
            panel.Text = pAttribute(description, "caption");
            panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), pAttribute(description, "dock"));
            if (panel.Dock == DockingStyle.Top || panel.Dock == DockingStyle.Bottom)
            {
                panel.Height = 150;
            }
            panel.Visible = pAttribute(description, "visible") != "false";
            if (description.Attributes["listBar"] != null)
            {
                panel.Controls.Add(pBuildListBar(settings.GetListbarSettings(description.Attributes["listBar"].Value).configNode));
            }
            m_view.Controls.Add(panel);
            m_dockPanels[panel.Name] = panel;
        }

        /// <summary>
        /// A list bar: its Group elements, each with the Items under it; clicking an item runs it.
        /// </summary>
        private Control pBuildListBar(XmlNode description)
        {
            TreeView list = new TreeView();
            list.Name = description.Attributes["id"].Value;
            list.Dock = DockStyle.Fill;
            foreach (XmlElement groupElement in description.ChildNodes.OfType<XmlElement>())
            {
                TreeNode group = list.Nodes.Add(groupElement.GetAttribute("id"), groupElement.GetAttribute("caption"));
                foreach (XmlElement element in groupElement.ChildNodes.OfType<XmlElement>())
                {
                    group.Nodes.Add(element.GetAttribute("id"), element.GetAttribute("caption")).Tag = element;
                }
            }
            list.ExpandAll();
            list.NodeMouseClick += delegate(object sender, TreeNodeMouseClickEventArgs e)
            {
                if (e.Node.Tag != null)
                {
                    pExecute((XmlElement)e.Node.Tag);
                }
            };
            return list;
        }

        private void pExecute(XmlElement element)
        {
            ICommand command;
            if (element.HasAttribute("task"))
            {
                CommandTask task = new CommandTask(false);
                task.TaskId = element.GetAttribute("task");
                task.Sender = m_view;
                command = task;
            }
            else
            {
                command = new CommandController(element.GetAttribute("command"), m_controller, m_view);
            }
            command.Execute();
        }

        private static string[] pIds(ViewWidgetSettings widgets, string attribute)
        {
            string ids = widgets.Properties[attribute];
            return ids == null ? new string[0] : ids.Split(' ');
        }

        private static string pAttribute(XmlNode node, string name)
        {
            return node.Attributes[name] == null ? string.Empty : node.Attributes[name].Value;
        }

        /// <summary>
        /// A type by its full name, qualified by its assembly or found among the Windows Forms
        /// controls.
        /// </summary>
        private static Type pType(string name)
        {
            Type type = Type.GetType(name, false);
            return type != null ? type : typeof(Control).Assembly.GetType(name, true);
        }
    }
}
