/*
 * A leaf structural element that is a straight line between a start node and an end node. The line
 * is built from the two nodes at construction and is written and read under a version tag. Length
 * and Move both work through this line. Move shifts both end nodes first and then lets the base
 * class move the rest.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;
using BuildingGeometry;

namespace BuildingStruct
{
	[Serializable]
	public class Segment : Leaf, ISerializable
	{
		private Line line;

		public Segment(BuildingBasicStructuralElements.Node sNode, BuildingBasicStructuralElements.Node eNode, string name, MediatorBase med) : base(name, med)
		{
			this.line = new Line(sNode, eNode);
		}

		#region ISerializable Members
		protected Segment (SerializationInfo info, StreamingContext context):base(info, context)
		{
			// Starts with an empty line, so data whose version compares below "1.0" still leaves a
			// non-null line.
			line = new Line();
			string sVersion = info.GetString("SegmentVersion");
			// String.Compare orders the version strings as text, so "1.0" and any later string
			// such as "1.1" load the stored line.
			if(String.Compare(sVersion, "1.0")>=0)
			{
				line = (Line)info.GetValue("m_Line", typeof(Line));
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("SegmentVersion", "1.0");
			info.AddValue("m_Line", line);
		}
		#endregion
        #region properties
		public Line Line
		{
			get
			{
				return line;
			}
			set
			{
				line = value;
			}
		}
		#endregion
		#region functionality methods
		public double Length ()
		{
			return this.Line.Length();
		}

		public override bool Move(BuildingMath.Vector vector)
		{
			// muta obiectele "de jos"
			Line.SNode.Move(vector);
			// The nodes are moved before base.Move so that the line is already in place when the
			// base moves the rest. The method returns true whatever the base returns.
			Line.ENode.Move(vector);

			base.Move (vector);

			return true;
		}

		public override Object Clone()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	}
}
