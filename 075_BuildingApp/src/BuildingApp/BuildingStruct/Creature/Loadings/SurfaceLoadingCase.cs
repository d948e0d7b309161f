/*
 * A loading case that, when constructed by name, starts with one child composite named
 * "Distributed", which the Distributed property reads back as the first child. Cloning builds a
 * new case from the source's name and mediator only. Serialization writes a version tag, and
 * deserialization throws when the stored tag compares above "1.0".
 */
using System;
using System.Runtime.Serialization;
using BasicEnums;
using BuildingApp.BuildingStruct;
using BuildingKernel;

namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	[Serializable]
	public class SurfaceLoadingCase : LoadingCase, ICloneable, ISerializable
	{
		public Composite Distributed
		{
			// Relies on the "Distributed" composite being the first child, as the public
			// constructor adds it.
			get { return (Composite)m_Children[0]; }
		}
		public SurfaceLoadingCase(string name, MediatorBase inMediator)
			: base(name, false, inMediator)
		{
			Add(new Composite("Distributed", inMediator));
		}
		/// <summary>
		/// Only the name and mediator are taken from inLC, so the result gets its own new, empty
		/// "Distributed" composite.
		/// </summary>
		public SurfaceLoadingCase(LoadingCase inLC)
			: this(inLC.Name, inLC.Mediator)
		{
		}

		public override LOAD_TYPE LoadType
		{
			get
			{
				return base.LoadType;
			}

			set
			{
				base.LoadType = value;
			}
		}
		protected SurfaceLoadingCase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string surfaceLdCaseVer = info.GetString("SurfaceLoadingCaseVersion");
			// A tag that sorts after "1.0", such as "1.1", throws; "1.0" loads.
			if (String.Compare(surfaceLdCaseVer, "1.0") > 0)
			{
				throw new Exception("Invalid file version!");
			}
		}
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("SurfaceLoadingCaseVersion", "1.0");
		}
		public override object Clone()
		{
			return new SurfaceLoadingCase(this);
		}
	}
}
