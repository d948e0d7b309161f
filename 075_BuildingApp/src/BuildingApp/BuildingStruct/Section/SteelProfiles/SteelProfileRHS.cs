/*
 * Describes a rolled steel profile by five dimensions, h, b, t, re and ri, which the constructor
 * sets. Serialization writes only the base data and a version tag. On load, the dimensions are
 * fetched again from SteelProfileAdapter by name and catalog, so the catalog supplies the numbers.
 * Loading throws if the catalog no longer has the profile.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
	/// <summary>
	/// Summary description for SteelProfileRHS
	/// </summary>
	[Serializable()]
	public class SteelProfileRHS : SteelProfileRolled, ISerializable
	{
		private double h;
		private double b;
		private double t;
		private double re;
		private double ri;

		/// <summary>
		///  profile outer width, 0 if invalid
		/// </summary>
		public override double GetProfileWidth()
		{
			// Returns the stored b as it was given, with no check of its own.
			return b;
		}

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

		public double T
		{
			get
			{
				return t;
			}
			set
			{
				t = value;
			}
		}

		public double Re
		{
			get
			{
				return re;
			}
			set
			{
				re = value;
			}
		}

		public double Ri
		{
			get
			{
				return ri;
			}
			set
			{
				ri = value;
			}
		}

		public SteelProfileRHS(string catalog, string name, double H, double B, double T, double Re, double Ri)
			: base(catalog, name)
		{
			this.h = H;
			this.b = B;
			this.t = T;
			this.re = Re;
			this.ri = Ri;
		}

		protected SteelProfileRHS(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string ver = info.GetString("SteelProfileRHSVersion");
			// Rejects only tags that sort after "1.0", for example "1.1" or "2.0". Equal or lower
			// tags pass.
			if (String.Compare(ver, "1.0") > 0)
			{
				throw (new Exception("Invalid SteelProfileRHS File Version!"));
			}
			// The cast expects the adapter to return this same profile class for the name and
			// catalog. Another profile class throws InvalidCastException, and a null result throws
			// just below.
			SteelProfileRHS profileRHS = (SteelProfileRHS)SteelProfileAdapter.Instance.GetProfile(this.Name, Catalog);
			if (null == profileRHS)
			{
				throw (new Exception("Unable to init rolled profile"));
			}
		
			this.h = profileRHS.H;
			this.b = profileRHS.B;
			this.t = profileRHS.T;
			this.re = profileRHS.Re;
			this.ri = profileRHS.Ri;
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// No dimensions are written, because the deserializing constructor rebuilds them from
			// the catalog.
			info.AddValue("SteelProfileRHSVersion", "1.0");
		}
	}
}
