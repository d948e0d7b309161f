/*
 * Provides a user-defined linear loading case whose load type can be set freely, with the value
 * passed straight to the base, unlike the automatic case, whose setter throws.
 */
using System;
using BuildingKernel;
using BasicOperations;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	/// <summary>
	/// Linear loading case defined by the user.
	/// Its load type can be changed freely.
	/// </summary>
	[Serializable]
	public class UserLinearLoadingCase : LinearLoadingCase, ICloneable, ISerializable
	{

		public UserLinearLoadingCase(string name, MediatorBase inMediator)
			:base(name, false, inMediator)
		{
		}
        /// <summary>
        /// Only the name and mediator are taken from the source, so a copy or clone starts as a new
        /// user case without the source's loads or load type.
        /// </summary>
        public UserLinearLoadingCase(LoadingCase inLC)
            : this(inLC.Name, inLC.Mediator)
        {
        }

		override public BasicEnums.LOAD_TYPE LoadType
		{
			get{return base.LoadType;}
			set{base.LoadType = value;}
		}

		public override object Clone()
		{
			return new UserLinearLoadingCase(this);
		}


		#region - ISerializable Members -
		protected UserLinearLoadingCase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			string myVersion = info.GetString("UserLinearLoadingCaseVersion");

			// Only version 1.0 or lower is accepted; this class adds no fields of its own to the
			// stream.
			if ( string.Compare(myVersion, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}
		}

		override public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("UserLinearLoadingCaseVersion", "1.0");
		}
		#endregion
	}
}
