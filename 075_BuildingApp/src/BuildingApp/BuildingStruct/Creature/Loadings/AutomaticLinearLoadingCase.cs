using System;
using BuildingKernel;
using BasicOperations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	/// <summary>
	/// This type of loading case is normally generated automatically
	/// for example the weight of a column due to it being linear 
	/// or the snow over the projects area. 
	/// The user is not expected, but enabled, to change its properties.
	/// The auto type of the loading case (the kind of automatic) should
	/// be set out at the time of creation and only there.
	/// </summary>
	[Serializable]
	public class AutomaticLinearLoadingCase : LinearLoadingCase, ICloneable, ISerializable
	{
		private AutoLoadingCaseType auto_type;

		/// <summary>
		/// If you change the type then update the loadtype
		/// </summary>
		public AutoLoadingCaseType Auto_type
		{
			get{return auto_type;}
			set
			{
				auto_type=value;
				SetCorrectLoadType();
			}
		}


		/// <summary>
		/// Maps the automatic kind to its load type. Self weights and Permanent give PERMANENT; any
		/// kind not listed keeps the PERMANENT default.
		/// </summary>
		private void SetCorrectLoadType()
		{
			BasicEnums.LOAD_TYPE ltype = BasicEnums.LOAD_TYPE.G;

			switch (auto_type)
			{
				case AutoLoadingCaseType.SteelSelfWeight:
					ltype = BasicEnums.LOAD_TYPE.G;
					break;

				case AutoLoadingCaseType.ConcreteSelfWeight:
					ltype = BasicEnums.LOAD_TYPE.G;
					break;

				case AutoLoadingCaseType.Permanent:
					ltype = BasicEnums.LOAD_TYPE.G;
					break;

				case AutoLoadingCaseType.Snow:
					ltype = BasicEnums.LOAD_TYPE.Sn;
					break;

				case AutoLoadingCaseType.Live:
					ltype = BasicEnums.LOAD_TYPE.Q;
					break;

				case AutoLoadingCaseType.Temperature:
					ltype = BasicEnums.LOAD_TYPE.T;
					break;			
			}
			// Goes through SetLoadType because the LoadType setter of this class always throws.
			SetLoadType(ltype);
		}

		public AutomaticLinearLoadingCase(string name, AutoLoadingCaseType atype, MediatorBase inMediator)
		:base(name, true, inMediator)
		{
			Auto_type = atype;
		}

		/// <summary>
		/// The copy keeps name, kind, mediator and load type, and a copy of each load of the source.
		/// </summary>
		public AutomaticLinearLoadingCase(AutomaticLinearLoadingCase inLC):
			base(inLC)
		{
			auto_type = inLC.auto_type;
		}

		override public BasicEnums.LOAD_TYPE LoadType
		{
			get{return base.LoadType;}
			// The load type of an automatic case follows Auto_type only; assigning it directly
			// always throws.
			set{throw new Exception("not allowed to set loadtype");}
		}

		public override object Clone()
		{
			return new AutomaticLinearLoadingCase(this);
		}


		#region - ISerializable Members -
		protected AutomaticLinearLoadingCase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Files written with a newer version than 1.0 are rejected; string.Compare is
			// ordinal-like per culture, so "1.10" would sort below "1.2" and pass.
			string myVersion = info.GetString("AutomaticLinearLoadingCaseVersion");

			if ( string.Compare(myVersion, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}

			// Assigns the field directly rather than through Auto_type, so the load type is not
			// recomputed here; it relies on the base restoring the saved load type.
			auto_type = (AutoLoadingCaseType)info.GetValue("auto_type",typeof(AutoLoadingCaseType));
		}

		override public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("AutomaticLinearLoadingCaseVersion", "1.0");
			info.AddValue("auto_type",auto_type);
		}
		#endregion
	}
}
