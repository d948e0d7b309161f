using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using BaseTypes = EC4.BaseTypes;

namespace EC4_Slab.Construction_Data_Structure.Leaf_Children
{
    #region Combination
    [Serializable()]
    public class Combination : Leaf, ISerializable, ICloneable
    {

        #region p/inv Variables
        /// <summary>
        /// The *.mdb combination table for this <c>Combination</c>.
        /// </summary>
        /// <remarks>
        /// Overview of <see cref="m_CombinationTable">m_CombinationTable</see>
        /// contents:
        /// <list type="bullet">
        /// <item>
        /// <description>Column 0 - load case name (<c><see cref="System.String">String</see></c>)</description>
        /// </item>
        /// <item>
        /// <description>Column 1 - load case weight (<c><see cref="System.Double">Double</see></c>)</description>
        /// </item>
        /// </list>
        /// </remarks>
        /// <seealso cref="Combination"/>
        private FieldWithUndo m_CombinationTable;
        /// <summary>
        /// The <see cref="BaseTypes.CONSTRUCTION_PHASE">construction phase</see> this <see cref="Combination">Combination </see> applies
        /// to.
        /// </summary>
        /// <seealso cref="Combination"/>
        private FieldWithUndo m_Phase;
        /// <summary>
        /// The type of this <see cref="Combination">Combination </see>.
        /// </summary>
        /// <seealso cref="Combination"/>
        private FieldWithUndo m_Type;   // Negative or Positive
        /// <summary>
        /// The <see cref="BaseTypes.LIMIT_STATE">limit state</see> this <see cref="Combination">Combination </see> applies
        /// to.
        /// </summary>
        /// <seealso cref="Combination"/>
        private FieldWithUndo m_LimitState;
        #endregion p/inv Variables

        #region Properties
        /// <summary>
        /// Gets the <c><see cref="System.Data.DataTable">DataTable</see></c> containing all
        /// the loading conditions included in this combination. The name and the weight are the only fields
        /// in each row of this table. Name is the key. Note that a set is returned so all modifications must
        /// be done using the Add/Remove/Change/RenameCombinationTableRow functions in this class.
        /// </summary>
        public DataTable CombinationTable
        {
            get
            {
                return (DataTable)m_CombinationTable.Value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="BaseTypes.CONSTRUCTION_PHASE">construction phase</see> this
        /// <see cref="Combination">Combination</see> applies to.
        /// </summary>
        public BaseTypes.CONSTRUCTION_PHASE Phase
        {
            get
            {
                return (BaseTypes.CONSTRUCTION_PHASE)(m_Phase.Value);
            }
            set
            {
                m_Phase.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the type (positive or negative) of this <see cref="Combination">Combination</see>.
        /// </summary>
        /// <seealso cref="BaseTypes.COMB_TYPE"/>
        public BaseTypes.COMB_TYPE Type
        {
            get
            {
                return (BaseTypes.COMB_TYPE)(m_Type.Value);
            }
            set
            {
                m_Type.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="BaseTypes.LIMIT_STATE">limit state</see>
        /// this <see cref="Combination">Combination</see> applies to.
        /// </summary>
        public BaseTypes.LIMIT_STATE LimitState
        {
            get
            {
                return (BaseTypes.LIMIT_STATE)(m_LimitState.Value);
            }
            set
            {
                m_LimitState.Value = value;
            }
        }
        #endregion Properties

        #region Change* Methods
        /// <summary>
        /// Changes the value in the first column (load case weight) of a row with a <c>key</c> equal
        /// to <paramref name="name"/>, and raises a 
        /// <see cref="Leaf.FieldWithUndoChanged">FieldWithUndoChanged</see> event.
        /// </summary>
        /// <param name="name">The key value of the row (load case name) whose load case weight is going to
        /// be changed.</param>
        /// <param name="cvalue">The new load case weight of the load case with a key value (name) of </param>
        /// <seealso cref="AddCombinationTableRow">AddCombinationTableRow</seealso>
        /// <seealso cref="RemoveCombinationTableRow">RemoveCombinationTableRow</seealso>
        /// <seealso cref="RenameCombinationTableRow">RenameCombinationTableRow</seealso>
        public void ChangeCombinationTableRowWithUndo(string name, double cvalue)
        {
            // Work on a copy so the whole table can be swapped in as one undoable value; editing
            // the live table in place would leave nothing to undo back to.
            DataTable tempVar = ((DataTable)m_CombinationTable.Value).Copy();
            // Find uses the primary key on "Loading Case" set up in the constructor; a name that
            // is not in the table gives null and the next line then throws.
            DataRow rowChanged = tempVar.Rows.Find(name);
            rowChanged[1] = cvalue;

            ((DataTable)m_CombinationTable.Value).RowChanged -= new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted -= new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
            // The row handlers are detached around SetNewValue and attached again to whatever
            // table Value then holds, so the table now in use is the one that raises row events.
            m_CombinationTable.SetNewValue(tempVar);
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of <c>Combination</c>.
        /// </summary>
        /// <param name="name">The name of the <c>Combination</c>.</param>
        /// <param name="position">The position of the <c>Combination</c> on the 2D scene.</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public Combination(string name, Vector position, BaseTypes.LIMIT_STATE inLS, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_CombinationTable = new FieldWithUndo(this);
            m_Type = new FieldWithUndo(this);
            m_Phase = new FieldWithUndo(this);
            m_LimitState = new FieldWithUndo(this);


            // The table has two columns, "Loading Case" as the string key and "Weight" as a
            // double; rows are addressed by name and weights by column index 1.
            m_CombinationTable.Value = new DataTable();
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
            ((DataTable)(m_CombinationTable.Value)).Columns.Add("Loading Case", System.Type.GetType("System.String"));
            ((DataTable)(m_CombinationTable.Value)).Columns.Add("Weight", System.Type.GetType("System.Double"));
            DataColumn[] PrimaryKeyColumns = new DataColumn[1];
            PrimaryKeyColumns[0] = ((DataTable)(m_CombinationTable.Value)).Columns["Loading Case"];
            ((DataTable)(m_CombinationTable.Value)).PrimaryKey = PrimaryKeyColumns;

            // A new combination starts as POSITIVE in the COMP phase; only the limit state comes
            // from the caller.
            m_Type.Value = BaseTypes.COMB_TYPE.NONE;
            m_Phase.Value = BaseTypes.CONSTRUCTION_PHASE.MIXED;
            m_LimitState.Value = inLS;

            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);

        }
        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor. Performs a deep-copy of all the objects.
        /// </summary>
        /// <param name="c">The original <c>Combination</c> object to make a copy of.</param>
        /// <seealso cref="Leaf"/>
        /// <seealso cref="BaseTypes.CONSTRUCTION_PHASE"/>
        /// <seealso cref="BaseTypes.COMB_TYPE"/>
        /// <seealso cref="BaseTypes.LIMIT_STATE"/>
        /// <seealso cref="DataTable"/>
        public Combination(Combination c)
            : base(c)
        {
            m_CombinationTable = new FieldWithUndo(this);
            m_Type = new FieldWithUndo(this);
            m_Phase = new FieldWithUndo(this);
            m_LimitState = new FieldWithUndo(this);

            // The table is copied so edits to the clone never reach the original's rows.
            m_CombinationTable.Value = ((DataTable)c.m_CombinationTable.Value).Copy();
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
            m_Type.Value = c.m_Type.Value;
            m_Phase.Value = c.m_Phase.Value;
            m_LimitState.Value = c.m_LimitState.Value;

            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(this.m_CombinationTable_RowChanged);
        }
        #endregion

        #region Add/Remove/Change/RenameCombinationTableRow Methods
        /// <summary>
        /// Adds a new row to this <c><see cref="Combination">Combination</see>\'s</c>
        /// <see cref="CombinationTable">CombinationTable</see>.
        /// </summary>
        /// <param name="name">The key value of the row that is to be added.</param>
        /// <param name="cvalue">The weight of the row that is to be added.</param>
        /// <seealso cref="ChangeCombinationTableRow">ChangeCombinationTableRow</seealso>
        /// <seealso cref="RemoveCombinationTableRow">RemoveCombinationTableRow</seealso>
        /// <seealso cref="RenameCombinationTableRow">RenameCombinationTableRow</seealso>
        public void AddCombinationTableRow(string name, double cvalue)
        {
            // A duplicate load case name throws when the row is added, because "Loading Case" is
            // the primary key.
            DataRow rnew = ((DataTable)m_CombinationTable.Value).NewRow();
            string strc0 = "Loading Case";
            string strc1 = "Weight";

            rnew[strc0] = name;
            rnew[strc1] = cvalue;

            ((DataTable)m_CombinationTable.Value).Rows.Add(rnew);
        }
        /// <summary>
        /// Changes the value in the first column (load case weight) of a row with a <c>key</c> equal
        /// to <paramref name="name"/>.
        /// </summary>
        /// <param name="name">The key value of the row (load case name) whose load case weight is going to
        /// be changed.</param>
        /// <param name="cvalue">The new load case weight of the load case with a key value (name) of </param>
        /// <seealso cref="AddCombinationTableRow">AddCombinationTableRow</seealso>
        /// <seealso cref="RemoveCombinationTableRow">RemoveCombinationTableRow</seealso>
        /// <seealso cref="RenameCombinationTableRow">RenameCombinationTableRow</seealso>
        public void ChangeCombinationTableRow(string name, double cvalue)
        {
            // Edits the live table in place, so this change goes out through the RowChanged
            // handler rather than as an undoable table swap.
            DataRow rowChanged = CombinationTable.Rows.Find(name);
            rowChanged[1] = cvalue;
        }
        /// <summary>
        /// Removes a row with a key equal to <paramref name="name"/> (load case name) from this
        /// <c><see cref="Combination">Combination\'s</see></c>
        /// <see cref="CombinationTable">CombinationTable</see>.
        /// </summary>
        /// <param name="name">The key value of the row that is to be removed.</param>
        /// <seealso cref="AddCombinationTableRow">AddCombinationTableRow</seealso>
        /// <seealso cref="ChangeCombinationTableRow">ChangeCombinationTableRow</seealso>
        /// <seealso cref="RenameCombinationTableRow">RenameCombinationTableRow</seealso>
        public void RemoveCombinationTableRow(string name)
        {
            // A name that is not in the table gives a null row here.
            DataRow rowChanged = ((DataTable)m_CombinationTable.Value).Rows.Find(name);
            ((DataTable)m_CombinationTable.Value).Rows.Remove(rowChanged);
        }
        /// <summary>
        /// Renames a row with a key equal to <paramref name="oldName"/> (load case name) from this
        /// <c><see cref="Combination">Combination\'s</see></c>
        /// <see cref="CombinationTable">CombinationTable</see>.
        /// </summary>
        /// <param name="oldName">The key/old name of the load case.</param>
        /// <param name="newName">The new name of the load case.</param>
        /// <seealso cref="AddCombinationTableRow">AddCombinationTableRow</seealso>
        /// <seealso cref="ChangeCombinationTableRow">ChangeCombinationTableRow</seealso>
        /// <seealso cref="RemoveCombinationTableRow">RemoveCombinationTableRow</seealso>
        public void RenameCombinationTableRow(string oldName, string newName)
        {
            DataRow rowChanged = CombinationTable.Rows.Find(oldName);
            // Renaming writes the key column, so a newName already in the table breaks the primary
            // key and throws.
            rowChanged[0] = newName;
        }
        #endregion

        #region DataTable RowChanged Event Handler

        /// <summary>
        /// Adds are not reported here, so a new row from AddCombinationTableRow does not notify the
        /// mediator through this handler.
        /// </summary>
        private void m_CombinationTable_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            //Note: For Deletes and Changes only
            if (e.Action == DataRowAction.Delete || e.Action == DataRowAction.Change)
            {
                //Notify its state has changed
                r_Mediator.HandleChange(this);
            }
        }
        #endregion
        #region FieldWithUndo CombinationTable Changed Event Handler

        /// <summary>
        /// Raised when the whole table is swapped through the undo field, which the row events do
        /// not cover.
        /// </summary>
        private void m_CombinationTable_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            r_Mediator.HandleChange(this);
        }

        #endregion

        #region Accept
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept

        #region Serialization/Deserialization
        private Combination(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("CombinationVersion");
            // Versions are compared as strings with String.Compare, which is culture-sensitive and
            // not numeric, so "1.10" sorts below "1.2"; only versions up to "1.0" are read.
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");

            m_CombinationTable = new FieldWithUndo(this);
            m_LimitState = new FieldWithUndo(this);
            m_Phase = new FieldWithUndo(this);
            m_Type = new FieldWithUndo(this);


            // The saved table comes back without the row handlers, which is why they are attached
            // after this block.
            if (String.Compare(version, "1.0") >= 0)
            {
                m_CombinationTable.Value = (DataTable)info.GetValue("m_CombinationTable", typeof(DataTable));
                m_Type.Value = (BaseTypes.COMB_TYPE)info.GetValue("m_Type", typeof(BaseTypes.COMB_TYPE));
                m_Phase.Value = (BaseTypes.CONSTRUCTION_PHASE)info.GetValue("m_Phase", typeof(BaseTypes.CONSTRUCTION_PHASE));
                m_LimitState.Value = (BaseTypes.LIMIT_STATE)info.GetValue("m_LimitState", typeof(BaseTypes.LIMIT_STATE));
            }
            ((DataTable)m_CombinationTable.Value).RowChanged += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            ((DataTable)m_CombinationTable.Value).RowDeleted += new DataRowChangeEventHandler(m_CombinationTable_RowChanged);
            m_CombinationTable.Changed += new FieldWithUndoChangedEventHandler(m_CombinationTable_Changed);
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("CombinationVersion", "1.0");
            info.AddValue("m_CombinationTable", m_CombinationTable.Value);
            info.AddValue("m_Type", m_Type.Value);
            info.AddValue("m_Phase", m_Phase.Value);
            info.AddValue("m_LimitState", m_LimitState.Value);
        }

        public override Object Clone()
        {
            return new Combination(this);
        }
        #endregion Serialization/Deserialization
    }
    #endregion Combination

    /// <summary>
    /// Represents a concentrated distributed load.
    /// </summary>
    [Serializable()]
    public class ConcentratedLoad : Leaf, ISerializable, ICloneable
    {
        #region m_ variables

        /// <summary>
        /// The intensity of this <c>ConcentratedLoad</c>.
        /// </summary>
        private FieldWithUndo m_Intensity;

        /// <summary>
        /// Defines if the load placed is a action and is need to be mirrored or not
        /// </summary>
        public Boolean m_Is_Mirror;

        /// <summary>
        /// Defines if the load is automaitic or user-defined
        /// </summary>
        public Boolean m_Is_Action;

        /// <summary>
        /// The transverse effective distributed load width of this load.
        /// </summary>
        private FieldWithUndo m_b_con_trans;
        /// <summary>
        /// The longitudinal effective distributed load width of this load.
        /// </summary>
        private FieldWithUndo m_b_con_long;


        /// <summary>
        /// Determines whether the load was created automatically on the scene.
        /// </summary>
        private bool m_IsAutomatic;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value of the load intensity (kN/m) value of this <c>ConcentratedLoad</c>.
        /// </summary>
        public double Intensity
        {
            get
            {
                return (double)m_Intensity.Value;
            }
            set
            {
                m_Intensity.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets if the load is a action and need to be mirrored
        /// </summary>
        public Boolean Is_Mirror
        {
            get
            {
                return m_Is_Mirror;
            }
            set
            {
                m_Is_Mirror = value;
            }
        }

        /// <summary>
        /// Gets or sets if the load is a action and need to be mirrored
        /// </summary>
        public Boolean Is_Action
        {
            get
            {
                return m_Is_Action;
            }
            set
            {
                m_Is_Action = value;
            }
        }

        /// <summary>
        /// Gets or sets the transverse effective load width of the load.
        /// </summary>
        public double b_con_trans
        {
            get
            {
                return (double)m_b_con_trans.Value;
            }
            set
            {
                m_b_con_trans.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the longitudinal effective load width of the load.
        /// </summary>
        public double b_con_long
        {
            get
            {
                return (double)m_b_con_long.Value;
            }
            set
            {
                m_b_con_long.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the value whether the load was created automatically on the scene.
        /// </summary>
        public bool IsAutomatic
        {
            get
            {
                return this.m_IsAutomatic;
            }
            set
            {
                this.m_IsAutomatic = value;
            }
        }
        #endregion

        #region Setters
        /// <summary>
        /// Sets the value of this <c>ConcentratedLoad</c>.
        /// </summary>
        /// <param name="val">The new intensity value.</param>
        public void SetIntensity(double val)
        {
            m_Intensity.SetNewValue(val);
        }
        /// <summary>
        /// Sets The longitudinal effective load width of the load
        /// </summary>
        /// <param name="val">The new longitudinal effective load width</param>
        public void Setb_con_long(double val)
        {
            m_b_con_long.SetNewValue(val);
        }

        /// <summary>
        /// Sets The transverse effective load width of the load
        /// </summary>
        /// <param name="val">The new transverse effective load width</param>
        public void Setb_con_trans(double val)
        {
            m_b_con_trans.SetNewValue(val);
        }

        #endregion Setters

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <c>ConcentratedLoad</c>.
        /// </summary>
        /// <param name="name">The name of the <c>ConcentratedLoad</c>.</param>
        /// <param name="position">The position of the <c>ConcentratedLoad</c> on the 2D scene.</param>
        /// <param name="intensity">The value of the load intensity (kN).</param>
        /// <param name="bConLong">The longitudinal effective load width.</param>
        /// <param name="bConTrans">The transverse effective load width.</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public ConcentratedLoad(string name, Vector position, double intensity,
            double bConLong, double bConTrans, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Intensity = new FieldWithUndo(this);
            m_b_con_long = new FieldWithUndo(this);
            m_b_con_trans = new FieldWithUndo(this);


            m_Intensity.Value = intensity;
            m_b_con_long.Value = bConLong;
            m_b_con_trans.Value = bConTrans;
            // New loads start as user-placed, not mirrored and not actions.
            this.m_IsAutomatic = false;

            Is_Mirror = false;
            m_Is_Action = false;
        }

        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor of <c>ConcentratedLoad</c>.
        /// </summary>
        /// <param name="l">The original <c>ConcentratedLoad</c> to be copied.</param>
        public ConcentratedLoad(ConcentratedLoad l)
            : base(l)
        {
            m_Intensity = new FieldWithUndo(this);
            m_Intensity.Value = l.m_Intensity.Value;

            m_b_con_long = new FieldWithUndo(this);
            m_b_con_long.Value = l.m_b_con_long.Value;
            m_b_con_trans = new FieldWithUndo(this);
            m_b_con_trans.Value = l.m_b_con_trans.Value;

            // The flags are plain fields and are copied by value, outside the undo fields.
            this.m_IsAutomatic = l.IsAutomatic;

            m_Is_Mirror = l.m_Is_Mirror;

            m_Is_Action = l.m_Is_Action;

        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of a serialized <c>ConcentratedLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        private ConcentratedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("ConcentratedLoadVersion");
            // Files written by a later version than "1.3" are refused rather than read with
            // missing fields.
            if (String.Compare(version, "1.3") > 0)
                throw new Exception("Invalid file version!");

            // Each field is read only when the saved version is at least the one that introduced
            // it; older files get false for the flags. For example a "1.1" file reads
            // m_IsAutomatic but sets m_Is_Mirror and m_Is_Action to false.
            if (String.Compare(version, "1.1") >= 0)
                m_IsAutomatic = info.GetBoolean("m_IsAutomatic");
            else
                m_IsAutomatic = false;

            if (String.Compare(version, "1.0") >= 0)
            {
                m_Intensity = new FieldWithUndo(this);
                m_Intensity.Value = info.GetDouble("m_Intensity");


                m_b_con_long = new FieldWithUndo(this);
                m_b_con_long.Value = info.GetDouble("m_b_con_long");
                m_b_con_trans = new FieldWithUndo(this);
                m_b_con_trans.Value = info.GetDouble("m_b_con_trans");

            }

            if (String.Compare(version, "1.2") >= 0)
                m_Is_Mirror = info.GetBoolean("m_Is_Mirror");
            else
                m_Is_Mirror = false;

            if (String.Compare(version, "1.3") >= 0)
                m_Is_Action = info.GetBoolean("m_Is_Action");
            else
                m_Is_Action = false;



        }

        /// <summary>
        /// Serializes this <c>ConcentratedLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Bump this string and the upper bound in the deserializing constructor together
            // whenever a field is added, and guard the new read with its version.
            info.AddValue("ConcentratedLoadVersion", "1.3");

            info.AddValue("m_IsAutomatic", this.m_IsAutomatic);


            info.AddValue("m_Intensity", m_Intensity.Value);

            info.AddValue("m_b_con_long", m_b_con_long.Value);
            info.AddValue("m_b_con_trans", m_b_con_trans.Value);

            info.AddValue("m_Is_Mirror", m_Is_Mirror);
            info.AddValue("m_Is_Action", m_Is_Action);

        }

        /// <summary>
        /// Deep-copies <c>this</c> object to a new object.
        /// </summary>
        public override Object Clone()
        {
            return new ConcentratedLoad(this);
        }
        #endregion Serialization/Deserialization

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <seealso cref="VisitorBase" />
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept
    }

    [Serializable()]
    public class DistributedLoad : Leaf, ISerializable, ICloneable
    {
        #region p/inv Variables
        private FieldWithUndo m_Height1;
        private FieldWithUndo m_Height2;
        private FieldWithUndo m_Length;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value of the height1 (kN/m) of this <c>DistributedLoad</c>.
        /// </summary>
        public double Height1
        {
            get
            {
                return (double)m_Height1.Value;
            }
            set
            {
                m_Height1.Value = value;
            }                       
        }

        /// <summary>
        /// Gets or sets the value of the height2 (kN/m) of this <c>DistributedLoad</c>.
        /// </summary>
        public double Height2
        {
            get
            {
                return (double)m_Height2.Value;
            }
            set
            {
                m_Height2.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the length (m) of this <c>DistributedLoad</c>.
        /// </summary>
        public double Length
        {
            get
            {
                return (double)m_Length.Value;
            }
            set
            {
                m_Length.Value = value;
            }
        }

        #endregion
        #region Setters
        /// <summary>
        /// Sets the value of Height1.
        /// </summary>
        /// <param name="h1">The new Height1 value.</param>
        public void SetHeight1(double h1)
        {
            m_Height1.SetNewValue(h1);
        }
        /// <summary>
        /// Sets the value of Height2.
        /// </summary>
        /// <param name="h2">The new Height2 value.</param>
        public void SetHeight2(double h2)
        {
            m_Height2.SetNewValue(h2);
        }
        /// <summary>
        /// Sets the value of Length.
        /// </summary>
        /// <param name="l">The new Length value.</param>
        public void SetLength(double l)
        {
            m_Length.SetNewValue(l);
        }
        /// <summary>
        /// Sets the new value of the length as well as the position (value needed when starting to create
        /// a new load with the drag method).
        /// </summary>
        /// <param name="l">The new length.</param>
        /// <param name="pos">The (bottom-left) position of the load.</param>
        public void SetLengthAndPos(double l, Vector pos)
        {
            // Both the length and the position change in one call, used while a new load is being
            // dragged out.
            m_Length.SetNewValue(l);
            m_Position.SetNewValue(pos);
        }
        #endregion Setters

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <c>DistributedLoad</c>.
        /// </summary>
        /// <param name="name">The name of the <c>DistributedLoad</c>.</param>
        /// <param name="position">The position of the <c>DistributedLoad</c> on the 2D scene.</param>
        /// <param name="h1">The first height (kN/m) of the load.</param>
        /// <param name="h2">The second height (kN/m) of the load.</param>
        /// <param name="length">The length (m) of the load.</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public DistributedLoad(string name, Vector position, 
            double length, double h1, double h2, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);


            m_Height1.Value = h1;
            m_Height2.Value = h2;
            m_Length.Value = length;
            // New distributed loads are marked for update on creation.
            CONeedsUpdate = true;
        }
        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor. 
        /// </summary>
        /// <param name="l">The original <c>DistributedLoad</c> time to make a copy of.
        /// </param>
        public DistributedLoad(DistributedLoad l)
            : base(l)
        {
            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);

            m_Height1.Value = l.m_Height1.Value;
            m_Height2.Value = l.m_Height2.Value;
            m_Length.Value = l.m_Length.Value;
        }
        #endregion

        #region Utilities

        /// <summary>
        /// Returns the height of the load at a given horizontal position.
        /// </summary>
        /// <param name="position">The global X coordinate representing the position on
        /// the path.</param>
        /// <returns>The interpolated height or 0 if position is beyond the load
        /// end position.</returns>
        public double GetHeightAt(double position)
        {
            double ret;
            // Positions left of Position.X or past the right end give 0.
            if (position < Position.X || position > Position.X + Length)
                return 0.0;

            ret = 0.0;
            // Linear interpolation from Height1 at Position.X to Height2 at Position.X + Length.
            // For example Height1 = 2, Height2 = 6, Length = 4, Position.X = 1 and position = 2
            // give 2 + 4 × 0.25 = 3. A Length of 0 divides by zero.
            ret = Height1 + (Height2 - Height1) * ((position - Position.X) / Length);
            
            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of an serialized <c>DistributedLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        private DistributedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("DistributedLoadVersion");
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");

            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
            if (String.Compare(version, "1.0") >= 0)
            {
                m_Height1.Value = info.GetDouble("m_Height1");
                m_Height2.Value = info.GetDouble("m_Height2");
                m_Length.Value = info.GetDouble("m_Length");
                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Serializes this <c>DistributedLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DistributedLoadVersion", "1.0");
            info.AddValue("m_Height1", m_Height1.Value);
            info.AddValue("m_Height2", m_Height2.Value);
            info.AddValue("m_Length", m_Length.Value);
        }

        /// <summary>
        /// Makes a copy of <c>this</c> object.
        /// </summary>
        public override Object Clone()
        {
            return new DistributedLoad(this);
        }
        #endregion Serialization/Deserialization

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <seealso cref="VisitorBase" />
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept
    }
    
    /// <summary>
    /// Represents a long-linear load.
    /// </summary>
    [Serializable()]
    public class LongLinearLoad : Leaf, ISerializable, ICloneable
    {
        #region p/inv Variables
        private FieldWithUndo m_Height;
        private FieldWithUndo m_b_con_trans;
        private FieldWithUndo m_b_con_long;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value of the height (m) of this <c>LongLinearLoad</c>.
        /// </summary>
        public double Height
        {
            get
            {
                return (double)m_Height.Value;
            }
            set
            {
                m_Height.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the transverse effective load width of this load
        /// </summary>
        public double b_con_trans
        {
            get
            {
                return (double)m_b_con_trans.Value;
            }

            set
            {
                m_b_con_trans.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the longitudinal effective load width of this load
        /// </summary>
        public double b_con_long
        {
            get
            {
                return (double)m_b_con_long.Value;
            }

            set
            {
                m_b_con_long.Value = value;
            }
        }

        #endregion

        #region Setters

        /// <summary>
        /// Sets the value of Height.
        /// </summary>
        /// <param name="val">The new Height value.</param>
        public void SetHeight(double val)
        {
            m_Height.SetNewValue(val);
        }
        /// <summary>
        /// Sets the The longitudinal effective load width of this load
        /// </summary>
        /// <param name="val">The new longitudinal width</param>
        public void Setb_con_long(double val)
        {
            m_b_con_long.SetNewValue(val);
        }

        /// <summary>
        /// Sets the The transverse effective load width of this load
        /// </summary>
        /// <param name="val">The new transverse width</param>
        public void Setb_con_trans(double val)
        {
            m_b_con_trans.SetNewValue(val);
        }

        /// <summary>
        /// Sets the new value of the length as well as the position (value needed when starting to create
        /// a new load with the drag method). 
        /// </summary>
        /// <param name="l">The new length.</param>
        /// <param name="pos">The (bottom-left) position of the load.</param>
        public void SetLengthAndPos(double l, Vector pos)
        {
            // For this load the dragged length is stored as the longitudinal width b_con_long,
            // since the class keeps no separate length field.
            m_b_con_long.SetNewValue(l);
            m_Position.SetNewValue(pos);
        }
        #endregion Setters

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <c>LongLinearLoad</c>.
        /// </summary>
        /// <param name="name">The name of the <c>LongLinearLoad</c>.</param>
        /// <param name="position">The position of the <c>LongLinearLoad</c> on the 2D scene.</param>
        /// <param name="bConLong">The longitudinal effective distributed width.</param>
        /// <param name="bConTrans">The transverse effective distributed width.</param>
        /// <param name="h">The height (m) of the <c>LongLinearLoad</c>.</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public LongLinearLoad(string name, Vector position, 
            double bConLong, double bConTrans, double h, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Height = new FieldWithUndo(this);
            m_b_con_long = new FieldWithUndo(this);
            m_b_con_trans = new FieldWithUndo(this);


            m_Height.Value = h;
            m_b_con_long.Value = bConLong;
            m_b_con_trans.Value = bConTrans;
            CONeedsUpdate = true;
        }
        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor of <c>LongLinearLoad</c>.
        /// </summary>
        /// <param name="l">The original <c>LongLinearLoad</c> to be copied.</param>
        public LongLinearLoad(LongLinearLoad l)
            : base(l)
        {
            m_Height = new FieldWithUndo(this);
            m_Height.Value = l.m_Height.Value;

            m_b_con_long = new FieldWithUndo(this);
            m_b_con_long.Value = l.m_b_con_long.Value;
            m_b_con_trans = new FieldWithUndo(this);
            m_b_con_trans.Value = l.m_b_con_trans.Value;
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of a serialized <c>LongLinearLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        private LongLinearLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("LongLinearLoadVersion");
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");

            m_Height = new FieldWithUndo(this);

            m_b_con_long = new FieldWithUndo(this); 
    
            m_b_con_trans = new FieldWithUndo(this);

            if (String.Compare(version, "1.0") >= 0)
            {
                m_Height.Value = info.GetDouble("m_Height");

                m_b_con_long.Value = info.GetDouble("m_b_con_long");
                m_b_con_trans.Value = info.GetDouble("m_b_con_trans");
                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Serializes this <c>LongLinearLoad</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("LongLinearLoadVersion", "1.0");
         
            info.AddValue("m_Height", m_Height.Value);
    
            info.AddValue("m_b_con_long", m_b_con_long.Value);
            info.AddValue("m_b_con_trans", m_b_con_trans.Value);
        }

        /// <summary>
        /// Makes a copy of <c>this</c> object.
        /// </summary>
        public override Object Clone()
        {
            return new LongLinearLoad(this);
        }
        #endregion Serialization/Deserialization

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <seealso cref="VisitorBase" />
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept
    }

    /// <summary>
    /// Represents a simple moment load.
    /// </summary>
    [Serializable()]
    public class MomentZ : Leaf, ISerializable, ICloneable
    {
        #region p/inv variables

        private FieldWithUndo m_Moment;
        #endregion p/inv variables

        #region Properties
        /// <summary>
        /// Gets or sets the value of the moment (kN.m) of this <c>MomentZ</c>.
        /// </summary>
        public double Moment
        {
            get
            {
                return (double)m_Moment.Value;
            }
            set
            {
                m_Moment.Value = value;
            }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of <c>MomentZ</c>.
        /// </summary>
        /// <param name="name">The name of the <c>MomentZ</c>.</param>
        /// <param name="position">The position of the <c>MomentZ</c> on the 2D scene.</param>
        /// <param name="moment">The value of the load moment (kN.m).</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public MomentZ(string name, Vector position, double moment, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Moment = new FieldWithUndo(this);

            m_Moment.Value = moment;
        }
        #endregion

        #region Cloning

        /// <summary>
        /// The copy constructor. 
        /// </summary>
        /// <param name="mz">The original <c>MomentZ</c> time to make a copy of.
        /// </param>
        public MomentZ(MomentZ mz)
            : base(mz)
        {
            m_Moment = new FieldWithUndo(this);
            m_Moment.Value = mz.m_Moment.Value;
        }
        #endregion

        #region Setters

        /// <summary>
        /// Sets the value of Moment.
        /// </summary>
        /// <param name="val">The new Moment value.</param>
        public void SetMoment(double val)
        {
            m_Moment.SetNewValue(val);
        }
        #endregion Setters

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of a serialized <c>MomentZ</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        protected MomentZ(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("MomentZVersion");
            // Unlike the other classes this rejects versions below "1.0" and places no upper bound
            // on the version.
            if (String.Compare(version, "1.0") < 0)
                throw new Exception("Invalid file version!");

            // m_Moment is created only inside this block, so any version that skips it leaves the
            // field null.
            if (String.Compare(version, "1.0") >= 0)
            {
                m_Moment = new FieldWithUndo(this);
                m_Moment.Value = info.GetDouble("m_Moment");
            }
        }

        /// <summary>
        /// Serializes this <c>MomentZ</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MomentZVersion", "1.0");
            info.AddValue("m_Moment", m_Moment.Value);
        }

        /// <summary>
        /// Makes a copy of <c>this</c> object.
        /// </summary>
        public override Object Clone()
        {
            return new MomentZ(this);
        }
        #endregion Serialization/Deserialization

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <seealso cref="VisitorBase" />
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept
    }

    /// <summary>
    /// Represents a PML_SectionRegion this is a Special Case a Section Order MAtters Element.
    /// </summary>
    [Serializable()]
    public class SectionRegion : Leaf, ISerializable, ICloneable
    {
        #region p/inv Variables
        private FieldWithUndo m_Section_ID;
        private FieldWithUndo m_Length;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value of PML_Section_ID for this <c>SectionRegion</c>.
        /// </summary>
        public string Section_ID
        {
            get
            {
                return (string)m_Section_ID.Value;
            }
            set
            {
                m_Section_ID.Value = value;
                // Setting the section or length marks the region for update, unlike the load
                // classes whose property setters leave CONeedsUpdate alone.
                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Gets or sets the value of the length (m) of this <c>SectionRegion</c>.
        /// </summary>
        public double Length
        {
            get
            {
                return (double)m_Length.Value;
            }
            set
            {
                m_Length.Value = value;
                CONeedsUpdate = true;
            }
        }
        #endregion Properties

        #region Accept

        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor to be accepted.</param>
        /// <seealso cref="VisitorBase" />
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <c>SectionRegion</c>.
        /// </summary>
        /// <param name="name">The name of the <c>SectionRegion</c>.</param>
        /// <param name="position">The position of the <c>SectionRegion</c> on the 2D scene.</param>
        /// <param name="length">The length (m) of the <c>SectionRegion</c>.</param>
        /// <param name="section_ID">The section ID, indicating the section type (I beam, HEB, HEA, etc.)</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public SectionRegion(string name, Vector position, 
            double length, string section_ID, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Section_ID = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);

            m_Section_ID.Value = section_ID;
            m_Length.Value = length;
            CONeedsUpdate = true;
        }
        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor. 
        /// </summary>
        /// <param name="sr">The original <c>SectionRegion</c> time to make a copy of.
        /// </param>
        public SectionRegion(SectionRegion sr)
            : base(sr)
        {
            m_Section_ID = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);

            m_Section_ID.Value = sr.m_Section_ID.Value;
            m_Length.Value = sr.m_Length.Value;
            // Unlike the other copy constructors this one marks the copy for update.
            CONeedsUpdate = true;
        }
        #endregion

        #region Setters

        /// <summary>
        /// Sets the value of Section_ID.
        /// </summary>
        /// <param name="val">The new Section_ID value.</param>
        public void SetSection_ID(string val)
        {
            // SetNewValue goes through the undo field; the property setter assigns Value directly.
            m_Section_ID.SetNewValue(val);
            CONeedsUpdate = true;
        }
        /// <summary>
        /// Sets the value of Length.
        /// </summary>
        /// <param name="val">The new Length value.</param>
        public void SetLength(double val)
        {
            m_Length.SetNewValue(val);
            CONeedsUpdate = true;
        }
        #endregion Setters

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of a serialized <c>SectionRegion</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        protected SectionRegion(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("SectionRegionVersion");
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");

            // The fields are created only inside this block; a version below "1.0" would leave
            // them null.
            if (String.Compare(version, "1.0") >= 0)
            {
                m_Length = new FieldWithUndo(this);
                m_Section_ID = new FieldWithUndo(this);

                m_Length.Value = info.GetDouble("m_Length");
                m_Section_ID.Value = info.GetString("m_Section_ID");
                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// Serializes this <c>SectionRegion</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SectionRegionVersion", "1.0");
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Section_ID", m_Section_ID.Value);
        }

        /// <summary>
        /// Makes a copy of <c>this</c> object.
        /// </summary>
        public override Object Clone()
        {
            return new SectionRegion(this);
        }
        #endregion Serialization/Deserialization
    }

    /// <summary>
    /// Represents a shrinkage region.
    /// </summary>
    [Serializable()]
    public class Shrinkage : Leaf, ISerializable, ICloneable
    {
        #region p/inv Variables
        private FieldWithUndo m_Length;
        protected FieldWithUndo m_Eps;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the length of the shrinkage
        /// </summary>
        public double Length
        {
            get
            {
                return (double)m_Length.Value;
            }
            set
            {
                m_Length.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the eps
        /// </summary>
        public double Eps
        {
            get
            {
                return (double)m_Eps.Value;
            }
            set
            {
                m_Eps.Value = value;
            }
        }
        #endregion Properties

        #region Setters
        /// <summary>
        /// Sets the value of Length.
        /// </summary>
        /// <param name="val">The new length value.</param>
        public void SetLength(double val)
        {
            m_Length.SetNewValue(val);
        }

        /// <summary>
        /// Sets the value of Eps.
        /// </summary>
        /// <param name="val">The new eps value.</param>
        public void SetEps(double val)
        {
            m_Eps.SetNewValue(val);
        }

        /// <summary>
        /// Sets the new value of the length as well as the position (value needed when starting to create
        /// a new shrinkage with the drag method). 
        /// </summary>
        /// <param name="l">The new length.</param>
        /// <param name="pos">The (bottom-left) position of the load.</param>
        public void SetLengthAndPos(double l, Vector pos)
        {
            m_Length.SetNewValue(l);
            m_Position.SetNewValue(pos);
        }
        #endregion Setters

        #region Constructor
        /// <summary>
        /// Initializes a new instance of <c>Shrinkage</c>.
        /// </summary>
        /// <param name="name">The name of the <c>Shrinkage</c>.</param>
        /// <param name="position">The position of the <c>Shrinkage</c> on the 2D scene.</param>
        /// <param name="length">The length (m) of the <c>Shrinkage</c>.</param>
        /// <param name="inMediator">
        /// A reference to the <c><see cref="MediatorBase">MediatorBase</see></c> object that processes the model.
        /// </param>
        /// <seealso cref="MediatorBase"/>
        public Shrinkage(string name, Vector position,
            double length, double eps, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Length = new FieldWithUndo(this);
            m_Eps = new FieldWithUndo(this);

            m_Length.Value = length;
            m_Eps.Value = eps;
        }
        #endregion

        #region Cloning
        /// <summary>
        /// The copy constructor. 
        /// </summary>
        /// <param name="s">The original <c>Shrinkage</c> time to make a copy of.
        /// </param>
        public Shrinkage(Shrinkage s)
            : base(s)
        {
            m_Length = new FieldWithUndo(this);
            m_Eps = new FieldWithUndo(this);

            m_Length.Value = s.m_Length.Value;
            m_Eps.Value = s.m_Eps.Value;
        }
        #endregion

        #region Serialization/Deserialization

        /// <summary>
        /// Returns an instance of a serialized <c>Shrinkage</c> object.
        /// </summary>
        /// <param name="info">Information about the serialized data's type.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        protected Shrinkage(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version;
            version = info.GetString("ShrinkageVersion");
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid file version!");

            // The fields are created only inside this block; a version below "1.0" would leave
            // them null.
            if (String.Compare(version, "1.0") >= 0)
            {
                m_Length = new FieldWithUndo(this);
                m_Eps = new FieldWithUndo(this);

                m_Length.Value = info.GetDouble("m_Length");
                m_Eps.Value = info.GetDouble("m_Eps");
            }
        }

        /// <summary>
        /// Serializes this <c>Shrinkage</c> object.
        /// </summary>
        /// <param name="info">Information about the data to be serialized.</param>
        /// <param name="context">Information about the serialing/deserializing environment (i.e., file system, database, etc.).</param>
        /// <remarks>
        /// For more information about serialization/deserialization, see 
        /// <see href='http://msdn2.microsoft.com/en-us/library/system.runtime.serialization.isafedeserializationevents_methods.aspx'>MSDN</see>.
        /// </remarks>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ShrinkageVersion", "1.0");
            info.AddValue("m_Length", m_Length.Value);
            info.AddValue("m_Eps", m_Eps.Value);
        }

        /// <summary>
        /// Makes a copy of <c>this</c> object.
        /// </summary>
        public override Object Clone()
        {
            return new Shrinkage(this);
        }
        #endregion Serialization/Deserialization

        #region Accept
        public override void Accept(object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }
        #endregion Accept
    }
}
