using System;
using System.Runtime.Serialization;
using Global_Classes;

namespace EC4_Slab.Construction_Data_Structure.Leaf_Children
{
    /// <summary>
    /// Leaf class: Lagerung drehbar (Link: System Line)
    /// </summary>
    [Serializable()]
    public class Support : Leaf, ISerializable, ICloneable
    {
        #region  Fields 

       private FieldWithUndo m_Dx;
       private FieldWithUndo m_Dy;
       private FieldWithUndo m_Rz;
       private FieldWithUndo m_ss;

        #endregion
       
        #region  Property

        /// <summary>
        /// darf Verformungen des Systempunktes in X Richtung aufnehmen?
        /// </summary>
       public bool Dx
       {
            get { return (bool)m_Dx.Value; }
            set { m_Dx.Value = value; }
       }

        /// <summary>
        /// darf Verformungen des Systempunktes in Y Richtung aufnehmen?
        /// </summary>
       public bool Dy
       {
            get { return (bool)m_Dy.Value; }
            set { m_Dy.Value = value; }
       }

        /// <summary>
        /// darf Verdrehungen des Systempunktes um die Z-Achse aufnehmen?
        /// </summary>
       public bool Rz
       {
            get { return (bool)m_Rz.Value; }
            set { m_Rz.Value = value; }
       }

        /// <summary>
        /// Straight Line Section for Support with Bondary Condition: Clamp
        /// </summary>
       public double ss
       {
            get { return (double)m_ss.Value; }
            set { m_ss.Value = value; }
       }
        #endregion

        #region  Field Setter 

       /// <summary>
       /// The Set methods go through SetNewValue while the property setters assign Value directly;
       /// keep that split when adding members.
       /// </summary>
       public void SetDx(bool val)
       {
           m_Dx.SetNewValue(val);
       }

       public void SetDy(bool val)
       {
           m_Dy.SetNewValue(val);
       }

       public void SetRz(bool val)
       {
           m_Rz.SetNewValue(val);
       }

       public void Setss(double val)
       {
           m_ss.SetNewValue(val);
       }

        #endregion

        #region  Constructor

        /// <summary>
        /// Constructor, mit Eigenschaften initialisieren
        /// </summary>
        /// <param name="name">Namen des Lastpunkts</param>
        /// <param name="position">Vector mit dem Mittelpunkt des Objekts</param>
        /// <param name="inMediator">das mediator-Object</param>
        /// <param name="Dx">Freiheitsgrad in X-Richtung</param>
        /// <param name="Dy">Freiheitsgrad in Y-Richtung</param>
        /// <param name="Rz">Freiheitsgrad um Z-Achse</param>
        /// <param name="ss">Lagerungsart</param>
       public Support(string name, Vector position, bool Dx, bool Dy, bool Rz, double ss, MediatorBase inMediator) : base(name, position, inMediator)
       {
           m_Dx = new FieldWithUndo(this);
           m_Dy = new FieldWithUndo(this);
           m_Rz = new FieldWithUndo(this);
           m_ss = new FieldWithUndo(this);
           m_Dx.Value = Dx;
           m_Dy.Value = Dy;
           m_Rz.Value = Rz;
           m_ss.Value = ss;
           // Position edits are forwarded to the mediator; the copy and load constructors repeat
           // this because each new object needs its own subscription.
           m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
       }

        /// <summary>
        /// Copy-Constructor, wird benutzt wenn Kopie in den Undo/Redo-Stapel wandert.
        /// </summary>
        /// <param name="s">Referenz auf die Vorlage.</param>
       public Support(Support s) : base(s)
       {
           m_Dx = new FieldWithUndo(this);
           m_Dy = new FieldWithUndo(this);
           m_Rz = new FieldWithUndo(this);
           m_ss = new FieldWithUndo(this);
           m_Dx.Value = s.m_Dx.Value;
           m_Dy.Value = s.m_Dy.Value;
           m_Rz.Value = s.m_Rz.Value;
           m_ss.Value = s.m_ss.Value;
           m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
       }

        /// <summary>
        /// Erstellt eine Stützung ausgehend von serialisierten Daten.
        /// </summary>
       protected Support(SerializationInfo info, StreamingContext context)
            : base(info, context)
       {

            // The version is read before any field so a file written by a newer program is
            // rejected before anything of this class is restored.
            string file_VersNr = info.GetString("SupportVersion");

            // String.Compare is culture-sensitive ordinal-like text comparison, so "2.0" passes
            // and "2.1" throws; a two-digit version such as "10.0" would sort below "2.0".
            if (String.Compare(file_VersNr, "2.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            else if (String.Compare(file_VersNr, "1.0") >= 0)
            {
                m_Dx = new FieldWithUndo(this);
                m_Dy = new FieldWithUndo(this);
                m_Rz = new FieldWithUndo(this);
                m_ss = new FieldWithUndo(this);
                m_Dx.Value = info.GetBoolean("m_Dx");
                m_Dy.Value = info.GetBoolean("m_Dy");
                m_Rz.Value = info.GetBoolean("m_Rz");
                // Files of version "1.0" carry no m_ss entry; reading it would throw, so only
                // later versions read it.
                if (String.Compare(file_VersNr, "1.0") > 0) 
                {
                    m_ss.Value = info.GetDouble("m_ss");
                }
                else
                {
                    // Default for files saved before ss was stored.
                    m_ss.Value = 80.0;
                }
                // Subscribed only after the fields exist, so the mediator is never told about a
                // half-built support.
                m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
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
            // Bump this string and the upper bound in the load constructor together, or files just
            // saved become unreadable.
            info.AddValue("SupportVersion", "2.0");
            info.AddValue("m_Dx", m_Dx.Value);
            info.AddValue("m_Dy", m_Dy.Value);
            info.AddValue("m_Rz", m_Rz.Value);
            info.AddValue("m_ss", m_ss.Value);

       }

        #endregion

        #region  Implement ICloneable Interface

       /// <summary>
       /// Cloning uses the copy constructor, so the copy gets fresh undo fields holding the same
       /// values.
       /// </summary>
       public override System.Object Clone()
       {
           return new Support(this);
       }

        #endregion
       
        #region Event Handler 

        /// <summary>
        /// meldet dem Mediator, dass die Position geändert wurde.
        /// </summary>
        /// <param name="sender">Objekt, dass die Position geändert hat.</param>
        /// <remarks>interner Ablauf unterscheidet nicht zwischen Richtungen</remarks>
       private void m_Position_Changed(System.Object sender, FieldWithUndoChangedEventArgs e)
       {
            // The change direction is not passed on; the mediator receives only this object.
            this.Mediator.HandleChange(this);
       }

        #endregion
        
        #region Implement Visitor Pattern

       public override void Accept(System.Object visitor)
       {
           ((VisitorBase)visitor).Visit(this);
       }

        #endregion
        
   }
}
