/*
 * Connects the four length inputs b_s, h_s, d_s and r_s and the reinforcement-rod layout of an
 * I_Partially_Enclosed_ColumnProfile to a UI helper built on Column_Profile_Helper_Base.
 * GetValuesFromSectionType copies the profile's values into unit-aware CCS_Number fields, turns
 * the profile's rod enum into one of four localized names, then raises change events so listeners
 * refresh. User edits come in through the properties, which store the value, raise the matching
 * event and call NotifyChange. SetVariablesToSectionType writes the numbers back and turns the
 * selected name back into the enum. The names are assigned only in PopulateTables, so both
 * conversions depend on it having run first.
 */
using System;
using System.Data;
using System.Text;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using Global_Classes;


namespace EC4_Column_UI.Views.Adapters
{
    public class I_Partially_Enclosed_Column_Profile_Helper : Column_Profile_Helper_Base
    {
        #region Events

        /// <summary>
        /// Each event is raised with this as sender and EventArgs.Empty in three cases: when its
        /// property is set, when units change, and after values are loaded from the section.
        /// </summary>
        public event System.EventHandler b_sChanged;
        public event System.EventHandler h_sChanged;
        public event System.EventHandler d_sChanged;
        public event System.EventHandler r_sChanged;

        #endregion

        #region Column Profile String Constants

        /// <summary>
        /// Localized layout names, null until PopulateTables assigns them. They are both the grid
        /// rows and the keys for converting to and from the rod enum, so each must be distinct.
        /// </summary>
        public string reinf_rods_4;
        public string reinf_rods_6;
        public string reinf_rods_8;
        public string reinf_rods_8_in_corners;

        #endregion

        #region CCS_Numbers

        /// <summary>
        /// Length values tagged with ULENGTH units. The properties read and write ExternalValue,
        /// while the section sync uses InternalValue.
        /// </summary>
        private CCS_Number m_b_s;
        private CCS_Number m_h_s;
        private CCS_Number m_d_s;
        private CCS_Number m_r_s;

        #endregion

        #region Public Properties

        /// <summary>
        /// Setting stores the value, raises b_sChanged, then calls NotifyChange. The same order
        /// holds for h_s, d_s and r_s below.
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
        /// The base constructor runs first with the section type and application. Only after it
        /// returns does each of the four values get its own length CCS_Number.
        /// </summary>
        public I_Partially_Enclosed_Column_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp)
            : base(sType, ColumnApp)
        {
            m_b_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_h_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_d_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_r_s = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// After the base handles the unit switch, all four events are raised so listeners re-read
        /// the values through the properties. No stored value is changed here.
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
        /// Fills the base m_reinf_rodsList with a single Name column, which is also the primary
        /// key, and adds one row per layout in the order 4, 6, 8, 8 in corners. Because Name is the
        /// key, two resources with the same text would make Rows.Add throw a constraint exception.
        /// </summary>
        protected override void PopulateTables()
        {
            //Set Column Profile strings
            reinf_rods_4 = Res.GetString("NAME_4");
            reinf_rods_6 = Res.GetString("NAME_6");
            reinf_rods_8 = Res.GetString("NAME_8");
            reinf_rods_8_in_corners = Res.GetString("NAME_8_IN_CORNERS");

            //Add Columns
            m_reinf_rodsList.Columns.Add("Name");

            //Call PrimaryKey (mandatory for DevExpress grid)
            m_reinf_rodsList.PrimaryKey = new DataColumn[] { m_reinf_rodsList.Columns[0] };

            //Add rows:

            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_4 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_6 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_8 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_8_in_corners });
        }

        /// <summary>
        /// Assigns InternalValue directly, so unlike the property setters it does not call
        /// NotifyChange. If SectionProfile is not an I_Partially_Enclosed_ColumnProfile, each cast
        /// throws InvalidCastException.
        /// </summary>
        public override void GetValuesFromSectionType()
        {
            m_b_s.InternalValue = ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).b_s;
            m_h_s.InternalValue = ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).h_s;
            m_d_s.InternalValue = ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).d_s;
            m_r_s.InternalValue = ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).r_s;

            //set I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS from section type to corresponding string 
            switch (((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Reinforcement_Rods)
            {
                // Example: a profile holding _6_RODS sets the selection to reinf_rods_6. An enum
                // value with no case leaves the previous selection unchanged.
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_4;
                    break;
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._6_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6;
                    break;
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_8;
                    break;
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS_IN_CORNERS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_8_in_corners;
                    break;
            }

            // The events fire only after all four numbers and the layout are loaded, so any
            // handler that reads a property sees the complete new state.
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

            // Called last, after m_Selected_Reinforcement_Rod_Layout has been set by the switch
            // above.
            RaiseRodEvent();
        }

        /// <summary>
        /// Writes the four numbers through the profile's setters. It then maps the selected name
        /// back to the enum by string value comparison, where the first match wins and returns. If
        /// the name matches no layout, for example when it is null before PopulateTables, the
        /// profile's rod setting is left as it was.
        /// </summary>
        public override void SetVariablesToSectionType()
        {
            ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_b_s(m_b_s.InternalValue);
            ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_h_s(m_h_s.InternalValue);
            ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_d_s(m_d_s.InternalValue);
            ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_r_s(m_r_s.InternalValue);

            //Convert rod string to EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_4)
            {
                ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6)
            {
                ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._6_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_8)
            {
                ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS);
                return;
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_8_in_corners)
            {
                ((I_Partially_Enclosed_ColumnProfile)base.r_SectionTypeToEdit.SectionProfile).Set_Reinforcement_Rods(EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS_IN_CORNERS);
            }
        }

        #endregion
    }
}
