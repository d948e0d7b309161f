/*
 * Declares the configuration section holding member-length limits, analysis flags and fire-check
 * parameters, plus an adapter that reads it. The section keeps a static property collection that
 * each constructor rebuilds. Its typed properties unbox values from the base indexer by string
 * key, and a Properties override exposes the collection. Here the keys differ from the C# names,
 * being camel-cased or prefixed with fire_, and all eleven attributes are marked required. The
 * adapter looks the section up under the name CompositeRunInfo in the application's default
 * configuration and falls back to defaults on any failure.
 */
using System;
using System.Xml.Serialization;
using System.Configuration;
using System.Drawing.Design;

namespace BasicOperations.Configuration
{
	/// <summary>
	/// This class is used to prepare the inputs for all the consecutive runs of the generalized utilities
	/// in the case when the input is given under the rules of the composite code
	/// </summary>
	public sealed class CompositeRunSettings: ConfigurationSection
	{
		/// <summary>
		/// Static readonly fields below are initialized before this runs, so the collection
		/// receives eleven non-null properties. A second instance swaps in a new collection with
		/// the same contents.
		/// </summary>
		public CompositeRunSettings()
		{
			_Properties = new ConfigurationPropertyCollection();
			_Properties.Add(_MaxMemeberLen);
			_Properties.Add(_MinMemeberLen);
			_Properties.Add(_Redistribution);
			_Properties.Add(_UseWorkOfShear);
			_Properties.Add(_CrackedAnalysis);
			_Properties.Add(_IncludeShrinkageInSLS);
			_Properties.Add(_CheckReinforcementsInSLS);
			_Properties.Add(_FireTimeIntervalForProtectedBeam);
			_Properties.Add(_FireTimeIntervalForUnprotectedBeam);
			_Properties.Add(_FireConcreteStepThickness);
			_Properties.Add(_IsSheetContinous);
		}
		/// <summary>
		/// Shared across instances and returned by the Properties override.
		/// </summary>
		private static ConfigurationPropertyCollection _Properties;
		
		public double FireTimeIntervalForProtectedBeam
		{
			// Stored under the key fire_TimeIntervalForProtectedBeam as a double with default
			// 30.0. The unprotected variant defaults to 5.0 and the concrete step thickness to
			// 10.0.
			get {return (double)this["fire_TimeIntervalForProtectedBeam"];}
			set {this["fire_TimeIntervalForProtectedBeam"] = value;}
		}
		public double FireTimeIntervalForUnprotectedBeam
		{
			get {return (double)this["fire_TimeIntervalForUnprotectedBeam"];}
			set {this["fire_TimeIntervalForUnprotectedBeam"] = value;}
		}
		public double FireConcreteStepThickness
		{
			get {return (double)this["fire_ConcreteStepThickness"];}
			set {this["fire_ConcreteStepThickness"] = value;}
		}
		//---------------
		public double MaxMemeberLen
		{
			// The key is maxMemberLen while the property is spelled MaxMemeberLen. The indexer key
			// must match the registered name exactly, so changing either string alone breaks the
			// lookup.
			get {return (double)this["maxMemberLen"];}
			set {this["maxMemberLen"] = value;}
		}
		public double MinMemeberLen
		{
			// Defaults are 200.0 here and 500.0 for the maximum; each is read on its own, with no
			// comparison between them.
			get {return (double)this["minMemberLen"];}
			set {this["minMemberLen"] = value;}
		}
		public bool Redistribution
		{
			get {return (bool)this["redistribution"];}
			set {this["redistribution"] = value;}
		}
		public bool UseWorkOfShear
		{
			get {return (bool)this["useWorkOfShear"];}
			set {this["useWorkOfShear"] = value;}
		}
		public bool CrackedAnalysis
		{
			get {return (bool)this["crackedAnalysis"];}
			set {this["crackedAnalysis"] = value;}
		}
		public bool IncludeShrinkageInSLS
		{
			get {return (bool)this["includeShrinkageInSLS"];}
			set {this["includeShrinkageInSLS"] = value;}
		}
		public bool CheckReinforcementsInSLS
		{
			get {return (bool)this["checkReinforcementsInSLS"];}
			set {this["checkReinforcementsInSLS"] = value;}
		}
		public bool IsSheetContinous
		{
			get {return (bool)this["isSheetContinous"];}
			set {this["isSheetContinous"] = value;}
		}
		//---------------
		protected override ConfigurationPropertyCollection Properties
		{
			// Tells the base class which attributes to parse and validate. Since each is
			// IsRequired, a file section lacking any of them fails to load.
			get {return _Properties;}
		}
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _MaxMemeberLen = 
			new ConfigurationProperty("maxMemberLen", typeof(double), 500.0, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _MinMemeberLen = 
			new ConfigurationProperty("minMemberLen", typeof(double), 200.0, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _Redistribution = 
			new ConfigurationProperty("redistribution", typeof(bool), true, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _UseWorkOfShear = 
			new ConfigurationProperty("useWorkOfShear", typeof(bool), true, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _CrackedAnalysis = 
			new ConfigurationProperty("crackedAnalysis", typeof(bool), true, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _IncludeShrinkageInSLS = 
			new ConfigurationProperty("includeShrinkageInSLS", typeof(bool), false, 
				ConfigurationPropertyOptions.IsRequired);
		/// <summary>
		/// Required like the rest, defaulting to true, whereas includeShrinkageInSLS above defaults
		/// to false.
		/// </summary>
		private static readonly ConfigurationProperty _CheckReinforcementsInSLS = 
			new ConfigurationProperty("checkReinforcementsInSLS", typeof(bool), true, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _IsSheetContinous = 
			new ConfigurationProperty("isSheetContinous", typeof(bool), true, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _FireTimeIntervalForProtectedBeam = 
			new ConfigurationProperty("fire_TimeIntervalForProtectedBeam", 
			typeof(double), 30.0, ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _FireTimeIntervalForUnprotectedBeam = 
			new ConfigurationProperty("fire_TimeIntervalForUnprotectedBeam", 
			typeof(double), 5.0, ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _FireConcreteStepThickness = 
			new ConfigurationProperty("fire_ConcreteStepThickness", 
			typeof(double), 10.0, ConfigurationPropertyOptions.IsRequired);
	}
	//===============================
	public class CompositeSettingsAdapter
	{
		/// <summary>
		/// Set in the constructor to the loaded section or to a new one carrying the defaults.
		/// </summary>
		private CompositeRunSettings sett;
		//-----------------
		public CompositeSettingsAdapter()
		{
			try
			{
				// Reads the section named CompositeRunInfo, which differs from the class name,
				// from the application's default configuration. A section of another type makes
				// the cast throw.
				sett = (CompositeRunSettings)ConfigurationManager.GetSection("CompositeRunInfo");
				if(sett == null)
				{
					sett = new CompositeRunSettings();
				}
			}
			catch (Exception)
			{
				// Any load error, including a missing required attribute, leaves every value at
				// its registered default, e.g. MaxMemberLength 500.0 and CrackedAnalysis true.
				sett = new CompositeRunSettings();
			}
		}
		public double FireTimeIntervalForProtectedBeam
		{
			get {return sett.FireTimeIntervalForProtectedBeam;}
		}
		public double FireTimeIntervalForUnprotectedBeam
		{
			get {return sett.FireTimeIntervalForUnprotectedBeam;}
		}
		public double FireConcreteStepThickness
		{
			get {return sett.FireConcreteStepThickness;}
		}
		//-----------------
		public double MaxMemberLength
		{
			// Exposes the section's MaxMemeberLen under the name MaxMemberLength; MinMemberLength
			// does the same below.
			get {return sett.MaxMemeberLen;}
		}
		public double MinMemberLength
		{
			get {return sett.MinMemeberLen;}
		}
		public bool Redistribution
		{
			get {return sett.Redistribution;}
		}
		public bool UseWorkOfShear
		{
			get {return sett.UseWorkOfShear;}
		}
		public bool CrackedAnalysis
		{
			get {return sett.CrackedAnalysis;}
		}
		public bool IncludeShrinkageInSLS
		{
			get {return sett.IncludeShrinkageInSLS;}
		}
		public bool CheckReinforcementsInSLS
		{
			get {return sett.CheckReinforcementsInSLS;}
		}
		public bool IsSheetContinous
		{
			get {return sett.IsSheetContinous;}
		}
	}
}
