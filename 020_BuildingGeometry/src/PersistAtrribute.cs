/*
 * Defines an attribute for classes and properties that carries a deep-check flag and an optional
 * type, plus a contract for objects that raise OnModify with PersistEventArgs.
 */
using System;

namespace BuildingGeometry
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class)]
    public class PersistAtrribute : Attribute
    {
        /// <summary>
        /// The parameterless constructor leaves this at false.
        /// </summary>
        public bool checkDeep;
        private Type persist_type;

        public Type Persist_type { get => persist_type; set => persist_type = value; }

        public PersistAtrribute()
        { }

        public PersistAtrribute(bool checkDeep)
        {
            this.checkDeep = checkDeep;
        }
    }

    public interface IPersistant
    {
        event EventHandler<PersistEventArgs> OnModify;
    }
}
