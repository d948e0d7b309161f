/*
 * Lets a view edit an I-section enclosed column profile: six lengths held as unit-aware numbers,
 * plus one of nine rod layouts chosen by its localized name. GetValuesFromSectionType copies the
 * profile's internal values and layout into the helper, then raises every change event so bound
 * controls reload. Each property setter stores a display-unit value and raises its own event plus
 * SectionTypeChanged. SetVariablesToSectionType pushes the internal values and the matching layout
 * enum back to the profile. The resource-loaded layout names serve as table rows and as lookup
 * keys in both directions.
 */
using System;
using System.Text;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure.Section;
using Global_Classes;
using System.Data;
using EC4_UI.Events;
using EC4.BaseTypes;

namespace EC4_Column_UI.Views.Adapters
{
    public class I_Enclosed_Column_Profile_Helper : Column_Profile_Helper_Base
    {
        public event EventHandler b_cChanged;
        public event EventHandler h_cChanged;
        public event EventHandler b_sChanged;
        public event EventHandler h_sChanged;
        public event EventHandler d_sChanged;
        public event EventHandler r_sChanged;

        /// <summary>
        /// Display names read from resources. Each must be distinct: the table's primary key
        /// rejects a duplicate row, and saving picks the first name that matches.
        /// </summary>
        public string reinf_rods_4, reinf_rods_6_vertical, reinf_rods_6_horizontal, reinf_rods_8, reinf_rods_10_vertical, reinf_rods_10_horizontal, reinf_rods_12, reinf_rods_12_in_corners, reinf_rods_20_in_corners;

        /// <summary>
        /// InternalValue is what is read from and written to the profile, while the public
        /// properties expose ExternalValue for display.
        /// </summary>
        private CCS_Number m_b_c, m_h_c, m_b_s, m_h_s, m_d_s, m_r_s;

        /// <summary>
        /// Writes through ExternalValue, so any unit conversion happens inside CCS_Number. Then it
        /// raises this field's event, followed by SectionTypeChanged.
        /// </summary>
        public double b_c { get { return m_b_c.ExternalValue; } set { m_b_c.ExternalValue = value; if (b_cChanged != null) b_cChanged(this, EventArgs.Empty); NotifyChange(); } }
        public double h_c { get { return m_h_c.ExternalValue; } set { m_h_c.ExternalValue = value; if (h_cChanged != null) h_cChanged(this, EventArgs.Empty); NotifyChange(); } }
        public double b_s { get { return m_b_s.ExternalValue; } set { m_b_s.ExternalValue = value; if (b_sChanged != null) b_sChanged(this, EventArgs.Empty); NotifyChange(); } }
        public double h_s { get { return m_h_s.ExternalValue; } set { m_h_s.ExternalValue = value; if (h_sChanged != null) h_sChanged(this, EventArgs.Empty); NotifyChange(); } }
        public double d_s { get { return m_d_s.ExternalValue; } set { m_d_s.ExternalValue = value; if (d_sChanged != null) d_sChanged(this, EventArgs.Empty); NotifyChange(); } }
        public double r_s { get { return m_r_s.ExternalValue; } set { m_r_s.ExternalValue = value; if (r_sChanged != null) r_sChanged(this, EventArgs.Empty); NotifyChange(); } }

        /// <summary>
        /// The base constructor has already run PopulateTables, so the name table exists. The six
        /// numbers only exist after these lines, so no property may be read before construction
        /// ends.
        /// </summary>
        public I_Enclosed_Column_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp)
            : base(sType, ColumnApp)
        {
            m_b_c = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_h_c = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_b_s = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_h_s = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_d_s = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_r_s = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        /// <summary>
        /// The stored values do not change, only the display unit. Raising each field event lets
        /// listeners re-read ExternalValue in the new unit. The layout event is not raised, since
        /// layout names do not depend on units.
        /// </summary>
        public override void UnitsChanged()
        {
            base.UnitsChanged();
            if (b_cChanged != null)
                b_cChanged(this, EventArgs.Empty);
            if (h_cChanged != null)
                h_cChanged(this, EventArgs.Empty);
            if (b_sChanged != null)
                b_sChanged(this, EventArgs.Empty);
            if (h_sChanged != null)
                h_sChanged(this, EventArgs.Empty);
            if (d_sChanged != null)
                d_sChanged(this, EventArgs.Empty);
            if (r_sChanged != null)
                r_sChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs from the base constructor. The names are assigned before the rows are added,
        /// because the rows copy these strings. Row order sets the order of the list the view
        /// shows.
        /// </summary>
        protected override void PopulateTables()
        {
            reinf_rods_4 = Res.GetString("NAME_4");
            reinf_rods_6_vertical = Res.GetString("NAME_6_VERTICALLY");
            reinf_rods_6_horizontal = Res.GetString("NAME_6_HORIZONTALLY");
            reinf_rods_8 = Res.GetString("NAME_8");
            reinf_rods_10_vertical = Res.GetString("NAME_10_VERTICALLY");
            reinf_rods_10_horizontal = Res.GetString("NAME_10_HORIZONTALLY");
            reinf_rods_12 = Res.GetString("NAME_12");
            reinf_rods_12_in_corners = Res.GetString("NAME_12_IN_CORNERS");
            reinf_rods_20_in_corners = Res.GetString("NAME_20_IN_CORNERS");

            m_reinf_rodsList.Columns.Add("Name");
            // Making the single Name column the key means adding a duplicate name throws a
            // constraint error while the object is being constructed.
            m_reinf_rodsList.PrimaryKey = new DataColumn[] { m_reinf_rodsList.Columns[0] };

            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_4 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_6_vertical });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_6_horizontal });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_8 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_10_vertical });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_10_horizontal });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_12 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_12_in_corners });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_20_in_corners });
        }

        /// <summary>
        /// Assigns InternalValue and m_Selected_Reinforcement_Rod_Layout directly, bypassing the
        /// setters, so loading raises no SectionTypeChanged. Each cast throws if SectionProfile is
        /// not an I_Enclosed_ColumnProfile.
        /// </summary>
        public override void GetValuesFromSectionType()
        {
            m_b_c.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).b_c;
            m_h_c.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).h_c;
            m_b_s.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).b_s;
            m_h_s.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).h_s;
            m_d_s.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).d_s;
            m_r_s.InternalValue = ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).r_s;
            // Maps the profile's enum to its display name. An enum value outside the nine cases
            // leaves the previous selection in place.
            switch (((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Reinforcement_Rods)
            {
                case I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_4;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6_vertical;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6_horizontal;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_8;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_10_vertical;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_10_horizontal;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_12;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_12_in_corners;
                    break;
                case I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_20_in_corners;
                    break;
            }

            // Events are raised only after every field and the layout are loaded, so a listener
            // that reads other properties sees a consistent set.
            if (b_cChanged != null)
                b_cChanged(this, EventArgs.Empty);
            if (h_cChanged != null)
                h_cChanged(this, EventArgs.Empty);
            if (b_sChanged != null)
                b_sChanged(this, EventArgs.Empty);
            if (h_sChanged != null)
                h_sChanged(this, EventArgs.Empty);
            if (d_sChanged != null)
                d_sChanged(this, EventArgs.Empty);
            if (r_sChanged != null)
                r_sChanged(this, EventArgs.Empty);
            // Uses RaiseRodEvent rather than the property setter, so the layout control refreshes
            // without flagging the section as changed.
            RaiseRodEvent();
        }

        /// <summary>
        /// Sends internal-unit values to the profile, undoing the display conversion done by the
        /// setters.
        /// </summary>
        public override void SetVariablesToSectionType()
        {
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_b_c(m_b_c.InternalValue);
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_h_c(m_h_c.InternalValue);
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_b_s(m_b_s.InternalValue);
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_h_s(m_h_s.InternalValue);
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_d_s(m_d_s.InternalValue);
            ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_r_s(m_r_s.InternalValue);

            // String == compares by value, so the selection matches whichever name has the same
            // text. The checks run in table order and stop at the first match. For example, a
            // selection equal to reinf_rods_8 fails the 4 and both 6 tests, then sets _8_RODS and
            // returns. A selection matching no name sets no layout, and the profile keeps its
            // earlier one.
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_4)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._4_RODS);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6_vertical)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6_horizontal)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_8)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._8_RODS);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_10_vertical)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_10_horizontal)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_12)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._12_RODS);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_12_in_corners)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS);
                return;
            }
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_20_in_corners)
            {
                ((I_Enclosed_ColumnProfile)r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS);
                return;
            }
        }
    }
}
