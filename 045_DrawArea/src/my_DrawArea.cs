/*
 * Shows a building section in an MViewProf view that has no interaction mode. A controller assigns
 * Source and Visitor, and then Redraw rebuilds the entities by having the source accept the
 * visitor. Each redraw ends by resetting the camera to a side view turned 90 degrees about Z.
 * Rescale fits the model to the view. Several handlers and SelectElements are empty.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;

using PassiveView.Sections;
using BuildingKernel;
using devDept.Eyeshot.Standard;
using MVP_Ogl;

#endregion

namespace DrawArea
{
    public class my_DrawArea : MViewProf, IObjectDrawArea
    {
        #region METODOS HEREDADOS

        public my_DrawArea()
        {
            MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
        }

        /// <summary>
        /// The override has an empty body, so leaving the control runs no leave logic from the base
        /// class.
        /// </summary>
        protected override void MViewProf_Leave(object sender, EventArgs e)
        {
        }
        #endregion


        #region IMPLEMENTACION DE METODOS DE LA INTERFAZ PARA EL  CONTROLADOR


        public void Redraw()
        {
            ResetEntities();
            // If either reference is unset, the view is cleared and left empty.
            if (m_source != null && m_visitor != null)
            {
                m_source.Accept(m_visitor);
            }
            this.Invalidate();
            SideView();
            // The rotation follows SideView, so every redraw replaces whatever camera the user had
            // set.
            Rotate(BuildingMath.Math.Vector3D.ZAxis, 90);
        }
        #endregion

        #region CONTROLADOR --> VISTA
        public IVisitorHost Source
        {
            set
            {
                m_source = value;
            }
        }

        public object Visitor
        {
            set
            {
                InitializeWorkplane(null, null, null);
                // The object must be a VisitorBase, or the cast throws InvalidCastException after
                // the workplane has already been reinitialized.
                m_visitor = (BuildingKernel.VisitorBase)value;
            }
        }

        public MVP_Ogl.MViewProf View3d
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region METODOS DE LA INTERFAZ

        public void Rescale()
        {
            RescaleModel();
            ZoomFit();
        }

        #endregion


        #region MVP_OGL Specific

        protected override void InitializeComponent()
        {
            base.InitializeComponent();

            this.SuspendLayout();

            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.SizeChanged += new System.EventHandler(this.my_DrawArea_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.my_DrawArea_VisibleChanged);
            this.ResumeLayout(false);
        }

        private void my_DrawArea_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void my_DrawArea_SizeChanged(object sender, EventArgs e)
        {
            if (!this.Size.IsEmpty)
            {
            }
        }
        #endregion

        #region IObjectDrawArea Members

        public void SelectElements(string condition)
        {
        }

        #endregion

        private IVisitorHost m_source;
        private VisitorBase m_visitor;
        
    }
}
