/*
 * Keeps the bracing type and distance chosen in an add-bracing view and exposes them through
 * BracingType and Distance. The view's change events write into m_btype and m_dist. On the way in,
 * the distance is converted from the value shown to its internal value. ShowModel pushes both back
 * out, converting again, when the view loads and on each global units change. The units
 * subscription is made on Loaded and dropped on Disposed, so it lasts only as long as the view.
 */
using System;
using SupervisingController;
using SupervisingController.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using BasicOperations;
using BasicEnums;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter
{
    public class AddBracingPresenter : IAddBracingPresenter
    {
        IAddBracingVco m_view; //if bracing lmode, no other than distance and type are required...
        double m_dist;
        BRACING_TYPE m_btype;
        /// <summary>
        /// Reusable converter for the distance: one side is set, the other side is read.
        /// </summary>
        private CCS_Number distance;

        public IAddBracingVco View
        {
            get { return m_view; }
        }

        public AddBracingPresenter(IAddBracingVco view)
        {
            InitUnits();
            m_view = view;
            // Handlers are bound before the type is pushed to the view. Any BracingType_Changed
            // raised by the assignment below therefore runs through RequestChangeType.
            InitViewBindings();
            m_dist = 0;
            // The type starts as X with a distance of 0, so the distance field starts disabled.
            m_view.BracingType = m_btype = BRACING_TYPE.X;
        }

        void InitViewBindings()
        {
            m_view.BracingType_Changed += m_view_BracingType_Changed;
            m_view.Distance_Changed += m_view_Distance_Changed;
            m_view.Loaded += m_view_Loaded;
            m_view.Disposed += m_view_Disposed;
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= OnUnitsChanged;
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowModel();
        }

        void m_view_Distance_Changed(object sender, EventArgs e)
        {
            RequestChangeDistance(m_view.Distance);
        }

        void m_view_BracingType_Changed(object sender, EventArgs e)
        {
            RequestChangeType(m_view.BracingType);
        }

        private void InitUnits()
        {
            distance = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }


        /// <summary>
        /// Restores the all values of the request properties on the view
        /// refershes the units...
        /// </summary>
        /// <param name="anObj"></param>
        /// <param name="args"></param>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            ShowModel();
        }

        void ShowModel()
        {
            // The converter is refilled from m_dist on each call. After a units change the view
            // shows the same stored length expressed in the current unit.
            distance.InternalValue = m_dist;
            m_view.Distance = distance.ExternalValue;
            m_view.BracingType = m_btype;
            // A distance can be entered only for Vx bracing.
            m_view.EnableDistance = (m_btype == BRACING_TYPE.Vx);
        }

        private bool RequestChangeDistance(double dist)
        {
            // The value typed in the view goes in as the external value, and m_dist receives its
            // internal form, which is the value Distance returns.
            distance.ExternalValue = dist;
            this.m_dist = distance.InternalValue;
            return true;
        }

        private bool RequestChangeType(BRACING_TYPE type)
        {
            m_btype = type;
            // Same rule as in ShowModel, applied at once so the distance field follows the new
            // type without a full redisplay.
            m_view.EnableDistance = (m_btype == BRACING_TYPE.Vx);
            return true;
        }



        #region IAddBracingPresenter Members

        public BRACING_TYPE BracingType
        {
            get { return m_btype; }
        }

        public double Distance
        {
            get { return m_dist; }
        }

        #endregion
    }
}
