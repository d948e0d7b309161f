/*
 * Models a node support as six flags, three translations and three rotations, each paired with a
 * spring constant. It keeps the rule that a constant changes only while its flag is false: setting
 * a flag to true zeroes the matching constant, and a constant setter ignores values while its flag
 * is true. Supports come from the constructors or GenerateConstraint. They persist through
 * ISerializable under a version key and compare by value across all twelve fields.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingBasicStructuralElements
{
    /// <summary>
    /// Apoyo en un nudo
    /// </summary>
    [Serializable]
    public class Constraint:ISerializable
    {
        /// <summary>
        /// Each spring constant is reset to 0 whenever its matching flag is set true through a
        /// property.
        /// </summary>
        private double kdx, kdy, kdz, krx, kry, krz;
        private bool dx, dy, dz, rx, ry, rz;

        /// <summary>
        /// Constructor
        /// </summary>
        public Constraint():this(true,true,true,true,true,true)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dx">Desplazamiento sobre X</param>
        /// <param name="dy">Desplazamiento sobre Y</param>
        /// <param name="dz">Desplazamiento sobre Z</param>
        /// <param name="rx">Rotacion eje X</param>
        /// <param name="ry">Rotacion eje Y</param>
        /// <param name="rz">Rotacion eje Z</param>
        /// <param name="kdx">Constante de desplazamiento sobre X</param>
        /// <param name="kdy">Constante de desplazamiento sobre Y</param>
        /// <param name="kdz">Constante de desplazamiento sobre Z</param>
        /// <param name="krx">Constante de rotacion eje X</param>
        /// <param name="kry">Constante de rotacion eje Y</param>
        /// <param name="krz">Constante de rotacion eje Z</param>
        public Constraint(bool dx, bool dy, bool dz, 
            bool rx, bool ry, bool rz,
            double kdx, double kdy, double kdz,
            double krx, double kry, double krz)
		{
			// Fields are assigned directly, bypassing the property rules, so new
			// Constraint(true,...,true,5,0,0,0,0,0) keeps kdx at 5 even though dx is true.
			this.dx=dx;
			this.dy=dy;
			this.dz=dz;
			this.rx=rx;
			this.ry=ry;
			this.rz=rz;
			this.kdx = kdx;
			this.kdy = kdy;
			this.kdz = kdz;
			this.krx = krx;
			this.kry = kry;
			this.krz = krz;
		}
		/// <summary>
		/// Sets all spring constants to 0; the parameterless constructor forwards six true values
		/// here, giving a fully fixed support.
		/// </summary>
		public Constraint(bool dx, bool dy, bool dz, 
            bool rx, bool ry, bool rz):
            this(dx,dy,dz,rx,ry,rz,0,0,0,0,0,0)
		{
		}
		public double Krz 
		{
			get { return krz; }
			// While Rz is true the assignment is ignored and krz keeps its current value; with Rz
			// false, Krz = 2.5 stores 2.5.
			set { if (!rz) krz = value; }
		}
		public double Kry 
		{
			get { return kry; }
            set { if (!ry) kry = value; }
        }
		public double Krx 
		{
			get { return krx; }
			set { if (!rx) krx = value; }
		}
		public double Kdz 
		{
			get { return kdz; }
			set { if (!dz) kdz = value; }
		}
		public double Kdy 
		{
			get{ return kdy; }
			set { if (!dy) kdy = value; }
		}
		public double Kdx 
		{
			get { return kdx; }
			set { if (!dx) kdx = value; }
		}
		public bool Dx 
		{
			get { return dx; }
			// Setting true zeroes kdx, while setting false leaves kdx as it was.
			set { dx = value;
			if (dx)
				kdx = 0;
			}
		}
		public bool Dy 
		{
			get { return dy; }
			set { dy = value;
			if (dy)
				kdy = 0;
			}
		}
		public bool Dz 
		{
			get { return dz; }
			set { dz = value;
			if (dz)
				kdz = 0;
			}
		}
		public bool Rx 
		{
			get { return rx; }
			set { rx = value;
			if (rx)
				krx = 0;
			}
		}
		public bool Ry 
		{
			get { return ry; }
			set { ry = value;
			if (ry)
				kry = 0;
			}
		}
		public bool Rz 
		{
			get { return rz; }
			set { rz = value;
			if (rz)
				krz = 0;
			}
		}
		/// <summary>
		/// Goes through the properties, so every flag becomes false while the existing spring
		/// constants are kept; isEmpty then returns true.
		/// </summary>
		public void Clear()
		{
			 this.Dx=false;
			 this.Dy=false;
			 this.Dz=false;
			 this.Rx=false;
			 this.Ry=false;
			 this.Rz=false;
		}
		public bool isEmpty()
		{
			return (!this.Dx && !this.Dy && !this.Dz && !this.Rx && !this.Ry && !this.Rz);
		}
		/// <summary>
		/// Looks only at the flags; the spring constants play no part here or in isEmpty.
		/// </summary>
		public bool isFixed()
		{
			return (this.Dx && this.Dy && this.Dz && this.Rx && this.Ry && this.Rz);
		}
		/// <summary>
		/// Especifica el tipo de apoyo
		/// </summary>
		/// <param name="type">Tipo de condicion de frontera</param>
		/// <returns></returns>
		public static Constraint GenerateConstraint(BasicEnums.CONSTRAINT_TYPE type)
		{
			// FIXED gives all six flags true; PINNED restrains the three translations and the X
			// rotation and frees the Y and Z rotations; any other type returns null, so callers
			// must check the result.
			switch(type) 
			{
				case BasicEnums.CONSTRAINT_TYPE.FIXED:
					return new Constraint();
				case BasicEnums.CONSTRAINT_TYPE.PINNED:
					return new Constraint(true, true, true, true, false, false);
				default:
					return null;
			}
		}

        /// <summary>
        /// De nuevo constructor serialization SetBinary() -> GetBinary()/GetObjectData
        /// </summary>
        protected Constraint(SerializationInfo info, StreamingContext context) {
            // If the stored version compares below "1.0", the body is skipped and the object keeps
            // its defaults: every flag false and every constant 0.
            string version = info.GetString("ConstraintVersion");
            if (String.Compare(version, "1.0") >= 0) {

                #region version 1.0
                // Flags are restored before constants because a constant setter ignores its value
                // while its flag is true; reversing the order would let a later flag setter zero a
                // constant just read.
                this.Dx = info.GetBoolean("Dx");
                this.Dy = info.GetBoolean("Dy");
                this.Dz = info.GetBoolean("Dz");
                this.Rx = info.GetBoolean("Rx");
                this.Ry = info.GetBoolean("Ry");
                this.Rz = info.GetBoolean("Rz");
                this.Kdx = info.GetDouble("Kdx");
                this.Kdy = info.GetDouble("Kdy");
                this.Kdz = info.GetDouble("Kdz");
                this.Krx = info.GetDouble("Krx");
                this.Kry = info.GetDouble("Kry");
                this.Krz = info.GetDouble("Krz");	
                #endregion
            }
        }

        /// <summary>
        /// THIS IS CALLED WHILE SAVING !!
        /// Aplica el serializador persistente a un objeto Constraint
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {

            // Writes the version key that the serialization constructor checks, then each flag and
            // constant under the same names it reads back.
            info.AddValue("ConstraintVersion", "1.0");

            info.AddValue("Dx",this.Dx);
			info.AddValue("Dy",this.Dy);
			info.AddValue("Dz",this.Dz);
			info.AddValue("Rx",this.Rx);
			info.AddValue("Ry",this.Ry);
			info.AddValue("Rz",this.Rz);
			info.AddValue("Kdx",this.Kdx);
			info.AddValue("Kdy",this.Kdy);
			info.AddValue("Kdz",this.Kdz);
			info.AddValue("Krx",this.Krx);
			info.AddValue("Kry",this.Kry);
			info.AddValue("Krz",this.Krz);
        }

		public static bool operator==(Constraint c1, Constraint c2)
		{
            // Casting to object makes these null checks compare references instead of calling this
            // operator again.
            Object ob1 = c1; Object ob2 = c2;
			if ((ob1 == null) && (ob2 == null)) 
                return true;
			if ((ob1 == null) || (ob2 == null)) 
                return false;
			return c2.Equals(c1);
		}

		public static bool operator!=(Constraint c1, Constraint c2)
		{
			return !(c1 == c2);
		}

		public override bool Equals(object ob)
		{
			if (ob is Constraint)
			{
				Constraint c=ob as Constraint;
				// Uses exact comparison on the doubles, so constants of 0.1+0.2 and 0.3 make two
				// supports unequal; a null or non-Constraint argument returns false.
				return Dx==c.Dx && Dy==c.Dy && Dz==c.Dz && Rx==c.Rx && Ry==c.Ry && Rz==c.Rz && Kdx==c.Kdx && Kdy==c.Kdy && Kdz==c.Kdz && Krx==c.Krx && Kry==c.Kry && Krz==c.Krz;
			}
			return false;
		}
    }
}
