/*
 * Models a steel column that adds a run-data holder and three sway flags (XY, XZ and LTB) to the
 * base column, all true by default. The XY flag can always be changed, but XZ and LTB can only be
 * changed when the section's steel profile is convex; writes to a locked flag are silently
 * dropped. Assigning a new Section_ID re-applies these rules, forcing XZ and LTB back to true for
 * a non-convex profile. Copies and clones keep the flags but start with fresh run data, and
 * serialization stores the flags from version 1.2 on.
 */
using System;
using BuildingMath;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Resources;
using BuildingKernel;
using BuildingStruct;
using BuildingStruct.Section;
using BuildingBasicStructuralElements;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingApp.BuildingStruct.Creature.RunInfo;

namespace BuildingApp.BuildingStruct.Creature.Linear
{
	/// <summary>
	/// Creature element of class SteelColumn. 
	/// Contains all the informacion 
	/// for this creature element.
	/// </summary>
	[Serializable]
	public class SteelColumn : Column, ISerializable,ICloneable, IMDInfo_Container, ISwayInfoContainer
	{
		/// <summary>
		/// Run data is not carried between columns: every constructor except the deserialization
		/// one replaces it with a new empty instance.
		/// </summary>
		public Linked_Instant_MD_Info InstantRunData;
		public void InitializeRunData()
		{
			InstantRunData = new Linked_Instant_MD_Info();
		}

		/// <summary>
		/// SWAY properties of the Columns
		/// </summary>
		private bool m_IsSWAY_XY=true, m_IsSWAY_XZ=true, m_IsSWAY_LTB=true;


		
		/// <summary>
		/// Constructor for normal SteelColumn
		/// </summary>
		/// <param name="sid"></param>
		/// <param name="mat"></param>
		/// <param name="sNode"></param>
		/// <param name="eNode"></param>
		/// <param name="name"></param>
		/// <param name="med"></param>
		public SteelColumn(string sid, string mat, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med) : base(sid,mat,sNode,eNode,name,rotAngle,med)
		{
			InitializeRunData();

			m_IsSWAY_XY=true;m_IsSWAY_XZ=true;m_IsSWAY_LTB=true;
		}		

		/// <summary>
		/// Copy Constructor
		/// </summary>
		public SteelColumn(SteelColumn inColumn):base(inColumn)
		{
			InitializeRunData();

			// Copying reads through the public properties, so the source's current flags are taken
			// as they are, without checking convexity again.
			m_IsSWAY_XY=inColumn.IsSWAY_XY;
			m_IsSWAY_XZ=inColumn.IsSWAY_XZ;
			m_IsSWAY_LTB=inColumn.IsSWAY_LTB;
		}

		public SteelColumn(string sid, string mat, Node sNode, Node eNode, string name, MediatorBase med) : base(sid,mat,sNode,eNode,name,med)
		{
			InitializeRunData();

			m_IsSWAY_XY=true;m_IsSWAY_XZ=true;m_IsSWAY_LTB=true;
		}



		#region ISerializable Members
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);

			info.AddValue("SteelColumnVersion", "1.2");
			info.AddValue("InstantRunData", InstantRunData);
			info.AddValue("m_IsSWAY_XY",m_IsSWAY_XY);
			info.AddValue("m_IsSWAY_XZ",m_IsSWAY_XZ);
			info.AddValue("m_IsSWAY_LTB",m_IsSWAY_LTB);
		}

		protected SteelColumn(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			string myVersion = info.GetString("SteelColumnVersion");
			InstantRunData = (Linked_Instant_MD_Info )info.GetValue("InstantRunData", typeof(Linked_Instant_MD_Info));


			// Versions are compared as strings, so "1.2" compares equal and its flags are read,
			// while an older stream such as "1.1" compares lower and falls back to all three flags
			// true.
			if (String.Compare(myVersion, "1.2") >= 0)
			{
				m_IsSWAY_XY=info.GetBoolean("m_IsSWAY_XY");
				m_IsSWAY_XZ=info.GetBoolean("m_IsSWAY_XZ");
				m_IsSWAY_LTB=info.GetBoolean("m_IsSWAY_LTB");
			}
			else
			{
				m_IsSWAY_XY=true;m_IsSWAY_XZ=true;m_IsSWAY_LTB=true;
			}
		}
		#endregion ISerializable

		#region ICloneable Members
		public override object Clone()
		{
			SteelColumn col;
			col = new SteelColumn(this);
			return col;
		}
		#endregion ICloneable

		#region ISwayInfoContainer Members

        public bool IsSWAY_XY
		{
			get
			{
				return m_IsSWAY_XY;
			}
			set
			{
				if (CanChangeSWAY_XY)
				{
					m_IsSWAY_XY = value;
				}
			}
		}

		public bool IsSWAY_XZ
		{
			get
			{
				return m_IsSWAY_XZ;
			}
			set
			{
				// For a non-convex profile this setter does nothing and the flag keeps its current
				// value.
				if (CanChangeSWAY_XZ)
				{
					m_IsSWAY_XZ = value;
				}
			}
		}

		public bool IsSWAY_LTB
		{
			get
			{
				return m_IsSWAY_LTB;
			}
			set
			{
				if (CanChangeSWAY_LTB)
				{
					m_IsSWAY_LTB = value;
				}
			}
		}
		
		public bool CanChangeSWAY_XY
		{
			get
			{
				return true;
			}
		}

		public bool CanChangeSWAY_XZ
		{
			get
			{
				return _IsSectionConvex();
			}
		}


		public bool CanChangeSWAY_LTB
		{
			get
			{
				return _IsSectionConvex();
			}
		}
		#endregion ISwayInfoContainer


		private bool _IsSectionConvex()
		{
			string section_id = this.Section_ID;
            // The mediator's ConstructionReference must be a Construction whose Informer returns a
            // ColumnSectionType for this id; otherwise the cast or the member access throws.
            ColumnSectionType section = (ColumnSectionType)(this.Mediator.ConstructionReference as Construction).Informer.GetSection(section_id);

            SteelProfile profile = section.Profile;
            return SteelProfile.IsProfileConvex(profile);
		}



		/// <summary>
		/// SectionID set also causes the revision of sway constraints
		/// </summary>
		override public string Section_ID
		{
			get
			{
				return base.Section_ID;
			}
			set
			{
				base.Section_ID=value;

				// This runs after the base has stored the new id, because the convexity check
				// reads Section_ID back to find the new section.
				ApplySWAYConstraints();
			}
		}

		/// <summary>
		/// Different section resets sway constraints
		/// </summary>
		public void ApplySWAYConstraints()
		{
			// Only the non-convex case is acted on; moving to a convex profile leaves XZ and LTB
			// as they were.
			if (!(_IsSectionConvex()))
			{
				m_IsSWAY_LTB=true;
				m_IsSWAY_XZ=true;
			}
		}




	}
}
