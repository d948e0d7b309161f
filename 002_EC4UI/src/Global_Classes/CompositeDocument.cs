/*
 * Bundles a slab, a beam and a column document into one object that is saved and loaded as a unit
 * through .NET serialization. Shared project fields are written to all three documents at once,
 * while reads come from the beam document. Saving always tags the data with format "1.2" and the
 * internal version number. Loading uses that tag to decide which parts to read and whether the
 * stored number matches, which callers can check through VersionIsCurrent.
 */
using System;
using System.Runtime.Serialization;



using EC4_Slab;
using EC4_Beam;
using EC4_Column;



namespace Global_Classes
{
	[Serializable()]
	public class CompositeDocument: System.Runtime.Serialization.ISerializable
	{
		

		

		#region Member Variables
		/// <summary>
		/// Internal format number written on save and compared on load; a file saved with a
		/// different number loads with VersionIsCurrent set to false.
		/// </summary>
		private int m_DocumentVersion = 3;

		#endregion


		#region Properties
		
        private bool m_VersionIsCurrent = true;

		public  EC4_Slab.Document SlabDocument
		{
			
			set{m_SlabDoc = value;}

		}
		private  EC4_Slab.Document m_SlabDoc;

		public EC4_Beam.Document BeamDocument
		{
			get { return m_BeamDoc; }
			set { m_BeamDoc = value; }

		}
		private EC4_Beam.Document m_BeamDoc;
        

		public EC4_Column.Document ColumnDocument
		{
			get { return m_ColumnDoc; }
			set { m_ColumnDoc = value; }

		}
		private EC4_Column.Document m_ColumnDoc;

		public string Project_Name
		{
			// Reads only from the beam document; the setter below writes the same value to all
			// three, so they agree when set through here.
			get{return m_BeamDoc.Project_Name;}
			set
			{
				// Each of the three documents is dereferenced here, so all must be assigned before
				// any shared field is set.
				m_SlabDoc.Project_Name = value;
				m_BeamDoc.Project_Name = value;
				m_ColumnDoc.Project_Name = value;
			}
		}
		
		public string Project_Description
		{
			get{return m_BeamDoc.Project_Description;}
			set
			{
				m_BeamDoc.Project_Description = value;
				m_SlabDoc.Project_Description = value;
				m_ColumnDoc.Project_Description = value;
			}
		}

		
		public string Engineer_Name
		{
			get{return m_BeamDoc.Engineer_Name;}
			set
			{
				m_BeamDoc.Engineer_Name = value;
				m_SlabDoc.Engineer_Name = value;
				m_ColumnDoc.Engineer_Name = value;
			}

		}
		
		public string Date
		{
			get{return m_BeamDoc.Date;}

			set
			{
				m_BeamDoc.Date = value;
				m_SlabDoc.Date = value;
				m_ColumnDoc.Date = value;
			}
		}


		public bool VersionIsCurrent
		{
			get
			{
				return m_VersionIsCurrent;
			}

		}


		


		#endregion

		#region Constructors
		public CompositeDocument()
		{
			

		}

		#endregion

		#region Methods
		
		
		public EC4_Slab.Document GetSlabDocument()
		{
			return m_SlabDoc;
		}

		public EC4_Beam.Document GetBeamDocument()
		{
			return m_BeamDoc;
		}

		public  EC4_Column.Document GetColumnDocument()
		{
			return m_ColumnDoc;
		}
		/// <summary>
		/// Same fan-out as the Project_Name property, but through each document's own setter
		/// method.
		/// </summary>
		public void SetProject_Name(string val)
		{
			
			m_SlabDoc.SetProject_Name(val);
			m_BeamDoc.SetProject_Name(val);
			m_ColumnDoc.SetProject_Name(val);
		
		}
		
		public void SetProject_Description(string val)
		{
		
			m_SlabDoc.SetProject_Description(val);
			m_BeamDoc.SetProject_Description(val);
			m_ColumnDoc.SetProject_Description(val);
			
		}

		public void SetEngineer_Name(string val)
		{
			
			m_SlabDoc.SetEngineer_Name(val);
			m_BeamDoc.SetEngineer_Name(val);
			m_ColumnDoc.SetEngineer_Name(val);
			
		}
	
		public void SetDate(string val)
		{
			
			m_SlabDoc.SetDate(val);
			m_BeamDoc.SetDate(val);
			m_ColumnDoc.SetDate(val);
			
		}

		#endregion


		#region Serialization


		protected CompositeDocument (SerializationInfo info, StreamingContext context)
		{
			// The format tag is compared as a string. With "1.2" everything is read. With "1.1"
			// the column document stays null. With "1.0" the version is also marked as not
			// current. Any tag above "1.2", such as "1.3", is rejected.
			string version = info.GetString("CompositeDocumentVersion"); 

			if(String.Compare(version, "1.2") >0)
			{
				throw new Exception("Invalid file version!");
			}

			if(String.Compare(version, "1.2") >=0)
			{
				m_ColumnDoc = (EC4_Column.Document)info.GetValue("m_ColumnDoc", typeof(EC4_Column.Document));
			}
			else
			{
				m_ColumnDoc = null;
			}

			if(String.Compare(version, "1.1") >=0)
			{
				int doc_version = info.GetInt32("m_DocumentVersion");

				if(doc_version  != m_DocumentVersion)
				{
					m_VersionIsCurrent = false;
					
					
				}
				else
				{
					m_VersionIsCurrent = true;
				}
			}
			else
			{
				m_VersionIsCurrent = false;
			}

			// Tags ordered below "1.0" skip this block and leave the slab and beam documents null.
			if(String.Compare(version, "1.0") >=0)
			{
				m_SlabDoc = (EC4_Slab.Document)info.GetValue("m_SlabDoc", typeof(EC4_Slab.Document));
				m_BeamDoc = (EC4_Beam.Document)info.GetValue("m_BeamDoc", typeof(EC4_Beam.Document));

			}

			
		}


		public virtual void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			// This tag must not exceed the highest one the loading constructor accepts, or saved
			// files would fail to reload.
			info.AddValue("CompositeDocumentVersion", "1.2");
			info.AddValue("m_DocumentVersion", m_DocumentVersion);


			info.AddValue("m_SlabDoc", m_SlabDoc);

			info.AddValue("m_BeamDoc", m_BeamDoc);

			info.AddValue("m_ColumnDoc", m_ColumnDoc);
		}

		#endregion
	}
}
