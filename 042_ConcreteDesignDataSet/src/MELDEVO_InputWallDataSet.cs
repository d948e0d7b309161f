/*
 * Holds typed row accessors for an in-memory DataSet that describes a wall, the floors under it,
 * the loads on each floor and one output row. Each property reads or writes one column through the
 * owning table's column object, and turns a DBNull read into a StrongTypingException. Paired
 * IsXNull and SetXNull methods test for DBNull and store it, so callers check IsXNull before
 * reading any column that may be empty. Rows move along named DataSet relations: a wall row lists
 * its child rows in six related tables, a floor row reaches its wall and lists its loads, and a
 * load row reaches its floor. Warnings for public members without XML comments are switched off
 * for the file and restored at its end.
 */
#pragma warning disable 1591

namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_InputWallDataSet : global::System.Data.DataSet {
        public partial class tblWallRow : global::System.Data.DataRow {

            /// <summary>
            /// DebuggerNonUserCode makes the debugger step over this accessor when Just My Code is
            /// on, so a break lands in the caller rather than inside the property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string reinforcementId {
                get {
                    try {
                        // The DataRow indexer returns object; a stored DBNull.Value cannot be cast
                        // to string, so an empty cell ends in the catch below rather than
                        // returning null.
                        return ((string)(this[this.tabletblWall.reinforcementIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the InvalidCastException as the inner exception, so the stack of
                        // the failed cast is kept while callers only need to catch
                        // StrongTypingException. Call IsreinforcementIdNull first to avoid the
                        // throw.
                        throw new global::System.Data.StrongTypingException("The value for column \'reinforcementId\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    // Writes through the same column object the getter reads, so a value set here
                    // is returned by the next get; DataRow type conversion and constraint checks
                    // apply on assignment.
                    this[this.tabletblWall.reinforcementIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasLeftColumn {
                get {
                    try {
                        // Unboxes the cell to bool; this only succeeds when the stored object is a
                        // boxed bool, so an empty cell or any other stored type reaches the catch.
                        return ((bool)(this[this.tabletblWall.HasLeftColumnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasLeftColumn\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.HasLeftColumnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasRightColumn {
                get {
                    try {
                        // Same read pattern as HasLeftColumn. The two flags are separate columns,
                        // so both, one or neither can be set.
                        return ((bool)(this[this.tabletblWall.HasRightColumnColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasRightColumn\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.HasRightColumnColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool has_quake {
                get {
                    try {
                        // A row whose has_quake cell was never filled throws here. Ishas_quakeNull
                        // tells an empty cell apart from a stored false.
                        return ((bool)(this[this.tabletblWall.has_quakeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'has_quake\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.has_quakeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ground_enum_ec8 {
                get {
                    try {
                        // Unboxing to int requires the boxed value to be exactly int. The value is
                        // returned as a plain number, and no check here keeps it inside any set of
                        // allowed values.
                        return ((int)(this[this.tabletblWall.ground_enum_ec8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ground_enum_ec8\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.ground_enum_ec8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Txx {
                get {
                    try {
                        // Unboxes to double. An empty Txx cell throws rather than reading as 0.0,
                        // so zero and empty stay distinct values.
                        return ((double)(this[this.tabletblWall.TxxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Txx\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.TxxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Tyy {
                get {
                    try {
                        // Same pattern as Txx, reading the separate Tyy column.
                        return ((double)(this[this.tabletblWall.TyyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Tyy\' in table \'tblWall\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWall.TyyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialSteelIdNull() {
                // DataRow.IsNull returns true only when the cell holds DBNull. It is the test to
                // make before reading a property that would throw on an empty cell.
                return this.IsNull(this.tabletblWall.materialSteelIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialSteelIdNull() {
                // Convert.DBNull is DBNull.Value. After this call IsmaterialSteelIdNull returns
                // true until a value is assigned again.
                this[this.tabletblWall.materialSteelIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsmaterialConcreteIdNull() {
                return this.IsNull(this.tabletblWall.materialConcreteIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmaterialConcreteIdNull() {
                // Clears the concrete material reference the same way. A relation keyed on this
                // column then has no key value to match for this row.
                this[this.tabletblWall.materialConcreteIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IssectionRectIdNull() {
                return this.IsNull(this.tabletblWall.sectionRectIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectionRectIdNull() {
                // After this call IssectionRectIdNull returns true.
                this[this.tabletblWall.sectionRectIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IscoverIdNull() {
                return this.IsNull(this.tabletblWall.coverIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcoverIdNull() {
                // Stores DBNull in the cover column, which IscoverIdNull then reports as empty.
                this[this.tabletblWall.coverIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsreinforcementIdNull() {
                // Pairs with the reinforcementId getter: when this returns true, reading
                // reinforcementId throws StrongTypingException.
                return this.IsNull(this.tabletblWall.reinforcementIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetreinforcementIdNull() {
                // After this call the reinforcementId getter throws until a string is assigned
                // again.
                this[this.tabletblWall.reinforcementIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsHasLeftColumnNull() {
                // Reports whether HasLeftColumn is empty. A stored false returns false here, so
                // this is the only way to tell false apart from an empty cell.
                return this.IsNull(this.tabletblWall.HasLeftColumnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasLeftColumnNull() {
                // Clears HasLeftColumn to empty, which is different from setting it to false.
                this[this.tabletblWall.HasLeftColumnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsHasRightColumnNull() {
                // Same as IsHasLeftColumnNull, for the right-hand flag.
                return this.IsNull(this.tabletblWall.HasRightColumnColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasRightColumnNull() {
                this[this.tabletblWall.HasRightColumnColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Ishas_quakeNull() {
                // Returns true when has_quake is empty. Callers that want a default must choose it
                // themselves, because the getter throws instead.
                return this.IsNull(this.tabletblWall.has_quakeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Sethas_quakeNull() {
                this[this.tabletblWall.has_quakeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool Isground_enum_ec8Null() {
                // Tests ground_enum_ec8 for DBNull before the int unboxing would fail.
                return this.IsNull(this.tabletblWall.ground_enum_ec8Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setground_enum_ec8Null() {
                this[this.tabletblWall.ground_enum_ec8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTxxNull() {
                // Example: after SetTxxNull, this returns true and reading Txx throws. After Txx =
                // 2.5, this returns false and Txx returns 2.5.
                return this.IsNull(this.tabletblWall.TxxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTxxNull() {
                // Stores DBNull in Txx. Tyy is a separate column and keeps its own value.
                this[this.tabletblWall.TxxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsTyyNull() {
                // Same as IsTxxNull, for Tyy.
                return this.IsNull(this.tabletblWall.TyyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTyyNull() {
                this[this.tabletblWall.TyyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSectionRectRow[] GettblSectionRectRows() {
                // The DataRelationCollection string indexer returns null for an unknown name. It
                // is looked up here and again in the else branch, so both lookups must use the
                // same text.
                if ((this.Table.ChildRelations["tblWall_tblSectionRect"] == null)) {
                    // A missing relation gives a zero-length array rather than null, so callers
                    // can loop over the result without a null check.
                    return new tblSectionRectRow[0];
                }
                else {
                    // GetChildRows returns the child rows whose key values match this row's parent
                    // key under the relation. Example: three matching child rows give an array of
                    // length 3, and no matching rows give length 0. The cast to the typed array
                    // works only when the returned array's run-time element type is
                    // tblSectionRectRow.
                    return ((tblSectionRectRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblSectionRect"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialSteelRow[] GettblMaterialSteelRows() {
                if ((this.Table.ChildRelations["tblWall_tblMaterialSteel"] == null)) {
                    return new tblMaterialSteelRow[0];
                }
                else {
                    return ((tblMaterialSteelRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblMaterialSteel"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblMaterialConcreteRow[] GettblMaterialConcreteRows() {
                if ((this.Table.ChildRelations["tblWall_tblMaterialConcrete"] == null)) {
                    return new tblMaterialConcreteRow[0];
                }
                else {
                    return ((tblMaterialConcreteRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblMaterialConcrete"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCoverRow[] GettblCoverRows() {
                if ((this.Table.ChildRelations["tblWall_tblCover"] == null)) {
                    return new tblCoverRow[0];
                }
                else {
                    return ((tblCoverRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblCover"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblReinforcementRow[] GettblReinforcementRows() {
                if ((this.Table.ChildRelations["tblWall_tblReinforcement"] == null)) {
                    return new tblReinforcementRow[0];
                }
                else {
                    return ((tblReinforcementRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblReinforcement"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFloorRow[] GettblFloorRows() {
                if ((this.Table.ChildRelations["tblWall_tblFloor"] == null)) {
                    return new tblFloorRow[0];
                }
                else {
                    return ((tblFloorRow[])(base.GetChildRows(this.Table.ChildRelations["tblWall_tblFloor"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblOutputRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning table already cast to its typed class, so each accessor reaches
            /// directoryColumn without casting Table again. It is set once in the constructor.
            /// </summary>
            private tblOutputDataTable tabletblOutput;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblOutputRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast throws InvalidCastException if the row's table is not a
                // tblOutputDataTable, so the row must be built by that table type.
                this.tabletblOutput = ((tblOutputDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string directory {
                get {
                    try {
                        // Reads the directory column as a string. An empty cell throws
                        // StrongTypingException, so check IsdirectoryNull first.
                        return ((string)(this[this.tabletblOutput.directoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'directory\' in table \'tblOutput\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblOutput.directoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsdirectoryNull() {
                // Returns true when no directory has been stored or it was cleared with
                // SetdirectoryNull.
                return this.IsNull(this.tabletblOutput.directoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdirectoryNull() {
                // Stores DBNull, after which the directory getter throws until a value is set.
                this[this.tabletblOutput.directoryColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public class tblFloorRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning floor table in typed form so the column objects it exposes can be
            /// reached directly. It is set once in the constructor.
            /// </summary>
            private tblFloorDataTable tabletblFloor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblFloorRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Requires the row's table to be a tblFloorDataTable; any other table makes this
                // cast throw.
                this.tabletblFloor = ((tblFloorDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    // Unlike the other getters in this class, this one has no try/catch, so an
                    // empty id cell escapes as a plain InvalidCastException instead of a
                    // StrongTypingException. No IsidNull method exists on this class.
                    return ((string)(this[this.tabletblFloor.idColumn]));
                }
                set {
                    this[this.tabletblFloor.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double height {
                get {
                    try {
                        // Unboxes height to double. Empty cells throw, so use IsheightNull before
                        // reading.
                        return ((double)(this[this.tabletblFloor.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'tblFloor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFloor.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCritical {
                get {
                    try {
                        // Reads the IsCritical flag, which is a separate cell from IsBase.
                        // IsIsCriticalNull tells an empty cell apart from false.
                        return ((bool)(this[this.tabletblFloor.IsCriticalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsCritical\' in table \'tblFloor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFloor.IsCriticalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBase {
                get {
                    try {
                        // Reads IsBase. Nothing in this class stops several floors from having
                        // IsBase set to true.
                        return ((bool)(this[this.tabletblFloor.IsBaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsBase\' in table \'tblFloor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFloor.IsBaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wallId {
                get {
                    try {
                        // Reads wallId as text. How it links to a wall is set by the
                        // "tblWall_tblFloor" relation, not by this property.
                        return ((string)(this[this.tabletblFloor.wallIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wallId\' in table \'tblFloor\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblFloor.wallIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWallRow tblWallRow {
                get {
                    // The cast to tblWallRow relies on the parent table building tblWallRow
                    // instances.
                    return ((tblWallRow)(this.GetParentRow(this.Table.ParentRelations["tblWall_tblFloor"])));
                }
                set {
                    // SetParentRow copies the given wall's key values into this floor's child-key
                    // columns, which re-links the floor to another wall. The wall must belong to
                    // the relation's parent table.
                    this.SetParentRow(value, this.Table.ParentRelations["tblWall_tblFloor"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsheightNull() {
                // Returns true when height is empty, which is the check to make before reading
                // height.
                return this.IsNull(this.tabletblFloor.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                // Clears height to DBNull. This is not the same as a height of 0.0, and reading
                // height afterwards throws.
                this[this.tabletblFloor.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsCriticalNull() {
                // Reports whether IsCritical is empty rather than false.
                return this.IsNull(this.tabletblFloor.IsCriticalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsCriticalNull() {
                // Stores DBNull in IsCritical, which makes IsIsCriticalNull return true.
                this[this.tabletblFloor.IsCriticalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsIsBaseNull() {
                // Reports whether IsBase is empty rather than false.
                return this.IsNull(this.tabletblFloor.IsBaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsBaseNull() {
                // Clears IsBase to DBNull.
                this[this.tabletblFloor.IsBaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IswallIdNull() {
                // Returns true when wallId holds DBNull. A floor in that state has no key value to
                // match a wall through the relation.
                return this.IsNull(this.tabletblFloor.wallIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwallIdNull() {
                // Stores DBNull in wallId. The wall-floor relation then has no key value to match
                // for this floor.
                this[this.tabletblFloor.wallIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblLoadRow[] GettblLoadRows() {
                if ((this.Table.ChildRelations["tblFloor_tblLoad"] == null)) {
                    return new tblLoadRow[0];
                }
                else {
                    // This is the same relation that tblLoadRow.tblFloorRow uses, so a load
                    // reached here leads back to this floor.
                    return ((tblLoadRow[])(base.GetChildRows(this.Table.ChildRelations["tblFloor_tblLoad"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Reflection.DefaultMember("Item")]
        public partial class tblLoadRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Holds the owning load table in typed form for the accessors below. It is set once in
            /// the constructor.
            /// </summary>
            private tblLoadDataTable tabletblLoad;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLoadRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Requires the row to be built by a tblLoadDataTable, or this cast throws.
                this.tabletblLoad = ((tblLoadDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // Unlike tblFloorRow.id, this getter wraps the cast, so an empty load id
                        // throws StrongTypingException. IsidNull can be checked first.
                        return ((string)(this[this.tabletblLoad.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rx {
                get {
                    try {
                        // Reads Rx as a double. An empty cell throws, and IsRxNull checks for it.
                        return ((double)(this[this.tabletblLoad.RxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rx\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry {
                get {
                    try {
                        // Reads Ry. This column is separate from Ry_max and Ry_min, and no code
                        // here links the three values.
                        return ((double)(this[this.tabletblLoad.RyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Rz {
                get {
                    try {
                        // Reads Rz as a double, with the same DBNull rule as Rx and Ry.
                        return ((double)(this[this.tabletblLoad.RzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Rz\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.RzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mx {
                get {
                    try {
                        // Reads Mx. No IsMxNull method exists on this class, so an empty Mx can
                        // only be seen by catching StrongTypingException.
                        return ((double)(this[this.tabletblLoad.MxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mx\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double My {
                get {
                    try {
                        // Reads My, with the same DBNull handling as Mx and no paired null test.
                        return ((double)(this[this.tabletblLoad.MyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'My\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Mz {
                get {
                    try {
                        // Reads Mz, with the same DBNull handling and no paired null test.
                        return ((double)(this[this.tabletblLoad.MzColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Mz\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.MzColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_max {
                get {
                    try {
                        // Reads Ry_max as stored. Nothing here checks that it is at least Ry_min.
                        return ((double)(this[this.tabletblLoad.Ry_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_max\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Ry_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double Ry_min {
                get {
                    try {
                        // Reads Ry_min as stored. Its relation to Ry_max and Ry is left to the
                        // code that fills the row.
                        return ((double)(this[this.tabletblLoad.Ry_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Ry_min\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.Ry_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSismicLoad {
                get {
                    try {
                        // Unboxes the IsSismicLoad flag. An empty cell throws, and this class has
                        // no null test for it.
                        return ((bool)(this[this.tabletblLoad.IsSismicLoadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSismicLoad\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.IsSismicLoadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string floorId {
                get {
                    try {
                        // Reads floorId as text. The link to a floor is made by the
                        // "tblFloor_tblLoad" relation, not by this property.
                        return ((string)(this[this.tabletblLoad.floorIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'floorId\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.floorIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OperationMode {
                get {
                    try {
                        // Unboxes OperationMode as bool. An empty cell throws
                        // StrongTypingException.
                        return ((bool)(this[this.tabletblLoad.OperationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OperationMode\' in table \'tblLoad\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLoad.OperationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblFloorRow tblFloorRow {
                get {
                    return ((tblFloorRow)(this.GetParentRow(this.Table.ParentRelations["tblFloor_tblLoad"])));
                }
                set {
                    // SetParentRow writes the given floor's key values into this load's child-key
                    // columns, which moves the load to that floor.
                    this.SetParentRow(value, this.Table.ParentRelations["tblFloor_tblLoad"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsidNull() {
                // Returns true when the load id is empty. Reading id in that state throws.
                return this.IsNull(this.tabletblLoad.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                // Stores DBNull in id, which is different from an empty string.
                this[this.tabletblLoad.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRxNull() {
                // Reports whether Rx is empty before the double unboxing would throw.
                return this.IsNull(this.tabletblLoad.RxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRxNull() {
                // Clears Rx. Reading Rx throws until a number is stored again.
                this[this.tabletblLoad.RxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRyNull() {
                // Reports whether Ry is empty. Ry_max and Ry_min are tested separately, if at all.
                return this.IsNull(this.tabletblLoad.RyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRyNull() {
                // Clears Ry only. The other force and moment columns keep their values.
                this[this.tabletblLoad.RyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool IsRzNull() {
                // Reports whether Rz is empty.
                return this.IsNull(this.tabletblLoad.RzColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRzNull() {
                // Clears Rz to DBNull. The other columns of the load are unchanged.
                this[this.tabletblLoad.RzColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
