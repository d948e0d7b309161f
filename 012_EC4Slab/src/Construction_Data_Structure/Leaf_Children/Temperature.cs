/*
 * Stores a temperature difference applied over a length, as a leaf of the construction data
 * structure, with both values held in FieldWithUndo fields owned by this object. The fields are
 * filled by one of three constructors: the one taking explicit values, the copy constructor used
 * for undo/redo copies, or the deserializing one. GetObjectData writes a version string and both
 * values under the same keys the deserializing constructor reads back. The property setters assign
 * Value directly, while the Set methods go through SetNewValue.
 */
using System;
using System.Runtime.Serialization;
using Global_Classes;

namespace EC4_Slab.Construction_Data_Structure.Leaf_Children 
{
	/// <summary>
	/// Vorgegebene Temperaturdifferenz
	/// </summary>
[Serializable()]
public class Temperature : Leaf, ISerializable, ICloneable 
{

        #region  Fields 

    /// <summary>
    /// Every constructor that fills them stores doubles, since the property getters cast Value to
    /// double and would fail on any other content.
    /// </summary>
    private FieldWithUndo m_Length;
    private FieldWithUndo m_Temperature;

        #endregion
    
        #region  Properties 

		/// <summary>
		/// Länge des Temperaturbereichs
		/// </summary>
		public double Length 
		{
            get { return (double)m_Length.Value; }
            set { m_Length.Value = value; }
		}
        
        /// <summary>
        /// Temperaturdifferenz
        /// </summary>
		public double TemperatureValue 
		{
            get { return (double)m_Temperature.Value; }
            set { m_Temperature.Value = value; }
		}
        
        #endregion

        #region  Field Setter 

		/// <summary>
		/// Routes through SetNewValue instead of assigning Value as the Length property setter
		/// does.
		/// </summary>
		public void SetLength(double val) 
		{
            m_Length.SetNewValue(val);
		}

		public void SetTemperature(double val) 
		{
            m_Temperature.SetNewValue(val);
		}

	    /// <summary>
	    /// Changes length and position in one call, length first, so both go through SetNewValue.
	    /// </summary>
	    public void SetLengthAndPos(double l, Vector pos) 
	    {
		    m_Length.SetNewValue(l);
		    m_Position.SetNewValue(pos);
	    }

        #endregion


        #region  Constructors
		/// <summary>
		/// Constructor, mit Eigenschaften initialisieren
		/// </summary>
		/// <param name="name">Namen des Lastpunkts</param>
		/// <param name="position">Vector mit dem Mittelpunkt des Objekts</param>
		/// <param name="inMediator">das mediator-Object</param>
		/// <param name="length">Länge des Temperaturbereichs</param>
		/// <param name="temperature">konstanter Temperaturzuwachs</param>
		public Temperature(string name, Vector position, double length, double temperature, MediatorBase inMediator) : base(name, position, inMediator) 
		{
			m_Length = new FieldWithUndo(this);
			m_Temperature = new FieldWithUndo(this);
			m_Length.Value = length ;
			m_Temperature.Value = temperature ;
		}

		/// <summary>
		/// Copy-Constructor, wird benutzt wenn Kopie in den Undo/Redo-Stapel wandert.
		/// </summary>
		/// <param name="t">Referenz auf die Vorlage.</param>
		public Temperature(Temperature t) : base(t) 
		{
            m_Length = new FieldWithUndo(this);
            m_Temperature = new FieldWithUndo(this);
            m_Length.Value  = t.m_Length.Value;
            m_Temperature.Value  = t.m_Temperature.Value;
		}

		/// <summary>
		/// Constructor, serialisierte Daten
		/// </summary>
		protected Temperature(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			
			string file_VersNr = info.GetString("TemperatureVersion");

            // Versions are compared as strings: "1.0" passes both tests, anything sorting after
            // "1.0" throws, and anything sorting before it skips the block and leaves both fields
            // null.
            if (String.Compare(file_VersNr, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            else if (String.Compare(file_VersNr, "1.0") >= 0)
            {

                m_Length = new FieldWithUndo(this);
                m_Temperature = new FieldWithUndo(this);
                m_Length.Value  = info.GetDouble("m_Length");
                m_Temperature.Value  = info.GetDouble("m_Temperature");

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
            info.AddValue("TemperatureVersion", "1.0");
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Temperature", m_Temperature.Value);

		}

		#endregion

        #region  Implement ICloneable Interface

		public override System.Object Clone() 
		{
			// The copy gets its own FieldWithUndo instances owned by the copy, holding the
			// source's values.
			return new Temperature(this);
		}

		#endregion

        #region  Implement Visitor Pattern 

		 public override void Accept(System.Object visitor) 
		{
			((VisitorBase)visitor).Visit(this);
		}
        #endregion


	}
}
