// Stand-in for the devDept.Eyeshot viewports (Viewport, ViewportStandard, ViewportProfessional):
// a UserControl that holds its entities, labels and blocks and its view settings, keeps a
// simple camera (an orthographic view along -Z scaled to the model extents) for picking, and
// draws nothing but its background.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using devDept.Eyeshot.Geometry;
using devDept.Eyeshot.Standard;

namespace devDept.Eyeshot
{
    public enum autodeskExportType { All, Selected }

    public class Viewport : UserControl
    {
        public enum actionType { None, Rotate, Select, SelectVisibleByBox, SelectVisibleByPick, Line }
        public enum shadingType { Wireframe, Flat, Shaded, Rendered, Phong, ShadedAndEdges, WireframeOnShaded, WiredHiddenSilh }
        public enum edgeColorType { Standard, Automatic, Black, BlackEdges, EntityColor, PartColor, SimpleColor, SingleColor }
        public enum mouseWheelZoomType { Fit, RelativeToModel, AtCursorLocation, CursorPosition, MouseCursor, MouseLocation, Pivot, Exponential, AlongCameraAxis }
        public enum projectionType { Perspective, Parallel, Orthographic }

        /// <summary>The corners of the box around all entities, set by RescaleModel.</summary>
        protected Point3D globalMin = new Point3D(0, 0, 0);
        protected Point3D globalMax = new Point3D(0, 0, 0);
        /// <summary>The camera's rotation angle in radians, applied by UpdateQuaternion.</summary>
        protected double rotAngle;
        protected edgeColorType edgeColorMode;

        private double zoom = 1;
        private double panX, panY;

        public Viewport()
        {
            Entities = new EntityList();
            Labels = new LabelList();
            Blocks = new BlockList();
            ShowUcsIcon = true;
            ShowOrigin = true;
            ShowLabels = true;
            BackgroundTopColor = Color.White;
            BackgroundBottomColor = Color.White;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityList Entities { get; private set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LabelList Labels { get; private set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BlockList Blocks { get; private set; }

        /// <summary>
        /// These view settings are only stored, and no drawing or picking here reads them, unlike
        /// Eyeshot, whose rendering follows them.
        /// </summary>
        public actionType Action { get; set; }
        public shadingType ShadingMode { get; set; }
        public projectionType ProjectionMode { get; set; }
        public mouseWheelZoomType MouseWheelZoomMode { get; set; }
        public edgeColorType EdgeColorMode { get { return edgeColorMode; } set { edgeColorMode = value; } }

        public bool BackFaceCulling { get; set; }
        public Color BackgroundBottomColor { get; set; }
        public Color BackgroundTopColor { get; set; }
        public float CameraToModelDistance { get; set; }
        public bool EdgeAntialiasing { get; set; }
        public Color EdgeColor { get; set; }
        public float EdgeThickness { get; set; }
        public float FieldOfViewAngle { get; set; }
        public float[] FillLightAmbient { get; set; }
        public float[] FillLightDiffuse { get; set; }
        public bool FillLightOn { get; set; }
        public Point3D FillLightPosition { get; set; }
        public int FrameNumber { get; set; }
        public float[] KeyLightAmbient { get; set; }
        public float[] KeyLightDiffuse { get; set; }
        public bool KeyLightOn { get; set; }
        public Point3D KeyLightPosition { get; set; }
        public float[] KeyLightSpecular { get; set; }
        public float MatShininess { get; set; }
        public int OriginLabelDistance { get; set; }
        public float OriginSymbolSize { get; set; }
        public int PickBoxSize { get; set; }
        public float PointSize { get; set; }
        public string PrintDocumentName { get; set; }
        public bool ReverseMouseWheelZoom { get; set; }
        public bool SelectHiddenEntities { get; set; }
        public Color SelectionColor { get; set; }
        public Color ShadowColor { get; set; }
        public double ShadowOpacity { get; set; }
        public bool ShowExtents { get; set; }
        public bool ShowFps { get; set; }
        public bool ShowLabels { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowLights { get; set; }
        public bool ShowNormals { get; set; }
        public bool ShowOrigin { get; set; }
        public bool ShowProgressBar { get; set; }
        public bool ShowUcsIcon { get; set; }
        public bool ShowVertices { get; set; }
        public bool SortEntities { get; set; }
        public Font TextEntityFont { get; set; }
        public double ZoomFitMargin { get; set; }
        public MouseButtons ZprMouseButton { get; set; }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            if (r.Width <= 0 || r.Height <= 0) { base.OnPaintBackground(e); return; }
            using (System.Drawing.Drawing2D.LinearGradientBrush b = new System.Drawing.Drawing2D.LinearGradientBrush(
                r, BackgroundTopColor, BackgroundBottomColor, 90f))
                e.Graphics.FillRectangle(b, r);
        }

        #region Model extents and camera
        /// <summary>Recomputes globalMin/globalMax from the vertices of all entities and fits the view.</summary>
        public void RescaleModel()
        {
            double[] min = { double.MaxValue, double.MaxValue, double.MaxValue };
            double[] max = { double.MinValue, double.MinValue, double.MinValue };
            foreach (Point3D p in AllVertices())
            {
                min[0] = Math.Min(min[0], p.X); min[1] = Math.Min(min[1], p.Y); min[2] = Math.Min(min[2], p.Z);
                max[0] = Math.Max(max[0], p.X); max[1] = Math.Max(max[1], p.Y); max[2] = Math.Max(max[2], p.Z);
            }
            if (min[0] > max[0])
            {
                globalMin = new Point3D(0, 0, 0);
                globalMax = new Point3D(0, 0, 0);
            }
            else
            {
                globalMin = new Point3D(min);
                globalMax = new Point3D(max);
            }
            ZoomFit();
        }

        private IEnumerable AllVertices()
        {
            foreach (object o in Entities)
            {
                Entity e = o as Entity;
                if (e == null) continue;
                foreach (Point3D p in e.Vertices)
                    if (p != null) yield return p;
            }
        }

        /// <summary>
        /// Only resets zoom and pan, since Scale already fits the extents to the control, unlike
        /// Eyeshot, whose ZoomFit moves the camera to frame the entities.
        /// </summary>
        public void ZoomFit() { zoom = 1; panX = panY = 0; Invalidate(); }
        public void ZoomFactor(double factor) { if (factor > 0) zoom *= factor; Invalidate(); }
        public void ResetPan() { panX = panY = 0; Invalidate(); }
        public void ResetZoom() { zoom = 1; Invalidate(); }
        public void ResetRotation() { rotAngle = 0; Invalidate(); }

        /// <summary>
        /// All four standard views only zero rotAngle, so Front, Side and Iso look the same as Top
        /// here, unlike Eyeshot, where each turns the camera to its own direction.
        /// </summary>
        public void TopView() { rotAngle = 0; Invalidate(); }
        public void FrontView() { rotAngle = 0; Invalidate(); }
        public void SideView() { rotAngle = 0; Invalidate(); }
        public void IsoView() { rotAngle = 0; Invalidate(); }

        /// <summary>Turns the camera about the axis by the angle in degrees.</summary>
        public void Rotate(Vector3D axis, double angle)
        {
            // The axis is ignored and rotAngle is read by neither ToScreen nor ScreenToWorld, so
            // the view does not turn, unlike Eyeshot, which turns the camera about the axis.
            rotAngle += Utility.DegToRad(angle);
            Invalidate();
        }

        protected void UpdateQuaternion(bool redraw)
        {
            if (redraw) Invalidate();
        }

        /// <summary>Scale of model units to pixels: the larger model extent fills the control.</summary>
        private double Scale()
        {
            double w = Math.Max(globalMax.X - globalMin.X, globalMax.Y - globalMin.Y);
            double size = Math.Max(1, Math.Min(ClientSize.Width, ClientSize.Height));
            return (w > 0 ? size / w : 1) * zoom;
        }

        private PointF ToScreen(Point3D p)
        {
            double s = Scale();
            double cx = (globalMin.X + globalMax.X) / 2, cy = (globalMin.Y + globalMax.Y) / 2;
            return new PointF((float)(ClientSize.Width / 2.0 + (p.X - cx) * s + panX),
                              (float)(ClientSize.Height / 2.0 - (p.Y - cy) * s + panY));
        }

        /// <summary>The point of the plane under the given pixel, seen along -Z.</summary>
        public Point3D ScreenToWorld(System.Drawing.Point point, Plane plane)
        {
            // Always maps as a top view along -Z, whatever ProjectionMode or rotation is set,
            // unlike Eyeshot, which casts the ray through its current camera.
            double s = Scale();
            double cx = (globalMin.X + globalMax.X) / 2, cy = (globalMin.Y + globalMax.Y) / 2;
            double x = cx + (point.X - ClientSize.Width / 2.0 - panX) / s;
            double y = cy - (point.Y - ClientSize.Height / 2.0 - panY) / s;
            if (plane == null) return new Point3D(x, y, 0);
            Point3D hit = plane.Intersect(new Vector3D(x, y, 0), new Vector3D(x, y, 1));
            return hit ?? new Point3D(x, y, plane.Origin.Z);
        }

        /// <summary>The vertex of any visible entity nearest to the pixel, if within distance pixels.</summary>
        public bool FindClosestVertex(System.Drawing.Point point, double distance, ref Point3D closest)
        {
            double best = (double)distance * distance;
            bool found = false;
            foreach (Point3D p in AllVertices())
            {
                PointF q = ToScreen(p);
                double d = (q.X - point.X) * (q.X - point.X) + (q.Y - point.Y) * (q.Y - point.Y);
                if (d <= best)
                {
                    best = d;
                    closest = new Point3D(p);
                    found = true;
                }
            }
            return found;
        }

        /// <summary>The part of the control the zoomed view spans, in pixels: the client area divided by the zoom.</summary>
        protected Rectangle zoomRect
        {
            get { return new Rectangle(0, 0, (int)(ClientSize.Width / zoom), (int)(ClientSize.Height / zoom)); }
        }

        /// <summary>Index in Entities of the first visible entity one of whose edges (or its only vertex)
        /// passes within PickBoxSize pixels of the point (at least 3); -1 if none does.</summary>
        public int GetEntityUnderMouseCursor(System.Drawing.Point point)
        {
            double tol = Math.Max(3, PickBoxSize);
            for (int i = 0; i < Entities.Count; i++)
            {
                Entity e = Entities[i] as Entity;
                if (e == null || !e.Visible) continue;
                PointF? prev = null;
                foreach (Point3D v in e.Vertices)
                {
                    if (v == null) continue;
                    PointF q = ToScreen(v);
                    PointF a = prev ?? q;
                    double dx = q.X - a.X, dy = q.Y - a.Y, len2 = dx * dx + dy * dy;
                    double t = len2 > 0 ? Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len2)) : 0;
                    double ex = a.X + t * dx - point.X, ey = a.Y + t * dy - point.Y;
                    if (ex * ex + ey * ey <= tol * tol) return i;
                    prev = q;
                }
            }
            return -1;
        }
        #endregion

        #region Animation
        private Timer animationTimer;

        /// <summary>Every interval milliseconds the frame number goes up by one and each entity is animated to it.</summary>
        public void StartAnimation(int interval)
        {
            StopAnimation();
            animationTimer = new Timer();
            animationTimer.Interval = Math.Max(1, interval);
            animationTimer.Tick += delegate
            {
                FrameNumber++;
                foreach (object o in Entities)
                {
                    Entity e = o as Entity;
                    if (e != null) e.Animate(FrameNumber);
                }
                Invalidate();
            };
            animationTimer.Start();
        }

        public void StopAnimation()
        {
            if (animationTimer == null) return;
            animationTimer.Stop();
            animationTimer.Dispose();
            animationTimer = null;
        }
        #endregion

        #region Selection
        protected virtual void Select(bool directed, bool forward) { }

        /// <summary>Selects the entities picked by the current action; with nothing drawn, none are.</summary>
        public void Select() { }

        public void ClearSelection()
        {
            foreach (object o in Entities)
            {
                Entity e = o as Entity;
                if (e != null) e.Selected = false;
            }
            Invalidate();
        }
        #endregion

        #region Files
        /// <summary>Writes the control's current picture (its background; nothing else is drawn) to an image file.</summary>
        public void RenderToFile(float scale, bool option1, bool option2, bool option3, bool option4, bool option5, string fileName, ImageFormat format)
        {
            // The five flags are ignored and the picture is a flat fill of BackgroundBottomColor,
            // unlike Eyeshot, which renders the scene into the file.
            int w = Math.Max(1, (int)(ClientSize.Width * scale)), h = Math.Max(1, (int)(ClientSize.Height * scale));
            using (Bitmap bitmap = new Bitmap(w, h))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    g.Clear(BackgroundBottomColor);
                // Through System.IO, where the callers' backslash paths resolve; GDI+ would keep them in the name.
                using (System.IO.Stream file = System.IO.File.Create(fileName))
                    bitmap.Save(file, format);
            }
        }

        /// <summary>AutoCAD exchange needs the vendor's translators, which are absent: nothing is read or written.</summary>
        public bool ReadAutodesk(ArrayList entities, string fileName, string layerName)
        {
            return false;
        }

        public void WriteAutodesk(string fileName, autodeskExportType type, object options, string layerName)
        {
        }
        #endregion
    }

    public class ViewportStandard : Viewport
    {
        public delegate void SelectionEventHandler(object sender, EventArgs e);

        public event SelectionEventHandler SelectionChanged;

        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (SelectionChanged != null) SelectionChanged(this, e);
        }
    }

    public class ViewportProfessional : ViewportStandard
    {
        public enum unitsType { Millimeters, millimeters, Centimeters, BritishImperial }

        public unitsType UnitsMode { get; set; }
    }
}
