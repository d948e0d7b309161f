/*
 * Holds a beam region's section identifier and length in FieldWithUndo fields owned by the object,
 * next to the base position, and forwards length and position changes to the mediator. Each
 * constructor first builds the fields and fills them. It then attaches one handler to both the
 * position and the length Changed events, and sets CONeedsUpdate. The property setters assign
 * Value directly, while SetSection_ID and SetLength go through SetNewValue; both routes set
 * CONeedsUpdate. Serialization writes both values under a "1.0" version tag, reads them back, and
 * rejects any later tag.
 */
using System;
using System.Data;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for SectionRegion.
	/// </summary>
	[Serializable]
	public class SectionRegion : Leaf
	{
		//Fields
        FieldWithUndo m_Section_ID;
		FieldWithUndo m_Length;

		//Properties
        public string Section_ID
		{
            get { return (string)m_Section_ID.Value; }
            set { m_Section_ID.Value = value; CONeedsUpdate = true;  }
		}
		public double Length
		{
			get { return (double)m_Length.Value; }
			set { m_Length.Value = value; CONeedsUpdate = true; }
        }

		//Methods
		/// <summary>
		/// Called by all Concrete objects to implement Visitor pattern
		/// </summary>
		/// <param name="visitor">
		/// Visitor object
		/// </param>
		public override void Accept(object visitor)
		{
			((VisitorBase) visitor).Visit(this);
		}

		/// <summary>
		/// 5-argument constructor
		/// </summary>
		public SectionRegion(string name, Vector position, double length, string section_ID, MediatorBase inMediator) : base (name, position, inMediator)
		{
			CreateFieldsWithUndo();
            m_Section_ID.Value = section_ID;
			m_Length.Value = length;

            // Position and length share one handler, so moving or resizing the region both end in
            // Mediator.HandleChange. Section_ID has no subscription and signals only through
            // CONeedsUpdate. The handlers are attached after the initial values are set, so any
            // Changed event raised by those assignments reaches no handler of this class.
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
            CONeedsUpdate = true;
        }

		/// <summary>
		/// Copy constructor
		/// </summary>
		public SectionRegion(SectionRegion sr) : base(sr)
		{
			CreateFieldsWithUndo();
            // Only the values come from the source; the fields are new ones owned by this
            // instance, so later edits to either object touch separate FieldWithUndo objects.
            m_Section_ID.Value = sr.m_Section_ID.Value;
            m_Length.Value = sr.m_Length.Value;

            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
            CONeedsUpdate = true;
        }

		private void CreateFieldsWithUndo()
		{
            m_Section_ID = new FieldWithUndo(this);
			m_Length = new FieldWithUndo(this);
		}

		public void SetSection_ID(string val)
		{
            m_Section_ID.SetNewValue(val);
            CONeedsUpdate = true;
        }

		public void SetLength(double val)
		{
			m_Length.SetNewValue(val);
            CONeedsUpdate = true;
        }

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected SectionRegion(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// String.Compare orders the tags as text. "1.1" sorts after "1.0" and throws, "1.0"
			// passes, and an earlier tag creates the fields but skips both the reads and the event
			// wiring.
			string version = info.GetString("SectionRegionVersion");
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Length.Value = info.GetDouble("m_Length");
                m_Section_ID.Value = info.GetString("m_Section_ID");

                m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
				m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
                CONeedsUpdate = true;
            }
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("SectionRegionVersion", "1.0");
			info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Section_ID", m_Section_ID.Value);
        }

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new SectionRegion(this);
        }

        private void m_Length_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            Mediator.HandleChange(this);
        }
    }
}
