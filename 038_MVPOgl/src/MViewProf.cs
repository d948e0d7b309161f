/*
 * A WinForms viewport built on the Eyeshot professional viewport that serves as a model workplane
 * and as an observer of a geometry host. On each redraw it clears its entities, labels, blocks and
 * id table, re-adds imported drawing entities, and hands visitor objects to the host to fill the
 * scene again. Mouse and Escape input go to a mode object that is rebuilt from an MVP_MODE value.
 * The internal Raise methods turn viewport points and entities into model vectors and model
 * objects for the public request events. InitializeWorkplane (or Initialize) must run first,
 * because it creates the snap list, id table, resource strings, context menu and initial mode that
 * most members use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Imaging;
using PassiveView.Workplane;
using BasicOperations;
using BuildingGeometry;
using BuildingMath;
using BuildingKernel;

using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Standard;

namespace MVP_Ogl
{
    /// <summary>
    /// Combines the Eyeshot viewport with the workplane and observer contracts; most public members
    /// wrap base viewport calls or raise events carrying model objects found through MVP_IdTable.
    /// </summary>
    public class MViewProf : ViewportProfessional, IModelWorkplane,  IObserver
    {
        #region Data Members
        /// <summary>
        /// Visitor handed to the geometry host in Redraw_Handler to rebuild the displayed entities.
        /// </summary>
        object m_MVPOglVisitor;
        /// <summary>
        /// Second visitor, accepted by the host only while m_DrawNames is true.
        /// </summary>
        object m_OglNameVisitor;
        /// <summary>
        /// Stored by Initialize; no member shown here reads it.
        /// </summary>
        object m_ClearUpdateVisitor;
        /// <summary>
        /// Geometry host that receives the visitors; while it is null, a redraw shows only the
        /// imported drawing entities.
        /// </summary>
        IVisitorHost m_Geometry;
        /// <summary>
        /// Supplies the localized strings for menu captions and warnings; created in
        /// InitializeWorkplane, so SetupContextMenu must run after it.
        /// </summary>
        protected Resourcer m_RM;
        private bool m_DrawNames;

        protected bool m_DrawAxis = true;
        bool m_reduceRotation;

        /// <summary>
        /// Colour given to snap boxes and anchor joints.
        /// </summary>
        protected Color        m_temp_objectsColor    = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorDrawing;
        /// <summary>
        /// Colour of the filled polygons made by DrawPointList.
        /// </summary>
        private Color          m_extra_objectsColor   = BasicOperations.ConfigurationAdapter.ColorAdapter.ColorDrawing;
        private bool           m_backup_colors       = true;
        /// <summary>
        /// Imported drawing entities kept apart from the model, because Redraw_Handler empties
        /// Entities and must add these back on every redraw.
        /// </summary>
        private ArrayList arAutocadEntities = new ArrayList();

        private IContainer components;
        protected System.Windows.Forms.ContextMenu contextMenu1;
        private MVP_MovementPlane m_movePlane;

        /// <summary>
        /// Set to the Z axis by InitializeWorkplane.
        /// </summary>
        private devDept.Eyeshot.Geometry.Vector3D m_allowedRotAxis;
        private MVP_MODE m_mvpMode;
        /// <summary>
        /// Current mode object; the mouse, Leave, Enter and Escape handlers call it without a null
        /// check, so a mode must be set first.
        /// </summary>
        private MVP_ModeBase m_mode;
        private bool m_shouldDrawGrid;
        /// <summary>
        /// Point3D values that FindClosestDeliverer can snap to; emptied at the start of every
        /// redraw.
        /// </summary>
        private ArrayList arSnapDeliverers;
        /// <summary>
        /// Colour of each block entity from the last backupColors call, used by restoreColors to
        /// undo fadeElements.
        /// </summary>
        private IDictionary<object, Color> m_prvColor_dictionary;
        private bool m_colors_faded;
        private Entity snapMesh;
        /// <summary>
        /// Maps each drawn Entity to the model object it shows; as a Hashtable it returns null for
        /// entities it does not hold.
        /// </summary>
        private Hashtable m_IdTable;
        /// <summary>
        /// Guard that stops OnSelectionChanged from firing again while the selection is being
        /// changed by code or while the event is already being raised.
        /// </summary>
        private bool m_silent;
        delegate void RedrawDelegate();
        delegate void SetMVPSideEffectsDelegate();
        /// <summary>
        /// When false, ApplyVisibility leaves section labels alone.
        /// </summary>
        private bool m_show_sec_labs;
        private bool m_status;
        #endregion Data Members

        #region Events
        public event EventHandler OnModeChanged;
        #endregion Events

        #region Event Handlers
        public event OnPointListRequestedHandler OnPointListRequested;
        public event OnLineRequestedHandler OnLineRequested;
        public event OnExtendElementRequestedHandler OnExtendedElementRequested;
        public event OnExtendedMoveRequestedHandler OnExtendedMoveRequested;
        public event OnPointRequestedHandler OnPointRequested;
        public event OnAutocadUpdatedHandler OnAutocadUpdated;
        public event OnMoveElementRequestedHandler OnMoveElementRequested;
        public event OnRemoveElementRequestedHandler OnRemoveElementRequested;
        public event OnGeometrySource_ChangedHandler OnGeometrySource_Changed;
        public event OnDrawLineChangedHandler OnDrawLineChanged;
        public event OnDrawNodeChangedHandler OnDrawNodeChanged;
        public event OnSelectionChangedHandler OnSelectionChanged;
        public event OnSelectionChangedHandler OnTempSelectionChanged;
        public event OnUpdatedHandler OnUpdated;
        #endregion Event Handlers

        #region IModelWorkplace
      
        override protected void Select(bool directed, bool forward) {
            base.Select(directed, forward);
        }

        /// <summary>
        /// Walks Entities in order and returns the model object of the first selected entity, or
        /// null when nothing is selected or that entity has no id entry.
        /// </summary>
        public object GetSelectedItem() {
            foreach (Entity entity in Entities)  {
                if (entity.Selected)
                    return MVP_IdTable[entity];
            }
            return null;
        }

        /// <summary>
        /// One item for each selected entity in Entities order; an entity with no id entry adds
        /// null.
        /// </summary>
        public ArrayList GetSelectedItems() {
            ArrayList selections = new ArrayList();
            foreach (Entity entity in Entities) {
                if (entity.Selected) {
                    selections.Add(MVP_IdTable[entity]);
                }
            }
            return selections;
        }
        
        public object ModelVisitor {
            get{ return m_MVPOglVisitor;}
            set{m_MVPOglVisitor = value; }
        }

        /// <summary>
        /// When true, a middle-button press cancels a Rotate action (see OGLPanel_MouseDown).
        /// </summary>
        public bool DenyMouseActivity {
            get { return m_reduceRotation; }
            set { m_reduceRotation = value;}
        }

        /// <summary>
        /// Returns false if there are no snap deliverers.
        /// If true then sets 'toReturn' to the closest deliverer point.
        /// </summary>
        internal bool FindClosestDeliverer(ref Point3D toReturn) {
            //calcolo la posizione del mouse e chiamo la libreria
            System.Drawing.Point mp = PointToClient(Control.MousePosition);
            // FindClosestVertex is given the cursor in client coordinates and a tolerance of 5; if
            // it finds no vertex, the method returns false and toReturn is not changed.
            Point3D closestVertex = new Point3D();
            bool exists = FindClosestVertex(mp, 5, ref closestVertex);
            if (!exists) {
                return false;
            }

            //find out the closest point to the mouse:
            if (arSnapDeliverers.Count == 0) return false;
            // Squared distances are compared, so no square root is needed. Example: deliverers
            // (0,0,0) and (3,4,0) with vertex (2,2,0) give 8 and 5, so (3,4,0) wins. On a tie, the
            // earlier deliverer is kept.
            Point3D silo = (Point3D)this.arSnapDeliverers[0] - closestVertex;
            double min_distance = silo.X * silo.X + silo.Y * silo.Y + silo.Z * silo.Z;
            toReturn = (Point3D)this.arSnapDeliverers[0];
            double distance;
            foreach (Point3D point3D in this.arSnapDeliverers) {
                silo = point3D - closestVertex;
                distance = silo.X * silo.X + silo.Y * silo.Y + silo.Z * silo.Z;
                if (distance < min_distance) {
                    min_distance = distance;
                    toReturn = point3D;
                }
            }
            return true;
        }

        /// <summary>
        /// Keeps the flag, the check on menu item 0 and the UCS icon in step; the menu items must
        /// exist, so this is usable only after SetupContextMenu.
        /// </summary>
        private bool MVP_DrawAxis {
            get {
                return m_DrawAxis;
            }
            set {
                m_DrawAxis = value;
                this.contextMenu1.MenuItems[0].Checked = value;
                ShowUcsIcon = value;
            }
        }

        public bool MVP_DrawNames {
            get {
                return m_DrawNames;
            }
            // The flag is set before the menu is touched, and any failure in the menu access is
            // absorbed, so the value is always stored.
            set {
                m_DrawNames = value;
                try {
                    this.contextMenu1.MenuItems[1].Checked = value;
                }catch(Exception) { }
            }
        }

        internal MVP_MovementPlane Move_Plane {
            get { return m_movePlane; }
                // The setter ignores its value; the plane is replaced only through MovePlane.
                set { ;}
        }

        public Vector3D AllowedRotAxis {
            get{ return m_allowedRotAxis;}
            set{m_allowedRotAxis = value;}
        }

        /// <summary>
        /// Write-only; turns a BuildingMath plane into the viewport plane type through
        /// MVP_Transformer.
        /// </summary>
        public BuildingMath.Math.Geometry3D.Plane MovePlane {
            set {
                m_movePlane = MVP_Transformer.Plane_2_MVPPlane(value);
            }
        }

        /// <summary>
        /// The viewport Action comes from the new mode, then the cursor, and the mode's flags are
        /// reset last.
        /// </summary>
        private void SetMVPSideEffects() {
            this.Action = m_mode.GetActionType();
            AdjustCursor();
            ResetFlags();
        }

        public MVP_MODE MVP_Mode {
            get { return m_mvpMode; }
            // Every assignment builds a new mode object, even for the current value, so any state
            // in the old mode is dropped.
            set {
                m_mvpMode = value;
                m_mode = MVP_ModeBase.Create(value, this);

                try {
                    // Invoke runs the side effects on the UI thread. If it throws (for example
                    // before the window handle exists), they run directly on the calling thread.
                    this.Invoke(new SetMVPSideEffectsDelegate(SetMVPSideEffects));
                }
                catch (Exception) {
                    SetMVPSideEffects();        
                }

                if (OnModeChanged != null) {
                    OnModeChanged(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Any exception from the mode's Reset is swallowed, so callers keep going.
        /// </summary>
        private void ResetFlags() {
            try {
                if (m_mode != null) {
                    m_mode.Reset();
                }
            }
            catch (Exception) {
            }
        }

        private void AdjustCursor() {
            this.Cursor = m_mode.GetCursor();
        }

        #endregion IModelWorkplace






        /// <summary>
        /// Only builds the components and wires handlers; InitializeWorkplane must still be called
        /// before the control handles input.
        /// </summary>
        public MViewProf() : base()
        {
            InitializeComponent();
        }


        #region Properties(SET-GET)

        public IVisitorHost GeometryData
        {
            get { return m_Geometry;}
            set {m_Geometry = value;}
        }
        #endregion        
       
        
        
        #region Redraw Operations

        /// <summary>
        /// Runs Redraw_Handler synchronously on the UI thread. Invoke passes on exceptions from the
        /// handler, and they are discarded here, so a failing visitor ends the redraw without any
        /// notice.
        /// </summary>
        private void Redraw() {
            try
            {
                this.Invoke(new RedrawDelegate(Redraw_Handler));
            }
            catch (Exception)
            {
            }
        }
        
        private void Redraw_Handler() {
            int r;
            string ms;
            try {
                // Snap points, labels, blocks and the id table are all rebuilt by the visitors, so
                // they are emptied together. The imported entities go back in first, so visitor
                // output follows them in Entities.
                arSnapDeliverers.Clear();
                Labels.Clear();
                Entities.Clear();
                Blocks.Clear();
                Entities.AddRange(arAutocadEntities);
                m_IdTable.Clear();
            }
            catch (Exception ex) {
                // A failure while clearing is shown in a message box, and the redraw goes on to
                // run the visitors.
                r = 1;
                ms = ex.Message;
                if (r > 0) {
                    MessageBox.Show(ms);
                    r++;
                }
            }

            // The main visitor runs before the name visitor, so names are added on top of freshly
            // built geometry.
            if (m_Geometry != null) {
                if (m_MVPOglVisitor != null)
                    m_Geometry.Accept(m_MVPOglVisitor);
                if (m_DrawNames) {
                    m_Geometry.Accept(m_OglNameVisitor);
                }
            }

            //si aggiorna la grafica
            RescaleModel();
            // Listeners are told only after RescaleModel, so they see the final extents.
            if(OnUpdated != null)
                OnUpdated(this, new EventArgs());
        }

        public bool ShouldDrawGrid {
            get { return m_shouldDrawGrid; }
            set { m_shouldDrawGrid = value; }
        }

        /// <summary>
        /// Ignores a point that ArrayList.Contains already finds, so one location is kept once.
        /// </summary>
        public void MVP_AddSnapDeliverer(Point3D p) {
            if (arSnapDeliverers.Contains(p)) return;
            arSnapDeliverers.Add(p);
        }

        /// <summary>
        /// Returns the snap point stored in an MVPData attached to the entity. Otherwise it returns
        /// the origin with ok false, so callers must check ok, since the origin is also a valid
        /// point.
        /// </summary>
        internal Point3D GetSnapPoint(Entity entity, ref bool ok) {
            ok = false;
            if(entity.EntityData is MVPData) { 
                MVPData data = (MVPData)entity.EntityData;
                if(data.containsSnapPoint) {
                    ok = true;
                    return new Point3D(data.snapPoint.X, data.snapPoint.Y, data.snapPoint.Z);
                }
            }
            return new Point3D(0, 0, 0);
        }
        #endregion Model Drawing

        #region Control methods
        /// <summary>
        /// Virtual. An override that does not call this version loses the background colour, the
        /// fit-to-wheel zoom and every event handler wired here.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.SuspendLayout();
            // 
            // MViewProf
            // 
            this.BackgroundTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.Fit;
            this.SelectionChanged += new devDept.Eyeshot.ViewportStandard.SelectionEventHandler(MViewProf_SelectionChanged);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MViewProf_PreviewKeyDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseMove);
            this.Leave += new System.EventHandler(this.MViewProf_Leave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MViewProf_KeyPress);
            this.Enter += new System.EventHandler(this.MViewProf_Enter);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseUp);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The selection is read before the mode is reset and told of an Escape, so listeners get
        /// the selection as it was when focus left.
        /// </summary>
        protected virtual void MViewProf_Leave(object sender, EventArgs e) { 
            ArrayList selections = GetSelectedItems();
            ResetFlags();
            this.m_mode.HandleEscapePress();

            if (!m_silent) {
                m_silent = true;
                if (OnSelectionChanged != null) {
                    OnSelectionChanged(this, new MVP_SelectionChangedEventArgs(selections));
                }
                m_silent = false;
            }
        }

        /// <summary>
        /// Sets the base rotation angle to 180 degrees, given in radians, and recomputes the view
        /// quaternion.
        /// </summary>
        public void BottomView() {
            rotAngle = devDept.Eyeshot.Geometry.Utility.DegToRad(180);
            this.UpdateQuaternion(true);
        }

        /// <summary>
        /// Looks for an exact component-by-component match with double.Equals, with no tolerance.
        /// </summary>
        private bool IsSnapDeliverer(Point3D p3d) {
            foreach (Point3D point3D in arSnapDeliverers) {
                if (!point3D.X.Equals(p3d.X)) continue;
                if (!point3D.Y.Equals(p3d.Y)) continue;
                if (point3D.Z.Equals(p3d.Z)) return true;
            }
            return false;
        }

        public Color Temp_objectsColor {get{ return m_temp_objectsColor;} }





        
        #region Snap Helpers
        /// <summary>
        /// Returns the radius used to draw joints, scaled to the current zoom.
        /// </summary>
        internal double GetDrawJointRadius() { 
            // Base size is one hundredth of the larger X or Y model extent, scaled by how much
            // larger the zoom rectangle is than the control. Example: a 200 x 100 model gives 2; a
            // zoom rectangle of 800 x 600 in a 400 x 400 control gives factors 2 and 1.5, so the
            // result is 2 * 2 * 2 = 8.
            double w1 = Math.Abs(globalMax.X - globalMin.X);
            double h1 = Math.Abs(globalMax.Y - globalMin.Y);
            double points_radius = Math.Max(w1,h1)/100;
            
            double W = zoomRect.Width; 
            double H = zoomRect.Height;
            
            double w2 = this.Width;
            double h2 = this.Height;

            double f1 = W/w2;
            double f2 = H/h2;
            double factor = Math.Max(f1,f2);

            return points_radius * factor * 2;
        }

        /// <summary>
        /// Joint sized by GetDrawJointRadius, so anchors keep a steady on-screen size across zoom
        /// levels.
        /// </summary>
        internal object CreateAncorPoint(Point3D p3d) {
            return new Joint(p3d, GetDrawJointRadius(), 2, this.m_temp_objectsColor);
        }

        #endregion Snap Helpers

        private void OGLPanel_MouseDown(object sender, MouseEventArgs e) {
            // A middle-button press never reaches the mode. It only cancels an active rotation
            // when DenyMouseActivity is set.
            if (e.Button == MouseButtons.Middle) {
                if (m_reduceRotation && this.Action == actionType.Rotate) {
                    this.Action = actionType.None;
                }
                return;
            }
            // Each check compares the whole modifier state, so only a lone Alt, Ctrl or Shift
            // blocks the menu. A right click with Ctrl+Shift held still opens it.
            if(ModifierKeys != Keys.Alt && ModifierKeys != Keys.Control 
                && ModifierKeys != Keys.Shift && e.Button == MouseButtons.Right)
            {
                contextMenu1.Show(this, new System.Drawing.Point(e.X, e.Y));
                return;
            }
            this.m_mode.DoOnMouseDown();
        }
        /// <summary>
        /// Entities that have no backed-up colour keep their current colour. The faded flag is
        /// cleared in every case, so the next fadeElements call fades again.
        /// </summary>
        internal void restoreColors() {
            bool stop = false;
            foreach (Block block in Blocks)
            {
                foreach (Entity en in block.Entities)
                {
                    if (this.m_prvColor_dictionary != null &&
                        this.m_prvColor_dictionary.ContainsKey(en))
                    {
                        en.Color = m_prvColor_dictionary[en];
                    }else {
                        stop = true;
                    }
                }
            }
            this.m_colors_faded = false;
        }

        /// <summary>
        /// The selection is cleared silently before the colours are read. Dictionary.Add throws if
        /// the same entity sits in two blocks.
        /// </summary>
        protected void backupColors() {
            if (m_prvColor_dictionary == null) {
                m_prvColor_dictionary = new Dictionary<object, Color>();
            }
            m_prvColor_dictionary.Clear();
            ClearSelectionSilently();
            foreach (Block block in Blocks) {
                foreach (Entity entity in block.Entities) {
                    m_prvColor_dictionary.Add(entity, entity.Color);
                }
            }
        }
        
        /// <summary>
        /// Passing false does nothing and does not restore colours; only restoreColors does that.
        /// Once faded, later calls do nothing until restoreColors resets the flag.
        /// </summary>
        internal void fadeElements(bool fade) {
            if (!fade) return;
            if (!m_colors_faded) {
                foreach (Block block in Blocks) {
                    foreach (Entity entity in block.Entities) {
                        entity.Color = Color.FromArgb(50, Color.DarkCyan);
                    }
                }
                this.m_colors_faded = true;
            }
        }

        #region Snap Mesh
        /// <summary>
        /// A new box replaces the stored reference each time, so only the latest box can be moved
        /// or removed through these methods.
        /// </summary>
        internal void GenerateSnapMesh(Point3D sp) {
            snapMesh = CreateSnap();
            if (snapMesh != null) {
                snapMesh.Move(sp.X, sp.Y, sp.Z);
                Entities.Add(snapMesh);
            }
        }

        /// <summary>
        /// Entity.Move translates by sp as an offset. Regen and Compile then rebuild the mesh's
        /// display data so the new position shows.
        /// </summary>
        internal void MoveSnapMesh(Point3D sp) {
            if (snapMesh != null) {
                snapMesh.Move(sp.X, sp.Y, sp.Z);
                Entities.Regen(snapMesh);
                Entities.Compile(snapMesh);
            }
        }

        /// <summary>
        /// The reference is kept after removal, so a later MoveSnapMesh still moves the removed
        /// mesh.
        /// </summary>
        internal void RemoveSnapMesh() {
            if (snapMesh != null)
                Entities.Remove(snapMesh);
        }
        #endregion Snap Mesh

        /// <summary>
        /// Searches for a block with the specified name.
        /// </summary>
        /// <param name="name">the name</param>
        /// <returns>the Block or null</returns>
        private Block FindBlock(String name) {
            // Linear scan of Blocks; the first block whose name matches is returned.
            foreach (Block block in this.Blocks) {
                if (block.Name == name) {
                    return block;
                }
            }
            return null;
        }

        /// <summary>
        /// Creates a small box centered on the origin, sized like a joint.
        /// </summary>
        private Entity CreateSnap() {
            // The radius is cut to an int, so a radius below 1 gives a zero-sized box. The offset
            // also uses integer division: side 5 is moved by -2, not -2.5.
            int side = (int)GetDrawJointRadius();
            Mesh box = new Mesh();
            box.Color = this.m_temp_objectsColor;
            box.MakeBox(side, side, side);
            box.Move(-side / 2, -side / 2, -side / 2);
            return box;
        }
        
        /// <summary>
        /// Checks whether the point is one of the entity's vertices.
        /// </summary>
        /// <param name="p3d">the point</param>
        /// <param name="obStartN">the entity</param>
        private bool InsideVertices(Point3D p3d, Object obStartN) {
            // Uses the Point3D == operator on each vertex and stops at the first match.
            Entity ent = obStartN as Entity;
            foreach (Point3D p in ent.Vertices) {
                if (p3d == p) return true;
            }
            return false;
        }



        #region Mouse Action Methods
        private void OGLPanel_MouseMove(object sender, MouseEventArgs e) {

            // Middle-button drags are left to the base viewport; every other move goes to the
            // mode.
            if (e.Button == MouseButtons.Middle) return;
            this.m_mode.DoOnMouseMove();
        }

        private void OGLPanel_MouseUp(object sender, MouseEventArgs e) {
            // Unlike MouseDown and MouseMove, every button's release goes to the mode, including
            // the middle button.
            this.m_mode.DoOnMouseUp(e);
        }
        #endregion Mouse Action Methods

        public  Hashtable MVP_IdTable {
            get{return m_IdTable;}
            set {
                m_IdTable = value;
            }
        }

        /// <summary>
        /// The order matters: the resource manager must exist before SetupContextMenu reads
        /// captions, and setting MVP_Mode builds the first mode object. The movement plane starts
        /// at the origin with a Z normal.
        /// </summary>
        public virtual void InitializeWorkplane(IVisitorHost inData, object oglvisitor, object ogltxtvisitor) {
            m_allowedRotAxis = new Vector3D(0,0,1);
            this.m_reduceRotation = false;
            this.arSnapDeliverers = new ArrayList();
            m_IdTable = new Hashtable();
            m_RM = new Resourcer(RESOURCE_TYPE.MVP_WNDWS);
            SetupContextMenu();
            this.MVP_Mode = MVP_MODE.MODE_NONE;
            m_movePlane = new MVP_MovementPlane(new Vector(0, 0, 0), new Vector(0, 0, 1));
            m_Geometry = inData;
            m_MVPOglVisitor = oglvisitor;
            m_OglNameVisitor = ogltxtvisitor;
            this.ShowOrigin = false;
            SelectHiddenEntities = false;
        }

        public void Initialize(IVisitorHost inData, object oglvisitor, object ogltxtvisitor,
                        object clearupdatevisitor) {
            // Same as InitializeWorkplane, and also stores the clear-update visitor.
            InitializeWorkplane(inData, oglvisitor, ogltxtvisitor);
            m_ClearUpdateVisitor = clearupdatevisitor;
        }
        #endregion
        #region IObserver interface

        /// <summary>
        /// Only swaps the host; nothing is redrawn and no event is raised (SetNewGeometrySource
        /// raises one).
        /// </summary>
        public void SetGeometrySource(IVisitorHost inData) {
            m_Geometry = inData;
        }

        /// <summary>
        /// basically an error, the user should not be able to call explicitly this.
        /// </summary>
        public void NotifyAdded(object component) {
            // Always throws, so a subject must never report additions to this observer.
            throw new Exception("cannot handle it");
        }

        /// <summary>
        /// basically an error, the user should not be able to call explicitly this.
        /// </summary>
        public void NotifyMove(object component) {
            // Always throws, like NotifyAdded.
            throw new Exception("cannot handle it");
        }

        public void NotifyRemoved(object component) {
            // Any removal rebuilds the whole scene through Refresh_Now.
            Refresh_Now();
        }

        public void NotifyModified(object obj) {
            Refresh_Now();
        }

        /// <summary>
        /// basically an error, the user should not be able to call explicitly this.
        /// </summary>
        public void NotifyOpen() {
            // Always throws, like NotifyAdded.
            throw new Exception("cannot handle it");
        }

        /// <summary>
        /// Renames are ignored; names show up only on the next redraw.
        /// </summary>
        public void NotifyRename(string oldName, string newName, Type typeOfObject) {
        }

        public void Refresh_Now() {
            // restoreColors resets the faded flag before the rebuild. backupColors then clears the
            // selection silently, so the selected entities are gathered first and selected again
            // once the new colours have been stored.
            restoreColors();
            Redraw();
            DoInvalidate();
            List<object> ar = new List<object>();
            foreach(Entity e in Entities) {
                if(e.Selected) {
                    ar.Add(e);
                }
            }
            backupColors();
            foreach (Object o in ar) {
                if(o is Entity) (o as Entity).Selected = true;
            }
        }

        /// <param name="redraw">true if the workplace should redraw itself.</param>
        public void NotifySelected(Object selected, bool redraw) {
            // Does nothing unless redraw is true. It selects only the first entity whose mapped
            // object is the same reference and leaves other selected entities as they are.
            if (redraw) {
                m_silent = true;
                foreach (Entity entity in Entities) {
                    if (MVP_IdTable[entity] == selected)  {
                        entity.Selected = true;
                        DoInvalidate();
                        break;
                    }
                }
                m_silent = false;
            }
        }
        #endregion



        





        #region ContextMenu code



        #region Render Mode

        /// <summary>
        /// Menu layout that other handlers reach by index: item 0 toggles axes, item 1 is the
        /// render submenu (0 shaded, 1 edges), item 2 hides the selection.
        /// </summary>
        protected virtual void SetupContextMenu() {

            MenuItem menuItem1 = new MenuItem(m_RM.GetResourceString("NAME_TOGGLE_AXES"),
                new System.EventHandler(this.toggleDisplayAxes));

            menuItem1.Checked = true;

            contextMenu1.MenuItems.Add(0, menuItem1);

            

            //COMBO OPTIONS

            MenuItem menuItem2 = new MenuItem(m_RM.GetResourceString("NAME_RENDER_MODE"));
            contextMenu1.MenuItems.Add(menuItem2);

            menuItem2.MenuItems.Add(m_RM.GetResourceString("NAME_RENDER_MODE_SHADED"),
                new System.EventHandler(this.selectRenderShaded));

            menuItem2.MenuItems.Add(m_RM.GetResourceString("NAME_RENDER_MODE_EDGES"),
                new System.EventHandler(this.selectRenderEdges));

            menuItem2.MenuItems[0].Checked = true;
            // Matches the checked Shaded entry, so menu and viewport agree from the start.
            this.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Shaded;



            

            MenuItem menuItem4 = new MenuItem(m_RM.GetResourceString("NAME_HIDE_SELECTED"),
                new System.EventHandler(this.hideSelected));

            // Added but not shown, so the hide action cannot be reached from the menu.
            menuItem4.Visible = false;
            contextMenu1.MenuItems.Add(menuItem4);
        }

        private void selectRenderShaded(object sender, System.EventArgs e) {
            // Switches only if Shaded is not already checked; the view is invalidated either way.
            if (!(contextMenu1.MenuItems[1].MenuItems[0].Checked)) {
                contextMenu1.MenuItems[1].MenuItems[0].Checked = true;
                contextMenu1.MenuItems[1].MenuItems[1].Checked = false;

                this.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Shaded;                
            }
            this.DoInvalidate();
        }

        protected void selectRenderEdges(object sender, System.EventArgs e) {
            if (!(contextMenu1.MenuItems[1].MenuItems[1].Checked)) {
                contextMenu1.MenuItems[1].MenuItems[1].Checked = true;
                contextMenu1.MenuItems[1].MenuItems[0].Checked = false;

                // Edges take the colour of their part and are drawn one unit thick.
                this.ShadingMode = devDept.Eyeshot.Viewport.shadingType.ShadedAndEdges;
                this.edgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.PartColor;
                this.EdgeThickness = 1f;
            }
            this.DoInvalidate();
        }

        #endregion



        /// <summary>
        /// Selected entities are only hidden; they stay in Entities and stay selected.
        /// </summary>
        private void hideSelected(object sender, System.EventArgs e) {
            foreach (Entity ent in Entities) {
                if (ent.Selected) {
                    ent.Visible = false;
                }
            }
            DoInvalidate();
        }


        #region Display axes operations

        /// <summary>
        /// The check is flipped here, and the MVP_DrawAxis setter also sets it and shows or hides
        /// the UCS icon.
        /// </summary>
        protected void toggleDisplayAxes(object sender, System.EventArgs e) {

            if (contextMenu1.MenuItems[0].Checked) {

                contextMenu1.MenuItems[0].Checked = false;
                this.MVP_DrawAxis = false;
            } else {
                contextMenu1.MenuItems[0].Checked = true;
                this.MVP_DrawAxis = true;
            }
            DoInvalidate();
        }
        /// <summary>
        /// Changes m_DrawNames directly. Invalidation alone does not run the name visitor, so the
        /// change appears only after the next Redraw_Handler.
        /// </summary>
        private void toggleDisplayNames(object sender, System.EventArgs e) {

            if (contextMenu1.MenuItems[1].Checked) {

                contextMenu1.MenuItems[1].Checked = false;
                this.m_DrawNames = false;
            } else {
                contextMenu1.MenuItems[1].Checked = true;
                this.m_DrawNames = true;
            }
            DoInvalidate();
        }

        #endregion
        #endregion ContextMenu code
        #region Geometry Settings
        /// <summary>
        /// Only schedules a repaint of the current entities; it does not rebuild them from the
        /// geometry host.
        /// </summary>
        public void DoInvalidate() {
            this.Invalidate();
        }
        /// <summary>
        /// The event's sender is the new host, not this control; nothing is redrawn here.
        /// </summary>
        public void SetNewGeometrySource(IVisitorHost inData, bool changeView) {
            SetGeometrySource(inData);
            if (OnGeometrySource_Changed != null) {
                OnGeometrySource_Changed(inData, new MVP_GeometrySourceChangedEventArgs(changeView));
            }
        }

        #region Geometry Settings

        /// <summary>
        /// Use this function to have OnGeometrySourceChanged event fired.
        /// </summary>
        /// <param name="inData"></param>
        public void SetNewGeometrySource(IVisitorHost inData) {
            // Raises the change event with changeView false.
            SetNewGeometrySource(inData, false);
        }
        #endregion Geometry Settings

        #endregion

        #region Key board events
        private void MViewProf_KeyPress(object sender, KeyPressEventArgs e) {
            // Character 27 is Escape; the mode decides what cancelling means.
            if (e.KeyChar == 27) {
                this.m_mode.HandleEscapePress();
            }
        }
        #endregion Key board events

        #region Geometry query methods
        /// <summary>
        /// Query from the modelling workplane its bounding box
        /// </summary>
        /// <param name="dx">element width</param>
        /// <param name="dy">element height</param>
        public void GetModelBounds(ref double dx, ref double dy) {
            // X and Y extents of the global box; Z is ignored. Example: min (-5,0), max (15,10)
            // gives dx 20 and dy 10.
            double d;
            double xmax = globalMax.X;
            double xmin = globalMin.X;
            double ymax = globalMax.Y;
            double ymin = globalMin.Y;
            d = Math.Abs(xmax - xmin);
            dx = d;
            d = Math.Abs(ymax - ymin);
            dy = d;
        }

        /// <summary>
        /// Hands back the global box corners as they stand.
        /// </summary>
        public void GetModelBounds(ref Point3D pmax, ref Point3D pmin) {
            pmax = globalMax;
            pmin = globalMin;
        }
        #endregion Geometry Query

        private void MViewProf_SelectionChanged(object sender, EventArgs e) {
            // The guard keeps a listener that changes the selection while handling the event from
            // raising it again in a loop.
            if (!m_silent) {
                m_silent = true;
                if (OnSelectionChanged != null) {
                    OnSelectionChanged(this, new MVP_SelectionChangedEventArgs(GetSelectedItems()));
                }
                m_silent = false;
            }
        }

        #region Identify (untill now not used
        /// <summary>
        /// Reverse lookup through the id table using reference equality; returns the first matching
        /// entity or null.
        /// </summary>
        public object IdentifyEntity(object component) {
            object entOb;
            foreach (Entity entity in Entities) {
                entOb = MVP_IdTable[entity];
                if (entOb == component)
                    return entity;
            }
            return null;
        }

        #endregion Control methods

        #region MVP_Mode methods

        /// <summary>
        /// Draws a closed filled polygon with that points as a new block. It does nothing if less than 2 points are given
        /// or if a block with that name already exists.
        /// </summary>
        public void DrawPointList(IList<BuildingGeometry.Point> pListin, String name, double z) {
            // The name check searches Blocks. A list with fewer than two points returns after this
            // check, without drawing anything.
            IList<Point2D> pList = MVP_Transformer.Point_2_DrawingPointList(pListin);

            Block b = FindBlock(name);
            if (b != null) {
                return;
            }
            b = new Block(name);
            int n = pList.Count;
            if (n < 2) return;
            Mesh mesh = new Mesh();
            mesh.Color = this.m_extra_objectsColor;
            // One extra slot so the first point can close the outline.
            System.Drawing.PointF[] pt = new System.Drawing.PointF[n + 1];
            int i = 0, p = 0;
            // Drops a point equal to the one just kept. Example: A,A,B,C becomes A,B,C, and A is
            // then appended to close it, giving four points.
            for (i = 0; i < n; i++) {
                pt[p] = new System.Drawing.PointF((float)pList[i].X, (float)pList[i].Y);
                bool drawIt = true;
                if (p > 0 && pt[p].Equals(pt[p - 1])) {
                    drawIt = false;
                }
                if (drawIt) p++;
            }
                pt[p] = new System.Drawing.PointF((float)pList[0].X, (float)pList[0].Y); 
                n = p + 1;
                System.Drawing.PointF[] your_pt = new System.Drawing.PointF[n];
                for (i = 0; i < n; i++) {
                    your_pt[i] = pt[i];
                }
                // The outline is copied into an array of exactly the kept length, because MakeFace
                // takes the whole array.
                mesh.MakeFace(your_pt, null);
            mesh.MoveZ(z);
            b.Entities.Add(mesh);
            // The mesh is lifted to height z and inserted at index 0 inside its block, then
            // regenerated and compiled before the repaint.
            Entities.Insert(0, b);
            Entities.Regen(b);
            Entities.Compile(b);
            DoInvalidate();
        }

        /// <summary>
        /// The selection is cleared with the guard set, so OnSelectionChanged does not fire.
        /// </summary>
        public void ClearSelectionSilently() {
            m_silent = true;
            ClearSelection();
            m_silent = false;
            Invalidate();
        }

        /// <summary>
        /// The old imported set is removed first, which also redraws. Block references are left
        /// out; other entities are kept and made unselectable so picking ignores them.
        /// </summary>
        public void ManageAutocadEntities(ArrayList newEntities, bool create_grid) {
            
            RemoveAutocadEntities();
            List<string> names = new List<string>();
            for(int i=0;i<newEntities.Count;i++) {
                Entity e = (Entity)newEntities[i];
                if(!(e is BlockReference)) {
                    arAutocadEntities.Add(e);
                    e.Selectable = false;
                } else {
                    if(!names.Contains(e.GetType().ToString())) {
                        names.Add(e.GetType().ToString());
                    }
                }
            }
            Redraw();
            DoInvalidate();

            // Grid lines come from the distinct start and end coordinates of the imported
            // entities. Collection stops once any axis passes 200 values; after merging and
            // sorting, each axis is cut to its lowest 100 values and a warning is posted.
            if (create_grid) {
                int MAX = 100;
                List<double> xs = new List<double>();
                List<double> ys = new List<double>();
                List<double> zs = new List<double>();

                Vector3D p, p2;
                foreach (Entity entity in arAutocadEntities) {
                    p = (Vector3D)entity.Start;
                    p2 = (Vector3D)entity.End;
                    if (!xs.Contains(p.X)) {
                        xs.Add(p.X);
                    }

                    if (!ys.Contains(p.Y)) {
                        ys.Add(p.Y);
                    }

                    if (!zs.Contains(p.Z)) {
                        zs.Add(p.Z);
                    }

                    // The limit is checked only between a start and an end point, so an axis can
                    // hold a few more than 200 values.
                    if (xs.Count > 2 * MAX || ys.Count > 2 * MAX || zs.Count > 2 * MAX)
                        break;
                    if (!xs.Contains(p2.X)) {
                        xs.Add(p2.X);
                    }

                    if (!ys.Contains(p2.Y)) {
                        ys.Add(p2.Y);
                    }

                    if (!zs.Contains(p2.Z)) {
                        zs.Add(p2.Z);
                    }
                }
                xs = _eliminatedList(xs);
                ys = _eliminatedList(ys);
                zs = _eliminatedList(zs);
                xs.Sort();
                ys.Sort();
                zs.Sort();

                #region check max grid size
                {
                    bool all_fine = true;

                    if (xs.Count > MAX) {
                        xs.RemoveRange(MAX, xs.Count - MAX);
                        all_fine = false;
                    }

                    if (ys.Count > MAX) {
                        ys.RemoveRange(MAX, ys.Count - MAX);
                        all_fine = false;
                    }

                    if (zs.Count > MAX) {
                        zs.RemoveRange(MAX, zs.Count - MAX);
                        all_fine = false;
                    }

                    if (!all_fine) {
                        MessageBroadcaster.AddMessage(m_RM.GetResourceString(
                        "IDS_TOO_MANY_GRIDPOINTS_LIMITED_TO100"), MESSAGE_TYPE.WARNING);
                    }

                    if (OnAutocadUpdated != null) {
                        // The trimmed, sorted coordinate lists go to listeners as grid positions.
                        OnAutocadUpdated(this, new MVP_AutocadUpdatedEventArgs(xs, ys, zs));
                    }
                } 
                #endregion
                }
        }

        /// <summary>
        /// Rounds each value to the configured decimals and keeps it only if no kept value lies
        /// within the tolerance. Example with tolerance 0.01 and 2 decimals: 1.004 → 1.00 kept;
        /// 1.003 → 1.00 dropped; 1.006 → 1.01 kept, since a gap of exactly 0.01 is not below the
        /// tolerance.
        /// </summary>
        private List<double> _eliminatedList(List<double> _list) { 
            double tolerance = 1.0;
            // Replaces the starting value of 1.0 with the configured tolerance.
            tolerance = BuildingMath.Geometry._Comparison_Len_Load_Tolerance;
            List<double> answer = new List<double>();
            double n1, rounded;
            bool add;
            foreach(double n in _list) {
                n1 = n;
                rounded = Math.Round(n1, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
                add = false;
                foreach(double k in answer) {
                    double ccc = k;
                    if(Math.Abs(ccc - rounded) < tolerance) {
                        add = true;
                        break;
                    }
                }
                if(!add) answer.Add(rounded);
            }
            return answer;
        }

        /// <summary>
        /// Entities are removed one by one, the list is emptied so the next redraw does not add
        /// them back, and then the scene is rebuilt.
        /// </summary>
        public void RemoveAutocadEntities() {
            foreach (Entity e in arAutocadEntities)
                Entities.Remove(e);
            arAutocadEntities.Clear();
            Redraw();
            DoInvalidate();
        }

        public void MakePerspective() {
            ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
        }

        public void MakeParallel() {
            ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Parallel;
        }

        /// <summary>
        /// Turns the BuildingMath vector into an Eyeshot vector and rotates by p.
        /// </summary>
        public void Rotate(BuildingMath.Math.Vector3D vector3D, double p) {
            base.Rotate(new Vector3D(vector3D.X, vector3D.Y, vector3D.Z), p);
        }

        /// <summary>
        /// It finds and hides every element of the given type
        /// </summary>
        /// <param name="type">The type to find</param>
        /// <param name="show">Show or Hide</param>
        public void ApplyVisibility(Type type, bool show) {
            object result;

            #region Normal Entities
            foreach (Entity entity in Entities) {
                result = MVP_IdTable[entity];
                if(result != null) {
                    if (type.IsAssignableFrom(result.GetType())) { 
                        entity.Visible = show;
                    }
                }
            }
            #endregion Normal Entities

            if (!m_show_sec_labs) return;

            #region Labels
            ElementsSectionLabel label;
            foreach(Base l in Labels) {
                if(l is ElementsSectionLabel) {
                    label = l as ElementsSectionLabel;
                    if(type.IsAssignableFrom(label.Ob_type)) {
                        l.Visible = show;
                    }
                }
            }
            #endregion Labels
        }

        /// <summary>
        /// It shows or hides every block reference whose block name is in the given list
        /// </summary>
        /// <param name="ar">The block names to find</param>
        /// <param name="show">Show or Hide</param>
        public void ApplyVisibilityIfContainsAny(IList<String> ar, bool show) {
            // Names must match exactly through IList.Contains.
            foreach (Entity entity in Entities) {
                if (entity is BlockReference) {
                    BlockReference br = (entity as BlockReference);
                    String name = br.BlockName;
                    if (ar.Contains(name))
                        entity.Visible = show;
                }
            }
        }

        /// <summary>
        /// Sets visibility on every grid label.
        /// </summary>
        public void ApplyVisibilityInGridLabels(bool show) {
            foreach (Base l in Labels) {
                if (l is GridLabel) {
                    l.Visible = show;
                }
            }
        }

        public void ApplyVisibilityInSectionLabels(bool show) {
            // Remembers the choice so ApplyVisibility later leaves hidden section labels alone.
            m_show_sec_labs = show;
            foreach (Base l in Labels) {
                if (l is ElementsSectionLabel) {
                    l.Visible = show;
                }
            }
        }

        /// <summary>
        /// Leaves the id table and the imported entity list as they are, so the next redraw adds
        /// the imported entities back.
        /// </summary>
        public void ResetEntities() {
            if (Labels != null)
                Labels.Clear();
            if (Entities != null)   
                Entities.Clear();
            if (Blocks != null)
                Blocks.Clear();
        }

        public void RenderToImage(string file) {
            // Renders the viewport at scale 1 into a JPEG file.
            base.RenderToFile(1f, false, false, true, false, true, file,
                ImageFormat.Jpeg);
        }

        #region Camera Controls

        /// <summary>
        /// Passes the amount straight to the base ZoomFactor.
        /// </summary>
        public void ZoomFctr(double amount) {
            this.ZoomFactor(amount);
        }

        

        public void ZoomRefresh() {
        }
        #endregion
        #endregion
        
        
        private void MViewProf_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            // Releasing Delete is kept from the base viewport; all other keys pass through.
            if (e.KeyCode == Keys.Delete) {
                return;
            }
            base.OnKeyUp(e);
        }

        private void MViewProf_Enter(object sender, EventArgs e) {
            AdjustCursor();
        }

        /// <summary>
        /// Exports only the selected entities to the given layer and returns true in every case.
        /// </summary>
        public bool WriteAutodesk(string filename, string layername) {
            base.WriteAutodesk(filename, autodeskExportType.Selected, null, layername);
            return true;
        }

        /// <summary>
        /// Reports the model object mapped to the entity, or null if it has none.
        /// </summary>
        internal void RaiseRemoveEvent(Entity entity) {
            if (OnRemoveElementRequested != null) {
                OnRemoveElementRequested(this, new MVP_RemoveElementRequestEventArgs(MVP_IdTable[entity]));
            }
        }

        Entity prev_entity;
        /// <summary>
        /// Null clears the remembered entity and sends an empty list. The same entity twice in a
        /// row is ignored, so hovering does not repeat the event.
        /// </summary>
        internal void RaiseTempSelectionEvent(Entity entity) {
            if (entity == null) {
                prev_entity = null;
                if (OnTempSelectionChanged != null) {
                    OnTempSelectionChanged(this, new MVP_SelectionChangedEventArgs(new ArrayList()));
                }
                return;
            }
            if (entity == prev_entity) return;
            prev_entity = entity;
            ArrayList ar = new ArrayList();
            ar.Add(MVP_IdTable[entity]);
            if (OnTempSelectionChanged != null) {
                OnTempSelectionChanged(this, new MVP_SelectionChangedEventArgs(ar));
            }
        }

        /// <summary>
        /// The point is converted to a model vector before it is sent.
        /// </summary>
        internal void RaiseDrawNodeEvent(Point3D p) {
            if (OnDrawNodeChanged != null) {
                OnDrawNodeChanged(this, new MVP_DrawNodeChangedEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p)));
            }
        }

        internal void RaiseDrawLineEvent(Point3D p1, Point3D p2) {
            if (OnDrawLineChanged != null) {
                OnDrawLineChanged(this, new MVP_DrawLineChangedEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2)));
            }
        }

        /// <summary>
        /// Null endpoints tell listeners to clear the rubber-band line.
        /// </summary>
        internal void RaiseNullDrawLineEvent() {
            if (OnDrawLineChanged != null) {
                OnDrawLineChanged(this, new MVP_DrawLineChangedEventArgs(null, null));
            }
        }

        /// <summary>
        /// A null point tells listeners to clear the node preview.
        /// </summary>
        internal void RaiseNullDrawNodeEvent() {
            if (OnDrawNodeChanged != null) {
                OnDrawNodeChanged(this, new MVP_DrawNodeChangedEventArgs(null));
            }
        }

        internal void RaiseLineEvent(Point3D p1, Point3D p2) {
            if (OnLineRequested != null) {
                OnLineRequested(this, new MVP_LineRequestEventArgs
                        (MVP_Transformer.MVPPoint3D_2_Vector(p1), MVP_Transformer.MVPPoint3D_2_Vector(p2)));
            }
        }

        internal void RaisePointRequestEvent(Point3D p) {
            if (OnPointRequested != null)
                OnPointRequested(this, new MVP_PointRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p)));
        }

        /// <summary>
        /// Unlike the other Raise methods, the list is passed on unconverted.
        /// </summary>
        internal void RaisePointListRequestEvent(IList<Vector> ar) {
            if (OnPointListRequested != null)
                OnPointListRequested(this, new MVP_PointListRequestEventArgs(ar));
        }

        internal void RaiseExtendElemRequested(Point3D p1, Point3D p2, Object selected_elemnt) {
            if (OnExtendedElementRequested != null) {
                OnExtendedElementRequested(this, new MVP_ExtendElementRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1),
                    MVP_Transformer.MVPPoint3D_2_Vector(p2), selected_elemnt));
            }
        }

        internal void RaiseExtendedMoveRequested(Point3D p1, Point3D p2, ArrayList selected_elemnts) {
            if (OnExtendedMoveRequested != null) {
                OnExtendedMoveRequested(this, new MVP_ExtendedMoveRequestEventArgs(MVP_Transformer.MVPPoint3D_2_Vector(p1),
                    MVP_Transformer.MVPPoint3D_2_Vector(p2), selected_elemnts));
            }
        }
        /// <summary>
        /// Sends the move vector, the mapped model object and this workplane.
        /// </summary>
        internal void RaiseMoveEvent(Vector v, Entity entity) {
            if (OnMoveElementRequested != null) {
                OnMoveElementRequested(this, new MVP_MoveElementRequestEventArgs(v, MVP_IdTable[entity], this));
            }
        }

        #region IModelWorkplace methods
        /// <summary>
        /// Leaving is treated as an Escape press in the current mode.
        /// </summary>
        public void DoLeaveActions() {
            this.m_mode.HandleEscapePress();
        }
        #endregion IModelWorkplace

        private void timer_visible_status_Tick(object sender, EventArgs e) {
            
        }

        public void SetVisibilityStatus(bool ok) {
          
        }

        /// <summary>
        /// Largest single coordinate of the global maximum corner, not an extent. Example: max
        /// (3,7,2) returns 7.
        /// </summary>
        internal double GetGlobalMax() {
            return Math.Max(globalMax.X, Math.Max(globalMax.Y, globalMax.Z));
        }

        /// <summary>
        /// Always orange, separate from m_temp_objectsColor.
        /// </summary>
        internal Color GetTmpColor() {
            return Color.Orange;
        }

        /// <summary>
        /// Resets the pan and then repaints.
        /// </summary>
        public void PanCamera() {
            this.ResetPan();
            this.DoInvalidate();
        }

        public void ZoomFitCamera() {
            this.ZoomFit();
            this.DoInvalidate();
        }

        #region MV interface implementation
        /// <summary>
        /// Explicit interface members pass straight to the base viewport.
        /// </summary>
        void IModelWorkplane.TopView() {
            base.TopView();
        }
        void IModelWorkplane.FrontView() {
            base.FrontView();
        }

        void IModelWorkplane.SideView() {
            base.SideView();
        }

        void IModelWorkplane.Invalidate() {
            this.Invalidate();
        }

        void IModelWorkplane.IsoView() {
            base.IsoView();
        }

        /// <summary>
        /// Passes the result of the base read on unchanged.
        /// </summary>
        bool IModelWorkplane.ReadAutodesk(ArrayList entities, string filename, string layername) {
            return base.ReadAutodesk(entities, filename, layername);
        }
        void IModelWorkplane.Select() {
            base.Select();
        }

        #endregion
    }
}
