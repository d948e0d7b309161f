/*
 * Lets a UI edit a round column profile: two lengths, d_s and d_reinf, and the rod layout chosen
 * from a list of localized names. The lengths sit in CCS_Number fields. The UI reads and writes
 * their external value in the user's length unit, while the profile is read and written through
 * their internal value. GetValuesFromSectionType copies the profile into these fields and the
 * selected layout, and SetVariablesToSectionType writes them back. Both methods match layouts
 * against the strings that PopulateTables stores, so those strings must be filled first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Global_Classes;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure.Section;
using EC4.BaseTypes;
using EC4_UI.Events;

namespace EC4_Column_UI.Views.Adapters
{
	public class Round_Column_Profile_Helper : Column_Profile_Helper_Base 
	{
        /// <summary>
        /// Raised when d_s is set, loaded or its unit changes, so listeners can re-read the
        /// displayed value.
        /// </summary>
        public event System.EventHandler d_sChanged = null;
        public event System.EventHandler d_reinfChanged = null;

        /// <summary>
        /// Localized layout names. They are null until PopulateTables runs, and the rod list rows
        /// and the selected-layout string hold these exact values.
        /// </summary>
        public string reinf_rods_4;
        public string reinf_rods_6;
        public string reinf_rods_8;
        public string reinf_rods_10;
        public string reinf_rods_12;

        private CCS_Number m_d_s;
        private CCS_Number m_d_reinf;
		
        #region properties
		public double d_s
		{
			get
			{
				return m_d_s.ExternalValue;
			}
			set
			{
				// Written as the external value; SetVariablesToSectionType later reads
				// InternalValue from the same field.
				m_d_s.ExternalValue = value;
				// The field event fires before NotifyChange, so d_s listeners update before
				// section-type listeners run.
				if (d_sChanged != null)
					d_sChanged(this, EventArgs.Empty);

                NotifyChange();
			}
		}
        public double d_reinf
        {
            get
            {
                return m_d_reinf.ExternalValue;
            }
            set
            {
                m_d_reinf.ExternalValue = value;
                if (d_reinfChanged != null)
                    d_reinfChanged(this, EventArgs.Empty);

                NotifyChange();
            }
        }
        #endregion

		public Round_Column_Profile_Helper(SectionType sType, EC4ColumnApplication ColumnApp) : base(sType, ColumnApp)
		{
            // Both diameters are lengths, so they follow the user's length unit setting.
            m_d_s = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_d_reinf = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
		}

		public override void UnitsChanged()
		{
            // Only the events are raised here: the stored values don't change, but their
            // ExternalValue now reads in the new length unit.
            base.UnitsChanged();

			if (d_sChanged != null)
				d_sChanged(this, EventArgs.Empty);
            if (d_reinfChanged != null)
                d_reinfChanged(this, EventArgs.Empty);
		}
		
		protected override void PopulateTables()
		{
            reinf_rods_4 = Res.GetString("NAME_4");
            reinf_rods_6 = Res.GetString("NAME_6");
            reinf_rods_8 = Res.GetString("NAME_8");
            reinf_rods_10 = Res.GetString("NAME_10");
            reinf_rods_12 = Res.GetString("NAME_12");

            m_reinf_rodsList.Columns.Add("Name");
            // Name is the primary key, so two resources returning the same text make the second
            // Rows.Add throw a ConstraintException.
            m_reinf_rodsList.PrimaryKey = new DataColumn[] { m_reinf_rodsList.Columns[0]};
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_4 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_6 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_8 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_10 });
            m_reinf_rodsList.Rows.Add(new object[] { reinf_rods_12 });
		}
		public override void GetValuesFromSectionType()
		{
            // The profile must be a Round_ColumnProfile, or the as-cast gives null and the access
            // throws. Writing InternalValue bypasses the property setters, so loading raises no
            // NotifyChange; the field events are raised by hand below.
            m_d_s.InternalValue = (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).d_s;
            m_d_reinf.InternalValue = (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).d_reinf;

            switch ((r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Reinforcement_Rods)
            {
                case CIRCULAR_REINFORCEMENT_RODS._4_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_4;
                    break;
                case CIRCULAR_REINFORCEMENT_RODS._6_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_6;
                    break; 
                case CIRCULAR_REINFORCEMENT_RODS._8_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_8;
                    break;
                case CIRCULAR_REINFORCEMENT_RODS._10_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_10;
                    break;
                case CIRCULAR_REINFORCEMENT_RODS._12_RODS:
                    m_Selected_Reinforcement_Rod_Layout = reinf_rods_12;
                    break;
                // An unlisted rod count leaves the previous selection in place.
                default:
                    break;
            }

            if (d_sChanged != null)
                d_sChanged(this, EventArgs.Empty);
            if (d_reinfChanged != null)
                d_reinfChanged(this, EventArgs.Empty);

            RaiseRodEvent();
		}
		public override void SetVariablesToSectionType()
		{
            (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_d_s(m_d_s.InternalValue);
            (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_d_reinf(m_d_reinf.InternalValue);

            // Matching is by string value against the localized names, so selecting the NAME_8
            // text stores _8_RODS. A selection equal to none of them leaves the profile's rod
            // setting unchanged.
            if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_4)
            {
                (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS._4_RODS);
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_6)
            {
                (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS._6_RODS);
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_8)
            {
                (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS._8_RODS);
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_10)
            {
                (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS._10_RODS);
            }
            else if (m_Selected_Reinforcement_Rod_Layout == reinf_rods_12)
            {
                (r_SectionTypeToEdit.SectionProfile as Round_ColumnProfile).Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS._12_RODS);
            }
		}
	}
}
