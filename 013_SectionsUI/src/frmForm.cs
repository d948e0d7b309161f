/*
 * Presents a modal dialog for picking a structural cross-section from a catalog database: a tree
 * of catalogs and sections, a 3D Eyeshot viewport and a property list. SectionWizzardViewFactory
 * creates the form and sets its directory, which builds the data-access object. The caller then
 * shows the form through ISectionWizzard. Every activation refills the tree, and selecting a
 * section node records its catalog and section names, lists its values and draws it.
 * ProfileFactory picks a Profile subclass by catalog name and hands it two point lists it owns;
 * the subclass clears them and fills them from the section's dimension values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using devDept.Eyeshot;
using devDept.Eyeshot.Geometry;

namespace SectionsUI
{
    public partial class frmForm : DevExpress.XtraEditors.XtraForm, ISectionWizzard
    {
        #region Constructor

        /// <summary>
        /// Builds the designer controls, drops any parent DevExpress look-and-feel and starts the
        /// property list empty. No data access is created here: FileDirectory must be set before
        /// the form is activated, because the Activated and AfterSelect handlers both use it.
        /// </summary>
        public frmForm()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
            lvList.Items.Clear();
        }

        // The members:

        private System.Windows.Forms.Timer timTimer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvTree;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private ViewportStandard vpView;
        private System.Windows.Forms.ListView lvList;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.ContextMenuStrip cmsView;
        private System.Windows.Forms.ToolStripMenuItem renderModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shadedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem edgesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showAxesToolStripMenuItem;
        private System.Windows.Forms.ImageList ilTreeIcons;
        private System.Windows.Forms.ColumnHeader chUnits;
        private System.Windows.Forms.ToolStripMenuItem autorotateToolStripMenuItem;
        private System.Windows.Forms.Label label_loc_sections;
        private System.Windows.Forms.Label label_loc_name;

        //data access
        private VELRANEX.SectionsDBAccess.SectionsDBAccess sa;
        /// <summary>
        /// These hold the last section chosen in the tree and its parent catalog. They are written
        /// by AfterSelect or by a caller through the properties, and passed to FillTreeView on each
        /// activation.
        /// </summary>
        private string m_SelectedSection;
        private string m_SelectedCatalog;

        #endregion

        #region my code

        #region nimpls of ISectionWizzard

        public string SelectedSection        
        {
            get { return this.m_SelectedSection; }
            set { this.m_SelectedSection = value;}
        }

        public string SelectedCatalog
        {
            get { return this.m_SelectedCatalog; }
            set { this.m_SelectedCatalog = value;}
        }
       
        #endregion       

        /// <summary>
        /// The node Tag must hold a boxed int, or the cast throws. A remainder of zero modulo 1000
        /// marks a catalog node. For example, tag 2000 gives 0 and is a catalog, while 2003 gives 3
        /// and is a section under a catalog.
        /// </summary>
        private void tvTree_AfterSelect(object sender, TreeViewEventArgs e)
        {

            int iVar = (int)e.Node.Tag;
            int iMod = iVar % 1000;

            // The catalog branch shows one row, the localized sections label with the catalog's
            // section count. It returns without touching the stored selection or the viewport, so
            // both keep the previous section.
            if (iMod == 0) // it's a catalog
            {
                lvList.Items.Clear();
                System.Windows.Forms.ListViewItem x = lvList.Items.Add(label_loc_sections.Text);
                x.SubItems.Add(sa.GetCatalogSectionCount(e.Node.Text).ToString());
                return;
            }

            // Section nodes are taken to be children of catalog nodes; the parent's text is the
            // catalog name used for the lookup.
            m_SelectedCatalog = e.Node.Parent.Text;
            m_SelectedSection = e.Node.Text;

            // The section record is fetched once by catalog and section name, then used both to
            // fill the property list and to build the 3D model.
            VELRANEX.SectionsDBAccess.SectionData s = sa.FindSection(e.Node.Parent.Text, e.Node.Text);
            
            SectionsUI.FillInListView(lvList, s, label_loc_name.Text);

            SectionsUI.Make3DSection(vpView, s);
        }

        /// <summary>
        /// zooms model to extents
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vpView_SizeChanged(object sender, EventArgs e)
        {
            vpView.RescaleModel(); vpView.Invalidate();
        }

        /// <summary>
        /// rotates the model with 1 deg rate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timTimer_Tick(object sender, EventArgs e)
        {
            // Each tick turns the model 1 degree about the Y axis and repaints. The timer starts
            // disabled and keeps the WinForms default interval of 100 ms, which gives about 10
            // degrees per second.
            vpView.Rotate(Vector3D.yAxis, 1); vpView.Invalidate();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Activated fires every time the form gains focus, not only on first show, so the tree is
        /// rebuilt from the database each time with the current selection passed in.
        /// </summary>
        private void frmForm_Activated(object sender, EventArgs e)
        {
            SectionsUI.FillTreeView(tvTree, sa, m_SelectedCatalog, m_SelectedSection);
        }

        #region vpView xMenu handling


        private void shadedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vpView.ShadingMode = Viewport.shadingType.Flat;
        }

        private void edgesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vpView.ShadingMode = Viewport.shadingType.Wireframe;
        }

        private void showAxesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            vpView.ShowUcsIcon = !vpView.ShowUcsIcon;
        }

        /// <summary>
        /// The menu items do not check themselves on click, so their check marks are set from the
        /// live viewport and timer state each time the menu opens.
        /// </summary>
        private void cmsView_Opening(object sender, CancelEventArgs e)
        {
            shadedToolStripMenuItem.Checked = vpView.ShadingMode == Viewport.shadingType.Flat;
            edgesToolStripMenuItem.Checked = vpView.ShadingMode == Viewport.shadingType.Wireframe;
            showAxesToolStripMenuItem.Checked = vpView.ShowUcsIcon;
            autorotateToolStripMenuItem.Checked = timTimer.Enabled;
        }

        private void autorotateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timTimer.Enabled = !timTimer.Enabled;
        }

        #endregion

  #region nimpls
        /// <summary>
        /// This property is write-only. Each assignment builds a new data-access object for the
        /// given directory and replaces the previous one.
        /// </summary>
        public string FileDirectory
        {
            set
            {
                sa = new VELRANEX.SectionsDBAccess.SectionsDBAccess(value);

            }
        }

        /// <summary>
        /// btnOK and btnCancel carry DialogResult OK and Cancel, so clicking either closes the
        /// modal dialog with that result. The DialogResult property below then reports it.
        /// </summary>
        DialogResult ISectionWizzard.ShowDialog()
        {
           return this.ShowDialog();            
        }

        DialogResult ISectionWizzard.DialogResult
        {
            get
            {
                return this.DialogResult;
            }     
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// SectionWizzardViewFactory class. Implements factory method GenerateView of ISectionWizzard.
    /// This method instantiates the section wizard form
    /// and returns an interface to the instantiated object.
    /// </summary>
    public static class SectionWizzardViewFactory
    {
        /// <summary>
        /// The directory is set right after construction, so the form has its data access before
        /// the caller can show it.
        /// </summary>
        public static ISectionWizzard GenerateView(string directory)
        {
            ISectionWizzard ifc = new frmForm();
            ifc.FileDirectory = directory;
            return ifc;
        }
    }

    #region some factory classes for 3D representation


    /// <summary>
    /// Owns the two point lists that every Profile it creates shares. After GetProfilePoints
    /// succeeds, GetOuterPoints and GetInnerPoints return the outline just computed.
    /// </summary>
    public class ProfileFactory
    {
        protected VELRANEX.SectionsDBAccess.SectionData sd;
        protected List<PointF> outerPoints;
        protected List<PointF> innerPoints;

        public List<PointF> GetInnerPoints()
        {
            return innerPoints;
        }

        public List<PointF> GetOuterPoints()
        {
            return outerPoints;
        }

        public ProfileFactory()
        {
            outerPoints = new List<PointF>();
            innerPoints = new List<PointF>();           
        }

        /// <summary>
        /// Matching is by exact, case-sensitive catalog string. Any catalog not listed returns
        /// null. Creating a profile clears the factory's lists through the Profile constructor,
        /// even before any points are computed.
        /// </summary>
        public Profile GetProfileItem(VELRANEX.SectionsDBAccess.SectionData s)
        {
            switch (s.Catalog)
            {
                case "IPE":
                case "IPE_A":
                case "IPE_R":
                case "IPN":
                case "HEA":
                case "HEA_A":
                case "HEB":
                case "HEM":
                case "HD":
                case "UB":
                case "UC":
                case "W":
                    return new IProfile(outerPoints, innerPoints);
                case "IUC":
                    return new IWeldedProfile(outerPoints, innerPoints);
                case "RHS":
                case "RHSF":
                    return new RHSProfile(outerPoints, innerPoints);
                case "CHS":
                case "CHSF":
                    return new CHSProfile(outerPoints, innerPoints);

                case "SHS":
                case "SHSF":
                    return new SHSProfile(outerPoints, innerPoints);

                case "LEQ":
                case "LNEA":
                case "LNEB":
                case "LEQAl":
                    return new LProfile(outerPoints, innerPoints);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns false for a null section or an unlisted catalog. Otherwise it returns the result
        /// of the chosen subclass, which fills the factory's lists.
        /// </summary>
        public bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData section)
        {
            if (section != null)
            {
                Profile p = GetProfileItem(section);
                if (p != null)
               return p.GetProfilePoints(section);
            }
            return false;
        }
    }

    public class Profile 
    {
        protected List<PointF> outerPoints;
        protected List<PointF> innerPoints;

        /// <summary>
        /// The lists are kept by reference, not copied, and emptied at once. Points left from an
        /// earlier section are therefore gone as soon as a new profile is created.
        /// </summary>
        public Profile(List<PointF> outer, List<PointF> inner)
        {
            outerPoints = outer;
            outerPoints.Clear();
            innerPoints = inner;
            innerPoints.Clear();
        }

        /// <summary>
        /// The base version adds no points and reports failure. Each catalog shape overrides it.
        /// </summary>
        public virtual bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData s) { return false; }
    }

    public class IProfile : Profile
    {
        public IProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner)
        {}

        /// <summary>
        /// Reads height H, width b, web thickness tw and flange thickness tf. Each value is cast to
        /// double, then narrowed to float for the outline builder.
        /// </summary>
        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData section)
        {
            float H = (float)(double)section.GetValueFor("H");
            float b = (float)(double)section.GetValueFor("b");
            float tw = (float)(double)section.GetValueFor("tw");
            float tf = (float)(double)section.GetValueFor("tf");

           return SectionOutline.IProfile(H, b, tw, tf, ref outerPoints, ref innerPoints);
            
        }
    }

    public class IWeldedProfile : Profile
    {
        public IWeldedProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner) 
        {}

        /// <summary>
        /// The welded shape has separate lower and upper flange widths and thicknesses, read from
        /// bl, bu, tfl and tfu.
        /// </summary>
        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData section)
        {
            innerPoints.Clear();
            float H = (float)(double)section.GetValueFor("H");
            float b_l = (float)(double)section.GetValueFor("bl");
            float b_u = (float)(double)section.GetValueFor("bu");
            float tw = (float)(double)section.GetValueFor("tw");
            float tf_l = (float)(double)section.GetValueFor("tfl");
            float tf_u = (float)(double)section.GetValueFor("tfu");

            return SectionOutline.WeldedProfile(H , b_l, b_u, tw, tf_l, tf_u, 
                                    ref outerPoints,ref innerPoints);
        }
    }

    public class CHSProfile : Profile
    {
        public CHSProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner)
        { }

        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData section)
        {            
            float d = (float)(double)section.GetValueFor("d");
            // di is d minus two wall thicknesses. For example, d = 100 and t = 5 give di = 90.
            float di = (float)(d - 2 * (double)section.GetValueFor("t"));

            return SectionOutline.CHSProfile(d, di, ref outerPoints,ref innerPoints);
        }
    }

    public class RHSProfile : Profile
    {
        public RHSProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner)
        { }

        /// <summary>
        /// Reads height H, width b and wall thickness t for a rectangular tube outline.
        /// </summary>
        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData s)
        {           
            float h = (float)(double)s.GetValueFor("H");
            float b = (float)(double)s.GetValueFor("b");
            float t = (float)(double)s.GetValueFor("t"); 

            return SectionOutline.RHSProfile(h, b, t, ref outerPoints, ref innerPoints); 
            
        }
    }

    public class SHSProfile : RHSProfile
    {
        public SHSProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner)
        { }

        /// <summary>
        /// A square tube is a rectangular tube with equal sides. The single dimension d is used as
        /// both height and width, so d = 100 and t = 5 draw a 100 by 100 tube with 5 thick walls.
        /// </summary>
        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData s)
        {
            float h = (float)(double)s.GetValueFor("d");
            float b = h;
            float t = (float)(double)s.GetValueFor("t");

            return SectionOutline.RHSProfile(h, b, t, ref outerPoints,ref innerPoints);
        }
    }

    public class LProfile : Profile
    {
        public LProfile(List<PointF> outer, List<PointF> inner)
            : base(outer, inner)
        { }

        /// <summary>
        /// Reads leg lengths a and b and thickness t for an angle outline.
        /// </summary>
        public override bool GetProfilePoints(VELRANEX.SectionsDBAccess.SectionData section)
        {
            innerPoints.Clear();
            float a = (float)(double)section.GetValueFor("a");
            float b = (float)(double)section.GetValueFor("b");
            float t = (float)(double)section.GetValueFor("t");

            return SectionOutline.LProfile(a, b, t, ref outerPoints, ref innerPoints);
        }
    }
    #endregion
}
