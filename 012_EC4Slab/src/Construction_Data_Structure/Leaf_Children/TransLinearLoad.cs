/*
 * Describes a line load derived from a point load, kept as a leaf with a drawing height and two
 * distribution widths, across and along the line, held in FieldWithUndo fields. The IsAutomatic
 * flag is a plain bool, so it bypasses FieldWithUndo; it is copied by the copy constructor and
 * written and read by serialization. The value constructor sets the inherited CONeedsUpdate flag,
 * which neither other constructor touches. GetObjectData writes the version "1.0" and every field
 * under keys that the private deserializing constructor reads back.
 */
using System;
using System.Runtime.Serialization;
using Global_Classes;

namespace EC4_Slab.Construction_Data_Structure.Leaf_Children 
{
	/// <summary>
    /// Linienlast aus einer Punktlast (Link: System Line)
	/// </summary>
    [Serializable()]
    public class TransLinearLoad : Leaf, ISerializable, ICloneable
    {

        #region  Fields 

        private FieldWithUndo m_Height;   // Höhe der Darstellung im Canvas
        private FieldWithUndo m_b_con_trans;  // breite der Verteilungsbreite senkrecht zur Richtung der Linie
        private FieldWithUndo m_b_con_long;   // breite der Verteilungsbreite parallel zur Richtung der Linie
        /// <summary>
        /// Plain bool outside the FieldWithUndo mechanism; the value constructor leaves it at its
        /// default of false.
        /// </summary>
        private bool m_IsAutomatic;
        #endregion

        #region  Properties 
        /// <summary>
        /// Höhe der Darstellung im Canvas
        /// </summary>
		public double Height 
		{
            get { return (double)m_Height.Value; }
            set { m_Height.Value = value; }
		}

		public double b_con_trans 
		{
            get { return (double)m_b_con_trans.Value; }
            set { m_b_con_trans.Value = value; }
		}

		public double b_con_long 
		{
            get { return (double)m_b_con_long.Value; }
            set { m_b_con_long.Value = value; }
		}

		public bool IsAutomatic 
		{
			get 
			{
				return m_IsAutomatic;
			}
			set 
			{
				m_IsAutomatic = value;
			}
		}


        #endregion

        #region  Field Setter 

		/// <summary>
		/// Like the other Set methods, this uses SetNewValue, while the property setter assigns
		/// Value directly.
		/// </summary>
		public void SetHeight(double val) 
		{
            m_Height.SetNewValue(val);
		}

		public void Setb_con_long(double val) 
		{
            m_b_con_long.SetNewValue(val);
        }

		public void Setb_con_trans(double val) 
		{
            m_b_con_trans.SetNewValue(val);
        }

        #endregion


        #region  Constructors

		/// <summary>
		/// Constructor, mit Eigenschaften initialisieren
		/// </summary>
		/// <param name="name">Namen des Lastpunkts</param>
		/// <param name="position">Vector mit dem Mittelpunkt des Objekts</param>
		/// <param name="inMediator">das mediator-Object</param>
		public TransLinearLoad(string name, Vector position, double bConLong,  double bConTrans, double Height, MediatorBase inMediator) : base(name, position, inMediator) 
		{
            // The parameters come in the order bConLong, bConTrans, Height, while the fields are
            // declared as height, trans, long, so callers must follow the parameter order.
            m_Height = new FieldWithUndo(this);
            m_b_con_long = new FieldWithUndo(this);
            m_b_con_trans = new FieldWithUndo(this);
            m_Height.Value = Height;
            m_b_con_long.Value = bConLong;
            m_b_con_trans.Value = bConTrans;
			// Within this class, CONeedsUpdate is set only here, not when copying or
			// deserializing.
			CONeedsUpdate = true;
		}

		/// <summary>
		/// Copy-Constructor, wird benutzt wenn Kopie in den Undo/Redo-Stapel wandert.
		/// </summary>
		/// <param name="l">Referenz auf die Vorlage.</param>
        public TransLinearLoad(TransLinearLoad l) : base(l)
		{

            // Fresh fields are created for the copy and take the source's values; IsAutomatic is
            // copied as well.
            m_Height = new FieldWithUndo(this);
            m_Height.Value = l.m_Height.Value;
            m_b_con_long = new FieldWithUndo(this);
            m_b_con_long.Value = l.m_b_con_long.Value;
            m_b_con_trans = new FieldWithUndo(this);
            m_b_con_trans.Value = l.m_b_con_trans.Value;
            m_IsAutomatic = l.m_IsAutomatic;
        }

		/// <summary>
		/// Constructor, serialisierte Daten
		/// </summary>
        private TransLinearLoad(SerializationInfo info, StreamingContext context) : base(info, context)
        {

			string file_VersNr = info.GetString("TransLinearLoadVersion");

            // Versions are compared as strings: anything sorting after "1.0" throws, and anything
            // sorting before it skips the block, leaving all three fields null and IsAutomatic
            // false.
            if (String.Compare(file_VersNr, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            else if (String.Compare(file_VersNr, "1.0") >= 0)
            {
				// Keys are read by name, so the order of these reads does not need to follow the
				// order of the writes in GetObjectData.
				m_IsAutomatic = info.GetBoolean("m_IsAutomatic");
                m_Height = new FieldWithUndo(this);
                m_Height.Value = info.GetDouble("m_Height");
                m_b_con_long = new FieldWithUndo(this);
                m_b_con_long.Value = info.GetDouble("m_b_con_long");
                m_b_con_trans = new FieldWithUndo(this);
                m_b_con_trans.Value = info.GetDouble("m_b_con_trans");
			}
        }

        #endregion


        #region  Implement ISerializable

		/// <summary>
		/// Serialiserungsmethode.
		/// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{

            base.GetObjectData(info, context);
            // These keys must stay identical to those read in the deserializing constructor.
            info.AddValue("TransLinearLoadVersion", "1.0");
			info.AddValue("m_IsAutomatic", m_IsAutomatic);
            info.AddValue("m_Height", m_Height.Value);
            info.AddValue("m_b_con_long", m_b_con_long.Value);
            info.AddValue("m_b_con_trans", m_b_con_trans.Value);

		}

		#endregion

		#region  Implement ICloneable Interface

        public override System.Object Clone()
        {
        	// The copy has its own FieldWithUndo instances owned by the copy.
        	return new TransLinearLoad(this);
        }
		#endregion
		
	
        #region  Implement Visitor Pattern 

        /// <summary>
        /// The argument is cast to VisitorBase, so any other object type throws an
        /// InvalidCastException.
        /// </summary>
        public override void Accept(System.Object visitor)
        {
        	((VisitorBase)visitor).Visit(this);
        }
        #endregion

    }
}
