/*
 * Links the construction to its observers and to the active column's status flags. The active
 * sub-root is treated as a Column throughout. Setting Dirty to true, or the command handler
 * raising IsDirty, marks its results as not current. A change to a Column, or a section type
 * change, sets its CONeedsUpdate flag. Silent suppresses add and remove notifications to
 * observers, though removal still deselects.
 */
using System;

using Global_Classes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4.BaseTypes;

namespace EC4_Column.EC4_Column_Application.Construction_Mediator
{
    public class EC4_Column_Mediator : MediatorBase
    {
        public Column ActiveColumn
        {
            get { return (r_Construction as Construction).ActiveColumn; }
        }

        public override bool Silent
        {
            get { return m_Silent; }
            set { m_Silent = value; }
        }

        /// <summary>
        /// Only setting true touches the column. Setting false leaves ResultsAreCurrent as it was.
        /// </summary>
        public override bool Dirty
        {
            get { return base.Dirty; }
            set
            {
                base.Dirty = value;

                if (this.r_Construction.ActiveSubRoot != null)
                {
                    if (value == true)
                    {
                        (this.r_Construction.ActiveSubRoot as Column).ResultsAreCurrent = false;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the other members, this does no null check, so it needs an active sub-root that
        /// is a Column.
        /// </summary>
        public override bool ResultsAreCurrent
        {
            get { return (r_Construction.ActiveSubRoot as Column).ResultsAreCurrent; }
            set { (r_Construction.ActiveSubRoot as Column).ResultsAreCurrent = value; }
        }

        public EC4_Column_Mediator(CommandHandler handler, FactoryBase factory)
            : base(handler, factory)
        {
            m_ResourceManager = new Resourcer();
            m_Silent = false;

            // Every IsDirty raised by the shared handler clears the active column's
            // ResultsAreCurrent through handler_IsDirty.
            handler.IsDirty += new EventHandler(handler_IsDirty);
        }

        public override void NotifyAdd()
        {
            if (m_Silent == false)
            {
                base.NotifyAdd();
            }
        }

        public override void NotifyRemove()
        {
            // Deselection happens even in silent mode; only the observer calls are suppressed.
            this.r_Construction.Deselect();

            if (m_Silent == false)
            {
                for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
                {
                    this.r_Construction.ObserverList[i].NotifyRemoved();
                }
            }
        }

        public override void HandleAdd(Component added)
        {
        }

        public override void HandleRemove(Component added)
        {
        }

        public override void HandleChange(Component changed)
        {
            // The switch is on the exact type name, so only components whose class is named
            // "Column" mark the active column. All others are ignored.
            switch (changed.GetType().Name)
            {
                case "Column":
                    HandleColumnChange();
                    break;
            }
        }

        public override void HandleRenaming(Component renamed, string oldName, string newName)
        {
        }

        public void NotifySectionTypeChange()
        {
            // With no active sub-root the call does nothing.
            if (this.r_Construction.ActiveSubRoot != null)
            {
                (r_Construction.ActiveSubRoot as Column).CONeedsUpdate = true;

            }
        }

        #region Private methods

        private void HandleColumnChange()
        {
            if (this.r_Construction.ActiveSubRoot != null)
            {
                (r_Construction.ActiveSubRoot as Column).CONeedsUpdate = true;
            }
        }

        #endregion

        #region Event handling
        private void handler_IsDirty(Object sender, System.EventArgs e)
        {
            if (this.r_Construction.ActiveSubRoot != null)
            {
                (r_Construction.ActiveSubRoot as Column).ResultsAreCurrent = false;
            }
        } 

        #endregion
    }
}
