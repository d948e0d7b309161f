/*
 * Loads a resource set embedded in the entry assembly. The constructor scans the assembly's
 * manifest resource names to recover the full manifest name and its namespace prefix. It then
 * builds a ResourceManager on the namespace-qualified base name and immediately reads every key
 * and value from the manifest stream through the base reader.
 */
using System;
using System.Reflection;
using System.Resources;
using Microsoft.VisualBasic;

//**********************************************************************
//** The Resource will always be the Executing or Active
//** Assembly, as embedded resource files are only found in that Assembly
namespace PriveVex.Common.Resources
{
	public class ResourceEmbeddedLibrary : ResourceBaseLibrary
	{
		//**************************
		//** Private Class Variables
		//**
		private string m_basename;
		/// <summary>
		/// Holds the namespace prefix in front of the base name. It is set only when a manifest
		/// name is matched and stays null otherwise.
		/// </summary>
		private string m_namespc;

		//**************************
		//** Properties
		//**
		public string BaseName
		{
			get { return this.m_basename; }
		}

		public string Namespace
		{
			get { return this.m_namespc; }
		}

		//**************************
		//** Constructors
		//**
		public ResourceEmbeddedLibrary(string baseName) : base(ResourceLibraryType.ResourceEmbeddedLibrary)
		{
			string Ext;
			string[] s;
            
			// Find the Base name.
			for(int i = 0; i <= Assembly.GetEntryAssembly().GetManifestResourceNames().Length - 1; i++)
			{
				// m_basename takes each candidate in turn, so after the loop it holds the matched
				// name, or the last name tried when nothing matched.
				this.m_basename = Assembly.GetEntryAssembly().GetManifestResourceNames()[i];
                
				s = Strings.Split(m_basename,".",-1,0);
				Ext = "." + s[s.Length-1];

				if(Strings.LCase(Ext) == ".resources" |Strings.LCase(Ext) == ".resx" | Strings.LCase(Ext) == ".res" && s[s.Length-2] == baseName)
				{
					// The manifest name App.UI.Strings.resources with baseName Strings leaves
					// App.UI as the namespace, and baseName becomes App.UI.Strings for the
					// ResourceManager.
					this.m_namespc = Strings.Replace(this.m_basename, "." + baseName + Ext,"",1,-1,CompareMethod.Binary);

					baseName = this.m_namespc +  "." + baseName;
					
					break;
				}
			}

			// Set the Resource Manager
			//
			this._resourceManager = new ResourceManager(baseName, Assembly.GetEntryAssembly());
	
			this.InitializeReader(true);
		}


		//********************************
		//**
		//** Protected Routines
		//**

		protected void InitializeReader(bool bfetchData)
		{
			// Get the ResourceStream
			//
			Assembly assem = System.Reflection.Assembly.GetEntryAssembly();

			System.IO.Stream resourceStream;
			// The stream is looked up by the full manifest name with its extension. When none is
			// found, construction stops with ApplicationException.
			if(assem.GetManifestResourceStream(this.m_basename) != null)
			{
				resourceStream = assem.GetManifestResourceStream(this.m_basename);
			}
			else if(assem.GetManifestResourceStream(this.m_basename) != null)
			{
				resourceStream = assem.GetManifestResourceStream(this.m_basename);
			}
			else
			{
				throw new ApplicationException("ManifestResource not found");	
			}

			InitializeReader(resourceStream, bfetchData);
		}
    } // class
}
