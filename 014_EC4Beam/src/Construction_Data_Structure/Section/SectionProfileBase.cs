/*
 * Abstract base for section profiles. It keeps width, area, height, bu, bl, tu, tl, tw and an
 * SSect two-dimensional array, each in a FieldWithUndo owned by the profile, plus references to a
 * CommandHandler and a FactoryBase. Derived classes must implement CalculateSteelPoints and
 * CalculateSteelPointsWithUndo. The dimension properties only read the fields, and the fields are
 * protected, so values change only from this class or derived code. The normal constructor zeroes
 * the eight scalars and leaves SSect unset, and serialization stores those eight doubles under a
 * "1.1" tag.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Section
{
	/// <summary>
	/// Summary description for SectionProfileBase.
	/// </summary>
	[Serializable]
	public abstract class SectionProfileBase : ICloneable, System.Runtime.Serialization.ISerializable, IUndoable
	{
		//fields
		protected FieldWithUndo m_Width;
		protected FieldWithUndo m_Area;
		protected FieldWithUndo m_H;
		protected FieldWithUndo m_bu;
		protected FieldWithUndo m_bl;
		protected FieldWithUndo m_tu;
		protected FieldWithUndo m_tl;
		protected FieldWithUndo m_tw;
        protected FieldWithUndo m_SSect;
		/// <summary>
		/// The handler and factory are plain references, not FieldWithUndo fields, and are not
		/// serialized. A deserialized profile therefore holds null for both until the properties
		/// are set.
		/// </summary>
		CommandHandler r_Handler;
		FactoryBase r_Factory;

		//Properties
        public double[,] SSect
        {
            get { return (double[,])m_SSect.Value; }
        }
		public double Width
        {
            get { return (double) m_Width.Value; }
        }
        /// <summary>
        /// Height and H both read m_H, so they always return the same value.
        /// </summary>
        public double Height
        {
            get { return (double)m_H.Value; }
        }
        public double Area
        {
            get { return (double)m_Area.Value; }
        }
        public double H
		{
			get { return (double) m_H.Value; }
		}
		public double bu
		{
			get { return (double) m_bu.Value; }
		}
		public double bl
		{
			get { return (double) m_bl.Value; }
		}
		public double tu
		{
			get { return (double) m_tu.Value; }
		}
		public double tl
		{
			get { return (double) m_tl.Value; }
		}
		public double tw
		{
			get { return (double) m_tw.Value; }
		}
		public CommandHandler CommandHandler
		{
			get { return r_Handler; }
			set { r_Handler = value; }
		}
		public virtual FactoryBase Factory
		{
			get { return r_Factory; }
			set { r_Factory = value; }
		}

        protected abstract void CalculateSteelPoints();
        protected abstract void CalculateSteelPointsWithUndo();
        //Methods
        //Normal constructor
        public SectionProfileBase(Global_Classes.CommandHandler handler, FactoryBase factory)
		{
			CreateFieldsWithUndo();
			r_Handler = handler;
			r_Factory = factory;
            m_Width.Value = 0.0;
			m_Area.Value = 0.0;
			m_H.Value = 0.0;
			m_bu.Value = 0.0;
			m_bl.Value = 0.0;
			m_tu.Value = 0.0;
			m_tl.Value = 0.0;
			m_tw.Value = 0.0;
		}

        //Copy constructor
		public SectionProfileBase(SectionProfileBase inProf)
		{
			// The handler and factory references are shared with the source rather than
			// duplicated.
			r_Handler = inProf.r_Handler;
			r_Factory = inProf.r_Factory;
			CreateFieldsWithUndo();
			m_Width.Value = inProf.m_Width.Value;
			m_Area.Value = inProf.m_Area.Value;
			m_H.Value = inProf.m_H.Value;
			m_bu.Value = inProf.m_bu.Value;
			m_bl.Value = inProf.m_bl.Value;
			m_tu.Value = inProf.m_tu.Value;
			m_tl.Value = inProf.m_tl.Value;
			m_tw.Value = inProf.m_tw.Value;
            // SSect is copied here, although the normal constructor never assigns it and
            // serialization does not store it.
            m_SSect.Value = inProf.m_SSect.Value;
        }

		//Methods
		private void CreateFieldsWithUndo()
		{
			m_Width = new FieldWithUndo(this);
			m_Area = new FieldWithUndo(this);
			m_H = new FieldWithUndo(this);
			m_bu = new FieldWithUndo(this);
			m_bl = new FieldWithUndo(this);
			m_tu = new FieldWithUndo(this);
			m_tl = new FieldWithUndo(this);
			m_tw = new FieldWithUndo(this);
            m_SSect = new FieldWithUndo(this);
        }
		
		public virtual object Clone()
		{
            // Returns null here; a caller gets a copy only from a derived class that overrides
            // Clone.
            return null;
		}
		
		/// <summary>
		/// Default serialization and deserialization constructor
		/// </summary>
		protected SectionProfileBase(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			string version = info.GetString("SectionProfileBaseVersion");
			// Accepts "1.0" and "1.1", and both read the same eight doubles, while SSect, handler
			// and factory stay unset. A tag later than "1.1" throws.
			if (String.Compare(version, "1.1") > 0) throw new Exception("Invalid file version!");

			CreateFieldsWithUndo();

			if (String.Compare(version, "1.0") >= 0)
			{
				m_Width.Value = info.GetDouble("m_Width");
				m_Area.Value = info.GetDouble("m_Area");
				m_H.Value = info.GetDouble("m_H");
				m_bu.Value = info.GetDouble("m_bu");
				m_bl.Value = info.GetDouble("m_bl");
				m_tu.Value = info.GetDouble("m_tu");
				m_tl.Value = info.GetDouble("m_tl");
				m_tw.Value = info.GetDouble("m_tw");
			}
        }
		//Default serialization method
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
		{
			info.AddValue("SectionProfileBaseVersion", "1.1");
			info.AddValue("m_Width", m_Width.Value);
			info.AddValue("m_Area", m_Area.Value);
			info.AddValue("m_H", m_H.Value);
			info.AddValue("m_bu", m_bu.Value);
			info.AddValue("m_bl", m_bl.Value);
			info.AddValue("m_tu", m_tu.Value);
			info.AddValue("m_tl", m_tl.Value);
			info.AddValue("m_tw", m_tw.Value);
        }
    }
}
