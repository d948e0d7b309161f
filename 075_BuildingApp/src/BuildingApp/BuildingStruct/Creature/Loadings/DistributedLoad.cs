/*
 * Describes one inclined surface load defined by a start height, an end height, a length over
 * which the height varies linearly, a position vector and a direction. Height, length and position
 * are held in undo-aware fields, and a change to any of them marks the element for update and
 * reports it to the mediator. Direction and description are plain fields that report nothing.
 * Handlers are attached only after the initial values are set, both in construction and in
 * deserialization, so creating or loading a load does not itself trigger change handling.
 */
using System;
using BuildingMath;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using BuildingKernel;
using BuildingApp.BuildingStruct.Creature;
using BasicOperations;



namespace BuildingApp.BuildingStruct.Creature.Loadings
{
	/// <summary>
	/// Distributed Surface load class. This load is used
	/// only for the wind. It is a distributed inclined surface load.
	/// Many such loads can be defined so that they form a profile (e.g.
	/// for the wind)
	/// </summary>
	[Serializable]
	public class DistributedLoad : Leaf, ISerializable, ICloneable, ILoadFamily
	{
        public double Height1
        {
            get { return (double)m_Height1.Value; }
            set { m_Height1.Value = value; }
        }
        public double Height2
        {
            get { return (double)m_Height2.Value; }
            set { m_Height2.Value = value; }
        }
        public double Length
        {
            get { return (double)m_Length.Value; }
            set { m_Length.Value = value; }
        }
        private FieldWithUndo m_Height1;
        private FieldWithUndo m_Height2;
        private FieldWithUndo m_Length;
        private FieldWithUndo m_position;
		private BasicOperations.DIRECTION m_direction;
		

		#region - Properties -
		///<sumary>
		/// The position vector along which the load is applied. x=0. 
		/// Usually for walls x=0. Otherwise ...?
        ///</sumary>
        public Vector Position
		{
            get { return (Vector)m_position.Value; }
            set { m_position.Value = value; }
		}


		///<sumary>
		/// The direction of the load.
        ///</sumary>
		public BasicOperations.DIRECTION Direction
		{
			get {return m_direction;}
			set {m_direction=value;}
		}

		string m_description;
		///<sumary>
		/// Description
        ///</sumary>
		public string Description
		{
			get {return m_description;}
			set {m_description=value;}
		}
		#endregion

		#region - Public Functions -
		public DistributedLoad(String name,
                               Vector position,
                               double length,
							   double h1, double h2, 
							   BasicOperations.DIRECTION dir,
							   MediatorBase inMediator)
                               : base(name, inMediator)
		{
            // The fields must exist before values are assigned to them, and the handlers are
            // registered last so that these first assignments do not mark the element as changed.
            CreateFieldsWithUndo();
            m_Height1.Value = h1; m_Height2.Value = h2;
            m_position.Value = position;
            m_Length.Value = length;
			m_direction=dir;

			RegisterHandlers();
		}

		
		/// <summary>
		/// A copy goes through the main constructor, so it gets its own undo fields and handlers
		/// and a duplicate position vector, but the description is not carried over and stays null.
		/// </summary>
		public DistributedLoad(DistributedLoad l)
            : this(l.Name, new Vector(l.Position), l.Length, l.Height1, l.Height2, l.Direction, l.Mediator)
		{
		}

		private void RegisterHandlers()
		{
            m_Height1.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_Height2.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_position.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
		}

        private void CreateFieldsWithUndo()
        {
            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
        }

        /// <summary>
        /// Any shape change, whichever field raised it, sets the update flag and notifies the
        /// mediator with this load as the changed element.
        /// </summary>
        private void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
            base.CONeedsUpdate = true;
			Mediator.HandleChange(this);
		}

        /// <summary>
        /// Interpolates linearly from Height1 at position 0 to Height2 at Length. For example, with
        /// Height1 2, Height2 4 and Length 10, position 5 gives 2 + (4 - 2) * 0.5 = 3. A position
        /// beyond Length gives 0, while a position equal to Length gives Height2.
        /// </summary>
        public double GetHeightAt(double position)
        {
            if (position > Length)
                return 0;
            double height = 0;

            height = (Height1 + (Height2 - Height1) * (position / Length));
            return height; 

		}
		#endregion

        #region ISerializable Members
        private DistributedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			string myVersion = info.GetString("DistributedLoadVersion");

			// Streams newer than 1.1 are refused; because the fields are read for any version from
			// 1.0 up, the 1.0 and 1.1 layouts are handled alike.
			if (String.Compare(myVersion, "1.1") > 0)
			{
				throw new System.Exception("Invalid file version!");
			}

            // For versions below 1.0 the undo fields are created but left without values, and
            // direction and description keep their defaults.
            CreateFieldsWithUndo();
            if (string.Compare(myVersion, "1.0") >= 0)
            {
                m_Height1.Value = info.GetDouble("m_Height1");
                m_Height2.Value = info.GetDouble("m_Height2");
                m_Length.Value = info.GetDouble("m_Length");
                m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
                m_direction = (BasicOperations.DIRECTION)info.GetValue("m_direction", typeof(BasicOperations.DIRECTION));
                m_description = info.GetString("m_description");
            }
			RegisterHandlers();

        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // The raw field values are written rather than the undo wrappers, which matches what
            // the deserialization constructor reads back.
            info.AddValue("DistributedLoadVersion", "1.1");
            info.AddValue("m_Height1", m_Height1.Value);
            info.AddValue("m_Height2", m_Height2.Value);
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Position", m_position.Value);
            info.AddValue("m_direction", m_direction);
            info.AddValue("m_description", m_description);
		}
		#endregion

		#region ICloneable Members
		public override object Clone()
		{
			return new DistributedLoad(this);
		}
		#endregion ICloneable
	}
}
