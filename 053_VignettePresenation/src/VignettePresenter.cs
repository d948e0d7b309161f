/*
 * Shows a VignetteModel in a view's workplane. On the view's Loaded event, the presenter installs
 * a VignetteModelVisitor on the workplane, sets the model as geometry source, refreshes and zooms
 * to fit. The visitor turns each element of the model's line list into a red line in its own
 * block, adds a selectable reference to that block to the workplane's entities, and records the
 * reference-to-element pair in the workplane's id table.
 */
using System;

using PassiveView;
using PassiveView.Workplane;
using BuildingKernel;
using Vignette_Model;
using Vignette_Kernel;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using BuildingGeometry;

namespace Vignette_Presenation
{
    public class VignettePresenter
    {
        private VignetteModel m_model;
        private IVignVco m_view;
        private VignetteModelVisitor m_visitor;
        /// <summary>
        /// Binds the view events first, then initializes the workplane with null arguments and
        /// turns off mouse activity on it.
        /// </summary>
        public VignettePresenter(VignetteModel model,IVignVco view)
        {
            this.m_view = view;
            this.m_model = model;
            InitViewBindings();
            this.m_view.WorkPlane.InitializeWorkplane(null, null, null);
            this.m_view.WorkPlane.DenyMouseActivity = true;
        }
        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The visitor is installed before the model is set as geometry source and refreshed, and
        /// the zoom fit runs last.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            m_visitor = new VignetteModelVisitor(m_view.WorkPlane);
            this.m_view.WorkPlane.ModelVisitor = m_visitor;
            ShowModel();
            this.m_view.WorkPlane.ZoomFit();
        }
        private void ShowModel()
        {
            m_view.WorkPlane.SetGeometrySource(m_model);
            m_view.WorkPlane.Refresh_Now();
        }
        
        

    }

    internal class VignetteModelVisitor : VisitorBase
    {
        private MVP_Ogl.MViewProf m_MVP;
        private System.Drawing.Color m_color = System.Drawing.Color.Red;

        /// <summary>
        /// Only an MVP_Ogl.MViewProf workplane is accepted, because the visitor writes to its
        /// Blocks, Entities and MVP_IdTable; any other type throws.
        /// </summary>
        public VignetteModelVisitor(IModelWorkplane inmvp)
        {
            if (!(inmvp is MVP_Ogl.MViewProf))
            {
                throw new Exception("Cannot bind visitor to control");
            }
            m_MVP = inmvp as MVP_Ogl.MViewProf;
        }

        /// <summary>
        /// Hosts that are not a VignetteModel are ignored.
        /// </summary>
        public override void Visit(object host)
        {
            if (host is VignetteModel)
            {
                this.Visit(host as VignetteModel);
            }
        }
        private void Visit(VignetteModel model)
        {
            foreach (VignetteElement elt in model.Line_list)
            {
                BuildingGeometry.Line line = elt;
                // The block is named by elt.Id, and the reference built below uses the same Id to
                // point at it.
                devDept.Eyeshot.Block block = new Block(elt.Id);
                block.Entities.Add(_GenerateLine(line, m_color));
                this.m_MVP.Blocks.Add(block);
                devDept.Eyeshot.Geometry.Transformation trsf = new devDept.Eyeshot.Geometry.Transformation();
                devDept.Eyeshot.Standard.BlockReference bref = new BlockReference(trsf,elt.Id);
                bref.EntityData = new MVPData(0,false,"lala",BuildingMath.Math.Vector3D.Zero,true);
                bref.Selectable = true;
                m_MVP.Entities.Add(bref);
                // Maps the reference back to its model element.
                m_MVP.MVP_IdTable.Add(bref, elt);
                
            }
        }
        private devDept.Eyeshot.Standard.Line _GenerateLine(BuildingGeometry.Line line,System.Drawing.Color clr)
        {
            // Copies the start and end node coordinates unchanged into an Eyeshot line of the
            // given color.
            return new devDept.Eyeshot.Standard.Line(line.SNode.X, line.SNode.Y, line.SNode.Z, line.ENode.X, line.ENode.Y, line.ENode.Z, clr);
        }



    }
}
