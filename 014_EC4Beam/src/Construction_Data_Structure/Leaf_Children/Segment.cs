/*
 * Stores one length in a FieldWithUndo on a leaf placed at the origin, and reports length changes
 * to the mediator through r_Mediator.HandleChange. Position has no subscription here. The
 * constructors differ in when they attach the handler, and serialization round-trips the length
 * under a "1.0" version tag.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
	/// <summary>
	/// Summary description for Segment.
	/// </summary>
	[Serializable]
	public class Segment : Leaf
	{
		//Fields
		FieldWithUndo m_Length;

		//Properties
		public double Length
		{
			get { return (double) m_Length.Value; }
			set { m_Length.Value = value; }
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
		/// 3-argument constructor
		/// </summary>
		public Segment(string name, double length, MediatorBase inMediator) : base (name, new Vector(0,0,0), inMediator)
		{
			// Here the handler is attached before the length is assigned. If assigning Value
			// raises Changed, the mediator hears of this Segment while it is still being
			// constructed; the copy and deserializing constructors attach afterwards.
			m_Length = new FieldWithUndo(this);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
			m_Length.Value = length;
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		public Segment(Segment s) : base(s)
		{
			m_Length = new FieldWithUndo(this);
			m_Length.Value = s.m_Length.Value;
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
		}

		public void SetLength (double val)
		{
			// Goes through SetNewValue, whereas the Length setter assigns Value directly; both act
			// on the same subscribed field.
			m_Length.SetNewValue(val);
		}

		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected Segment(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			string version = info.GetString("SegmentVersion");
			if (String.Compare(version, "1.0") > 0) throw new Exception("Invalid file version!");

			m_Length = new FieldWithUndo(this);
			// A tag below "1.0" leaves the length unread, yet the handler below is still attached,
			// whatever the tag.
			if (String.Compare(version, "1.0") >= 0)
			{
				m_Length.Value = info.GetDouble("m_Length");
			}
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
		}

		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("SegmentVersion", "1.0");
			info.AddValue("m_Length", m_Length.Value);
		}

		/// <summary>
		/// Deep copying method
		/// </summary>
		public override object Clone()
		{
			return new Segment(this);
		}
        private void m_Length_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            r_Mediator.HandleChange(this);
        }
    }
}
