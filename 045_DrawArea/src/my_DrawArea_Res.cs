/*
 * Shows analysis results in an MViewProf view with a context submenu that switches between
 * standard and measure modes. Redraw marshals its work onto the control's UI thread. There it
 * clears the id table, rebuilds the entities through the Source and Visitor, and fits the camera.
 * SelectElements uses the same MVP_IdTable to select only the entities whose id matches a given
 * string. Mode-change subscriptions through IResDrawArea are forwarded to the class's own
 * OnModeChanged event.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Drawing;

using PassiveView.Results;
using PassiveView.Sections;
using BuildingKernel;
using devDept.Eyeshot.Standard;
using MVP_Ogl;
#endregion

namespace DrawArea
{
    public class my_DrawArea_Res : MViewProf,
                                   IResDrawArea, IObjectDrawArea
    {
        #region METODOS HEREDADOS

        public my_DrawArea_Res()
        {
            MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
            m_DrawAxis = false;
        }

        #region MENU CONTEXTUAL
        protected override void SetupContextMenu()
        {
            base.SetupContextMenu();
            // Hides the first base menu item, then runs the axes and edge handlers as if they had
            // been clicked, with the axis flag set to false first.
            contextMenu1.MenuItems[0].Visible = false;

            m_DrawAxis = false;
            toggleDisplayAxes(null, new EventArgs());
            selectRenderEdges(null, new EventArgs());

            MenuItem  menu = new MenuItem(m_RM.GetResourceString("NAME_MVP_MODE"));
            contextMenu1.MenuItems.Add(menu);

            // The handlers reach this submenu as contextMenu1.MenuItems[3], so it must be the
            // fourth top-level item.
            menu.MenuItems.Add(m_RM.GetResourceString("NAME_RENDER_MODE_STD"),     new EventHandler(selectModeStd));
            menu.MenuItems.Add(m_RM.GetResourceString("NAME_RENDER_MODE_MEASURE"), new EventHandler(selectModeMeasure));

            menu.MenuItems[0].Checked = true;

        }

        private void selectModeStd(object sender, EventArgs e)
        {
            MenuItem mode = contextMenu1.MenuItems[3];
            if (!mode.MenuItems[0].Checked)
            {
                // DoLeaveActions runs before returning to standard mode, which pairs with the
                // backupColors call made on entering measure mode.
                DoLeaveActions();
                
                mode.MenuItems[0].Checked = true;
                mode.MenuItems[1].Checked = false;
                MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
            }
        }

        private void selectModeMeasure(object sender, EventArgs e)
        {
            MenuItem mode = contextMenu1.MenuItems[3];
            if (!mode.MenuItems[1].Checked)
            {
                // Colors are backed up before the mode changes to MODE_MEASURE.
                backupColors();
                mode.MenuItems[1].Checked = true;
                mode.MenuItems[0].Checked = false;
                MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_MEASURE;
            }
        }
        protected override void  MViewProf_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #endregion

        #region IMPLEMENTACION DE METODOS DE LA INTERFAZ PARA EL  CONTROLADOR

        private delegate void RedrawDelegate();
        public void Redraw()
        {
            try
            {
                // Invoke runs Redraw_Handler on the thread that owns the control and blocks until
                // it finishes, so the method can be called from any thread.
                this.Invoke(new RedrawDelegate(Redraw_Handler));
            }
            catch (InvalidOperationException)
            {
                // The exception is rethrown only when the handle exists. Otherwise the redraw is
                // dropped and not queued.
                if (IsHandleCreated)
                    throw;
                // If the control's handle has not been created
                // InvokeRequired can return false positive. This is due to the fact that 
                //  InvokeRequired is not implemented to look at the control's actual handle 
                // in the OS, irrespective of how fully the C# control's handle is created. 
            }
        }

        private void Redraw_Handler()
        {
            // Ids are cleared together with the entities so that the table only describes what the
            // visitor adds next.
            MVP_IdTable.Clear();
            ResetEntities();
            if (m_source != null && m_visitor != null)
            {
                m_source.Accept(m_visitor);
            }
            
            RescaleModel();
            ZoomFitCamera();
            
            Invalidate();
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
            // A hidden control is not rescaled, and any exception from ZoomFit is swallowed.
            if (Visible)
            {
                RescaleModel();                
                try
                {
                    ZoomFit();
                }
                catch (Exception e)
                {
                }
            }

                        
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

        /// <summary>
        /// Entities with no id entry keep their selection. Every other entity is selected only if
        /// its id's string form equals condition exactly (case-sensitive). For example, with
        /// condition "12", an entity whose id prints as "12" is selected, and one that prints as
        /// "120" is deselected.
        /// </summary>
        public void SelectElements(string condition)
        {
            foreach (devDept.Eyeshot.Standard.Entity ent in Entities)
            {
                if (MVP_IdTable[ent] != null)
                {
                    if (MVP_IdTable[ent].ToString() == condition)
                    {
                        ent.Selected = true;
                    }
                    else
                    {
                        ent.Selected = false;
                    }
                }
            }
            this.Invalidate();
        }

        #endregion

        #region IResDrawArea Members

        /// <summary>
        /// Explicit implementation that adds and removes handlers on the control's OnModeChanged
        /// event, so interface subscribers get the same notifications.
        /// </summary>
        event EventHandler PassiveView.Results.IResDrawArea.OnModeChanged
        {
            add { this.OnModeChanged += value; }
            remove { this.OnModeChanged -= value; }

        }

        #endregion

        private IVisitorHost m_source;
        private VisitorBase m_visitor;
    }
}
