/*
 * A leaf element for a temporary support: a position vector plus a Constraint holding six boolean
 * fixities and six stiffness values, reached through pass-through properties. The fixity setters
 * and the Position setter flag the element for update, and Position also notifies the mediator.
 * The stiffness setters do neither. Equality through ==, != and Equals compares positions only.
 * Serialization stores the constraint and position under version "1.0".
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;
using BuildingMath;
using BuildingBasicStructuralElements;

namespace BuildingStruct
{	
	[Serializable]
	public class TemporarySupport : Leaf, ISerializable, ICloneable
	{
            private Vector position;				//pt Jasper reprezinta nodul Jasper
			private Constraint constraint;
						
			#region constructori
			public TemporarySupport(String name, Vector position, MediatorBase med) : base(name, med)
			{
				// Every new support gets its own Constraint, so the pass-through properties have
				// an object to use.
				SupportConstraint = new Constraint();
				this.position = position;
			}
			#endregion
			public Vector Position
            {
                get
                {
                    return position;
                }
                set
                {
                    this.position = value;
                    // The mediator is told of the change before CONeedsUpdate is raised.
                    Mediator.HandleChange(this);
                    CONeedsUpdate=true;
                }
			}
			/// <summary>
			/// Takes only the name, a new Vector built from the position and the mediator. The
			/// constraint is not carried over: the delegated constructor gives the copy a new
			/// default Constraint.
			/// </summary>
			public TemporarySupport(TemporarySupport inSupp) : this(inSupp.Name, new Vector(inSupp.Position), inSupp.Mediator)
			{
			}
			#region constraints
			public Constraint SupportConstraint
			{
				get
				{
					return constraint;
				}
				set
				{
					// Setting null here makes every fixity and stiffness property throw
					// NullReferenceException.
					constraint = value;
				}
			}
			public bool Dx
			{
				get
				{
					return this.SupportConstraint.Dx;
				}
				set
				{
					this.SupportConstraint.Dx = value;
					CONeedsUpdate = true;
				}
			}
			public bool Dy
			{
				get
				{
					return this.SupportConstraint.Dy;
				}
				set
				{
					this.SupportConstraint.Dy = value;
					CONeedsUpdate = true;
				}
			}
			public bool Dz
			{
				get
				{
					return this.SupportConstraint.Dz;
				}
				set
				{
					this.SupportConstraint.Dz = value;
					CONeedsUpdate = true;
				}
			}
			public bool Rx
			{
				get
				{
					return this.SupportConstraint.Rx;
				}
				set
				{
					this.SupportConstraint.Rx = value;
					CONeedsUpdate = true;
				}
			}
			public bool Ry
			{
				get
				{
					return this.SupportConstraint.Ry;
				}
				set
				{
					this.SupportConstraint.Ry = value;
					CONeedsUpdate = true;
				}
			}
			public bool Rz
			{
				get
				{
					return this.SupportConstraint.Rz;
				}
				set
				{
					this.SupportConstraint.Rz = value;
					CONeedsUpdate = true;
				}
			}
			/// <summary>
			/// Stiffness setters, unlike the fixity setters, do not raise CONeedsUpdate.
			/// </summary>
			public double KDx
			{
				get
				{
					return this.SupportConstraint.Kdx;
				}
				set
				{
					this.SupportConstraint.Kdx = value;
				}
			}
			public double KDy
			{
				get
				{
					return this.SupportConstraint.Kdy;
				}
				set
				{
					this.SupportConstraint.Kdy = value;
				}
			}
			public double KDz
			{
				get
				{
					return this.SupportConstraint.Kdz;
				}
				set
				{
					this.SupportConstraint.Kdz = value;
				}
			}
			public double KRx
			{
				get
				{
					return this.SupportConstraint.Krx;
				}
				set
				{
					this.SupportConstraint.Krx = value;
				}
			}
			public double KRy
			{
				get
				{
					return this.SupportConstraint.Kry;
				}
				set
				{
					this.SupportConstraint.Kry = value;
				}
			}
			public double KRz
			{
				get
				{
					return this.SupportConstraint.Krz;
				}
				set
				{
					this.SupportConstraint.Krz = value;
				}
			}
			#endregion
			#region ISerializable Members
            /// <summary>
            /// Constructorul, deserializeaza obiectul curent
            /// </summary>
            /// <param name="info">Container pentru datele serializate</param>
            /// <param name="context"></param>
            protected TemporarySupport(SerializationInfo info, StreamingContext context) : base(info, context)
			{
				String sVersion = info.GetString("TemporarySupportVersion");
				// For versions below "1.0", constraint and position stay null.
				if(String.Compare(sVersion,"1.0")>=0)
				{
					Constraint valConstraint = (Constraint)info.GetValue("constraint", typeof(Constraint));

					this.constraint = valConstraint;
					this.position = (Vector)info.GetValue("position", typeof(Vector));
				}
			}
			public override void GetObjectData(SerializationInfo info, StreamingContext context)
			{
				base.GetObjectData (info, context);
				info.AddValue("TemporarySupportVersion", "1.0");
			    // Key names and the version tag must match the deserializing constructor above.
			    info.AddValue("constraint",this.constraint);
                info.AddValue("position", this.position);
			}
			#endregion
			#region ICloneable Members
			public override Object Clone()
			{
				return new TemporarySupport(this);
			}
			#endregion
			#region functionalitati sectiune
			/// <summary>
			/// Two nulls are equal, and one null is not equal to anything. Otherwise only Position
			/// is compared, using Vector's == operator, so constraints and names play no part.
			/// </summary>
			public static bool operator==(TemporarySupport suport1, TemporarySupport suport2)
			{
				// Casting to Object makes these null checks plain reference comparisons, so they
				// do not call this operator again.
				if(suport1 as Object == null && suport2 as Object == null)
					return true;
				if(suport1 as Object == null)
					return false;
				if(suport2 as Object == null)
					return false;
				if(suport1.Position == suport2.Position)
					return true;
				return false;
			}
			public static bool operator!=(TemporarySupport support1, TemporarySupport support2)
			{
				return !(support1==support2);
			}
			public override bool Equals(Object obj)
			{
				// The type check comes first, so the cast cannot throw.
				return obj is TemporarySupport && this == (TemporarySupport)obj;
			}

			/// <summary>
			/// Copies field by field through the properties instead of keeping the argument, so
			/// later changes to the argument do not reach this support. Each fixity assignment also
			/// raises CONeedsUpdate.
			/// </summary>
			public void SetConstraint(Constraint constraint)
			{
				this.Dx = constraint.Dx;
				this.Dy = constraint.Dy;
				this.Dz = constraint.Dz;
				this.Rx = constraint.Rx;
				this.Ry = constraint.Ry;
				this.Rz = constraint.Rz;

				this.KDx = constraint.Kdx;
				this.KDy = constraint.Kdy;
				this.KDz = constraint.Kdz;
				this.KRx = constraint.Krx;
				this.KRy = constraint.Kry;
				this.KRz = constraint.Krz;
			}

			#endregion
	}	// end class
}
