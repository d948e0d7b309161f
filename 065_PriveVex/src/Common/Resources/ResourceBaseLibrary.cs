/*
 * Forms the base for the resource libraries. A subclass supplies a ResourceManager for keyed
 * lookups and calls InitializeReader with a stream or file name to enumerate the whole resource
 * set once. That pass fills Keys, optional Values and Count. Lookups by key go through the
 * manager, while the collections come only from the reader pass. Count starts at -1 so an unread
 * library can be told from a read one, and Dispose releases the manager's cached resources.
 */
using System;
using System.Collections;
using System.Resources;
using System.Drawing;
using Microsoft.VisualBasic;

namespace PriveVex.Common.Resources
{
	public abstract class ResourceBaseLibrary : ResourceLibrary, IDisposable
	{
		//**************************
		//** Local Variables
		//**
		protected System.Resources.ResourceManager _resourceManager;
		protected ResourceLibraryType _resourceLibraryType;		
		protected System.Collections.ICollection _keys;
		protected System.Collections.ICollection _values;
		protected int _count;

		//**************************
		//** Constructors
		//**
		public ResourceBaseLibrary()
		{
			// Parameterless constructor for Preview in MMC
		}

		/// <summary>
		/// Parameter Constructors - This to be called from a Base class - NOT the default
		/// </summary>
		public ResourceBaseLibrary(ResourceLibraryType resourceLibraryType)
		{
			this._resourceLibraryType = resourceLibraryType;
			// -1 marks "not yet read". The parameterless constructor leaves 0, which the
			// subclasses' Count overrides also treat as unread.
			this._count = -1;
		}

		//**************************
		//** Properties
		//**
		public int HeaderVersionNumber
		{
			get
			{
				if(_resourceManager != null)
                {
					// Returns the static header version of ResourceManager, the same for every
					// instance, but only once a manager is assigned. Otherwise it returns -1.
					return System.Resources.ResourceManager.HeaderVersionNumber;
				}
				else
				{
					return -1;
				}
			}
		}

		public bool IgnoreCase
		{
			get
			{
				if(_resourceManager != null)
				{
					return this._resourceManager.IgnoreCase;
				}
				return false;
			}
			set
			{
				// Setting the property before a manager exists has no effect, and the getter then
				// reports false.
				if(_resourceManager != null)
				{
					this._resourceManager.IgnoreCase = value;
				}
			}
		}

		//**************************
		//** Access Methods
		//**
		public override object GetObject(string key)
		{
			return this._resourceManager.GetObject(key);
		}

		public override string GetString(string key)
		{
			return this._resourceManager.GetString(key);
		}

		public override System.Drawing.Icon GetIcon(string key)
		{
			// A missing key and a failed cast to Icon both surface to callers as a plain
			// System.Exception carrying only the message text.
			try
			{
				object o;
				o = this.GetObject(key);

				if(o == null)
				{
					throw new System.NullReferenceException();
				}
				
				return (Icon)o;
			}
			catch(System.NullReferenceException exNull)
		    {			    
				throw new System.Exception(exNull.Message);				
			}
            catch(System.Exception ex)
            {
				throw new System.Exception(ex.Message);
			}
			finally
			{				
			}
		}

		public override System.Drawing.Bitmap GetBitmap(string key)
		{
			try
			{
				object o;
				o = this.GetObject(key);
                
				// A missing key makes GetType throw, which lands in the NullReferenceException
				// handler. Icon resources are matched by short type name and converted with
				// ToBitmap.
				if(o.GetType().Name  == "Icon") 
				{
					o = ((Icon)o).ToBitmap();
				}

				if(o == null)
				{
					throw new System.NullReferenceException();
				}
				
				return (Bitmap)o;
			}
			catch(System.NullReferenceException  exNull)
			{					
				throw new System.Exception(exNull.Message);				
			}
            catch(System.Exception ex)
            {
				throw new System.Exception(ex.Message);
			}
			finally
			{				
			}
		}

		//**************************
		//** Properties
		//**	
		public override ResourceLibraryType GetResourceLibraryType
		{
			get { return _resourceLibraryType; }
		}

		//**************************
		//** IDisposable Methods
		//**	
		public void Dispose()
		{
			// Force release of the Resources
			//
			if(this._resourceManager != null)
			{				
				// The manager stays assigned after release and can reload resources on a later
				// lookup.
				this._resourceManager.ReleaseAllResources();
			}
		}

		//**************************
		//** Properties
		//**
		public override System.Collections.ICollection Keys
		{
		    // Keys and Values are whatever the last reader pass stored, and they are null before
		    // any pass.
		    get{return this._keys;}
		}

		public override System.Collections.ICollection Values
		{
		    get{return this._values;}
		}
		
		public override int Count
		{
		    get{return this._count;}
		}

		//********************************
		//**
		//** Procected Routines
		//**

		/// <summary>
		/// Initializes the Reader, populating the collections
		/// </summary>
		protected void InitializeReader(System.IO.Stream stream, bool bFetchdata)
		{
			System.Resources.ResourceReader rr = null;
			try
			{
				// Closing the ResourceReader also closes the stream handed in.
				rr = new System.Resources.ResourceReader(stream); // Create a ResourceReader.
                
				pExecuteReader(rr, bFetchdata);
			}
			finally
			{
                if (rr != null)
				{
					rr.Close(); // Close the ResourceReader.
				}
			}
		}

		/// <summary>
		/// Initializes the Reader, populating the collections
		/// </summary>
		protected void InitializeReader(string fileName, bool bFetchdata)
		{
			System.Resources.ResourceReader rr = null;
			try
			{
				// Create a ResourceReader.
				rr = new System.Resources.ResourceReader(fileName);
                
				pExecuteReader(rr, bFetchdata);
			}
			finally
			{
                if (rr != null)
				{
					rr.Close(); // Close the ResourceReader.
				}
			}
		}

		/// <summary>
		/// Reader Worker Method
		/// </summary>
		/// <param name="rr"></param>
		/// <param name="bFetchdata"></param>
		private void pExecuteReader(ResourceReader rr, bool bFetchdata)
		{
			int localCount = 0;
			System.Collections.IDictionaryEnumerator enumController;
			Microsoft.VisualBasic.Collection localKeys = new Microsoft.VisualBasic.Collection();
			Microsoft.VisualBasic.Collection localValues = new Microsoft.VisualBasic.Collection();
	                    
			try
			{
				enumController = rr.GetEnumerator();
			    // Count reads 0 while the pass is running and is replaced by the final tally in
			    // the finally block.
			    this._count = 0;
			    
				while (enumController.MoveNext())
				{
                    localKeys.Add(enumController.Key.ToString());
					
	                // A keys-only pass leaves Values empty. That is why the subclasses' Values
	                // getters reread with data fetching on.
	                if (bFetchdata)
					{
						localValues.Add(enumController.Value);
					}
					localCount += 1;
				}
			}
			finally
			{
                if (rr != null)
				{
					rr.Close(); // Close the ResourceReader.	
				}

				// These assignments run even when enumeration throws, so the collections then hold
				// the entries read before the failure.
				this._count = localCount;
				_keys = localKeys;
				_values = localValues;
			}
		}

		protected ResourceManager ResourceManager
		{
			get { return this._resourceManager; }
			set { this._resourceManager = value; }
		}
	}
}
