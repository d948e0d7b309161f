/*
 * Supplies the event plumbing for row changes in a strongly typed footing-output data set. A typed
 * argument carries the affected soil-footing-for-design row together with the kind of change. A
 * family of handler delegates follows, one per row-change argument type. Each delegate takes the
 * usual sender plus its own argument type, so subscribers get the row as its concrete typed class
 * instead of casting a plain DataRow. The argument class exposes its values only through getters,
 * so handlers cannot replace them.
 */
namespace ConcreteDesignDataSet {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public partial class tblSoilFootingForDesignResultsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Returns the stored row the event refers to. Handlers get it already typed as
            /// tblSoilFootingForDesignResultsRow, so its columns can be read through typed
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Reports which DataRowAction applied to the row, such as Add, Change or Delete, so
            /// one handler can branch on the kind of change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Twenty-four handler delegates follow, all shaped like this one: an object sender and a
        /// table-specific argument. A method written for one table's argument type therefore does
        /// not match another table's delegate.
        /// </summary>
        public delegate void tblBars1ARowChangeEventHandler(object sender, tblBars1ARowChangeEvent e);
        
        public delegate void tblBars1BRowChangeEventHandler(object sender, tblBars1BRowChangeEvent e);
        
        public delegate void tblBars2ARowChangeEventHandler(object sender, tblBars2ARowChangeEvent e);
        
        public delegate void tblBars2BRowChangeEventHandler(object sender, tblBars2BRowChangeEvent e);
        
        public delegate void tblBendingReinforcementResultsRowChangeEventHandler(object sender, tblBendingReinforcementResultsRowChangeEvent e);
        
        public delegate void tblCheckBalanceResultsRowChangeEventHandler(object sender, tblCheckBalanceResultsRowChangeEvent e);
        
        public delegate void tblCheckResultsRowChangeEventHandler(object sender, tblCheckResultsRowChangeEvent e);
        
        public delegate void tblCheckSlidingResultsRowChangeEventHandler(object sender, tblCheckSlidingResultsRowChangeEvent e);
        
        public delegate void tblDesignResultsRowChangeEventHandler(object sender, tblDesignResultsRowChangeEvent e);
        
        public delegate void tblDrillingResultsRowChangeEventHandler(object sender, tblDrillingResultsRowChangeEvent e);
        
        public delegate void tblFootingResultsRowChangeEventHandler(object sender, tblFootingResultsRowChangeEvent e);
        
        public delegate void tblGeometricRegulationsRowChangeEventHandler(object sender, tblGeometricRegulationsRowChangeEvent e);
        
        public delegate void tblLoadResultsRowChangeEventHandler(object sender, tblLoadResultsRowChangeEvent e);
        
        public delegate void tblReinforcementRegulationsRowChangeEventHandler(object sender, tblReinforcementRegulationsRowChangeEvent e);
        
        public delegate void tblShearingResultsRowChangeEventHandler(object sender, tblShearingResultsRowChangeEvent e);
        
        public delegate void tblSoilFootingEAKResultsRowChangeEventHandler(object sender, tblSoilFootingEAKResultsRowChangeEvent e);
        
        /// <summary>
        /// Pairs with the argument class above. Subscribers using this delegate read e.Row and
        /// e.Action from it.
        /// </summary>
        public delegate void tblSoilFootingForDesignResultsRowChangeEventHandler(object sender, tblSoilFootingForDesignResultsRowChangeEvent e);
        
        public delegate void tblSoilFootingForcesMomentsRowChangeEventHandler(object sender, tblSoilFootingForcesMomentsRowChangeEvent e);
        
        public delegate void tblSoilFootingStressMaxResultsRowChangeEventHandler(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e);
        
        public delegate void tblVertices1ARowChangeEventHandler(object sender, tblVertices1ARowChangeEvent e);
        
        public delegate void tblVertices1BRowChangeEventHandler(object sender, tblVertices1BRowChangeEvent e);
        
        public delegate void tblVertices2ARowChangeEventHandler(object sender, tblVertices2ARowChangeEvent e);
        
        public delegate void tblVertices2BRowChangeEventHandler(object sender, tblVertices2BRowChangeEvent e);
        
        /// <summary>
        /// Last of the delegates. Like the rest it returns void, so handlers can observe or act on
        /// the row but hand no value back to whoever raises the event.
        /// </summary>
        public delegate void tblVolumesRowChangeEventHandler(object sender, tblVolumesRowChangeEvent e);
    }
}
#pragma warning restore 1591
