/*
 * Represents a concrete column that adds a reinforcement material id, member-design run data and a
 * placement type to Column. Every constructor creates the undo field first and then gives the
 * column fresh run data, while deserialization restores the stored run data instead. Moving a BASE
 * column so that either end rises above zero downgrades it to NORMAL, and setting the placement
 * type flags CONeedsUpdate.
 */
using System;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingMath;
namespace BuildingStruct
{
	[Serializable]
	public class ConcreteColumn : Column, ISerializable, ICloneable,BuildingApp.BuildingStruct.Creature.RunInfo.IMDInfo_Container	,IMaterialOwner
	{
		public string ReinfMaterial_ID
		{
			get{
				return (string)m_reinfMaterial_ID.Value;
			}
			set{
				m_reinfMaterial_ID.Value = value;
			}
		}		
		/// <summary>
		/// Null until CreateFieldsWithUndo runs, so the constructors and the ReinfMaterial_ID and
		/// MaterialList accessors depend on that call running first.
		/// </summary>
		private FieldWithUndo m_reinfMaterial_ID;	
		/// <summary>
		/// Replaced by InitializeRunData, which ClearMDDataVisitor calls through IMDInfo_Container.
		/// </summary>
		public	BuildingApp.BuildingStruct.Creature.RunInfo.Concrete_MD_Info CC_RunData ;			


		/// <summary>
		/// Create fields that inherits from <c>BasicType</c>
		/// </summary>
		private void CreateFieldsWithUndo()
		{
			m_reinfMaterial_ID = new FieldWithUndo(this);
		}		
		public void InitializeRunData()
		{
			CC_RunData = new BuildingApp.BuildingStruct.Creature.RunInfo.Concrete_MD_Info(
				new BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoSelf(false ,false )
				);		  
		}
		/// <summary>
		/// Example: node Z values of -1.0 and 0.0 give true, while 0.0 and 2.5 give false because
		/// the end node is above zero.
		/// </summary>
		public bool CanBeBase
		{
			get{
				double zStart = Line.SNode.Z;
				double zEnd   = Line.ENode.Z;
				return (zStart <= 0 && zEnd <= 0);
			}
		}
		#region Constructors
		/// <summary>
		/// The placement type is not set here, so it keeps the enum's default value.
		/// </summary>
		public ConcreteColumn(string sid, string mat, string matR, Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
			: base(sid, mat, sNode, eNode, name, rotAngle, med)
		{
			CreateFieldsWithUndo();
			InitializeRunData();
			m_reinfMaterial_ID.Value =  matR;
			_defaultValues();
		}
		/// <summary>
		/// Copies the reinforcement id and placement type, but creates fresh run data instead of
		/// copying it. Clone goes through this constructor.
		/// </summary>
		public ConcreteColumn(ConcreteColumn inColumn): base ((Column)inColumn )
		{
			CreateFieldsWithUndo();
			InitializeRunData();
			m_reinfMaterial_ID.Value =  inColumn.ReinfMaterial_ID;
			// Assigned through the property, so the copy also sets CONeedsUpdate.
			ConcreteColumn_type = inColumn.ConcreteColumn_type;
		}

		public ConcreteColumn(string sid, string mat, string matR, Node sNode, Node eNode, string name, MediatorBase med)
			: base(sid, mat, sNode, eNode, name, med)
		{
			CreateFieldsWithUndo();
			InitializeRunData();
			m_reinfMaterial_ID.Value =  matR;
			_defaultValues();
		}

		#endregion
		#region Methods

		private void _defaultValues()
		{
		}
		public override bool Move(BuildingMath.Vector v)
		{
			bool bStatus = base.Move(v);

			// Only a successful move is checked. If either node ends up above zero, a BASE column
			// becomes NORMAL, which also marks CONeedsUpdate; other placement types are left
			// unchanged.
			if (bStatus)
			{
				double zStart = Line.SNode.Z;
				double zEnd   = Line.ENode.Z;
				if (zStart > 0 || zEnd > 0)
				{
					if(ConcreteColumn_type == BuildingApp.PLACEMENT_TYPE.BASE)	
						ConcreteColumn_type = BuildingApp.PLACEMENT_TYPE.NORMAL;
				}
			}	  
			return bStatus;
		}

		#endregion

		#region Properties

		public BuildingApp.PLACEMENT_TYPE ConcreteColumn_type
		{
			get
			{
				return m_concreteColumn_type;
			}
			
			set
			{
				m_concreteColumn_type = value;
				CONeedsUpdate = true;
			}
		}
		BuildingApp.PLACEMENT_TYPE m_concreteColumn_type;

		#endregion

		#region Serialization

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);

			info.AddValue("ConcreteColumnVersion", "1.0");
			info.AddValue("CC_RunData", CC_RunData);
			info.AddValue("m_reinfMaterial_ID", this.m_reinfMaterial_ID.Value);
			info.AddValue("m_concreteColumn_type", this.m_concreteColumn_type);
		}

		protected ConcreteColumn(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string versionW = info.GetString("ConcreteColumnVersion");
			CreateFieldsWithUndo();
			CC_RunData =  (BuildingApp.BuildingStruct.Creature.RunInfo.Concrete_MD_Info
				)info.GetValue("CC_RunData", typeof( BuildingApp.BuildingStruct.Creature.RunInfo.Concrete_MD_Info));
			
			m_reinfMaterial_ID.Value= info.GetString("m_reinfMaterial_ID");
			// Assigned to the field directly, so loading does not set CONeedsUpdate the way the
			// property setter does.
			m_concreteColumn_type = (BuildingApp.PLACEMENT_TYPE)
				info.GetValue("m_concreteColumn_type", typeof(BuildingApp.PLACEMENT_TYPE));
		}
		
		#endregion

		#region ICloneable Members

		override public object Clone()
		{
			return new ConcreteColumn(this);
		}

		#endregion

		/// <summary>
		/// Index 0 holds the main material id and index 1 the reinforcement id. The setter reads
		/// both entries, so it needs an array of at least two.
		/// </summary>
		public string[] MaterialList
		{
			get
			{
				string[] sf = new string[2];
				sf[0] = (string)m_material_ID.Value;
				sf[1] = (string)m_reinfMaterial_ID.Value;
				return sf;
			}
			set
			{
				m_material_ID.Value = value[0];
				m_reinfMaterial_ID.Value = value[1];
			}
		}

	}
}
