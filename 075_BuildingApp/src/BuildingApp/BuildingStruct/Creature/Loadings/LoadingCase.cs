/*
 * Defines an abstract load case that keeps a load type in an undo-aware field and an automatic
 * flag, and a linear variant that groups its loads under three child composites. Every constructor
 * creates the undo field before assigning to it. The copy constructor copies both values, and
 * serialization stores them under fixed keys with a version string that is checked on load. The
 * linear case also notifies its mediator whenever its load type is set through the property.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;


namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	[Serializable] 
	abstract public class LoadingCase:Composite, ISerializable,ILoadFamily
	{
		#region Properties
		/// <summary>
		/// Null until CreateFieldsWithUndo runs, so every constructor calls that method before
		/// touching Value.
		/// </summary>
		private FieldWithUndo m_LoadType;
		private bool automatic;
		public bool Automatic
		{
			get
			{
				return automatic;
			}
			set
			{
				automatic = value;
			}
		}


		// virtual method
		public virtual BasicEnums.LOAD_TYPE LoadType
		{
			get
			{
				return (BasicEnums.LOAD_TYPE )m_LoadType.Value;
			}
			
			set
			{
				m_LoadType.Value = value;
			}
				
		}
		#region Mediator Helper ...
		
		/// <summary>
		/// Writes the field directly instead of going through the virtual LoadType setter, so an
		/// override such as LinearLoadingCase's, which calls Mediator.HandleChange, is not
		/// triggered.
		/// </summary>
		protected  void SetLoadType(BasicEnums.LOAD_TYPE val)
		{
			m_LoadType.Value = val;
		}

		#endregion
		#endregion

		#region Mediator mechanism

		#endregion
		#region Constructors
		public LoadingCase(string name,bool isAuto, MediatorBase inMediator):base(name, inMediator)
		{
			CreateFieldsWithUndo();
			// A new case starts with the enum value 0 and the automatic flag it was given.
			m_LoadType.Value = (BasicEnums.LOAD_TYPE)0;
			automatic = isAuto;
		}
		public LoadingCase(LoadingCase inLC):base(inLC)
		{
			CreateFieldsWithUndo();
			m_LoadType.Value = inLC.m_LoadType.Value;
			automatic = inLC.automatic;
		}
		private void CreateFieldsWithUndo()
		{
			m_LoadType = new FieldWithUndo(this);
		}
		#endregion

		#region Serialization

		protected LoadingCase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

			string versionW = info.GetString("LoadingCaseVersion");
			// The versions are compared as strings: any stored version that orders after "1.0" is
			// refused, and "1.0" itself passes.
			if (String.Compare(versionW, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}

			CreateFieldsWithUndo();
			m_LoadType.Value = (BasicEnums.LOAD_TYPE)
				info.GetValue("m_LoadType" , typeof(BasicEnums.LOAD_TYPE));

			automatic =info.GetBoolean("automatic");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("LoadingCaseVersion", "1.0");
			info.AddValue("m_LoadType",m_LoadType.Value);
			info.AddValue("automatic",automatic);
		}
		#endregion
	}

	[Serializable]
	abstract public class LinearLoadingCase:LoadingCase, ISerializable
	{

		public Composite Concentrated
		{
			get
			{
				// Children are read by position, so this relies on the constructor adding
				// Concentrated, Distributed and Temperature in that order at indexes 0, 1 and 2.
				return (Composite)m_Children[0];
			}
		}
		public Composite Distributed
		{
			get
			{
				return (Composite)m_Children[1];
			}
		}
		public Composite Temperature
		{
			get
			{
				return (Composite)m_Children[2];
			}
		}

		public LinearLoadingCase(string name,bool isAutomatic, MediatorBase inMediator)
			:base(name, isAutomatic, inMediator)
		{
			this.Add(new Composite("Concentrated", inMediator));
			this.Add(new Composite("Distributed", inMediator));
			this.Add(new Composite("Temperature", inMediator));
		}

		/// <summary>
		/// Builds a case with the same name, flag, mediator and load type, holding a copy of each
		/// load container of inLC with its loads.
		/// </summary>
		public LinearLoadingCase(LoadingCase inLC)
			: base(inLC)
		{
		}
		#region Properties

		public override BasicEnums.LOAD_TYPE LoadType
		{
			get
			{
				return base.LoadType;
			}

			set
			{
				base.LoadType = value;

				// Runs after the new value is stored, so mediator handlers see the updated load
				// type.
				Mediator.HandleChange(this);
			}
				
		}
		#endregion

		#region Serialization

		protected LinearLoadingCase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

			string versionW = info.GetString("LinearLoadingCaseVersion");
			if (String.Compare(versionW, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("LinearLoadingCaseVersion", "1.0");
		}
		#endregion
	}
}
