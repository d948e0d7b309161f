/*
 * Common base for section profiles. It keeps the CommandHandler and FactoryBase it is given,
 * offers a Clone that returns null until a derived class overrides it, and writes and checks its
 * own version key at the start of the serialization chain that each derived profile calls.
 */
using System;
using System.Text;

using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Column.Construction_Data_Structure.Section
{
    [Serializable]
    public abstract class SectionProfileBase : ICloneable, ISerializable, IUndoable
    {
        private CommandHandler r_Handler;
        private FactoryBase r_Factory;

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

        public SectionProfileBase(CommandHandler handler, FactoryBase factory)
        {
            this.r_Handler = handler;
            this.r_Factory = factory;
        }
        /// <summary>
        /// Copies the handler and factory references, so a copy works with the same objects as its
        /// source.
        /// </summary>
        public SectionProfileBase(SectionProfileBase inProf)
        {
            this.r_Handler = inProf.r_Handler;
            this.r_Factory = inProf.r_Factory;
        }
        /// <summary>
        /// Returns null; each derived profile overrides this with a call to its copy constructor.
        /// </summary>
        public virtual object Clone()
        {
            return null;
        }


        /// <summary>
        /// Only checks SectionProfileBaseVersion and throws for anything after 1.0; the handler and
        /// factory are not read from the stream, so they stay null after deserialization.
        /// </summary>
        protected SectionProfileBase(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("SectionProfileBaseVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
        }




        /// <summary>
        /// Writes just the version key; derived overrides call this before adding their own keys.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SectionProfileBaseVersion", "1.0");
        }

    }
}
