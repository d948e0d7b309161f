/*
 * Lets the user edit the default element names kept in NameAdapter: on Loaded, Present writes
 * every stored name into the view, and each per-name change event writes the view's value back to
 * the matching NameAdapter property. Every change handler first calls _checkNamesValidity and, if
 * it failed, would call Present instead, overwriting the edit with the stored names. Restore
 * resets all names from resource strings and shows them again.
 */
using System;

using PassiveView.WorkSpace;
using BasicOperations;
using static BasicOperations.ConfigurationAdapter;
using SupervisingController.WorkSpace;

using BuildingStruct;
using SupervisingController;

namespace PresentationLayer.Presenter.Workspace
{
    public class DefaultNamesPresenter : IDefaultNamesPresenter
    {
        //Constant nad readonly parameters
        private const int _UPRL = 13;

        private string[] _baseNameArray;

        //View Interface
        private IDefaultNamesVco m_view = null;
        /// <summary>
        /// Source of the resource strings Restore uses as default names; also exposed through Res.
        /// </summary>
        private Resourcer m_rm;

        /// <summary>
        /// Bindings are made at construction, but the view receives values only when it raises
        /// Loaded.
        /// </summary>
        public DefaultNamesPresenter(IDefaultNamesVco vco, Resourcer res)
        {
            m_view = vco;
            m_rm = res;

            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_view.CompositeBeamName_Changed += new EventHandler(m_view_CompositeBeamName_Changed);
            m_view.BaseName_Changed += new EventHandler(m_view_BaseName_Changed);
            m_view.BracingName_Changed += new EventHandler(m_view_BracingName_Changed);
            // Steel column changes go to m_view_ColumnName_Changed, which writes SteelColumnName;
            // concrete columns have their own handler.
            m_view.SteelColumnName_Changed += new EventHandler(m_view_ColumnName_Changed);
            m_view.ConcreteColumnName_Changed += new EventHandler(m_view_ConcreteColumnName_Changed);
            m_view.CompositeSlabName_Changed += new EventHandler(m_view_CompositeSlabName_Changed);
            m_view.ConcreteBeamName_Changed += new EventHandler(m_view_ConcreteBeamName_Changed);
            m_view.DeckName_Changed += new EventHandler(m_view_DeckName_Changed);
            m_view.SteelBeamName_Changed += new EventHandler(m_view_SteelBeamName_Changed);
            m_view.StripName_Changed += new EventHandler(m_view_StripName_Changed);
            m_view.SupportName_Changed += new EventHandler(m_view_SupportName_Changed);
            m_view.WallName_Changed += new EventHandler(m_view_WallName_Changed);
            // The ground part name is saved on change, and Present() writes it back to the view.
            m_view.GroundPartName_Changed += new EventHandler(m_view_GroundPartName_Changed);
            
            m_view.Restore_Requested += new EventHandler(m_view_Restore_Requested);
            
            m_view.Loaded += new EventHandler(m_view_Loaded);
        }

        /// <summary>
        /// Like every change handler: when the check passes the view's text is stored in
        /// NameAdapter, otherwise Present rewrites all fields from NameAdapter, discarding the
        /// edit.
        /// </summary>
        void m_view_GroundPartName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.GroundPartName = m_view.GroundPartName;
            }
            else
            {
                Present();
            }
        }

        /// <summary>
        /// The view's WallName maps to NameAdapter.ShearWallName; Present and Restore use the same
        /// pairing.
        /// </summary>
        void m_view_WallName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.ShearWallName = m_view.WallName;
            }
            else
            {
                Present();
            }
        }

        void m_view_SupportName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.SupportName = m_view.SupportName;
            }
            else
            {
                Present();
            }
        }

        void m_view_StripName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.StripName = m_view.StripName;
            }
            else
            {
                Present();
            }
        }

        void m_view_SteelBeamName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.SteelBeamName = m_view.SteelBeamName;
            }
            else
            {
                Present();
            }
        }

        void m_view_DeckName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.DeckName = m_view.DeckName;
            }
            else
            {
                Present();
            }
        }

        /// <summary>
        /// The concrete beam name is stored apart from the steel and composite beam names, though
        /// Restore gives all three the same string.
        /// </summary>
        void m_view_ConcreteBeamName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.ConcreteBeamName = m_view.ConcreteBeamName;
            }
            else
            {
                Present();
            }
        }

        void m_view_CompositeSlabName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.CompositeSlabName = m_view.CompositeSlabName;
            }
            else
            {
                Present();
            }
        }

        void m_view_ColumnName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.SteelColumnName = m_view.SteelColumnName;
            }
            else
            {
                Present();
            }
        }

        void m_view_ConcreteColumnName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.ConcreteColumnName = m_view.ConcreteColumnName;
            }
            else
            {
                Present();
            }
        }

        void m_view_BracingName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.BracingName = m_view.BracingName;
            }
            else
            {
                Present();
            }
        }

        void m_view_BaseName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.BaseName = m_view.BaseName;
            }
            else
            {
                Present();
            }
        }

        void m_view_CompositeBeamName_Changed(object sender, EventArgs e)
        {
            if (_checkNamesValidity())
            {
                NameAdapter.CompositeBeamName = m_view.CompositeBeamName;
            }
            else
            {
                Present();
            }
        }

        /// <summary>
        /// Filling waits for Loaded, so names changed in NameAdapter between construction and
        /// Loaded are the ones shown.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }
        
        /// <summary>
        /// Writes thirteen names from NameAdapter into the view, GroundPartName among them.
        /// </summary>
        private void Present()
        {
            m_view.BaseName = NameAdapter.BaseName;
            m_view.BracingName = NameAdapter.BracingName;
            m_view.SteelColumnName = NameAdapter.SteelColumnName;
            m_view.ConcreteColumnName = NameAdapter.ConcreteColumnName;
            m_view.CompositeBeamName = NameAdapter.CompositeBeamName;
            m_view.CompositeSlabName = NameAdapter.CompositeSlabName;
            m_view.ConcreteBeamName = NameAdapter.ConcreteBeamName;
            m_view.DeckName = NameAdapter.DeckName;
            m_view.SteelBeamName = NameAdapter.SteelBeamName;
            m_view.StripName = NameAdapter.StripName;
            m_view.SupportName = NameAdapter.SupportName;
            m_view.WallName = NameAdapter.ShearWallName;
            m_view.GroundPartName = NameAdapter.GroundPartName;
        }

        /// <summary>
        /// Writes resource defaults straight into NameAdapter without _checkNamesValidity, then
        /// Present shows them.
        /// </summary>
        private void m_view_Restore_Requested(object sender, EventArgs e)
        {
            NameAdapter.BaseName = m_rm.GetResourceString("NAME_BASEELEMENT");
            NameAdapter.BracingName = m_rm.GetResourceString("NAME_BRACING");
            NameAdapter.SteelColumnName = m_rm.GetResourceString("NAME_COLUMN");
            // Steel and concrete column names both restore to NAME_COLUMN.
            NameAdapter.ConcreteColumnName = m_rm.GetResourceString("NAME_COLUMN");
            // Composite, concrete and steel beam names all restore to NAME_BEAM.
            NameAdapter.CompositeBeamName = m_rm.GetResourceString("NAME_BEAM");
            NameAdapter.CompositeSlabName = m_rm.GetResourceString("NAME_COMPOSITESLAB");
            NameAdapter.ConcreteBeamName = m_rm.GetResourceString("NAME_BEAM");
            // The deck restores to NAME_SLAB, while the composite slab has its own key.
            NameAdapter.DeckName = m_rm.GetResourceString("NAME_SLAB");
            NameAdapter.ShearWallName = m_rm.GetResourceString("NAME_SHEARWALL");
            NameAdapter.SteelBeamName = m_rm.GetResourceString("NAME_BEAM");
            NameAdapter.StripName = m_rm.GetResourceString("NAME_STRIPFOUNDATION");
            NameAdapter.SupportName = m_rm.GetResourceString("NAME_SUPPORT");
            NameAdapter.GroundPartName = m_rm.GetResourceString("NAME_GROUNDPART");

            Present();
        }

        #region Validation
        /// <summary>
        /// Always returns true, so the Present branch in each handler is not reached and any typed
        /// name, empty included, is stored.
        /// </summary>
        private bool _checkNamesValidity()
        {
            return true;
        }
        #endregion
        #region Accessors
        /// <summary>
        /// Expose the view and resource source given to the constructor; neither is reassigned
        /// afterwards.
        /// </summary>
        public IDefaultNamesVco View
        {
            get { return m_view; }
        }

        public Resourcer Res
        {
            get { return m_rm; }
        }
        #endregion
    }
}
