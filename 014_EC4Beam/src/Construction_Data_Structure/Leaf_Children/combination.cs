using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
    [Serializable()]
    public class Combination : Leaf, ISerializable, ICloneable
    {
        private FieldWithUndo m_CombinationTable;
        private FieldWithUndo m_Phase;
        private FieldWithUndo m_Type;
        private FieldWithUndo m_LimitState;

        public DataTable CombinationTable
        {
            get
            {
                return (DataTable)m_CombinationTable.Value;
            }
        }

        public EC4.BaseTypes.CONSTRUCTION_PHASE Phase
        {
            get
            {
                return (EC4.BaseTypes.CONSTRUCTION_PHASE)m_Phase.Value;
            }
            set
            {
                m_Phase.Value = value;
            }
        }


        public EC4.BaseTypes.COMB_TYPE Type
        {
            get
            {
                return (EC4.BaseTypes.COMB_TYPE)m_Type.Value;
            }
            set
            {
                m_Type.Value = value;
            }
        }


        public EC4.BaseTypes.LIMIT_STATE LimitState
        {
            get
            {
                return (EC4.BaseTypes.LIMIT_STATE)m_LimitState.Value;
            }
            set
            {
                m_LimitState.Value = value;
            }
        }


        public override void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }


        public Combination(String name, Vector position, EC4.BaseTypes.LIMIT_STATE inLS, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            CreateFieldsWithUndo();
            m_CombinationTable.Value = new DataTable();
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
            ((DataTable)m_CombinationTable.Value).Columns.Add("Loading Case", System.Type.GetType("System.String"));
            ((DataTable)m_CombinationTable.Value).Columns.Add("Weight", System.Type.GetType("System.Double"));
            DataColumn[] pkColumns = new DataColumn[1];
            pkColumns[0] = ((DataTable)m_CombinationTable.Value).Columns["Loading Case"];
            ((DataTable)m_CombinationTable.Value).PrimaryKey = pkColumns;
            m_Type.Value = (EC4.BaseTypes.COMB_TYPE)0;
            m_Phase.Value = (EC4.BaseTypes.CONSTRUCTION_PHASE)0;
            m_LimitState.Value = inLS;
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
        }
        public Combination(Combination c)
            : base(c)
        {
            CreateFieldsWithUndo();
            m_CombinationTable.Value = ((DataTable)c.m_CombinationTable.Value).Copy();
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
            m_Type.Value = c.m_Type.Value;
            m_Phase.Value = c.m_Phase.Value;
            m_LimitState.Value = c.m_LimitState.Value;
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
        }

        private void CreateFieldsWithUndo()
        {
            m_CombinationTable = new FieldWithUndo(this);
            m_Type = new FieldWithUndo(this);
            m_Phase = new FieldWithUndo(this);
            m_LimitState = new FieldWithUndo(this);
        }

        public void SetType(EC4.BaseTypes.COMB_TYPE val)
        {
            m_Type.SetNewValue(val);
        }

        public void AddCombinationTableRow(String name, Double cvalue)
        {
            DataRow temp = ((DataTable)m_CombinationTable.Value).NewRow();
            const String LOADING_CASE = "Loading Case";
            const String WEIGHT = "Weight";
            temp[LOADING_CASE] = name;
            temp[WEIGHT] = cvalue;
            ((DataTable)m_CombinationTable.Value).Rows.Add(temp);
        }

        public void ChangeCombinationTableRow(String name, Double cvalue)
        {
            DataRow temp = this.CombinationTable.Rows.Find(name);
            temp[1] = cvalue;
        }

        public void ChangeCombinationTableRowWithUndo(String name, Double cvalue)
        {
            // THE FOLLOWING CODE THAT COPIES THE TABLE MANUALLY IS ONLY USED HERE BECAUSE OTHERWISE, IT BUGS!
            DataTable temp = ((DataTable)m_CombinationTable.Value).Copy();
            DataRow tempRow = temp.Rows.Find(name);
            tempRow[1] = cvalue;
            ((DataTable)m_CombinationTable.Value).RowChanged -= new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted -= new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            m_CombinationTable.SetNewValue(temp);
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
        }

        public void RemoveCombinationTableRow(String name)
        {
            DataRow temp = ((DataTable)m_CombinationTable.Value).Rows.Find(name);
            ((DataTable)m_CombinationTable.Value).Rows.Remove(temp);
        }

        public void RenameCombinationTableRow(String oldName, String newName)
        {
            DataRow temp = this.CombinationTable.Rows.Find(oldName);
            temp[0] = newName;
        }

        private void m_CombinationTable_RowChanged(Object sender, DataRowChangeEventArgs e)
        {
            if ((e.Action == DataRowAction.Delete) || (e.Action == DataRowAction.Change))
            {
                // no undo here for value changes, as the table will always be modified through the
                // properties window or through the Loading Cases dialog, and not through the data grid
                r_Mediator.HandleChange(this);
            }
        }

        private void m_CombinationTable_Changed(Object sender, FieldWithUndoChangedEventArgs e)
        {
            r_Mediator.HandleChange(this);
        }


        #region ISerializable Members and Constructor

        #if !MONO
        private Combination(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String combinationVersion = info.GetString("CombinationVersion");
            if (String.Compare(combinationVersion, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (String.Compare(combinationVersion, "1.0") >= 0)
            {
                m_CombinationTable.Value = (DataTable)info.GetValue("m_CombinationTable", typeof(DataTable));
                m_Type.Value = (EC4.BaseTypes.COMB_TYPE)info.GetValue("m_Type", typeof(EC4.BaseTypes.COMB_TYPE));
                m_Phase.Value = (EC4.BaseTypes.CONSTRUCTION_PHASE)info.GetValue("m_Phase", typeof(EC4.BaseTypes.CONSTRUCTION_PHASE));
                m_LimitState.Value = (EC4.BaseTypes.LIMIT_STATE)info.GetValue("m_LimitState", typeof(EC4.BaseTypes.LIMIT_STATE));
            }
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
        }
        #endif

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("CombinationVersion", "1.0");
            info.AddValue("m_CombinationTable", this.m_CombinationTable.Value);
            info.AddValue("m_Type", this.m_Type.Value);
            info.AddValue("m_Phase", this.m_Phase.Value);
            info.AddValue("m_LimitState", this.m_LimitState.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new Combination(this);
        }

    }
}
