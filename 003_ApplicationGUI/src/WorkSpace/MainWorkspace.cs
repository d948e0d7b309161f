using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PassiveView;
using PassiveView.Workplane;
using PassiveView.WorkSpace;

namespace ApplicationGUI.WorkSpace
{
    /// <summary>
    /// The main window of the building program. It hosts the model views as MDI children, the
    /// structural, section, material and general panels beside them, a message board and a status
    /// line, and turns every menu command into the matching *_Requested event for the presenter.
    /// Files are chosen here and handed over by name; what to do with them is left to the presenter.
    /// </summary>
    public class MainWorkspace : DevExpress.XtraEditors.XtraForm, IWorkSpace
    {
        private MenuStrip menuMain = new MenuStrip();
        private ToolStripMenuItem menuFile = new ToolStripMenuItem("File");
        private ToolStripMenuItem menuEdit = new ToolStripMenuItem("Edit");
        private ToolStripMenuItem menuView = new ToolStripMenuItem("View");
        private ToolStripMenuItem menuRun = new ToolStripMenuItem("Run");
        private ToolStripMenuItem menuResults = new ToolStripMenuItem("Results");
        private ToolStripMenuItem menuReports = new ToolStripMenuItem("Reports");
        private ToolStripMenuItem menuUtilities = new ToolStripMenuItem("Utilities");
        private ToolStripMenuItem menuItemUndo;
        private ToolStripMenuItem menuItemRedo;
        private ToolStripMenuItem menuItemStructural;
        private ToolStripComboBox comboLanguage = new ToolStripComboBox();
        private StatusStrip statusMain = new StatusStrip();
        private ToolStripStatusLabel labelUnits = new ToolStripStatusLabel();
        private ToolStripStatusLabel labelVersion = new ToolStripStatusLabel();
        private ToolStripProgressBar progressBar = new ToolStripProgressBar();
        private ToolStripButton buttonStop = new ToolStripButton("Stop");
        private ListBox listBoxMessages = new ListBox();
        private Panel panelLeft = new Panel();
        private Panel panelRight = new Panel();
        private TabControl tabsRight = new TabControl();

        private IStructuralListVco m_structural;
        private ISectionListVco m_sections;
        private IGeneralVco m_general;
        private IMaterialListVco m_materials;
        private XtraFormDeserializationInfo m_listener;

        private string m_fileFilter = "All Files (*.*)|*.*";
        private string m_pendingDoc;
        private bool m_canChangeUndoRedo = true;
        private bool m_updateMessageBoard = true;
        private bool m_canClose = true;
        private bool m_saveLayout;
        private bool m_silent;

        public MainWorkspace()
        {
            IsMdiContainer = true;
            MainMenuStrip = menuMain;
            ClientSize = new System.Drawing.Size(1000, 740);

            Item(menuFile, "New", () => null).Click += delegate
            {
                if (BeforeChangeDocument_Requested != null) BeforeChangeDocument_Requested(this, new EventArgs());
                if (NewDocument_Requested != null) NewDocument_Requested(this, new EventArgs());
            };
            Item(menuFile, "Open...", () => null).Click += delegate { OpenDocument(); };
            Item(menuFile, "Save", () => SaveDocument_Requested);
            Item(menuFile, "Save as...", () => null).Click += delegate { SaveNewDocument(); };
            Item(menuFile, "Close", () => null).Click += delegate { Close(); };
            Item(menuFile, "Export T3L", () => ExportT3L_Requested);
            Item(menuFile, "Quick export T3L", () => QuickExportT3L_Requested);
            Item(menuFile, "Quick export and run", () => QuickExportRun_Requested);
            Item(menuFile, "Auto save", () => AutoSave_Requested);
            Item(menuFile, "Exit", () => null).Click += delegate { Close(); };

            menuItemUndo = Item(menuEdit, "Undo", () => Undo_Requested);
            menuItemRedo = Item(menuEdit, "Redo", () => Redo_Requested);
            Item(menuEdit, "Remove selected", () => RemoveSelected_Requested);
            Item(menuEdit, "Remove all loads", () => RemoveAllLoads_Requested);
            Item(menuEdit, "Remove automatic loads", () => RemoveAutoLoads_Requested);
            Item(menuEdit, "Remove user loads", () => RemoveUserLoads_Requested);
            Item(menuEdit, "Generate automatic loads", () => GenerateAutoLoads_Requested);
            Item(menuEdit, "Clear results", () => ClearResultsRequested);

            Item(menuView, "New view", () => NewView_Requested);
            Item(menuView, "Grids", () => GridView_Requested);
            Item(menuView, "Typical", () => Typical1_Requested);
            Item(menuView, "Vignette", () => Vign_Requested);
            Item(menuView, "Colours", () => ColorSelection_Requested);
            Item(menuView, "Arrange", () => null).Click += delegate { ArrangeViews(); };
            menuItemStructural = Item(menuView, "Structural elements", () => null);
            menuItemStructural.CheckOnClick = true;
            menuItemStructural.Checked = true;
            menuItemStructural.CheckedChanged += delegate
            {
                panelLeft.Visible = menuItemStructural.Checked;
                if (Structural_View_Visible_Changed != null) Structural_View_Visible_Changed(this, new EventArgs());
            };

            Item(menuRun, "Analysis", () => RunAnalysis_Requested);
            Item(menuRun, "Full run", () => FullRun_Requested);
            Item(menuRun, "Composite slabs", () => RunCS_Requested);
            Item(menuRun, "Composite beams", () => RunCB_Requested);
            Item(menuRun, "Member design", () => RunMD_Requested);
            Item(menuRun, "Member design (stand alone)", () => RunMD_StandAlone_Requested);
            Item(menuRun, "Shear walls", () => RunSWD_Requested);
            Item(menuRun, "Strip foundations", () => StripDesign_Requested);
            Item(menuRun, "Base elements", () => BaseDesign_Requested);
            Item(menuRun, "Concrete columns", () => CCDesign_Requested);
            Item(menuRun, "Connections", () => ConnectionsRequested);
            Item(menuRun, "Checks", () => PerformChecks_Requested);
            Item(menuRun, "Prepare checks results", () => PrepareChecksResults_Requested);
            Item(menuRun, "Stop", () => BreakThread_Requested);
            Item(menuRun, "Other", () => Something_Requested);

            Item(menuResults, "Results", () => Results_Requested);
            Item(menuResults, "Check results", () => CheckResults_Requested);
            Item(menuResults, "Eigen modes", () => EigenRes_Requested);
            Item(menuResults, "Sway check", () => SwayCheck_Requested);
            Item(menuResults, "Shear walls", () => SW_Results_Requested);
            Item(menuResults, "Concrete columns", () => CC_Results_Requested);
            Item(menuResults, "Base elements", () => BE_Results_Requested);
            Item(menuResults, "Strip foundations", () => SF_Results_Requested);
            Item(menuResults, "Weight", () => WeightCalculationRequested);
            Item(menuResults, "Level areas", () => LevelAreaCalculationRequested);

            Item(menuReports, "Options", () => PrintingsOptions_Requested);
            Item(menuReports, "Print", () => PrintingsExe_Requested);

            Item(menuUtilities, "Find", () => FindUtility_Requested);
            Item(menuUtilities, "Connectors", () => ConnectorUtility_Requested);
            Item(menuUtilities, "Sway", () => SWAY_Utility_Requested);
            Item(menuUtilities, "Eccentricities", () => EccentricitiesUtility_Requested);
            Item(menuUtilities, "Shear walls", () => ShearWallsUtility_Requested);
            Item(menuUtilities, "Sections", () => SectionsUtility_Requested);
            Item(menuUtilities, "Bracings", () => BracingApplicationUtility_Requested);
            Item(menuUtilities, "Wind", () => WindUtility_Requested);
            Item(menuUtilities, "Slab loads", () => SlabLoadsUtility_Requested);
            Item(menuUtilities, "Supports", () => SupportsUtility_Requested);
            Item(menuUtilities, "Beam priority", () => BeamPriorityUtility_Requested);
            Item(menuUtilities, "Strips", () => StripUtility_Requested);

            menuMain.Items.AddRange(new ToolStripItem[] { menuFile, menuEdit, menuView, menuRun, menuResults,
                menuReports, menuUtilities, comboLanguage });
            comboLanguage.SelectedIndexChanged += delegate
            {
                if (!m_silent && Lang_Selected_Changed != null) Lang_Selected_Changed(this, new EventArgs());
            };

            // The menus are locked while a job runs: Stop shows beside its progress instead.
            progressBar.Visible = false;
            buttonStop.Visible = false;
            buttonStop.Click += delegate { if (BreakThread_Requested != null) BreakThread_Requested(this, new EventArgs()); };
            statusMain.Items.AddRange(new ToolStripItem[] { labelUnits, progressBar, buttonStop, labelVersion });
            listBoxMessages.Dock = DockStyle.Bottom;
            listBoxMessages.Height = 80;
            panelLeft.Dock = DockStyle.Left;
            panelLeft.Width = 240;
            panelRight.Dock = DockStyle.Right;
            panelRight.Width = 260;
            tabsRight.Dock = DockStyle.Fill;
            panelRight.Controls.Add(tabsRight);
            Controls.Add(panelLeft);
            Controls.Add(panelRight);
            Controls.Add(listBoxMessages);
            Controls.Add(statusMain);
            Controls.Add(menuMain);

            MdiChildActivate += MainWorkspace_MdiChildActivate;
            FormClosing += MainWorkspace_FormClosing;
            Load += MainWorkspace_Load;
        }

        /// <summary>
        /// Adds a menu entry that raises the event the getter returns at click time (so handlers
        /// attached later are reached); a getter that returns null leaves the click to the caller.
        /// </summary>
        private ToolStripMenuItem Item(ToolStripMenuItem menu, string caption, Func<EventHandler> handler)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            item.Click += delegate
            {
                EventHandler h = handler();
                if (h != null) h(this, new EventArgs());
            };
            menu.DropDownItems.Add(item);
            return item;
        }

        private void MainWorkspace_Load(object sender, EventArgs e)
        {
            if (Loaded != null) Loaded(this, new EventArgs());
            // A document named on the command line is opened once the presenter listens.
            if (!string.IsNullOrEmpty(m_pendingDoc))
            {
                string doc = m_pendingDoc;
                m_pendingDoc = null;
                if (OpenDocument_Requested != null) OpenDocument_Requested(this, new FileLoadSaveEventArgs(doc));
            }
        }

        private void MainWorkspace_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (CloseDocument_Requested != null) CloseDocument_Requested(this, new EventArgs());
            if (!m_canClose) e.Cancel = true;
        }

        private void MainWorkspace_MdiChildActivate(object sender, EventArgs e)
        {
            IMainVco view = ActiveMdiChild as IMainVco;
            if (view != null && SetActiveView_Requested != null)
                SetActiveView_Requested(this, new ActiveViewChangeEventArgs(view));
        }

        private void OpenDocument()
        {
            if (BeforeOpenDocument_Requested != null) BeforeOpenDocument_Requested(this, new EventArgs());
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = m_fileFilter;
            if (dlg.ShowDialog(this) == DialogResult.OK && OpenDocument_Requested != null)
                OpenDocument_Requested(this, new FileLoadSaveEventArgs(dlg.FileName));
        }

        private void SaveNewDocument()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = m_fileFilter;
            if (dlg.ShowDialog(this) == DialogResult.OK && SaveNewDocument_Requested != null)
                SaveNewDocument_Requested(this, new FileLoadSaveEventArgs(dlg.FileName));
        }

        /// <summary>
        /// The tab of the right side that holds one of its panel views (sections, materials,
        /// project data), made on first use, so that each view is brought up by its tab.
        /// </summary>
        private TabPage Tab(string caption)
        {
            foreach (TabPage page in tabsRight.TabPages)
                if (page.Text == caption) return page;
            TabPage added = new TabPage(caption);
            tabsRight.TabPages.Add(added);
            return added;
        }

        /// <summary>
        /// Puts a panel view into its side of the window, replacing what stood there before in the
        /// same place; views that are not controls are kept but not shown.
        /// </summary>
        private void Host(Panel side, object oldView, object newView)
        {
            Control old = oldView as Control;
            if (old != null) side.Controls.Remove(old);
            Control c = newView as Control;
            if (c != null)
            {
                c.Dock = DockStyle.Fill;
                side.Controls.Add(c);
                c.BringToFront();
            }
        }

        #region IWorkSpace Members

        public event EventHandler Structural_View_Visible_Changed;

        public bool Structural_View_Visible
        {
            get { return menuItemStructural.Checked; }
        }

        public IStructuralListVco StructuralListView
        {
            get { return m_structural; }
            set { Host(panelLeft, m_structural, value); m_structural = value; }
        }

        public ISectionListVco SectionListView
        {
            get { return m_sections; }
            set { Host(Tab("Sections"), m_sections, value); m_sections = value; }
        }

        public IGeneralVco GeneralInfoView
        {
            get { return m_general; }
            set { Host(Tab("Project"), m_general, value); m_general = value; }
        }

        public IMaterialListVco MaterialListView
        {
            get { return m_materials; }
            set { Host(Tab("Materials"), m_materials, value); m_materials = value; }
        }

        /// <summary>
        /// The busy window that shows the progress messages while a model loads; made on first use.
        /// </summary>
        public IMessageListenerVco ListenerView
        {
            get
            {
                if (m_listener == null) m_listener = Factories.ViewFactory.GenerateDeserializationForm();
                return m_listener;
            }
        }

        /// <summary>
        /// Messages and progress steps of a threaded job arrive on its worker thread: they are
        /// handed to the window's thread, in the order they come.
        /// </summary>
        public void SendMessage(PassiveView.Message m)
        {
            if (!m_updateMessageBoard) return;
            if (InvokeRequired) { BeginInvoke((MethodInvoker)delegate { AddMessage(m.message); }); return; }
            AddMessage(m.message);
        }

        private void AddMessage(string message)
        {
            listBoxMessages.Items.Add(message);
            listBoxMessages.TopIndex = listBoxMessages.Items.Count - 1;
        }

        public void Progress()
        {
            if (InvokeRequired) { BeginInvoke((MethodInvoker)Progress); return; }
            progressBar.Value = progressBar.Value >= progressBar.Maximum ? progressBar.Minimum : progressBar.Value + 1;
        }

        public void AddView(object view)
        {
            Form f = view as Form;
            if (f == null) return;
            f.MdiParent = this;
            f.Show();
        }

        public void AddViewNormal(object view)
        {
            Form f = view as Form;
            if (f == null) return;
            f.Show(this);
        }

        public void _BeginThread()
        {
            ((Form)ListenerView).Show(this);
        }

        public void _EndThread()
        {
            if (m_listener != null) m_listener.Hide();
        }

        public void ClearMsgs()
        {
            listBoxMessages.Items.Clear();
        }

        public string UnitsDescription { set { labelUnits.Text = value; } }

        public bool EnableEnvironment
        {
            set
            {
                menuMain.Enabled = value;
                panelLeft.Enabled = value;
                panelRight.Enabled = value;
            }
        }

        public bool ProgressActive
        {
            set
            {
                progressBar.Value = progressBar.Minimum;
                progressBar.Visible = value;
                buttonStop.Visible = value;
            }
        }

        public string RedoInfo { set { menuItemRedo.ToolTipText = value; } }
        public string UndoInfo { set { menuItemUndo.ToolTipText = value; } }

        /// <summary>
        /// Ignored while CanChangeUndoRedoEnabled is false.
        /// </summary>
        public bool RedoEnabled
        {
            get { return menuItemRedo.Enabled; }
            set { if (m_canChangeUndoRedo) menuItemRedo.Enabled = value; }
        }

        public bool UndoEnabled
        {
            get { return menuItemUndo.Enabled; }
            set { if (m_canChangeUndoRedo) menuItemUndo.Enabled = value; }
        }

        public bool CanChangeUndoRedoEnabled { set { m_canChangeUndoRedo = value; } }
        public string TitleText { set { Text = value; } }
        public string FileFilter { set { m_fileFilter = value; } }
        public bool RunEnabled { set { menuRun.Enabled = value; } }
        public bool ResEnabled { set { menuResults.Enabled = value; } }
        public bool ReportsEnabled { set { menuReports.Enabled = value; } }

        public void CloseAllViews()
        {
            foreach (Form f in MdiChildren)
                f.Close();
        }

        public bool UpdateMessageBoard { set { m_updateMessageBoard = value; } }

        public event EventHandler Loaded;
        public event EventHandler NewView_Requested;
        public event EventHandler GridView_Requested;
        public event EventHandler NewDocument_Requested;
        public event RequestFileLoadSaveHandler OpenDocument_Requested;
        public event EventHandler SaveDocument_Requested;
        public event RequestFileLoadSaveHandler SaveNewDocument_Requested;
        public event EventHandler Undo_Requested;
        public event EventHandler Redo_Requested;
        public event EventHandler Typical1_Requested;
        public event EventHandler Vign_Requested;
        public event EventHandler RunCS_Requested;
        public event EventHandler RunCB_Requested;
        public event EventHandler RunMD_Requested;
        public event EventHandler RunSWD_Requested;
        public event EventHandler ExportT3L_Requested;
        public event EventHandler QuickExportT3L_Requested;
        public event EventHandler RunAnalysis_Requested;
        public event EventHandler PerformChecks_Requested;
        public event EventHandler Something_Requested;
        public event EventHandler EigenRes_Requested;
        public event EventHandler SwayCheck_Requested;
        public event ActiveViewChangeEventHandler SetActiveView_Requested;
        public event EventHandler GenerateAutoLoads_Requested;
        public event EventHandler FindUtility_Requested;
        public event EventHandler ConnectorUtility_Requested;
        public event EventHandler SWAY_Utility_Requested;
        public event EventHandler PrintingsOptions_Requested;
        public event EventHandler PrintingsExe_Requested;
        public event EventHandler Results_Requested;
        public event EventHandler EccentricitiesUtility_Requested;
        public event EventHandler ShearWallsUtility_Requested;
        public event EventHandler SectionsUtility_Requested;
        public event EventHandler BracingApplicationUtility_Requested;
        public event EventHandler WindUtility_Requested;
        public event EventHandler SlabLoadsUtility_Requested;
        public event EventHandler RemoveSelected_Requested;
        public event EventHandler BreakThread_Requested;
        public event EventHandler SupportsUtility_Requested;
        public event EventHandler BeforeChangeDocument_Requested;
        public event EventHandler AutoSave_Requested;
        public event EventHandler ColorSelection_Requested;
        public event EventHandler BeforeOpenDocument_Requested;
        public event EventHandler CheckResults_Requested;
        public event EventHandler BeamPriorityUtility_Requested;
        public event EventHandler RemoveAllLoads_Requested;
        public event EventHandler RemoveAutoLoads_Requested;
        public event EventHandler RemoveUserLoads_Requested;
        public event EventHandler RunMD_StandAlone_Requested;
        public event EventHandler PrepareChecksResults_Requested;
        public event EventHandler QuickExportRun_Requested;
        public event EventHandler StripUtility_Requested;
        public event EventHandler ClearResultsRequested;
        public event EventHandler ConnectionsRequested;
        public event EventHandler WeightCalculationRequested;
        public event EventHandler LevelAreaCalculationRequested;
        public event EventHandler StripDesign_Requested;
        public event EventHandler BaseDesign_Requested;
        public event EventHandler CCDesign_Requested;
        public event EventHandler SW_Results_Requested;
        public event EventHandler CC_Results_Requested;
        public event EventHandler BE_Results_Requested;
        public event EventHandler SF_Results_Requested;

        public void ArrangeViews()
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        public event EventHandler FullRun_Requested;
        public event EventHandler CloseDocument_Requested;

        public bool CanClose { set { m_canClose = value; } }
        public bool SaveLayout { set { m_saveLayout = value; } }

        /// <summary>
        /// Called once the presenter has set everything up: the model views are laid out side by
        /// side.
        /// </summary>
        public void FinishedInitializations()
        {
            ArrangeViews();
        }

        /// <summary>
        /// A document to open as soon as the window has loaded.
        /// </summary>
        public void SetPendingDoc(string doc)
        {
            m_pendingDoc = doc;
        }

        public void SetVersionString(string str)
        {
            labelVersion.Text = str;
        }

        public List<string> Lang_List
        {
            set
            {
                m_silent = true;
                comboLanguage.Items.Clear();
                if (value != null) comboLanguage.Items.AddRange(value.ToArray());
                m_silent = false;
            }
        }

        public string Lang_Selected
        {
            get { return comboLanguage.Text; }
            set
            {
                m_silent = true;
                comboLanguage.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// False when the chosen language takes effect only after a restart; the choice is then
        /// shown in italics.
        /// </summary>
        public bool Lang_IsCurrent
        {
            set { comboLanguage.Font = new System.Drawing.Font(comboLanguage.Font, value ? System.Drawing.FontStyle.Regular : System.Drawing.FontStyle.Italic); }
        }

        public string Lang_Tooltip { set { comboLanguage.ToolTipText = value; } }
        public event EventHandler Lang_Selected_Changed;

        #endregion
    }
}
