/*
 * Declares a configuration section of analysis parameters and a read-only adapter that loads it
 * from the running executable's configuration file. The section registers ten typed attributes,
 * each with a default. Every property reads or writes the base indexer under a string key that
 * must match one of those registered names. The adapter opens the file once, in its constructor.
 * When the section is missing or loading throws, it substitutes a new section whose properties
 * return the registered defaults, so callers get defaults instead of an exception.
 */
using System;
using System.Xml.Serialization;
using System.Configuration;
using System.Drawing.Design;
using System.Windows.Forms;

namespace BasicOperations.Configuration
{
	//========================================================
	public sealed class AnalysisSettings: ConfigurationSection
	{
		/// <summary>
		/// Each construction replaces the shared static collection with a fresh one holding the
		/// same ten properties. The static readonly fields are initialized before any instance
		/// constructor runs, so none of the added objects is null.
		/// </summary>
		public AnalysisSettings()
		{
			_Properties = new ConfigurationPropertyCollection();
			_Properties.Add(_MaxModes);
			_Properties.Add(_EnableAutoConverge);
			_Properties.Add(_AutoConvergeRuns);
			_Properties.Add(_DampingFactorKsi);
			_Properties.Add(_DiaphTolerance);
			_Properties.Add(_EigenvalueCutoffFreq);
			_Properties.Add(_EnableWorkOfShear);
			_Properties.Add(_Enable_Y_Modes);
			_Properties.Add(_MemberDesign_ENV);
			_Properties.Add(_WallFloorMinHeight);
		}
		/// <summary>
		/// Static and shared by every instance; handed to the base class through the Properties
		/// override below.
		/// </summary>
		private static ConfigurationPropertyCollection _Properties;
		
		public int MaxModes
		{
			get {return (int)this["MaxModes"];}
			set {this["MaxModes"] = value;}
		}
		public bool EnableAutoConverge
		{
			get {return (bool)this["EnableAutoConverge"];}
			set {this["EnableAutoConverge"] = value;}
		}
		public int AutoConvergeRuns
		{
			get {return (int)this["AutoConvergeRuns"];}
			set {this["AutoConvergeRuns"] = value;}
		}
		public float DampingFactorKsi
		{
			// Unboxing needs the exact stored type: this key is registered as float, so reading it
			// as double would throw.
			get {return (float)this["DampingFactorKsi"];}
			set {this["DampingFactorKsi"] = value;}
		}
		public int DiaphTolerance
		{
			get {return (int)this["DiaphTolerance"];}
			set {this["DiaphTolerance"] = value;}
		}
		public double WallFloorMinHeight
		{
			get {return (double)this["WallFloorMinHeight"];}
			set {this["WallFloorMinHeight"] = value;}
		}
		public int EigenvalueCutoffFreq
		{
			get {return (int)this["EigenvalueCutoffFreq"];}
			set {this["EigenvalueCutoffFreq"] = value;}
		}
		public bool EnableWorkOfShear
		{
			get {return (bool)this["EnableWorkOfShear"];}
			set {this["EnableWorkOfShear"] = value;}
		}
		public bool Enable_Y_Modes
		{
			get {return (bool)this["Enable_Y_Modes"];}
			set {this["Enable_Y_Modes"] = value;}
		}
		public bool MemberDesign_ENV
		{
			get {return (bool)this["MemberDesign_ENV"];}
			set {this["MemberDesign_ENV"] = value;}
		}
		//---------------
		protected override ConfigurationPropertyCollection Properties
		{
			// The base class uses this collection to know which attributes to read, validate and
			// default, so every key used above has to be in it.
			get {return _Properties;}
		}
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _MaxModes = 
			new ConfigurationProperty("MaxModes", typeof(int), 50, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _EnableAutoConverge = 
			new ConfigurationProperty("EnableAutoConverge", typeof(bool), true, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _AutoConvergeRuns = 
			new ConfigurationProperty("AutoConvergeRuns", typeof(int), 8, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _DampingFactorKsi = 
			new ConfigurationProperty("DampingFactorKsi", typeof(float), 0.05f, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _DiaphTolerance = 
			new ConfigurationProperty("DiaphTolerance", typeof(int), 10, 
				ConfigurationPropertyOptions.IsRequired);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _EigenvalueCutoffFreq = 
			new ConfigurationProperty("EigenvalueCutoffFreq", typeof(int), 500, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _Enable_Y_Modes = 
			new ConfigurationProperty("Enable_Y_Modes", typeof(bool), true, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _EnableWorkOfShear = 
			new ConfigurationProperty("EnableWorkOfShear", typeof(bool), false, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _MemberDesign_ENV = 
			new ConfigurationProperty("MemberDesign_ENV", typeof(bool), false, 
				ConfigurationPropertyOptions.None);
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _WallFloorMinHeight = 
			new ConfigurationProperty("WallFloorMinHeight", typeof(double), 500.0, 
				ConfigurationPropertyOptions.None);
	}
	//==============================================
	public class AnalysisSettingsAdapter
	{
		private AnalysisSettings sett;
		private System.Configuration.Configuration config ;
		//-----------------
		public AnalysisSettingsAdapter()
		{
			try
			{
				// Opens the configuration file tied to the executable path; a failure here or in
				// GetSection falls to the catch.
				config = ConfigurationManager.OpenExeConfiguration(
					Application.ExecutablePath);
				// The cast throws if the section is declared with another type, and that is caught
				// too; a null result means no such section exists.
				sett = (AnalysisSettings) config.GetSection("AnalysisSettings");
				if(sett == null)
				{
					sett = new AnalysisSettings();
				}
			}
			catch (Exception)
			{
				// Any failure, such as a missing required MaxModes, DampingFactorKsi or
				// DiaphTolerance attribute, leaves the adapter on defaults: 50 modes, damping
				// 0.05, tolerance 10.
				sett = new AnalysisSettings();
				return;
			}
		}
		/// <summary>
		/// Getters only: values reflect the file as read at construction, so later edits to the
		/// file are not seen by this instance.
		/// </summary>
		public int MaxModes { get {return sett.MaxModes;}}
		public bool EnableAutoConverge { get {return sett.EnableAutoConverge;}}
		public int AutoConvergeRuns { get {return sett.AutoConvergeRuns;}}
		public float DampingFactorKsi { get {return sett.DampingFactorKsi;}}
		public double WallFloorMinHeight { get {return sett.WallFloorMinHeight;}}
		//-.-.--.---.---.---.---.---.---.--
		public int DiaphTolerance { get {return sett.DiaphTolerance;}}
		public int EigenvalueCutoffFreq { get {return sett.EigenvalueCutoffFreq;}}
		public bool Enable_Y_Modes { get {return sett.Enable_Y_Modes;}}
		public bool EnableWorkOfShear { get {return sett.EnableWorkOfShear;}}
		public bool MemberDesign_ENV { get {return sett.MemberDesign_ENV;}}
	}
}
