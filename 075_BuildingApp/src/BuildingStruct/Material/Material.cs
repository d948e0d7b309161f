/*
 * Defines an abstract material whose ID and four numeric values, E, N, aT and ro, each live in a
 * FieldWithUndo owned by the material, with typed properties that unbox the stored value.
 * Construction, deserialization and copying all run CreateFieldsWithUndo first, because every
 * property reads and writes through those field objects. Static factory methods return new
 * instances of the subclass each one names. MaterialUser is one such subclass: it fills its values
 * from the database's steel coefficients and supports cloning and value equality.
 */
using System;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingKernel.Database_Access;

namespace BuildingStruct.Material
{
	[Serializable]

	public abstract class Material : MaterialBase, ISerializable
	{
		#region Data Members
		private FieldWithUndo id;
		private FieldWithUndo m_E;
		private FieldWithUndo m_N;
		private FieldWithUndo m_aT;
		private FieldWithUndo m_ro;
		#endregion Data Members

		#region Constructors

		/// <summary>
		/// The fields must exist before the property setters below run, and the handler and factory
		/// are stored before any value is set.
		/// </summary>
		public Material(string id, double E, double N, double aT, double ro, CommandHandler h, FactoryBase f)
		{
			CreateFieldsWithUndo();
			r_Handler = h;
			r_Factory = f;
			ID = id;
			this.N = N;
			this.E = E;
			this.aT = aT;
			this.ro = ro;
		}

		/// <summary>
		/// Chains with zeros for all four values, which subclasses overwrite afterwards.
		/// </summary>
		protected Material(string id, CommandHandler h, FactoryBase f):
			this(id, 0.0, 0.0, 0.0, 0.0, h, f)
		{}


		#endregion
		#region Properties

		public double E 
		{
			get 
			{
				// The stored object must be a boxed double, because a value of any other type
				// makes this cast throw.
				return (double)m_E.Value;
			}
			set 
			{
				m_E.Value = value;
			}
		}
		public double N 
		{
			get 
			{
				return (double)m_N.Value;
			}
			set 
			{
				m_N.Value = value;
			}
		}
		public double aT
		{
			get 
			{
				return (double)m_aT.Value;
			}
			set 
			{
				m_aT.Value = value;
			}
		}
		public double ro 
		{
			get 
			{
				return (double)m_ro.Value;
			}
			set 
			{
				m_ro.Value = value;
			}
		}
		public override string ID 
		{
			get 
			{
				return (string)id.Value;
			}
			set 
			{
				id.Value = value;
			}
		}		
		#endregion Properties
		#region Implementation

		private void CreateFieldsWithUndo()
		{
			id  = new FieldWithUndo(this);
		    m_ro = new FieldWithUndo(this);
		    m_aT = new FieldWithUndo(this);
		    m_E = new FieldWithUndo(this);
		    m_N = new FieldWithUndo(this);
		}

		#endregion
		#region Serialization
		/// <summary>
		/// Rejects a version sorting after "1.0", then recreates the fields and fills them from
		/// keys that must match GetObjectData. The handler and factory are not restored here.
		/// </summary>
		protected Material(SerializationInfo info, StreamingContext context)
		{
			string version = info.GetString("MaterialVersion");

			if(String.Compare(version, "1.0") > 0) // version is bigger
				throw new Exception("Invalid file version!");
			
			CreateFieldsWithUndo();
			id.Value = info.GetString("id"); ;
			m_N.Value = info.GetDouble("m_N"); ;
			m_ro.Value = info.GetDouble("m_ro"); ;
			m_aT.Value = info.GetDouble("m_aT"); ;
			m_E.Value = info.GetDouble("m_E"); ;
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("MaterialVersion", "1.0");
			info.AddValue("id", id.Value);
			info.AddValue("m_N", m_N.Value);
			info.AddValue("m_E", m_E.Value);
			info.AddValue("m_aT", m_aT.Value);
			info.AddValue("m_ro", m_ro.Value);
		}

		#endregion Serialization
		#region Factory

		public static Material GetNewMat_Steel(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialSteel(name, h, f);
		}
		public static Material GetNewMat_Concrete(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialConcrete(name, h, f);
		}
		public static Material GetNewMat_SteelSheet(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialSteelSheet(name, h, f);
		}
		public static Material GetNewMat_SteelStud(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialStud(name, h, f);
		}
		public static Material GetNewMat_SteelReinf(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialReinforcement(name, h, f);
		}
		public static Material GetNewMat_User(string name, CommandHandler h, FactoryBase f)
		{
			return new MaterialUser(name, h, f);
		}
		#endregion Factory

        /// <summary>
        /// Compares E, N, aT and ro exactly and leaves ID out, so differently named materials with
        /// the same values are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj is Material)
            {
                Material mat = obj as Material;
                bool bRes = true;
                bRes = bRes && (this.E == mat.E);
                bRes = bRes && (this.N == mat.N);
                bRes = bRes && (this.aT == mat.aT);
                bRes = bRes && (this.ro == mat.ro);
                return bRes;
            }            
            else
                return false;
        }
    }

	[Serializable]
	public class MaterialUser: Material, ISerializable, System.ICloneable
	{
		
		#region Constructors
        public MaterialUser(string id, double E, double N, double aT, double ro, CommandHandler h, FactoryBase f):
            base(id, E, N, aT, ro, h, f)
			{
			}
        /// <summary>
        /// Copies by reading each property, which gives new FieldWithUndo objects that share the
        /// source's handler and factory.
        /// </summary>
        public MaterialUser(MaterialUser data):this(data.ID, data.E, data.N, data.aT, data.ro, data.CommandHandler, data.Factory)
            {}
        /// <summary>
        /// The base constructor first sets all four values to 0.0, and then each is replaced by the
        /// steel coefficient looked up under its key.
        /// </summary>
        public MaterialUser(string id, CommandHandler h, FactoryBase f):base(id, h, f)
		{
			E = DatabaseFacade.Instance.GetSteelMaterialCoefficient("E");
			aT = DatabaseFacade.Instance.GetSteelMaterialCoefficient("alphaT");
			N = DatabaseFacade.Instance.GetSteelMaterialCoefficient("ni");
			ro = DatabaseFacade.Instance.GetSteelMaterialCoefficient("rho");
		}

		#endregion
		#region Serialization

		protected MaterialUser(SerializationInfo info, StreamingContext context): base(info, context)
		{
			string version = info.GetString("MaterialUserVersion");

			if(String.Compare(version, "1.0") > 0) // version is bigger
				throw new Exception("Invalid file version!");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("MaterialUserVersion", "1.0");
		}

		#endregion Serialization

		#region ICloneable Members

		public override object Clone()
		{
			return new MaterialUser(this);
		}

		/// <summary>
		/// c1 must not be null, since Equals is called on it directly.
		/// </summary>
		public static bool operator==(MaterialUser c1, MaterialUser c2)
		{
			return c1.Equals(c2);
		}

		public static bool operator!=(MaterialUser c1, MaterialUser c2)
		{
			return !c1.Equals(c2);
		}

		/// <summary>
		/// Both objects must be MaterialUser and must also match on the base value comparison.
		/// </summary>
		public override bool Equals (object obj)
		{
			return ((obj is MaterialUser) && (base.Equals(obj)));
		}

		#endregion
	}
}
