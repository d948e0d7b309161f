/*
 * Holds the shared state of an editor adapter for one SectionType: the application, the section
 * being edited, a table of rod layout names and the selected layout name. Subclasses fill the
 * table in PopulateTables, which the constructor calls. They load values from the section in
 * GetValuesFromSectionType and write them back in SetVariablesToSectionType. Setting the selected
 * layout raises its own event first and then SectionTypeChanged with the section's ID.
 */
using System;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure.Section;
using System.Data;
using EC4_UI.Events;
using EC4_Column.Construction_Data_Structure;

namespace EC4_Column_UI.Views.Adapters
{
    public abstract class Column_Profile_Helper_Base
    {
        protected EC4ColumnApplication r_ColumnApp;
        protected SectionType r_SectionTypeToEdit;
        protected DataTable m_reinf_rodsList;
        protected string m_Selected_Reinforcement_Rod_Layout;

        public event SectionTypeChangedEventHandler SectionTypeChanged;
        public event EventHandler Selected_Reinforcement_Rod_LayoutChanged;

        protected EC4.BaseTypes.Resourcer Res { get { return r_ColumnApp.Document.Construction.Mediator.Resources; } }

        public System.Data.DataTable reinf_rodsList { get { return m_reinf_rodsList; } }
        public string Selected_Reinforcement_Rod_Layout { get { return m_Selected_Reinforcement_Rod_Layout; } set { m_Selected_Reinforcement_Rod_Layout = value; if (Selected_Reinforcement_Rod_LayoutChanged != null) Selected_Reinforcement_Rod_LayoutChanged(this, EventArgs.Empty); NotifyChange(); } }

        protected abstract void PopulateTables();
        public abstract void GetValuesFromSectionType();
        public abstract void SetVariablesToSectionType();

        public Column_Profile_Helper_Base(SectionType sType, EC4ColumnApplication ColumnApp)
            : base()
        {
            r_ColumnApp = ColumnApp;
            r_SectionTypeToEdit = sType;
            m_reinf_rodsList = new DataTable();
            // Called only after r_ColumnApp is assigned, because Res reads through it. Being
            // virtual and called from a constructor, it runs before the subclass constructor body,
            // so it must not use fields that body creates.
            PopulateTables();
        }

        public void Init(SectionType sType, EC4ColumnApplication ColumnApp)
        {
            r_ColumnApp = ColumnApp;
            r_SectionTypeToEdit = sType;
        }

        protected void NotifyChange()
        {
            if (SectionTypeChanged != null)
                SectionTypeChanged(this, new SectionTypeChangedEventArgs(r_SectionTypeToEdit.ID));
        }

        public virtual void UnitsChanged() { }

        protected void RaiseRodEvent()
        {
            if (Selected_Reinforcement_Rod_LayoutChanged != null)
                Selected_Reinforcement_Rod_LayoutChanged(this, EventArgs.Empty);
        }
    }
}
