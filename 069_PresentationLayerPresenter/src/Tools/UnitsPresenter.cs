/*
 * Lets the user choose the current length, force and angle units. On Loaded, Present reads the
 * three unit strings from CCS_UNITS, maps them to the enum fields and shows those in the view.
 * Each change in the view only updates the matching field. When the dialog closes with OK, the
 * fields are turned back into strings, stored in CCS_UNITS, and the units change is raised.
 */
using System;

using BasicOperations;

using SupervisingController.Tools;

using PassiveView;
using PassiveView.Tools;
using ELEMENTARY_PHYSICAL_UNITS = Global_Classes.ELEMENTARY_PHYSICAL_UNITS;



namespace PresentationLayer.Presenter.Tools
{
	public class UnitsPresenter : IUnitsPresenter
	{
        /// <summary>
        /// Pending unit choices, set by Present and the change handlers and written to CCS_UNITS
        /// only when the dialog closes with OK.
        /// </summary>
        private Unit_Len unitLen;
        private Unit_Force unitForce;
        private Unit_Angle unitAngle;

        private IUnitsVco m_view;
		public UnitsPresenter(IUnitsVco v)
		{
			m_view = v;
            InitBindings();
		}

        private void InitBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);

            m_view.unitAngle_Changed += new EventHandler(m_view_unitAngle_Changed);
            m_view.unitForce_Changed += new EventHandler(m_view_unitForce_Changed);
            m_view.unitLength_Changed += new EventHandler(m_view_unitLength_Changed);
            m_view.ClosedOK += new EventHandler(m_view_ClosedOK);
        }

        private void m_view_ClosedOK(object sender, EventArgs e)
        {
            // All three units are stored before RaiseUnitsChanged, so listeners such as
            // SwayPresenter redraw with the complete new set.
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH,_tostring(this.unitLen));
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE,_tostring(this.unitAngle));
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE,_tostring(this.unitForce));
            CCS_UNITS.RaiseUnitsChanged();
        }

        /// <summary>
        /// Gives the same strings Present matches, so a unit read on load is written back
        /// unchanged. An enum value not listed gives an empty string.
        /// </summary>
        private string _tostring(Unit_Force unitForce)
        {
            if (unitForce == Unit_Force.tf) return "Tf";
            else if (unitForce == Unit_Force.N) return "N";
            else if (unitForce == Unit_Force.MN) return "MN";
            else if (unitForce == Unit_Force.KN) return "kN";
            else if (unitForce == Unit_Force.kgf) return "kgf";
            else if (unitForce == Unit_Force.daN) return "daN";
            return "";
        }

        private string _tostring(Unit_Angle unitAngle)
        {
            if (unitAngle == Unit_Angle.deg) return "deg";
            else if (unitAngle == Unit_Angle.grad) return "grad";
            else if (unitAngle == Unit_Angle.rad) return "rad";
            return "";
        }

        private string _tostring(Unit_Len unitLen)
        {
            if (unitLen == Unit_Len.cm) return "cm";
            else if (unitLen == Unit_Len.m) return "m";
            else if (unitLen == Unit_Len.mm) return "mm";
            return "";
        }

        private void m_view_unitLength_Changed(object sender, EventArgs e)
        {
            // Only the pending field changes; the global units stay as they were until OK.
            unitLen = m_view.unitLength;
        }

        private void m_view_unitForce_Changed(object sender, EventArgs e)
        {
            unitForce = m_view.unitForce;
        }

        private void m_view_unitAngle_Changed(object sender, EventArgs e)
        {
            unitAngle = m_view.unitAngle;
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            Present();
        }

        private void Present()
        {
            string strUnitAngle = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE);
            string strUnitForce = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE);
            string strUnitLengh = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH);

            // Matching is exact and case-sensitive. An unrecognised string leaves the field as it
            // was, so the view shows the previous choice or, on first load, the enum's default
            // value.
            if (strUnitLengh == "mm")
            {
                this.unitLen = Unit_Len.mm;
            }
            else if (strUnitLengh == "cm")
            {
                this.unitLen = Unit_Len.cm;
            }
            else if (strUnitLengh == "m")
            {
                this.unitLen = Unit_Len.m;
            }
            if (strUnitForce == "daN")
            {
                this.unitForce = Unit_Force.daN;
            }
            else if (strUnitForce == "kgf")
            {
                this.unitForce = Unit_Force.kgf;
            }
            else if (strUnitForce == "kN")
            {
                this.unitForce = Unit_Force.KN;
            }
            else if (strUnitForce == "MN")
            {
                this.unitForce = Unit_Force.MN;
            }
            else if (strUnitForce == "N")
            {
                this.unitForce = Unit_Force.N;
            }
            else if (strUnitForce == "Tf")
            {
                this.unitForce = Unit_Force.tf;
            }
            if (strUnitAngle == "deg")
            {
                this.unitAngle = Unit_Angle.deg;
            }
            else if (strUnitAngle == "grad")
            {
                this.unitAngle = Unit_Angle.grad;
            }
            else if (strUnitAngle == "rad")
            {
                this.unitAngle = Unit_Angle.rad;
            }
            // The view is filled from the fields rather than the strings, so all three controls
            // get a value even when a string was not recognised.
            this.m_view.unitLength = this.unitLen;
            this.m_view.unitAngle = this.unitAngle;
            this.m_view.unitForce = this.unitForce;
        }


        #region IUnitsPresenter Members

        public IUnitsVco View
        {
            get
            {
                return m_view;
            }
        }

        #endregion
    }
}
