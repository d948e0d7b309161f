/*
 * Holds display suffixes for physical units, taken from CCS_UNITS.GetUnitsLabel or built from
 * those labels, and tells listeners when they are refreshed. UpdateStrings is the only writer: it
 * recomputes every cached string first and only then raises the change events, so a handler for
 * any event reads the new value from any property. The constructor calls UpdateStrings once to
 * fill the fields; no handler can be attached yet, so no events fire then. Each later call raises
 * every subscribed event, even when its string did not change.
 */
using System;
using System.Xml.Serialization;
using Global_Classes;


namespace Global_Classes
{
	#region UnitStringHelper_Class
	/// <summary>
	/// This class provides string information 
	/// This could be used as a singleton class for the application that needs it. 
	/// </summary>
	public class UnitStringHelper
	{
#region Fields

		//string text box events
		public event EventHandler PressurePostfixChanged;
		public event EventHandler DensityPostfixChanged;
		public event EventHandler LengthPostfixChanged;
		public event EventHandler TimePostfixChanged;
		public event EventHandler AxX_PostfixChanged;
		public event EventHandler InvLen_PostfixChanged;
		public event EventHandler InvMass_PostfixChanged;
		public event EventHandler lp_PostfixChanged;
		public event EventHandler cp_PostfixChanged;
		public event EventHandler Area_PostfixChanged;
		public event EventHandler Inertia_PostfixChanged;
		public event EventHandler Force_PostfixChanged;
		public event EventHandler Moment_PostfixChanged;
		public event EventHandler Volume_PostfixChanged;

		/// <summary>
		/// These are the backing stores for the read-only properties, and only UpdateStrings
		/// assigns them.
		/// </summary>
		private string m_PressurePostfix;
		private string m_DensityPostfix;
		private string m_LengthPostfix;
		private string m_TimePostfix;
		private string m_AxX_Postfix;
		private string m_InvLen_Postfix;
		private string m_InvMass_Postfix;
		private string m_lp_Postfix;
		private string m_cp_Postfix;
		private string m_Area_Postfix;
		private string m_Inertia_Postfix;
		private string m_Force_Postfix;
		private string m_Moment_Postfix;
		private string m_Volume_Postfix;
#endregion

#region Properties
		/// <summary>
		/// Gets the pressure postfix
		/// </summary>
		public string PressurePostfix
		{
			// Returns the value cached by the last UpdateStrings call; this getter does not query
			// CCS_UNITS itself.
			get { return m_PressurePostfix; }
		}

		/// <summary>
		/// Gets the Density postfix
		/// </summary>
		public string DensityPostfix
		{
			get { return m_DensityPostfix; }
		}

		/// <summary>
		/// Gets the length postfix
		/// </summary>
		public string LengthPostfix
		{
			get { return m_LengthPostfix; }
		}

		/// <summary>
		/// Gets the time postfix
		/// </summary>
		public string TimePostfix
		{
			get { return m_TimePostfix; }
		}

		/// <summary>
		/// Gets the AxX postfix
		/// </summary>
		public string AxX_Postfix
		{
			get { return m_AxX_Postfix; }
		}

		/// <summary>
		/// Gets the InvLen postfix
		/// </summary>
		public string InvLen_Postfix
		{
			get { return m_InvLen_Postfix; }
		}

		/// <summary>
		/// Gets the InvMass_Postfix postfix
		/// </summary>
		public string InvMass_Postfix
		{
			get { return m_InvMass_Postfix; }
		}

		/// <summary>
		/// Gets the force postfix
		/// </summary>
		public string Force_Postfix
		{
			get { return m_Force_Postfix; }
		}

		/// <summary>
		/// Gets the moment postfix
		/// </summary>
		public string Moment_Postfix
		{
			get { return m_Moment_Postfix; }
		}

		/// <summary>
		/// Gets the volume postfix
		/// </summary>
		public string Volume_Postfix
		{
			get { return m_Volume_Postfix; }
		}
		/// <summary>
		/// Gets the lp postfix
		/// </summary>
		public string lp_Postfix
		{
			get { return m_lp_Postfix; }
		}

		/// <summary>
		/// Gets the cp postfix
		/// </summary>
		public string cp_Postfix
		{
			get { return m_cp_Postfix; }
		}

		/// <summary>
		/// Gets the Area postfix
		/// </summary>
		public string Area_Postfix
		{
			get { return m_Area_Postfix; }
		}

		/// <summary>
		/// Gets the Inertia postfix
		/// </summary>
		public string Inertia_Postfix
		{
			get { return m_Inertia_Postfix; }
		}
#endregion


#region Methods

		/// <summary>
		/// Constructor
		/// </summary>
		public UnitStringHelper()
		{
			// initialize string with default values
			UpdateStrings();
		}

		/// <summary>
		/// Recomputes all fourteen suffixes, then raises the fourteen matching events, skipping any
		/// event that has no subscribers.
		/// </summary>
		public void UpdateStrings()
		{
			// get new postfix strings
			m_PressurePostfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, "");
			m_DensityPostfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UDENSITY, "");
			m_LengthPostfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "");
			m_TimePostfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UTIME, "");
			// This suffix is built from the length label fetched just above, so it must stay after
			// that assignment. With a length label of m it gives m^2^/m.
			m_AxX_Postfix = m_LengthPostfix+"^2^/"+m_LengthPostfix;
			// Puts 1/ in front of the length label, so a length label of m gives 1/m.
			m_InvLen_Postfix = "1/" + CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "");
			m_InvMass_Postfix = "1/" + CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMASS, "");
			// Built around the length label, so a length label of m gives W/m*K.
			m_lp_Postfix = "W/" + CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, "") + "*K"; 
			// Follows the same pattern with the mass label, so a mass label of kg gives W/kg*K.
			m_cp_Postfix = "W/" + CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMASS, "") + "*K";
			m_Area_Postfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.USURFACE, "");
			m_Inertia_Postfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UINERTIA, "");
			m_Force_Postfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UFORCE, "");
			m_Moment_Postfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMOMENT, "");
			m_Volume_Postfix = CCS_UNITS.GetUnitsLabel(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UVOLUME, "");
			// trigger string events
			if (PressurePostfixChanged != null)
				PressurePostfixChanged(this, EventArgs.Empty);
			if (DensityPostfixChanged != null)
				DensityPostfixChanged(this, EventArgs.Empty);
			if (LengthPostfixChanged != null)
				LengthPostfixChanged(this, EventArgs.Empty);
			if (TimePostfixChanged != null)
				TimePostfixChanged(this, EventArgs.Empty);
			// InvLen and InvMass are raised before AxX, which differs from the declaration order.
			// Any handler that relies on firing order must follow this sequence, not the field
			// list.
			if (InvLen_PostfixChanged != null)
				InvLen_PostfixChanged(this, EventArgs.Empty);
			if (InvMass_PostfixChanged != null)
				InvMass_PostfixChanged(this, EventArgs.Empty);
			if (AxX_PostfixChanged != null)
				AxX_PostfixChanged(this, EventArgs.Empty);
			if (lp_PostfixChanged != null)
				lp_PostfixChanged(this, EventArgs.Empty);
			if (cp_PostfixChanged != null)
				cp_PostfixChanged(this, EventArgs.Empty);
			if (Area_PostfixChanged != null)
				Area_PostfixChanged(this, EventArgs.Empty);
			if (Inertia_PostfixChanged != null)
				Inertia_PostfixChanged(this, EventArgs.Empty);
			if (Force_PostfixChanged != null)
				Force_PostfixChanged(this, EventArgs.Empty);
			if (Moment_PostfixChanged != null)
				Moment_PostfixChanged(this, EventArgs.Empty);
			if (Volume_PostfixChanged != null)
				Volume_PostfixChanged(this, EventArgs.Empty);
		}
#endregion
	}
	#endregion //Unit string helper class
}
