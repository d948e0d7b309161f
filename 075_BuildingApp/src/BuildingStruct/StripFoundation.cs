/*
 * A linear foundation element between two nodes. It carries reinforcement and soil material IDs in
 * undo-aware fields, two coefficients Ky and Kz, a distance to ground and a snap point. Every
 * constructor creates the undo fields before assigning them, and the non-serialization
 * constructors also create fresh run data. Serialization writes version "2.0". The deserializing
 * constructor rejects newer versions and reads the fields added in 1.1 and 2.0 only when the
 * version has them. MaterialList exposes the base, reinforcement and soil materials as a
 * three-element array.
 */
using System;
using System.Runtime.Serialization;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;

namespace BuildingStruct
{
	[Serializable]
	public class StripFoundation : LinearElement, ISnapContainer, ISerializable, ICloneable, IMaterialOwner, IMDInfo_Container
	{
		public Concrete_MD_Info StripRunData;	// instanta care tine informatiile pentru rulare (memorate in desen)
		private FieldWithUndo m_reinfMaterial_ID;
		private FieldWithUndo m_soilMaterial_ID;
		private Vector sV;
		#region new fields
		private double m_ky, m_kz;
		private double m_distanceCog_Ground;
		#endregion



        
		#region public props
		public double Ky
		{
			get
			{
				return m_ky;
			}
			set
			{
				m_ky = value;
			}
		}

		public double Kz
		{
			get
			{
				return m_kz;
			}
			set
			{
				m_kz = value;
			}
		}
		public double DistanceCog_Ground
		{
			get
			{
				return m_distanceCog_Ground;
			}
			set
			{
				m_distanceCog_Ground = value;
				// Only this setter raises CONeedsUpdate; the Ky and Kz setters do not.
				CONeedsUpdate = true;
			}
		}
		public string ReinfMaterial_ID
		{
			get
			{
				return (String)m_reinfMaterial_ID.Value;
			}
			set
			{
				m_reinfMaterial_ID.Value = value;
			}
		}

		public String SoilMaterial_ID
		{
			get
			{
				return (String)m_soilMaterial_ID.Value;
			}
			set
			{
				m_soilMaterial_ID.Value = value;
			}
		}
		#endregion

		private void CreateFieldsWithUndo()
		{
            m_reinfMaterial_ID = new FieldWithUndo(this);
            m_soilMaterial_ID = new FieldWithUndo(this);
		}

		public StripFoundation(string sid, string mat, string matR, string matSoil, Node sNode, Node eNode, double dist, double ky, double kz, string name, BuildingKernel.MediatorBase med) : base(sid, mat, sNode, eNode, name, 0.0, med)
		{
			CreateFieldsWithUndo();
            // The snap point starts at the start node's coordinates.
            sV = new Vector(sNode.X, sNode.Y, sNode.Z);
			m_reinfMaterial_ID.Value = matR; 
            m_soilMaterial_ID.Value = matSoil;
			m_distanceCog_Ground = dist;
			m_ky = ky;
			m_kz = kz;
			InitializeRunData();
		}

		public StripFoundation(string sid, string mat, string matR, string matSoil, Node sNode, Node eNode, string name, MediatorBase med ) : this(sid, mat, matR, matSoil, sNode, eNode, 0.0, 0.0, 0.0, name, med)
		{
		}

		public void InitializeRunData()
		{
			// Creates default run data with both flags false. It is called by the main constructor
			// and when deserializing data older than "2.0".
			this.StripRunData = new Concrete_MD_Info(new MD_InfoSelf(false, false));
		}

		/// <summary>
		/// Passes new Node objects built from the source's end nodes rather than the nodes
		/// themselves. Run data is set up fresh by the delegated constructor, not taken from the
		/// source.
		/// </summary>
		public StripFoundation(StripFoundation inStrip) : this(inStrip.Section_ID, inStrip.Material_ID, inStrip.ReinfMaterial_ID, inStrip.SoilMaterial_ID, new Node(inStrip.Line.SNode as Node), new Node(inStrip.Line.ENode as Node), inStrip.DistanceCog_Ground, inStrip.Ky, inStrip.Kz, inStrip.Name, inStrip.Mediator)
		{
			LinearElement.CopyConstraints (inStrip, this);
			// This runs after the delegated constructor, because that constructor places the snap
			// point at the start node.
			this.SnapPoint = new Vector(inStrip.SnapPoint);
		}

		public override bool Move(Vector v)
		{
			return base.Move(v);
		}

		#region ISnapContainer Members

		public Vector SnapPoint
		{
			get
			{
				return sV;
			}
			set
			{
				sV = value;
				CONeedsUpdate = true;
			}
		}
		#endregion
		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);

			// Key names and the version tag must match the deserializing constructor below.
			info.AddValue("StripFoundationVersion","2.0");
			info.AddValue("SnapVector", sV);
			info.AddValue("m_reinfMaterial_ID", m_reinfMaterial_ID.Value);
			info.AddValue("m_soilMaterial_ID", m_soilMaterial_ID.Value);
			info.AddValue("m_distanceCog_Ground",m_distanceCog_Ground);
			info.AddValue("m_ky",m_ky);
			info.AddValue("m_kz",m_kz);

			info.AddValue("StripRunData", StripRunData);
		}

		protected StripFoundation(SerializationInfo info, StreamingContext context): base(info, context)
		{
			String sVersion = info.GetString("StripFoundationVersion");
			// Only versions strictly after "2.0" are refused: "2.1" throws, while "2.0" and older
			// load.
			if (String.Compare(sVersion,"2.0")>0)
			{
				throw new Exception("Incompatible version");
			}
			// The default snap point uses the start node of the line the base constructor
			// restored. Data at "1.1" or later overwrites it.
			sV = new Vector(Line.SNode.V.XYZ);
			CreateFieldsWithUndo();
			// Before "1.1", the reinforcement ID is left unset in its undo field and Ky, Kz and
			// the distance stay 0.
			if(String.Compare(sVersion,"1.1")>=0)
			{
				sV = (Vector)info.GetValue( "SnapVector", typeof(Vector));
				m_reinfMaterial_ID.Value = info.GetString("m_reinfMaterial_ID");
				m_distanceCog_Ground = info.GetDouble("m_distanceCog_Ground");
				m_ky = info.GetDouble("m_ky");
				m_kz = info.GetDouble("m_kz");
			}
			if(String.Compare(sVersion, "2.0")>=0)
			{
                m_soilMaterial_ID.Value = info.GetString("m_soilMaterial_ID");
				StripRunData = (Concrete_MD_Info)info.GetValue("StripRunData", typeof(Concrete_MD_Info));
			}
			else
			{
				// initializari ne-serializate
				InitializeRunData();
				// valori default, nu le pot deduce
                m_soilMaterial_ID.Value = "";
			}
		}
		#endregion
		#region ICloneable Members

		public override object Clone()
		{
			return new StripFoundation(this);
		}

		#endregion
		#region IMaterialOwner Members

		public string[] MaterialList {
			get
			{
				string[] s = new string[3];
				// Reads the base material's undo field directly. The setter needs at least three
				// elements and reads them in the same order.
				s[0] = (string)m_material_ID.Value;
				s[1] = (string)m_reinfMaterial_ID.Value;
				s[2] = (string)m_soilMaterial_ID.Value;
				return s;
			}
			set
			{
				m_material_ID.Value = value[0];
				m_reinfMaterial_ID.Value = value[1];
				m_soilMaterial_ID.Value = value[2];
			}
		}

		#endregion
	}
}
