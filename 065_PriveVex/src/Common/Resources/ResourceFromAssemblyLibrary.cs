using System;
using System.Reflection;
using System.Resources;
using System.Collections;
using System.IO;
using Microsoft.VisualBasic;

//**********************************************************************
//** This class reads a *.resource file from an assembly resource
//** It is a little trickly because the reflectoor is igonring passed
//** in namespace information (ie xyz.abc.cde)
//** It is necessary to store the namespace information separately
//** using the Doted number to determine which public
//** variables are being referenced
//** Example for "PriveVexSharedResources"
//**     System.Reflection.getManifestResourceName()
//**         [0]	"UI.UserActivityTracker.PriveVexSharedResources.resources"	String
//**         [1]	"UI.UserActivityTracker.frmAbout.resources"	String
//**         [2]	"UI.UserActivityTracker.frmAbout.resx"	String
//** 
//** So:
//**     Preferred Name = "UI.UserActivityTracker"
//**
//**     Name really used is "UI.UserActivityTracker.PriveVexSharedResources"
//**     The NameSpace is "UI.UserActivityTracker"
//**     The BaseName is "PriveVexSharedResources"	
namespace PriveVex.Common.Resources
{
	public partial class ResourceFromAssemblyLibrary : ResourceBaseLibrary
	{
		//**************************
		//** Private Class Variables
		//**
		private string m_basename;
		private string m_namespace;
		private AssemblyName m_AssemblyName;

		//**************************
		//** Properties
		//**
		public string BaseName
		{
			get { return this.m_basename; }
		}

		public string Namespace
		{
			get { return this.m_namespace; }
		}

		//**************************
		//** Constructors
		//**
		/// <summary>
		/// baseName is assumed to be the name of the ResourceManager file without it's extension
		/// </summary>
		/// <param name="baseName"></param>
		/// <param name="assem"></param>
		public ResourceFromAssemblyLibrary(string baseName, Assembly assem) : base(ResourceLibraryType.ResourceFromAssemblyLibrary)
		{
			string potentialName;
			string[] nodes;
			this.m_basename = baseName;

			// Assign the Assembly
			this.m_AssemblyName = assem.GetName();

			// Find the correct namespace, because the Assebmly/Reflectoor does not
			//  find it's own name correctly
			for(int i = 0; i <= assem.GetManifestResourceNames().Length - 1; i++)
			{
				// Capture the item
				potentialName = assem.GetManifestResourceNames()[i];
                
				// Divvy up the pieces
				nodes = Strings.Split(potentialName,".",-1,0);
                
				// Because | binds tighter than &&, this reads as name-match && (resources | resx |
				// res). A name with fewer than two dots makes the index -1 and throws.
				if(nodes[nodes.Length-2] == baseName &&
					Strings.LCase(potentialName).EndsWith("resources") |
					Strings.LCase(potentialName).EndsWith("resx") |
					Strings.LCase(potentialName).EndsWith("res"))
				{
					// The extension is removed first and then ".baseName", leaving the namespace.
					// Example: "A.B.Base.resources" becomes "A.B".
					m_namespace = Strings.Replace(Strings.Replace(potentialName, "." + nodes[nodes.Length-1],"",1,-1,CompareMethod.Binary), "." + baseName, "", 1, -1, CompareMethod.Binary);

                    this.m_basename = m_namespace +  "." + baseName;
					break;
				}
				else if(nodes.Length > 3 && nodes[nodes.Length-3] == baseName &&
					Strings.LCase(potentialName).EndsWith("resources") |
					Strings.LCase(potentialName).EndsWith("resx") |
					Strings.LCase(potentialName).EndsWith("res"))
				{
					m_namespace = Strings.Replace(Strings.Replace(potentialName, "." + nodes[nodes.Length-2] + "." + nodes[nodes.Length-1],"",1,-1,CompareMethod.Binary), "." + baseName, "", 1, -1, CompareMethod.Binary);

                    this.m_basename = m_namespace +  "." + baseName;
					break;
				}
			}

			// Set the Resource Manager
			//
			this._resourceManager = new System.Resources.ResourceManager(this.m_basename, assem);

			// The stream lookup depends on m_basename, which now carries the namespace prefix.
			this.InitializeReader(true, assem);
		}

		public ResourceFromAssemblyLibrary(string baseName, string assemblyName, string assemblyVersion) : base(ResourceLibraryType.ResourceFromAssemblyLibrary)
		{
			string potentialName;
			string[] nodes;

			// Create the AssemblyName construct
			//
			AssemblyName asName = new System.Reflection.AssemblyName();
			asName.Name = assemblyName;
			asName.Version = new Version(assemblyVersion);

			// Set the Assembly
			//
			Assembly assem = System.Reflection.Assembly.Load(asName);

			// Set the Resource Manager
			//
			this.ResourceManager = new System.Resources.ResourceManager(baseName, assem);

			this.m_basename = baseName;
			this.m_AssemblyName = asName;

			// Find the correct namespace, because the Assebmly/Reflectoor does not
			//  find it's own name correctly
			for(int i = 0; i <= assem.GetManifestResourceNames().Length - 1; i++)
			{
				// Capture the item
				potentialName = assem.GetManifestResourceNames()[i];
                
				// Divvy up the pieces
				nodes = Strings.Split(potentialName,".",-1,0);
                
				if(nodes[nodes.Length-2] == baseName &&
					Strings.LCase(potentialName).EndsWith("resources") |
					Strings.LCase(potentialName).EndsWith("resx") |
					Strings.LCase(potentialName).EndsWith("res"))
				{
					m_namespace = Strings.Replace(Strings.Replace(potentialName, "." + nodes[nodes.Length-1],"",1,-1,CompareMethod.Binary), "." + baseName, "", 1, -1, CompareMethod.Binary);
					break;
				}
				else if(nodes.Length > 3 && nodes[nodes.Length-3] == baseName &&
					Strings.LCase(potentialName).EndsWith("resources") |
					Strings.LCase(potentialName).EndsWith("resx") |
					Strings.LCase(potentialName).EndsWith("res"))
				{
					m_namespace = Strings.Replace(Strings.Replace(potentialName, "." + nodes[nodes.Length-2] + "." + nodes[nodes.Length-1],"",1,-1,CompareMethod.Binary), "." + baseName, "", 1, -1, CompareMethod.Binary);
					break;
				}
			}

			if(m_namespace != null)
			{
				this.ResourceManager = new System.Resources.ResourceManager(m_namespace + "." + baseName, assem);
			}

			// This calls the file-based single-argument InitializeReader with a null file name;
			// the assembly overload is not used here.
			this.InitializeReader(true);
		}

		//***********************
		//** Properties
		//**	
		public override int Count
		{
		    get
			{
				// These overrides may reload, then return the loaded data.
				if(base.Count <= 0)
				{					
					InitializeReader(false);
				}

				return base.Count;
			}
		}

		//***********************
		//** Properties
		//**	
		public override ICollection Keys
		{
		    get
			{
				// Keys and Values are null before any read; Keys reloads in that case.
				if(base.Keys == null || base.Keys.Count <= 0)
				{					
					InitializeReader(false);
				}
					
				return base.Keys;
			}
		}

		//***********************
		//** Properties
		//**	
		public override ICollection Values
		{

		    get
			{
				if(base.Values.Count == 0)
				{
					InitializeReader(true);
				}

				return base.Values;
			}
		}
        	
		//********************************
		//**
		//** Private Routines
		//**

		protected void InitializeReader(bool bfetchData, Assembly assem)
		{
			// Get the ResourceStream
			//

			System.IO.Stream resourceStream;

			// ".resources" is tried first, then ".resX". Any other form throws
			// ApplicationException.
			if(assem.GetManifestResourceStream(this.m_basename + ".resources") != null)
			{
				resourceStream = assem.GetManifestResourceStream(this.m_basename + ".resources");
			}
			else if(assem.GetManifestResourceStream(this.m_basename + ".resX") != null)
			{
				resourceStream = assem.GetManifestResourceStream(this.m_basename + ".resX");
			}
			else
			{
				throw new ApplicationException("ManifestResource not found");	
			}

			InitializeReader(resourceStream, bfetchData);
		}

	}
}
