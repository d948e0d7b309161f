using System;
using System.Runtime.Serialization;
using Global_Classes;

namespace EC4_Slab.Construction_Data_Structure.Leaf_Children
{

    /// <summary>
    /// Leaf class: Lagerung starr für den Einbauzustand (Link: System Line)
    /// </summary>
	[Serializable()]
	public class TemporarySupport : Leaf, ISerializable, ICloneable
	{
		
        #region  Fields 

        private FieldWithUndo m_Dx;
        private FieldWithUndo m_Dy;
        private FieldWithUndo m_Rz;

        #endregion

        #region  Properties 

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
        #endregion

        #region  Field Setter 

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

        #endregion


        #region  Constructors

		/// <summary>
		/// Constructor, mit Eigenschaften initialisieren
		/// </summary>
		/// <param name="name">Namen des Lastpunkts</param>
		/// <param name="position">Vector mit dem Mittelpunkt des Objekts</param>
		/// <param name="inMediator">das mediator-Object</param>
		public TemporarySupport(string name, Vector position, MediatorBase inMediator) : base(name, position, inMediator) 
		{
			m_Dx = new FieldWithUndo(this);
			m_Dy = new FieldWithUndo(this);
			m_Rz = new FieldWithUndo(this);
            // The three degrees of freedom are fixed here and not taken from arguments: only Dy is
            // true.
            m_Dx.Value = false;
            m_Dy.Value = true;
            m_Rz.Value = false;

			m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
		}

		/// <summary>
		/// Copy-Constructor, wird benutzt wenn Kopie in den Undo/Redo-Stapel wandert.
		/// </summary>
		/// <param name="ts">Referenz auf die Vorlage.</param>
		public TemporarySupport(TemporarySupport ts) : base(ts) 
		{
			m_Dx = new FieldWithUndo(this);
			m_Dy = new FieldWithUndo(this);
			m_Rz = new FieldWithUndo(this);
            // The copy takes Dx, Dy and Rz from the source.
            m_Dx.Value = ts.Dx;
            m_Dy.Value = ts.Dy;
            m_Rz.Value = ts.Rz;
			m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
		}

		/// <summary>
		/// Erstellt eine Stützung ausgehend von serialisierten Daten.
		/// </summary>
		protected TemporarySupport(SerializationInfo info, StreamingContext context) : base(info, context) 
		{
			string file_VersNr = info.GetString("TemporarySupportVersion");

            // Any version above "1.1" throws; one below "1.0" leaves the fields null.
            if (String.Compare(file_VersNr, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            else if (String.Compare(file_VersNr, "1.0") >= 0)
            {
                m_Dx = new FieldWithUndo(this);
                m_Dy = new FieldWithUndo(this);
                m_Rz = new FieldWithUndo(this);
                // Files of version "1.0" carry no Dx, Dy and Rz; they load with the defaults.
                m_Dx.Value = String.Compare(file_VersNr, "1.0") > 0 ? info.GetBoolean("m_Dx") : false;
                m_Dy.Value = String.Compare(file_VersNr, "1.0") > 0 ? info.GetBoolean("m_Dy") : true;
                m_Rz.Value = String.Compare(file_VersNr, "1.0") > 0 ? info.GetBoolean("m_Rz") : false;
            }

			m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
        }

        #endregion


        #region  Implement ISerializable

		/// <summary>
		/// Serialiserungsmethode.
		/// </summary>
		public override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			
            base.GetObjectData(info, context);
            // Position and name come from the base class.
            info.AddValue("TemporarySupportVersion", "1.1");
            info.AddValue("m_Dx", m_Dx.Value);
            info.AddValue("m_Dy", m_Dy.Value);
            info.AddValue("m_Rz", m_Rz.Value);

		}

		#endregion

        #region  Implement ICloneable Interface

		public override System.Object Clone() 
		{
			return new TemporarySupport(this);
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
            // Sent on every position change, whatever the direction.
            this.Mediator.HandleChange(this);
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
