using System;
using BuildingKernel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
	/// <summary>
	/// Rolled steel profile UPN.
	/// </summary>
	[Serializable]
	public class SteelProfileUPN : SteelProfileRolled, ISerializable
	{

		double h;
		double b;
		double tw;
		double tf;
		double r1;
		double r2;

        /// <summary>
        /// Returns the base width, not computed from B.
        /// </summary>
        public override double GetProfileWidth()
        {
            return base.GetProfileWidth();
        }

		public double H
		{
			get { return h; }
			set { h = value; }
		}

		public double B
		{
			get { return b; }
			set { b = value; }
		}

		public double Tf
		{
			get { return tf; }
			set { tf = value; }
		}

		public double Tw
		{
			get { return tw; }
			set { tw = value; }
		}

		public double R1
		{
			get { return r1; }
			set { r1 = value; }
		}

		public double R2
		{
			get { return r2; }
			set { r2 = value; }
		}

		/// Constructor for a commercial rolled profile. Receives the data, doest not retieve it 
		/// from the hard disk.
		/// Use the mosaic constructor to retrieve profiles
		public SteelProfileUPN(string catalog, string name, double H, double B, double Tw, double Tf, double R1, double R2) : base(catalog, name)
		{
			//Steel profile UPN
			h=H;
			b=B;
			tw=Tw;
			tf=Tf;
			r1=R1;
			r2=R2;

		}

		#region - ISerializable Members -
		/// <summary>
		///  Deserialization constructor.
		/// </summary>

		protected SteelProfileUPN(SerializationInfo info, StreamingContext context)
			:base(info, context)
		{
			string myVersion = info.GetString("SteelProfileUPNVersion");

			// Only versions above 1.0 are rejected.
			if(string.Compare(myVersion, "1.0") > 0)
			{
				throw new Exception("Invalid SteelProfileUPN File Version!");
			}

			// Dimensions are not saved; they are read back from the profile catalog by name and
			// catalog, so a profile missing from the catalog makes loading fail.
			SteelProfileUPN myProfile = (SteelProfileUPN)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);

			if(myProfile == null)
			{
				throw new Exception("Unable to init rolled profile");
			}

			//Use this instance to retrieve data from the adapter
			{
				h = myProfile.H;
				b = myProfile.B;
				tw = myProfile.Tw;
				tf = myProfile.Tf;
				r1 = myProfile.R1;
				r2 = myProfile.R2;
			}
		}

		override public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			// Only the version is written; h, b, tw, tf, r1 and r2 come from the catalog on load.
			info.AddValue("SteelProfileUPNVersion", "1.0");

		}

		#endregion

	}
}
