/*
 * One stretch of a member with its own section ID, start position and length, all kept in undoable
 * fields. Every constructor creates the fields, fills them, and only then subscribes the change
 * handler, so the initial values do not notify the mediator. Later changes to any of the three
 * fields set CONeedsUpdate and pass this region to Mediator.HandleChange. Serialization stores the
 * three values under a version tag, and Clone builds a copy through the copy constructor.
 */
using System;
using System.Text;
using System.Drawing.Drawing2D;

using BuildingKernel;
using BuildingMath;



namespace BuildingStruct {
	#region SectionRegion
	/// <summary>
	/// A region with its own section ID, position and length.
	/// </summary>
	[Serializable]
	public class SectionRegion : Leaf, System.ICloneable, ISectionOwner {
		private FieldWithUndo m_Section_ID;
		private FieldWithUndo m_Length;
		private FieldWithUndo m_position;
		//---
		public string Section_ID { get { return (string) m_Section_ID.Value; } set { m_Section_ID.Value = value; } }
        public BuildingMath.Vector RegionPosition { get { return (BuildingMath.Vector)m_position.Value; } set { m_position.Value = value; } }
        public double Length { get { return (double)m_Length.Value; } set { m_Length.Value = value; } }
        public SectionRegion(string name, Vector position, double length, string section_ID, MediatorBase inMediator) : base(name, inMediator) {

            CreateFieldsWithUndo();
            m_Section_ID.Value = section_ID;

            m_Length.Value = length;
			m_position.Value = position;
			RegisterHandlers();
			// The flag is set by hand because the handlers were registered only after the fields
			// were filled, so no change event has marked the region.
			CONeedsUpdate = true;
		}
		public SectionRegion(SectionRegion sr) : base(sr) {
			CreateFieldsWithUndo();
			m_Section_ID.Value = sr.m_Section_ID.Value;

            m_Length.Value = sr.m_Length.Value;
            m_position.Value = sr.m_position.Value;
			RegisterHandlers();
		}
		private void RegisterHandlers() {
			m_position.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
			m_Section_ID.Changed += new FieldWithUndoChangedEventHandler(m_Region_Changed);
		}
		private void CreateFieldsWithUndo() {
			m_Section_ID = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
		}

		protected SectionRegion (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// Reset the property value using the GetValue method.
			string dataVersion = info.GetString("SectionRegionVersion");
			if (String.Compare(dataVersion, "1.0") > 0) {
				throw (new Exception("Invalid file version!"));
			}
			CreateFieldsWithUndo();
            // After the check above, a version that sorts before "1.0" leaves all three fields
            // unset.
            if (String.Compare(dataVersion, "1.0") >= 0) {
                m_Length.Value = info.GetDouble("m_Length");
				m_Section_ID.Value = info.GetString("m_Section_ID");
				// Position is read back as a BuildingMath.Vector, the type the getter casts to.
				m_position.Value = (BuildingMath.Vector)info.GetValue("m_position", typeof(BuildingMath.Vector));
            }
			RegisterHandlers();

		}
		//Implement this method to serialize data. The method is called 
		//on serialization.
		public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("SectionRegionVersion", "1.0");
			info.AddValue("m_Length", m_Length.Value);
			info.AddValue("m_Section_ID", m_Section_ID.Value);
			info.AddValue("m_position", m_position.Value);


		}
		public override object Clone() {
			return new SectionRegion(this);
		}
		#region Change Handlers
		/// <summary>
		/// Shared by all three fields. The flag is set before the mediator is told, so HandleChange
		/// sees the region already marked.
		/// </summary>
		private void m_Region_Changed(object sender, FieldWithUndoChangedEventArgs e) {
			CONeedsUpdate=true;
			Mediator.HandleChange(this);
		}
		#endregion
	}
	#endregion
}
