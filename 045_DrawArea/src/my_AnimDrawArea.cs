/*
 * Shows a building model in an MViewProf view that switches between an animated, shaded display
 * and a fixed, wireframe-on-shaded one. An added context-menu submenu with two mutually exclusive
 * checked items drives the switch. The public start and stop methods go through the same menu
 * handlers. Each switch sets the shading and then shows or hides entities according to their entry
 * in AnimationStateTable. Redraw needs a host (AnalysisStructure) and a Visitor: it clears the
 * table, rebuilds the entities through the visitor, and then always applies the fixed state.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using PassiveView.Results;
using BuildingKernel;
using devDept.Eyeshot.Standard;
using MVP_Ogl;
#endregion

namespace DrawArea
{
    public enum ANIMATION_VISIBILITY_STATE
    {
        ALLWAYS,
        IN_ANIMATION,
        IN_FIXED
    }

    public class my_AnimDrawArea : MViewProf, IDisplacementsBuildingPlane
    {

        #region METODOS HEREDADOS

        public my_AnimDrawArea()
        {
            m_AnimationStateTable = 
                new Dictionary<Entity, ANIMATION_VISIBILITY_STATE>();
        }

        public override void InitializeWorkplane(IVisitorHost inData, object oglvisitor, object ogltxtvisitor)
        {
            base.InitializeWorkplane(inData, oglvisitor, ogltxtvisitor);

            
            // The submenu is appended to contextMenu1, and both handlers below look it up at index
            // 3, so the base menu must already hold exactly three items.
            MenuItem animation = new MenuItem(m_RM.GetResourceString("NAME_ANIMATION"));
            contextMenu1.MenuItems.Add(animation);

            animation.MenuItems.Add(m_RM.GetResourceString("NAME_ANIMATION_START"), new EventHandler(selectAnimationStart));
            animation.MenuItems.Add(m_RM.GetResourceString("NAME_ANIMATION_END"), new EventHandler(selectAnimationEnd));
            // The end item starts checked, so the view begins in the fixed state and
            // selectAnimationEnd does nothing until an animation has been started.
            animation.MenuItems[1].Checked = true;
        }

        private void selectAnimationStart(object sender, EventArgs e)
        {
            if (!contextMenu1.MenuItems[3].MenuItems[0].Checked)
            {
                contextMenu1.MenuItems[3].MenuItems[0].Checked = true;
                contextMenu1.MenuItems[3].MenuItems[1].Checked = false;
                
                ShadingMode = devDept.Eyeshot.Viewport.shadingType.Shaded;

                // With true, IN_ANIMATION entities appear and IN_FIXED entities are hidden before
                // the animation begins.
                ApplyAnimationVisibility(true);

                // Blocks the calling thread for 100 ms between the visibility regen and the start
                // of the animation.
                Thread.Sleep(100);

                StartAnimation(100);

                
            }
        }

        private void selectAnimationEnd(object sender, EventArgs e)
        {
            if (!contextMenu1.MenuItems[3].MenuItems[1].Checked)
            {
                contextMenu1.MenuItems[3].MenuItems[1].Checked = true;
                contextMenu1.MenuItems[3].MenuItems[0].Checked = false;
                ShadingMode = devDept.Eyeshot.Viewport.shadingType.WireframeOnShaded;
                // The animation is stopped before the fixed entities are shown again.
                StopAnimation();

                ApplyAnimationVisibility(false);
                
            }
        }



        /// <summary>
        /// Every entity in Entities must have a key in AnimationStateTable, because the table is a
        /// Dictionary and its indexer throws for a missing key. For example, with animation=false
        /// an IN_ANIMATION entity is hidden and an IN_FIXED entity is shown, while an ALLWAYS
        /// entity keeps its current visibility. The regen, compile and Invalidate steps then make
        /// the change show on screen.
        /// </summary>
        private void ApplyAnimationVisibility( bool animation)
        {
            if (Entities == null)
            {
                return;
            }
            foreach (Entity ent in Entities)
            {
                if (
                    AnimationStateTable[ent] == ANIMATION_VISIBILITY_STATE.IN_ANIMATION)
                {
                    ent.Visible = animation;
                }
                else if (AnimationStateTable[ent] == ANIMATION_VISIBILITY_STATE.IN_FIXED)
                {
                    ent.Visible = !animation;
                }
            }
            Entities.RegenAll();
            Entities.CompileAll();
            this.Invalidate();
        }
                

        
        #endregion

        #region IMPLEMENTACION DE METODOS DE LA INTERFAZ PARA EL  CONTROLADOR

        
        public void Redraw()
        {
            // The table is emptied first so that no entries are left for entities that
            // ResetEntities removes.
            AnimationStateTable.Clear();

            ResetEntities();
            if (m_bld != null && m_visitor != null)
            {
                m_bld.Accept(m_visitor);
            }
            // A null entity list skips both the visibility pass and the rescale.
            if (Entities == null)
            {
                return;
            }

            ApplyAnimationVisibility(false);

            RescaleModel();

           
        }
        
        #endregion

        #region CONTROLADOR --> VISTA
        
        public BuildingKernel.VisitorBase Visitor
        {
            set
            {
                // Each assignment reinitializes the workplane with null arguments before the new
                // visitor is stored.
                InitializeWorkplane(null, null, null);
                m_visitor = value;
            }
        }

        public BuildingKernel.IVisitorHost AnalysisStructure
        {
            set
            {
                m_bld = value;
            }
        }

        #endregion

        #region METODOS DE LA INTERFAZ

        
        
        public void StartAnimation()
        {
            selectAnimationStart(this, new EventArgs());
        }

        public void StoptAnimation()
        {
            selectAnimationEnd(this, new EventArgs());
        }
        
        protected override void InitializeComponent()
        {
            base.InitializeComponent();
            this.SuspendLayout();
            this.MinimumSize = new System.Drawing.Size(1, 1);
            this.ResumeLayout(false);
        }

        #endregion

        #region IResDrawArea Members

        public void StopAnimation_Proc()
        {
            selectAnimationEnd(this, new EventArgs());
        }

        #endregion

        VisitorBase m_visitor;
        IVisitorHost m_bld;

        #region IResultBuildingPlane Members

        /// <summary>
        /// Maps each entity to the display state in which it is visible. ALLWAYS entries are never
        /// changed by ApplyAnimationVisibility.
        /// </summary>
        IDictionary<Entity, ANIMATION_VISIBILITY_STATE>
            m_AnimationStateTable;

        #endregion

        #region IResultBuildingPlane Members

        /// <summary>
        /// Exposes the live dictionary, not a copy, so callers can add entries for the entities
        /// they create.
        /// </summary>
        public IDictionary<Entity, ANIMATION_VISIBILITY_STATE> AnimationStateTable
        {
            get { return m_AnimationStateTable; }
        }


        #region IDisplacementsBuildingPlane Members

        /// <summary>
        /// Explicit interface member that goes through the menu handler, so the menu state, the
        /// shading and the visibility stay in step with the stopped state.
        /// </summary>
        void PassiveView.Results.IDisplacementsBuildingPlane.StopAnimation()
        {
            selectAnimationEnd(this, new EventArgs());
        }

        #endregion

        #endregion
    }
}
