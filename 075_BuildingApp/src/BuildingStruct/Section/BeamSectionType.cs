/*
 * Defines beam-like section types built from a start and an end steel profile, with a flag saying
 * whether the section varies along its length. BeamSectionTypeBase keeps the type, both profiles
 * and the flag in FieldWithUndo objects. A uniform section keeps its end field pointing at the
 * same profile as its start, while a variable one holds a separate end profile. The profile
 * setters and SetVariable enforce that pairing, and serialization stores the end profile only for
 * variable sections. BeamSectionType, BracingSectionType and CompositeBeamSectionType add little
 * beyond a version key, a copy constructor and Clone.
 */
using System;
using System.Text;
using BuildingKernel;

using System.Runtime.Serialization;
using BuildingKernel.Database_Access;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.SteelProfiles;

namespace BuildingStruct.Section
{
	[Serializable]
    public class BeamSectionTypeBase : SectionType, ISerializable, ISteelProfileContainer
    {
        #region Data Members
        private FieldWithUndo m_Type;
        private FieldWithUndo m_ProfileStart;
        private FieldWithUndo m_ProfileEnd;
        private FieldWithUndo m_IsVariable;
        #endregion

        #region Constructors

        protected BeamSectionTypeBase(string sid,
                                      bool   variable, 
                                      SteelProfile  start, 
                                      SteelProfile  end)
            : this(sid, variable, start, end, null, null)
        {
        }
        protected BeamSectionTypeBase(string sid,
                                      bool   variable, 
                                      SteelProfile  start, 
                                      SteelProfile  end,
                                      CommandHandler handler, 
                                      FactoryBase    factory):
            base(sid, handler, factory)
        {
            // The flag is set before the profiles because both setters test IsVariable. The
            // section type is taken from the start profile and has no setter afterwards.
            CreateFieldsWithUndo();
            m_IsVariable.Value = variable;

            m_Type.Value = start.Type;

            // For a variable section this assignment is skipped when start is a STANDARD profile.
            // For a uniform one the end argument is ignored and the end field shares start.
            ProfileStart = start;
            // add profile end accordingly
            if(IsVariable)
                ProfileEnd = end;
            else
                m_ProfileEnd.Value = ProfileStart;
        }

        /// <summary>
        /// The copy gets fresh SteelProfile objects built from each source profile's name and type
        /// only, not clones of the source profiles. For a uniform source, the constructor then
        /// makes the copy's end share its new start.
        /// </summary>
        protected BeamSectionTypeBase(BeamSectionTypeBase inType): 
              this(inType.ID,
                   inType.IsVariable, 
                   new SteelProfile(inType.ProfileStart.Name,  inType.ProfileStart.Type), 
                   new SteelProfile(inType.ProfileEnd.Name,    inType.ProfileEnd.Type),
                   inType.r_Handler,
                   inType.r_Factory
                  )
        {
        }


        #endregion
        #region Fields

        public SECTION_TYPE Type
        {
            get{ return (SECTION_TYPE)m_Type.Value; }
        }

        public SteelProfile ProfileStart
		{
			get
			{
                return (SteelProfile)m_ProfileStart.Value;
			}
            // A STANDARD profile cannot become the start of a variable section, and such an
            // assignment is silently ignored.
            set
            {
                if(  (value.Type == SECTION_TYPE.STANDARD) 
                   &&(IsVariable)) // cant do it
                    return;

                m_ProfileStart.Value = value;
            }
		}
		public SteelProfile ProfileEnd
		{
			get
			{
                return (SteelProfile)m_ProfileEnd.Value;
			}
            // Only a variable section accepts a separate end profile, so for a uniform one the end
            // stays tied to the start.
            set
            {
                if(!IsVariable) // cant do it
                    return;
                m_ProfileEnd.Value = value;
            }
		}

        public bool IsVariable
        {
            get{ return (bool)m_IsVariable.Value;}
        }

        /// <summary>
        /// The flag is written last because ProfileEnd's setter checks the old value. Going from
        /// variable to uniform, IsVariable is still true, so the end is re-pointed at the start.
        /// Going from uniform to variable, the end gets its own clone of the start and becomes a
        /// separate object. Uniform to uniform leaves the profiles untouched, and variable to
        /// variable just writes the same flag again.
        /// </summary>
        public void SetVariable(bool inIsVariable)
        {
            // if it was not variable and we have set it to variable 
            // then make the end profile the same as the start profile
            if( IsVariable == false && inIsVariable == true)
            {
                m_ProfileEnd.Value = (SteelProfile)ProfileStart.Clone();
            }
            // if we have set it from variable to uniform
            else if( inIsVariable == false)
            {
                ProfileEnd = ProfileStart;
            }

            // if we have not changed from variable to uniform or vice versa
            // then do nothing
            m_IsVariable.Value = inIsVariable;
        }
        #endregion
        #region Serialization

        /// <summary>
        /// Must run before any of the four fields is read or written, including in the
        /// serialization constructor.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            m_Type = new FieldWithUndo(this);
            m_ProfileStart = new FieldWithUndo(this);
            m_ProfileEnd = new FieldWithUndo(this);
            m_IsVariable = new FieldWithUndo(this);
        }

        /// <summary>
        /// Only a version sorting at or after "1.0" creates and loads the fields, and the ID comes
        /// from the SectionType constructor.
        /// </summary>
        protected BeamSectionTypeBase(SerializationInfo info, StreamingContext context):
            base(info, context)
		{
			string version = info.GetString("BeamBaseSectionVersion");

            if (String.Compare(version, "1.0") >= 0) // first version
            {
                CreateFieldsWithUndo();
                m_Type.Value = (SECTION_TYPE)info.GetValue("m_Type", typeof(SECTION_TYPE));
                m_ProfileStart.Value = (SteelProfile)info.GetValue("ProfileStart", typeof(SteelProfile));
                m_IsVariable.Value = info.GetBoolean("m_IsVariable");
                // ProfileEnd is stored only for variable sections, so a uniform section loads with
                // its end field sharing the start profile.
                if ((bool)m_IsVariable.Value)
                    m_ProfileEnd.Value = (SteelProfile)info.GetValue("ProfileEnd", typeof(SteelProfile));
                else
                    m_ProfileEnd.Value = m_ProfileStart.Value;
            }
        }

        /// <summary>
        /// Writes the end profile only when the section is variable, matching the read side. The
        /// start profile is also written together with its runtime type under ProfileStartType.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BeamBaseSectionVersion", "1.0");
            info.AddValue("m_Type", m_Type.Value);
            info.AddValue("ProfileStartType",  ProfileStart.GetType());
            info.AddValue("ProfileStart",      ProfileStart);
            info.AddValue("m_IsVariable", m_IsVariable.Value);
            if ((bool)m_IsVariable.Value)
                info.AddValue("ProfileEnd", ProfileEnd);
        }
        #endregion Serialization
    }
    [Serializable]
    public class BeamSectionType : BeamSectionTypeBase, ISerializable, System.ICloneable
    {
        #region Constructors

		/// <summary>
		/// Copies through the base copy constructor, so the profiles are rebuilt from name and
		/// type.
		/// </summary>
		public BeamSectionType(BeamSectionType inType):base(inType)
		{;}
        public BeamSectionType(string  sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end):
                    this(sid, variable, start, end, null, null)
            {
            }
        public BeamSectionType(string   sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end,
                                        CommandHandler handler, 
                                        FactoryBase    factory):

            base(sid, variable, start, end, handler, factory)
        {        
        }

        #endregion
        #region Serialization
        /// <summary>
        /// Reads this class's version key, which must be present, but its value is not compared.
        /// </summary>
        protected BeamSectionType(SerializationInfo info, StreamingContext context): 
            base(info, context)
		{
			string version = info.GetString("BeamSectionVersion");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("BeamSectionVersion", "1.0");
		}

		#endregion Serialization

		#region ICloneable Members

		/// <summary>
		/// Returns a copy made by the copy constructor, with its ID, flag, handler and factory
		/// taken from this section.
		/// </summary>
		public override object Clone()
		{
			return new BeamSectionType(this);
		}

		#endregion
       
    }
    [Serializable]
    public class BracingSectionType : BeamSectionTypeBase, ISerializable, System.ICloneable
    {
        #region Constructors

        public BracingSectionType(string   sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end):
                    this(sid, variable, start, end, null, null)
            {
            }
        public BracingSectionType(string   sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end,
                                        CommandHandler handler, 
                                        FactoryBase    factory):

            base(sid, variable, start, end, handler, factory)
        {        
        }
        /// <summary>
        /// Uses the same copy path as BeamSectionType, giving a new section with profiles rebuilt
        /// from name and type.
        /// </summary>
        public BracingSectionType(BracingSectionType inType):base(inType)
		{;}

        #endregion
        #region Serialization
        protected BracingSectionType(SerializationInfo info, StreamingContext context): 
            base(info, context)
		{
			// Requires the BracingSectionVersion key written by GetObjectData below.
			string version = info.GetString("BracingSectionVersion");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("BracingSectionVersion", "1.0");
		}

		#endregion Serialization
        #region ICloneable Members

		public override object Clone()
		{
			return new BracingSectionType(this);
		}

        #endregion
    }
    [Serializable]
    public class CompositeBeamSectionType : BeamSectionTypeBase, ISerializable, System.ICloneable
    {
        #region Constructors

        public CompositeBeamSectionType(string   sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end):
                    this(sid, variable, start, end, null, null)
            {
            }
        public CompositeBeamSectionType(string   sid,
                                        bool   variable, 
                                        SteelProfile  start, 
                                        SteelProfile  end,
                                        CommandHandler handler, 
                                        FactoryBase    factory):

            base(sid, variable, start, end, handler, factory)
        {        
        }

		public CompositeBeamSectionType(CompositeBeamSectionType inType):base(inType)
		{;}

        #endregion
        #region Serialization
        /// <summary>
        /// As in the other subclasses, the version key must exist but is not compared.
        /// </summary>
        protected CompositeBeamSectionType(SerializationInfo info, StreamingContext context): 
            base(info, context)
		{
			string version = info.GetString("CompositeBeamSectionVersion");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("CompositeBeamSectionVersion", "1.0");
		}

		#endregion Serialization
        #region ICloneable Members

		/// <summary>
		/// Clones through the copy constructor, so the result keeps this class as its type.
		/// </summary>
		public override object Clone()
		{
			return new CompositeBeamSectionType(this);
		}

        #endregion
    }
    
}
