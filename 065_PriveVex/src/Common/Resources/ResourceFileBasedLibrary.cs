using System;
using System.Resources;
using System.Collections;
using PriveVex.Common.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PriveVex.Common.Resources
{
	/// <summary>
	/// Reads a .resources file from disk. A null or empty directory means ".", which maps to the
	/// executable's folder.
	/// </summary>
	public class ResourceFileBasedLibrary : ResourceBaseLibrary
	{
		//**************************
		//** Private Class Variables
		//**
		private string m_basename;
		private string m_resourceDir;
		private string m_filename;
	
		//**************************
		//** Properties
		//**
		public string Filename
		{
			get { return this.m_filename; }
		}

		public string BaseName
		{
			get { return this.m_basename; }
		}

		public string ResourceDir
		{
			get { return this.m_resourceDir; }
		}

		//**************************
		//** Constructors
		//**
		public ResourceFileBasedLibrary(string baseName) : this(baseName, ".")
		{			
		}

		public ResourceFileBasedLibrary(string baseName, string resourceDir) : base(ResourceLibraryType.ResourceFileBasedLibrary)
		{
			if(resourceDir == null || resourceDir == "")
			{
				resourceDir=".";
			}

			try
			{
				// Create a ResourceManager using the settings file.
				//

				this.ResourceManager = ResourceManager.CreateFileBasedResourceManager(baseName, resourceDir, null);

				this.m_resourceDir = resourceDir;
				this.m_basename = baseName;

				// For "." the file name is built from the executable's folder, not from the
				// current directory.
				if(resourceDir == ".")
				{
					this.m_filename = System.IO.Path.GetDirectoryName(Application.ExecutablePath)  + "\\" + m_basename +  ".resources";
				}
				else
				{
					// The path is normalized with a trailing "\\" so the base name can be appended
					// directly.
					this.m_resourceDir = FileHelper.NormalizePath(this.m_resourceDir, "\\");
                    this.m_filename = this.m_resourceDir + this.m_basename +  ".resources";	
				}
			}
			catch(System.Exception ex)
			{				
				// Explicitly pass all thaown exceptions
				throw new System.Exception(ex.Message);
			}
			finally
			{
			}

		}

		//***********************
		//** Properties
		//**	
		public override int Count
		{
		    get
			{
				// The reader runs again whenever the count is still zero or below. Once entries
				// are loaded, this returns the loaded count.
				if(base.Count <= 0)
				{
					InitializeReader(false);
					return base.Count;
				}
				else
				{
					return base.Count;
				}
			}
		}

		//***********************
		//** Properties
		//**	
		public override ICollection Keys
		{
		    get
			{
				// Once entries are loaded, this returns the keys.
				if(base.Count <= 0)
				{					
					InitializeReader(false);
					return base.Keys;
				}
				else
				{
					return base.Keys;
				}
			}
		}

		//***********************
		//** Properties
		//**	
		public override ICollection Values
		{
		    get
			{
				// Values are read only when empty, and the loaded values are returned on later calls.
				if(base.Values == null || base.Values.Count == 0)
				{
					InitializeReader(true);
					return base.Values;
				}
				else
				{
					return base.Values;
				}
			}
		}

		//********************************
		//**
		//** Private/Protected Routines
		//**

		protected void InitializeReader(bool bfetchData)
		{
			InitializeReader(this.Filename, bfetchData);
		}

    }
}
