/*
 * Wraps one ConcreteSectionType in EventArgs so an event can hand it to handlers.
 */
using System;
using BasicOperations;

namespace PassiveView.WorkSpace
{
    public class AddConcreteLineSectionEventArgs : EventArgs
    {
        /// <summary>
        /// A public field, so any handler can read or reassign it.
        /// </summary>
        public ConcreteSectionType type;
        public AddConcreteLineSectionEventArgs(ConcreteSectionType t)
        {
            this.type = t;
        }
    }
}
