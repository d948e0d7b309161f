/*
 * Connects a Rectangular_ColumnProfile to the UI: four length inputs b_s, h_s, d_s and r_s, plus a
 * choice among nine reinforcement-rod layouts. GetValuesFromSectionType pulls the profile's values
 * into unit-aware CCS_Number fields, converts the profile's rod enum to a localized name, and
 * raises change events. User edits pass through the properties, which store the value, raise the
 * matching event and call the base NotifyChange. SetVariablesToSectionType pushes the numbers back
 * and converts the chosen name to the enum again. The names exist only after PopulateTables has
 * run, and both conversions rely on them.
 */
using System;
using System.Data;
using System.Text;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using Global_Classes;


namespace EC4_Column_UI.Views.Adapters
{
    public class Rectangular_Column_Profile_Helper : Column_Profile_Helper_Base
    {
        #region Events

        /// <summary>
        /// Each event is raised with this as sender and EventArgs.Empty in three cases: when its
        /// property is set, on UnitsChanged, and after GetValuesFromSectionType has loaded all
        /// values.
        /// </summary>
        public event System.EventHandler b_sChanged;
        public event System.EventHandler h_sChanged;
        public event System.EventHandler d_sChanged;
        public event System.EventHandler r_sChanged;

        #endregion

        #region Column Profile String Constants

        /// <summary>
        /// Nine localized layout names, null until PopulateTables runs. The vertical and horizontal
        /// variants of 6 and 10 rods are separate entries, so their resource texts must differ.
        /// Otherwise the table key rejects the second row and the reverse mapping in
        /// SetVariablesToSectionType always picks the first.
        /// </summary>
        public string reinf_rods_4;
        public string reinf_rods_6_vertical;
        public string reinf_rods_6_horizontal;
        public string reinf_rods_8;
        public string reinf_rods_10_vertical;
        public string reinf_rods_10_horizontal;
        public string reinf_rods_12;
        public string reinf_rods_12_in_corners;
        public string reinf_rods_20_in_corners;

        #endregion

        #region CCS_Numbers

        /// <summary>
        /// Length values tagged with ULENGTH units. The properties work through ExternalValue,
        /// while copying to and from the profile uses InternalValue.
        /// </summary>
        private CCS_Number m_b_s;
        private CCS_Number m_h_s;
        private CCS_Number m_d_s;
        private CCS_Number m_r_s;

        #endregion

        #region Public properties

        /// <summary>
        /// Setting stores the value, raises b_sChanged, then calls NotifyChange. h_s, d_s and r_s
        /// repeat this order with their own event, so a handler runs before the base is notified.
        /// </summary>
        public double b_s
        {
            get
            {
                return (double)m_b_s.ExternalValue;
            }
            set
            {
                m_b_s.ExternalValue = value;

                if (b_sChanged != null)
                {
                    b_sChanged(this, EventArgs.Empty);
                }

                this.NotifyChange();
            }
        }
        public double h_s
        {
            get
            {
                return (double)m_h_s.ExternalValue;
            }
            set
            {
                m_h_s.ExternalValue = value;

                if (h_sChanged != null)
                {
                    h_sChanged(this, EventArgs.Empty);
                }

                this.NotifyChange();
            }
        }
        public double d_s
        {
            get
            {
                return (double)m_d_s.ExternalValue;
            }
            set
            {
                m_d_s.ExternalValue = value;

                if (d_sChanged != null)
                {
                    d_sChanged(this, EventArgs.Empty);
                }

                this.NotifyChange();
            }
        }
        public double r_s
        {
            get
            {
                return (double)m_r_s.ExternalValue;
            }
            set
            {
                m_r_s.ExternalValue = value;

                if (r_sChanged != null)
                {
                    r_sChanged(this, EventArgs.Empty);
                }

                this.NotifyChange();
            }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// The base constructor runs first with the section type and application. Afterwards each
        /// dimension gets its own length CCS_Number, so the fields are not yet available while the
        /// base constructor runs.
        /// </summary>
        public Rectangular_Column_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp) : base(sType, ColumnApp)
        {
            m_b_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_h_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_d_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_r_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Lets the base react to the unit switch first, then raises all four dimension events so
        /// views re-read the values through the properties. No stored number changes.
        /// </summary>
        public override void UnitsChanged()
        {
            base.UnitsChanged();

            if (b_sChanged != null)
            {
                b_sChanged(this, EventArgs.Empty);
            }
            if (h_sChanged != null)
            {
                h_sChanged(this, EventArgs.Empty);
            }
            if (d_sChanged != null)
            {
                d_sChanged(this, EventArgs.Empty);
            }
            if (r_sChanged != null)
            {
                r_sChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Builds the rod-layout table in the base m_reinf_rodsList. It has one Name column made
        /// the primary key and nine rows in the order 4, 6 vertical, 6 horizontal, 8, 10 vertical,
        /// 10 horizontal, 12, 12 in corners, 20 in corners. A duplicate name would make Rows.Add
        /// throw because of the key.
        /// </summary>
        protected override void PopulateTables()
        {
            //Set Column Profile strings
            reinf_rods_4 = Res.GetString("NAME_4");
            reinf_rods_6_vertical = Res.GetString("NAME_6_VERTICALLY");
            reinf_rods_6_horizontal = Res.GetString("NAME_6_HORIZONTALLY");
            reinf_rods_8 = Res.GetString("NAME_8");
            reinf_rods_10_vertical = Res.GetString("NAME_10_VERTICALLY");
            reinf_rods_10_horizontal = Res.GetString("NAME_10_HORIZONTALLY");
            reinf_rods_12 = Res.GetString("NAME_12");
            reinf_rods_12_in_corners = Res.GetString("NAME_12_IN_CORNERS");
            reinf_rods_20_in_corners = Res.GetString("NAME_20_IN_CORNERS");

            //Add Columns
            m_reinf_rodsList.Columns.Add("Name");

            //Call PrimaryKey (mandatory for DevExpress grid)
            m_reinf_rodsList.PrimaryKey = new DataColumn[] { m_reinf_rodsList.Columns[0] };

            //Add rows:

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
        /// Copies the profile's numbers straight into InternalValue, bypassing the setters, so
        /// NotifyChange is not called while loading. Each cast throws InvalidCastException if
        /// SectionProfile is not a Rectangular_ColumnProfile.
        /// </summary>
        public override void GetValuesFromSectionType()
        {
            m_b_s.InternalValue = ((Rectangular_ColumnProfile)(base.r_SectionTypeToEdit.SectionProfile)).b_s;
            m_h_s.InternalValue = ((Rectangular_ColumnProfile)(base.r_SectionTypeToEdit.SectionProfile)).h_s;
            m_d_s.InternalValue = ((Rectangular_ColumnProfile)(base.r_SectionTypeToEdit.SectionProfile)).d_s;
            m_r_s.InternalValue = ((Rectangular_ColumnProfile)(base.r_SectionTypeToEdit.SectionProfile)).r_s;

            //set RECTANGULAR_REINFORCEMENT_RODS from section type to corresponding string 
            switch(((Rectangular_ColumnProfile)(base.r_SectionTypeToEdit.SectionProfile)).Reinforcement_Rods)
            {
                // Each enum member maps to exactly one name. Example: _10_RODS_HORIZONTAL selects
                // reinf_rods_10_horizontal, which SetVariablesToSectionType later turns back into
                // _10_RODS_HORIZONTAL. An enum value with no case leaves the earlier selection in
                // place.
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._4_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_4;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6_vertical;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6_horizontal;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._8_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_8;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_10_vertical;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_10_horizontal;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_12;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_12_in_corners;
                    break;
                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_20_in_corners;
                    break;
            }


            // The events are raised only after every number and the layout are loaded, so a
            // handler that reads another property never sees a half-updated state.
            if (b_sChanged != null)
            {
                b_sChanged(this, EventArgs.Empty);
            }
            if (h_sChanged != null)
            {
                h_sChanged(this, EventArgs.Empty);
            }
            if (d_sChanged != null)
            {
                d_sChanged(this, EventArgs.Empty);
            }
            if (r_sChanged != null)
            {
                r_sChanged(this, EventArgs.Empty);
            }

            // Called after the dimension events, once m_Selected_Reinforcement_Rod_Layout holds
            // the loaded layout.
            RaiseRodEvent();
        }

        /// <summary>
        /// Writes the four numbers through the profile's setters, then compares the selected name
        /// against the nine names by string value in table order. The first match sets the enum and
        /// returns. For example, the text of NAME_12_IN_CORNERS reaches the eighth branch and sets
        /// _12_RODS_IN_CORNERS. A name that matches none, such as null before PopulateTables,
        /// leaves the profile's rod setting unchanged.
        /// </summary>
        public override void SetVariablesToSectionType()
        {
            ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_b_s(m_b_s.InternalValue);
            ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_h_s(m_h_s.InternalValue);
            ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_d_s(m_d_s.InternalValue);
            ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_r_s(m_r_s.InternalValue);

            //Convert rod string to EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_4)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._4_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6_vertical)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_VERTICAL);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6_horizontal)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_HORIZONTAL);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_8)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._8_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_10_vertical)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_VERTICAL);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_10_horizontal)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_HORIZONTAL);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_12)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_12_in_corners)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS_IN_CORNERS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_20_in_corners)
            {
                ((Rectangular_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._20_RODS_IN_CORNERS);
                return;
            }
        }

        #endregion
    }
}
