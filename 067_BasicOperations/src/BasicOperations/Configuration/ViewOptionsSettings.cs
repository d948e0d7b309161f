/*
 * Declares a one-attribute section for UseThinAxes, required and defaulting to true. An adapter
 * reads it from the application's configuration under the name ViewOptionsSettings, and falls back
 * to a new section with that default when the section is absent or loading throws.
 */
using System;
using System.Xml.Serialization;
using System.Configuration;
using System.Drawing.Design;

namespace BasicOperations.Configuration
{
	public sealed class ViewOptionsSettings: ConfigurationSection
	{
		public ViewOptionsSettings()
		{
			_Properties = new ConfigurationPropertyCollection();
			_Properties.Add(_UseThinAxes);
		}
		private static ConfigurationPropertyCollection _Properties;
		public bool UseThinAxes
		{
			get {return (bool)this["UseThinAxes"];}
			set {this["UseThinAxes"] = value;}
		}
		//---------------
		protected override ConfigurationPropertyCollection Properties
		{
			get {return _Properties;}
		}
		//- - - - - - - - - - - - - 
		private static readonly ConfigurationProperty _UseThinAxes = 
			new ConfigurationProperty("UseThinAxes", typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
	}
	//===============================
	public class ViewOptionsAdapter
	{
		private ViewOptionsSettings sett;
		//-----------------
		public ViewOptionsAdapter()
		{
			try
			{
				sett = (ViewOptionsSettings)ConfigurationManager.GetSection("ViewOptionsSettings");
				if(sett == null)
				{
					sett = new ViewOptionsSettings();
				}
			}
			catch (Exception)
			{
				// Any error, including a missing required UseThinAxes attribute, leaves
				// UseThinAxes at true.
				sett = new ViewOptionsSettings();
				return;
			}
		}
		public bool UseThinAxes { get {return sett.UseThinAxes;}}
	}
}
