using System;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingGeometry;
using BuildingMath;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
	[Serializable]
	public class SteelProfileIRolled : SteelProfileRolled, ISerializable
	{
		public override double GetProfileWidth()
		{
			return B;
		}

		#region Properties
		public double H
		{
			get
			{
				return h;
			}																 
			set
			{
				h = value;
			}
		}
		public double B
		{
			get
			{
				return b;
			}
			set
			{
				b = value;
			}
		}
		public double Tflange
		{
			get
			{
				return tf;
			}
			set
			{
				tf = value;
			}
		}
		public double Tweb
		{
			get
			{
				return tw;
			}
			set
			{
				tw = value;
			}
		}
		public double R
		{
			get
			{
				return r;
			}
			set
			{
				r = value;
			}
		}

		#endregion

		#region Serialization
		
		private double h;
		private double b;
		private double tf;
		private double tw;
		private double r;

		/// <summary>
		/// The parameter order puts web thickness before flange thickness, which is the reverse of
		/// the property order.
		/// </summary>
		public SteelProfileIRolled(string catalog
			, string name
			, double H
			, double B
			, double tweb
			, double tflange
			, double R
			)
			: base( catalog, name)
		{
			h = H;
			b = B;
			tf = tflange;
			tw = tweb;
			r = R;
		}

		protected SteelProfileIRolled(SerializationInfo info, StreamingContext context)
			: base(info,context)
		{
			string versionW = info.GetString("SteelProfileIRolledVersion");
			if (String.Compare(versionW, "1.0") > 0)
			{
				throw new Exception("Invalid SteelProfileIRolled File Version!");
			}
				// Runs after the SteelProfileRolled constructor has restored Catalog, which the
				// lookup needs. The dimensions come from the catalog entry, not from the stream. A
				// missing entry aborts the load, and an entry of another profile type makes the
				// cast throw.
				SteelProfileIRolled profile=
					(SteelProfileIRolled)SteelProfileAdapter.Instance.GetProfile( this.Name	, this.Catalog);
				if (null == profile) 
				{
					throw new Exception("Unable to init rolled profile");
				}
				h = profile.H;
				b = profile.B;
				tf = profile.Tflange;
				tw = profile.Tweb;
				r = profile.R;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			// Only the version is added here; the five dimensions are never written.
			info.AddValue("SteelProfileIRolledVersion", "1.0");
		}
		#endregion
	}
}
