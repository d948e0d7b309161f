using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BasicOperations;
using PassiveView.WorkSpace;
using PresentationLayer.Presenter.Workspace;
using SupervisingController.WorkSpace;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's main window, joined as Program.Main joins it: the real protection and
    /// licence check (refused: its dialog is closed unanswered, as a user without a licence does),
    /// BuildingSupervisor, the view factory's workspace and WorkSpacePresenter, shown. A job is run
    /// as a user runs it: <see cref="Click"/> on a menu item, modal dialogs answered by
    /// <see cref="Answer"/>.
    /// </summary>
    internal sealed class ProgramWindow : IDisposable
    {
        public readonly global::CyteRen.BuildingSupervisor Supervisor;
        public readonly IWorkSpace WorkSpace;
        public readonly WorkSpacePresenter Presenter;
        public readonly Form Form;
        private readonly CultureInfo m_culture = Thread.CurrentThread.CurrentCulture;
        private readonly System.Windows.Forms.Timer m_answerer = new System.Windows.Forms.Timer();
        private Func<Form, bool> m_answer = form => false;

        public ProgramWindow()
        {
            // The program takes its language from its config's culture setting, which the test
            // runner's config lacks: the thread's culture stands in for it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
            // Mono's WindowsFormsSynchronizationContext (the threaded jobs' way back) posts to one control
            // made by the process's first control-making thread, here perhaps another test's: make it this one.
            Control invoker = new Control();
            invoker.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Static).SetValue(null, invoker);
            m_answerer.Interval = 100;
            m_answerer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                    if (open is global::CheckLicense.RemoteLicense || m_answer(open))
                        open.Close();
            };
            m_answerer.Start();

            global::ProtectionNmspc.Protection hasp_prot = new global::ProtectionNmspc.Protection();
            global::CheckLicense.Check web_prot = new global::CheckLicense.Check();
            web_prot.Init(new string[] { "Expert Composite" }, ConfigurationAdapter.Culture, true);
            Supervisor = new global::CyteRen.BuildingSupervisor(hasp_prot, web_prot);
            WorkSpace = ApplicationGUI.Factories.ViewFactory.GenerateWorkspaceView();
            Presenter = new WorkSpacePresenter(WorkSpace, (IOperator)Supervisor, Supervisor.ResourcesAccess);
            Form = (Form)WorkSpace;
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Answers each modal dialog that shows from now on: the function gets the dialog, may click
        /// or fill it, and returns true to have it closed.
        /// </summary>
        public void Answer(Func<Form, bool> answer)
        {
            m_answer = answer;
        }

        /// <summary>Clicks a menu item by its path of texts ("File", "New").</summary>
        public void Click(params string[] path)
        {
            ToolStripItemCollection items = Form.Controls.OfType<MenuStrip>().Single().Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>The active model view (003's BVForm, a window inside the main window).</summary>
        public ApplicationGUI.BVForm ModelView
        {
            get { return Form.ActiveMdiChild as ApplicationGUI.BVForm ?? Form.MdiChildren.OfType<ApplicationGUI.BVForm>().Last(); }
        }

        /// <summary>
        /// Raises an event of a view (a form the program shows: a property form's X1_Changed,
        /// ElementName_Changed …) as its control does when the user edits it; set the value first.
        /// </summary>
        public static void RaiseViewEvent(object view, string name)
        {
            for (Type t = view.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo f = t.GetField(name, System.Reflection.BindingFlags.NonPublic
                    | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                if (f == null) continue;
                ((Delegate)f.GetValue(view))?.DynamicInvoke(view, EventArgs.Empty);
                break;
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a value in one of the model view's bar lists, or clicks one of its bar buttons (value
        /// left null), by the item's field name in BVForm: barMVPmode (the action), barEditItemElementSelection
        /// (the element to add), barDirList, barLevelList, barGridList, barButtonItemCopyUp …
        /// </summary>
        public void ModelViewBar(string field, object value = null)
        {
            object item = typeof(ApplicationGUI.BVForm).GetField(field, System.Reflection.BindingFlags.NonPublic
                | System.Reflection.BindingFlags.Instance).GetValue(ModelView);
            if (item is DevExpress.XtraBars.BarEditItem)
                ((DevExpress.XtraBars.BarEditItem)item).EditValue = value;
            else
                Call(item, "OnClick", new object[] { null });
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks model points (x, y, z) in the active model view's workplane: raises what its mouse code
        /// raises in the current mode, a point, a line's two ends or a polygon's corners.
        /// </summary>
        public void ClickModelView(params double[][] points)
        {
            MVP_Ogl.MViewProf mvp = (MVP_Ogl.MViewProf)ModelView.WorkPlane;
            if (mvp.MVP_Mode == PassiveView.Workplane.MVP_MODE.MODE_DRAWPOLYGON)
                Call(mvp, "RaisePointListRequestEvent", points.Select(c => new BuildingMath.Vector(c[0], c[1], c[2])).ToList());
            else
                Call(mvp, mvp.MVP_Mode == PassiveView.Workplane.MVP_MODE.MODE_DRAWPOINT ? "RaisePointRequestEvent" : "RaiseLineEvent",
                    points.Select(c => (object)new devDept.Eyeshot.Point3D(c[0], c[1], c[2])).ToArray());
            Application.DoEvents();
        }

        /// <summary>
        /// Picks a model component's drawn entity in the active model view, as its mouse code finds it under
        /// the cursor: in remove mode it is removed, in (snap) move mode moved by the vector, else selected.
        /// </summary>
        public void PickInModelView(object component, BuildingMath.Vector move = null)
        {
            MVP_Ogl.MViewProf mvp = (MVP_Ogl.MViewProf)ModelView.WorkPlane;
            devDept.Eyeshot.Standard.Entity entity = mvp.Entities.OfType<devDept.Eyeshot.Standard.Entity>()
                .First(e => mvp.MVP_IdTable[e] == component);
            if (mvp.MVP_Mode == PassiveView.Workplane.MVP_MODE.MODE_REMOVE)
                Call(mvp, "RaiseRemoveEvent", entity);
            else if (mvp.MVP_Mode == PassiveView.Workplane.MVP_MODE.MODE_MOVE || mvp.MVP_Mode == PassiveView.Workplane.MVP_MODE.MODE_SNAPMOVE)
                Call(mvp, "RaiseMoveEvent", move, entity);
            else
            {
                entity.Selected = true;
                Call(mvp, "RaiseTempSelectionEvent", entity);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a link of one of the main window's panels (003's SectionView, MaterialViewNew,
        /// StructuralView, GeneralInfoView) by the panel's type name and the link's field name.
        /// </summary>
        public void ClickLink(string panel, string link)
        {
            Control view = ShowPanel(panel);
            LinkLabel label = Descendants(view).OfType<LinkLabel>().Single(l => l.Name == link);
            Call(label, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(label.Links.Count > 0 ? label.Links[0] : null));
            Application.DoEvents();
        }

        /// <summary>Brings up a panel of the main window by its tab (as a user clicks it) and returns it.</summary>
        public Control ShowPanel(string panel)
        {
            Control view = Descendants(Form).Single(c => c.GetType().Name == panel);
            for (Control c = view; c != null; c = c.Parent)
                if (c is TabPage && c.Parent is TabControl)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            Application.DoEvents();
            return view;
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        private static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// Answers a file dialog with a full path, as a user types it and clicks Save/Open (once).
        /// Mono's dialog refuses while the folder it shows is missing, as its fallback, the desktop
        /// folder, is on a machine without a desktop: that folder is made first.
        /// </summary>
        public void FileName(Form dialog, string path)
        {
            if (!m_answered.Add(dialog)) return;
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            dialog.Controls.OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button ok = dialog.Controls.OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open");
            dialog.BeginInvoke((Action)ok.PerformClick);
        }
        private readonly System.Collections.Generic.HashSet<Form> m_answered = new System.Collections.Generic.HashSet<Form>();

        /// <summary>Runs the message loop until the condition holds (a threaded job's end is posted to it).</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Each start run as the program runs: in a domain of its own with CyteRen.exe.config, the
        /// process's main argument CyteRen.exe; the config and the arguments restored after. Gives
        /// what each domain set as "result".
        /// </summary>
        public static object[] AsStarted(params CrossAppDomainDelegate[] starts)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string config = System.IO.Path.Combine(bin, "CyteRen.exe.config");
            string before = System.IO.File.ReadAllText(config);
            string[] commandLine = Environment.GetCommandLineArgs();
            mono_runtime_set_main_args(1, new[] { System.IO.Path.Combine(bin, "CyteRen.exe") });
            try
            {
                return starts.Select(start =>
                {
                    AppDomain domain = AppDomain.CreateDomain("CyteRen", null, new AppDomainSetup { ApplicationBase = bin, ConfigurationFile = config });
                    domain.DoCallBack(start);
                    return domain.GetData("result");
                }).ToArray();
            }
            finally
            {
                mono_runtime_set_main_args(commandLine.Length, commandLine);
                System.IO.File.WriteAllText(config, before);
            }
        }

        [System.Runtime.InteropServices.DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray,
            ArraySubType = System.Runtime.InteropServices.UnmanagedType.LPStr)] string[] argv);

        public void Dispose()
        {
            m_answerer.Stop();
            // The program has one window for its whole run; here the next test's window must not
            // get this one's messages and unit changes (static events).
            MessageBroadcaster.OnMessageBroadcasted -= Presenter.OnMessageBroadCasted;
            CCS_UNITS.OnUnitsChanged -= Presenter.OnUnitsChanged;
            CCS_UNITS.OnUnitsDialogRequested -= Presenter.OnUnitsDialogRequested;
            Form.Dispose();
            Thread.CurrentThread.CurrentCulture = m_culture;
        }
    }
}
