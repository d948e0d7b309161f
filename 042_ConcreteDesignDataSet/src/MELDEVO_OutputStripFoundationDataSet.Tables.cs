/*
 * Holds the results of a strip foundation calculation in a typed ADO.NET DataSet. The constructor
 * runs InitClass, which creates every typed table, adds each to Tables, and then links the tables
 * with DataRelations that match string columns without creating constraints. Each table class
 * builds its columns once, keeps them in fields that InitVars looks up again by name after Clone,
 * and turns the untyped row events into typed ones. Rows are made through NewRowFromBuilder, so
 * casts to the typed row classes always hold. The Add...Row methods fill a row's ItemArray in
 * column order and then attach the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;

namespace ConcreteDesignDataSet {

    public partial class MELDEVO_OutputStripFoundationDataSet : DataSet {
        /// <summary>
        /// Typed reference to the root results table. InitClass assigns it once, and the
        /// tblStripFoundationResults property reads it back. Each table field holds the same
        /// instance that sits in base.Tables, so rows added through the field or through Tables are
        /// the same rows.
        /// </summary>
        private tblStripFoundationResultsDataTable tabletblStripFoundationResults;
        private tblSectionWebDataTable tabletblSectionWeb;
        /// <summary>
        /// The load-position table is the hub of most relations built below. Its id column is
        /// matched against the id column of each per-load table, and its StripFoundationId column
        /// links it back to the root table.
        /// </summary>
        private tblLoadPositionDataTable tabletblLoadPosition;
        private tblBendingWebResultsDataTable tabletblBendingWebResults;
        private tblOneLayerReinforcementRegulationsDataTable tabletblOneLayerReinforcementRegulations;
        private tblDesignResultsDataTable tabletblDesignResults;
        private tblBendingFlangeResultsDataTable tabletblBendingFlangeResults;
        private tblShearingWebResultsDataTable tabletblShearingWebResults;
        private tblBendingWebBarsResultsDataTable tabletblBendingWebBarsResults;
        private tblBendingFlangeBarsResultsDataTable tabletblBendingFlangeBarsResults;
        private tblWebStirrupsDataTable tabletblWebStirrups;
        private tblCheckResultsDataTable tabletblCheckResults;
        private tblVericesWebResultsDataTable tabletblVericesWebResults;
        private tblShearingFlangeResultsDataTable tabletblShearingFlangeResults;
        private tblSectionFlangeDataTable tabletblSectionFlange;
        private tblSectionSoilFootingDataTable tabletblSectionSoilFooting;
        private tblTwoLayersReinforcementRegulationsDataTable tabletblTwoLayersReinforcementRegulations;
        private tblVerticesFlangeResultsDataTable tabletblVerticesFlangeResults;
        private tblSoilFootingForcesMomentsDataTable tabletblSoilFootingForcesMoments;
        private tblSoilFootingEAKResultsDataTable tabletblSoilFootingEAKResults;
        private tblSoilFootingStressMaxResultsDataTable tabletblSoilFootingStressMaxResults;
        private tblSoilFootingForDesignResultsDataTable tabletblSoilFootingForDesignResults;
        private tblCheckBalanceResultsDataTable tabletblCheckBalanceResults;
        private tblShearingReinforcementResultsDataTable tabletblShearingReinforcementResults;
        /// <summary>
        /// Each relation field keeps a DataRelation built in InitClass. The same object is also
        /// registered in base.Relations under the string passed to its constructor, so it can be
        /// reached through this field or looked up by that name.
        /// </summary>
        private DataRelation relationtblLoadPosition_tblShearingWebResults;
        private DataRelation relationtblLoadPosition_tblBendingWebBarsResults;
        private DataRelation relationtblLoadPosition_tblBendingFlangeBarsResults;
        private DataRelation relationtblLoadPosition_tblWebStirrups;
        private DataRelation relationtblLoadPosition_tblCheckResults;
        private DataRelation relationtblLoadPosition_tblVericesWebResults;
        private DataRelation relationtblLoadPosition_tblShearingFlangeResults;
        /// <summary>
        /// Relations from the root table to the section and regulation tables use id on both sides.
        /// A root row with id "S1" owns every tblSectionFlange row whose id is also "S1".
        /// </summary>
        private DataRelation relationtblStripFoundationResults_tblSectionFlange;
        private DataRelation relationtblStripFoundationResults_tblSectionSoilFooting;
        private DataRelation relationtblLoadPosition_tblSoilFootingForcesMoments;
        private DataRelation relationtblLoadPosition_tblSoilFootingEAKResults;
        private DataRelation relationtblLoadPosition_tblSoilFootingStressMaxResults;
        private DataRelation relationtblLoadPosition_tblSoilFootingForDesignResults;
        /// <summary>
        /// This relation's child is tblVerticesFlangeResults, but it is registered under the name
        /// tblLoadPosition_tblVericesFlangeResults. That exact string is the one a lookup in
        /// Relations by name must use.
        /// </summary>
        private DataRelation relationtblLoadPosition_tblVericesFlangeResults;
        private DataRelation relationtblLoadPosition_tblCheckBalanceResults;
        private DataRelation relationtblLoadPosition_tblShearingReinforcementResults;
        private DataRelation relationtblStripFoundationResults_tblSectionWeb;
        /// <summary>
        /// This is the only relation whose child column is not id. Load positions join the root
        /// through StripFoundationId, which gives a two-level tree: root row, then its load
        /// positions, then each load position's result rows.
        /// </summary>
        private DataRelation relationtblStripFoundationResults_tblLoadPosition;
        private DataRelation relationtblLoadPosition_tblDesignResults;
        private DataRelation relationtblLoadPosition_tblBendingWebResults;
        private DataRelation relationtblLoadPosition_tblBendingFlangeResults;
        private DataRelation relationtblStripFoundationResults_tblOneLayerReinforcementRegulations;
        private DataRelation relationtblStripFoundationResults_tblTwoLayersReinforcementRegulations;

        /// <summary>
        /// Builds an empty set with the full schema. When the constructor returns, every typed
        /// table and every relation exists, and no table holds any rows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public MELDEVO_OutputStripFoundationDataSet() {
            // BeginInit and EndInit bracket InitClass, so the set is flagged as initializing while
            // its tables and relations are created and the flag is cleared afterwards.
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        /// <summary>
        /// Returns the root table created in InitClass. Browsable(false) keeps these table
        /// properties out of designer property grids. There is no setter, because the instance must
        /// stay the one that Tables and the relations refer to.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblStripFoundationResultsDataTable tblStripFoundationResults {
            get {
                return this.tabletblStripFoundationResults;
            }
        }

        /// <summary>
        /// Child of the root table through tblStripFoundationResults_tblSectionWeb. A row belongs
        /// to a root row when their id strings are equal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionWebDataTable tblSectionWeb {
            get {
                return this.tabletblSectionWeb;
            }
        }

        /// <summary>
        /// Parent of the per-load tables through its id column; its own rows hang under the root
        /// table through StripFoundationId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblLoadPositionDataTable tblLoadPosition {
            get {
                return this.tabletblLoadPosition;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblBendingWebResults, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingWebResultsDataTable tblBendingWebResults {
            get {
                return this.tabletblBendingWebResults;
            }
        }

        /// <summary>
        /// Child of the root table through
        /// tblStripFoundationResults_tblOneLayerReinforcementRegulations, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblOneLayerReinforcementRegulationsDataTable tblOneLayerReinforcementRegulations {
            get {
                return this.tabletblOneLayerReinforcementRegulations;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblDesignResults, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblDesignResultsDataTable tblDesignResults {
            get {
                return this.tabletblDesignResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblBendingFlangeResults, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingFlangeResultsDataTable tblBendingFlangeResults {
            get {
                return this.tabletblBendingFlangeResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblShearingWebResults, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearingWebResultsDataTable tblShearingWebResults {
            get {
                return this.tabletblShearingWebResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition, joined on its id column; its LoadId column takes no part in
        /// the relation.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingWebBarsResultsDataTable tblBendingWebBarsResults {
            get {
                return this.tabletblBendingWebBarsResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition on id, like the web bar table; LoadId is not used by the join.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblBendingFlangeBarsResultsDataTable tblBendingFlangeBarsResults {
            get {
                return this.tabletblBendingFlangeBarsResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblWebStirrups, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblWebStirrupsDataTable tblWebStirrups {
            get {
                return this.tabletblWebStirrups;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblCheckResults; its rows carry the
        /// three pass flags for a load position.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckResultsDataTable tblCheckResults {
            get {
                return this.tabletblCheckResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblVericesWebResults, matched on id
        /// rather than LoadId.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVericesWebResultsDataTable tblVericesWebResults {
            get {
                return this.tabletblVericesWebResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblShearingFlangeResults, matched on
        /// id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearingFlangeResultsDataTable tblShearingFlangeResults {
            get {
                return this.tabletblShearingFlangeResults;
            }
        }

        /// <summary>
        /// Child of the root table through tblStripFoundationResults_tblSectionFlange, matched on
        /// id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionFlangeDataTable tblSectionFlange {
            get {
                return this.tabletblSectionFlange;
            }
        }

        /// <summary>
        /// Child of the root table through tblStripFoundationResults_tblSectionSoilFooting, matched
        /// on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSectionSoilFootingDataTable tblSectionSoilFooting {
            get {
                return this.tabletblSectionSoilFooting;
            }
        }

        /// <summary>
        /// Child of the root table through
        /// tblStripFoundationResults_tblTwoLayersReinforcementRegulations; it has the same columns
        /// as the one-layer regulation table.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblTwoLayersReinforcementRegulationsDataTable tblTwoLayersReinforcementRegulations {
            get {
                return this.tabletblTwoLayersReinforcementRegulations;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through the relation registered as
        /// tblLoadPosition_tblVericesFlangeResults.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblVerticesFlangeResultsDataTable tblVerticesFlangeResults {
            get {
                return this.tabletblVerticesFlangeResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblSoilFootingForcesMoments, matched on
        /// id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingForcesMomentsDataTable tblSoilFootingForcesMoments {
            get {
                return this.tabletblSoilFootingForcesMoments;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblSoilFootingEAKResults, matched on
        /// id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingEAKResultsDataTable tblSoilFootingEAKResults {
            get {
                return this.tabletblSoilFootingEAKResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblSoilFootingStressMaxResults, matched
        /// on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingStressMaxResultsDataTable tblSoilFootingStressMaxResults {
            get {
                return this.tabletblSoilFootingStressMaxResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblSoilFootingForDesignResults, matched
        /// on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblSoilFootingForDesignResultsDataTable tblSoilFootingForDesignResults {
            get {
                return this.tabletblSoilFootingForDesignResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblCheckBalanceResults, matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblCheckBalanceResultsDataTable tblCheckBalanceResults {
            get {
                return this.tabletblCheckBalanceResults;
            }
        }

        /// <summary>
        /// Child of tblLoadPosition through tblLoadPosition_tblShearingReinforcementResults,
        /// matched on id.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [Browsable(false)]
        public tblShearingReinforcementResultsDataTable tblShearingReinforcementResults {
            get {
                return this.tabletblShearingReinforcementResults;
            }
        }

        /// <summary>
        /// base.Clone builds a new instance of this same runtime type and copies the schema
        /// (tables, columns and relations) but no rows, so the cast back succeeds. InitVars then
        /// runs on the copy so that its typed members can be matched to the copy's own tables
        /// before it is returned.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The cast cannot fail, because DataSet.Clone creates the copy from GetType() rather
            // than as a plain DataSet.
            MELDEVO_OutputStripFoundationDataSet cln = ((MELDEVO_OutputStripFoundationDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }

        /// <summary>
        /// Builds the whole schema in a fixed order: set-level settings, then each table created
        /// and added to Tables, then the relations. Relations must come last. Relations.Add needs
        /// both tables of a relation to belong to this set already, and the idColumn properties it
        /// reads are only non-null once each table's constructor has run its own InitClass.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // When the set is written as XML, DataSetName becomes the name of the root element.
            this.DataSetName = "MELDEVO_OutputStripFoundationDataSet";
            this.Prefix = "";
            // The namespace is applied to the set's XML output and schema, and XML read back must
            // use the same namespace for its elements to map onto these tables.
            this.Namespace = "http://tempuri.org/MELDEVO_OutputStripFoundationDataSet.xsd";
            // EnforceConstraints stays on, but every relation below is built with
            // createConstraints false, so none of them adds a unique or foreign-key constraint. A
            // child row whose id has no parent row is therefore accepted.
            this.EnforceConstraints = true;
            // With IncludeSchema, serializing the set writes its schema together with the data, so
            // a reader can rebuild the tables from the stream.
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // Each table's constructor names the table and creates its columns before Tables.Add
            // registers it. Table names must differ, because Tables.Add throws
            // DuplicateNameException on a repeated name.
            this.tabletblStripFoundationResults = new tblStripFoundationResultsDataTable();
            base.Tables.Add(this.tabletblStripFoundationResults);
            this.tabletblSectionWeb = new tblSectionWebDataTable();
            base.Tables.Add(this.tabletblSectionWeb);
            // tblLoadPosition must be in Tables before the relations below take its id and
            // StripFoundationId columns.
            this.tabletblLoadPosition = new tblLoadPositionDataTable();
            base.Tables.Add(this.tabletblLoadPosition);
            this.tabletblBendingWebResults = new tblBendingWebResultsDataTable();
            base.Tables.Add(this.tabletblBendingWebResults);
            this.tabletblOneLayerReinforcementRegulations = new tblOneLayerReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblOneLayerReinforcementRegulations);
            this.tabletblDesignResults = new tblDesignResultsDataTable();
            base.Tables.Add(this.tabletblDesignResults);
            this.tabletblBendingFlangeResults = new tblBendingFlangeResultsDataTable();
            base.Tables.Add(this.tabletblBendingFlangeResults);
            this.tabletblShearingWebResults = new tblShearingWebResultsDataTable();
            base.Tables.Add(this.tabletblShearingWebResults);
            this.tabletblBendingWebBarsResults = new tblBendingWebBarsResultsDataTable();
            base.Tables.Add(this.tabletblBendingWebBarsResults);
            this.tabletblBendingFlangeBarsResults = new tblBendingFlangeBarsResultsDataTable();
            base.Tables.Add(this.tabletblBendingFlangeBarsResults);
            this.tabletblWebStirrups = new tblWebStirrupsDataTable();
            base.Tables.Add(this.tabletblWebStirrups);
            this.tabletblCheckResults = new tblCheckResultsDataTable();
            base.Tables.Add(this.tabletblCheckResults);
            this.tabletblVericesWebResults = new tblVericesWebResultsDataTable();
            base.Tables.Add(this.tabletblVericesWebResults);
            this.tabletblShearingFlangeResults = new tblShearingFlangeResultsDataTable();
            base.Tables.Add(this.tabletblShearingFlangeResults);
            this.tabletblSectionFlange = new tblSectionFlangeDataTable();
            base.Tables.Add(this.tabletblSectionFlange);
            this.tabletblSectionSoilFooting = new tblSectionSoilFootingDataTable();
            base.Tables.Add(this.tabletblSectionSoilFooting);
            this.tabletblTwoLayersReinforcementRegulations = new tblTwoLayersReinforcementRegulationsDataTable();
            base.Tables.Add(this.tabletblTwoLayersReinforcementRegulations);
            this.tabletblVerticesFlangeResults = new tblVerticesFlangeResultsDataTable();
            base.Tables.Add(this.tabletblVerticesFlangeResults);
            this.tabletblSoilFootingForcesMoments = new tblSoilFootingForcesMomentsDataTable();
            base.Tables.Add(this.tabletblSoilFootingForcesMoments);
            this.tabletblSoilFootingEAKResults = new tblSoilFootingEAKResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingEAKResults);
            this.tabletblSoilFootingStressMaxResults = new tblSoilFootingStressMaxResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingStressMaxResults);
            this.tabletblSoilFootingForDesignResults = new tblSoilFootingForDesignResultsDataTable();
            base.Tables.Add(this.tabletblSoilFootingForDesignResults);
            this.tabletblCheckBalanceResults = new tblCheckBalanceResultsDataTable();
            base.Tables.Add(this.tabletblCheckBalanceResults);
            this.tabletblShearingReinforcementResults = new tblShearingReinforcementResultsDataTable();
            base.Tables.Add(this.tabletblShearingReinforcementResults);
            // Each DataRelation pairs a parent column with a child column. The final false stops a
            // UniqueConstraint on the parent and a ForeignKeyConstraint on the child. GetChildRows
            // still works by comparing values: a tblLoadPosition row with id "P3" returns every
            // tblShearingWebResults row whose id is "P3".
            this.relationtblLoadPosition_tblShearingWebResults = new DataRelation("tblLoadPosition_tblShearingWebResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblShearingWebResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblShearingWebResults);
            // tblBendingWebBarsResults also has a LoadId column, but this relation joins on its id
            // column; none of the relations built here uses LoadId.
            this.relationtblLoadPosition_tblBendingWebBarsResults = new DataRelation("tblLoadPosition_tblBendingWebBarsResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblBendingWebBarsResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblBendingWebBarsResults);
            // As with the web bars, the flange bar rows are matched to a load position through id,
            // not through their LoadId column.
            this.relationtblLoadPosition_tblBendingFlangeBarsResults = new DataRelation("tblLoadPosition_tblBendingFlangeBarsResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblBendingFlangeBarsResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblBendingFlangeBarsResults);
            // Web stirrup rows are matched to their load position through id, so every stirrup row
            // of position "P3" must carry id "P3".
            this.relationtblLoadPosition_tblWebStirrups = new DataRelation("tblLoadPosition_tblWebStirrups", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblWebStirrups.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblWebStirrups);
            // Since no unique constraint is created, several tblCheckResults rows may share one
            // id, and GetChildRows on that load position then returns all of them.
            this.relationtblLoadPosition_tblCheckResults = new DataRelation("tblLoadPosition_tblCheckResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblCheckResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblCheckResults);
            // The child here is the web vertex table; as with the bar tables, its LoadId column is
            // not part of the join.
            this.relationtblLoadPosition_tblVericesWebResults = new DataRelation("tblLoadPosition_tblVericesWebResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblVericesWebResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblVericesWebResults);
            // Flange shearing rows attach to a load position by equal id strings.
            this.relationtblLoadPosition_tblShearingFlangeResults = new DataRelation("tblLoadPosition_tblShearingFlangeResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblShearingFlangeResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblShearingFlangeResults);
            // From here some relations start at the root table instead. The section tables are
            // children of tblStripFoundationResults through id equal to id.
            this.relationtblStripFoundationResults_tblSectionFlange = new DataRelation("tblStripFoundationResults_tblSectionFlange", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblSectionFlange.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblSectionFlange);
            // Soil footing section rows belong to the root row whose id they repeat.
            this.relationtblStripFoundationResults_tblSectionSoilFooting = new DataRelation("tblStripFoundationResults_tblSectionSoilFooting", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblSectionSoilFooting.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblSectionSoilFooting);
            // The four soil-footing result tables, and the balance check table further down, all
            // hang under tblLoadPosition through id.
            this.relationtblLoadPosition_tblSoilFootingForcesMoments = new DataRelation("tblLoadPosition_tblSoilFootingForcesMoments", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblSoilFootingForcesMoments.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblSoilFootingForcesMoments);
            this.relationtblLoadPosition_tblSoilFootingEAKResults = new DataRelation("tblLoadPosition_tblSoilFootingEAKResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblSoilFootingEAKResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblSoilFootingEAKResults);
            this.relationtblLoadPosition_tblSoilFootingStressMaxResults = new DataRelation("tblLoadPosition_tblSoilFootingStressMaxResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblSoilFootingStressMaxResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblSoilFootingStressMaxResults);
            this.relationtblLoadPosition_tblSoilFootingForDesignResults = new DataRelation("tblLoadPosition_tblSoilFootingForDesignResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblSoilFootingForDesignResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblSoilFootingForDesignResults);
            // The field and the target table say Vertices, while the registered relation name
            // keeps the spelling Verices.
            this.relationtblLoadPosition_tblVericesFlangeResults = new DataRelation("tblLoadPosition_tblVericesFlangeResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblVerticesFlangeResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblVericesFlangeResults);
            this.relationtblLoadPosition_tblCheckBalanceResults = new DataRelation("tblLoadPosition_tblCheckBalanceResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblCheckBalanceResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblCheckBalanceResults);
            this.relationtblLoadPosition_tblShearingReinforcementResults = new DataRelation("tblLoadPosition_tblShearingReinforcementResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblShearingReinforcementResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblShearingReinforcementResults);
            // Web section rows belong to the root row whose id they repeat, just as flange and
            // soil footing section rows do.
            this.relationtblStripFoundationResults_tblSectionWeb = new DataRelation("tblStripFoundationResults_tblSectionWeb", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblSectionWeb.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblSectionWeb);
            // The child column is StripFoundationId, not id. A load position with
            // StripFoundationId "S1" is a child of the root row whose id is "S1", and its own id
            // then keys the per-load tables.
            this.relationtblStripFoundationResults_tblLoadPosition = new DataRelation("tblStripFoundationResults_tblLoadPosition", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblLoadPosition.StripFoundationIdColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblLoadPosition);
            // Design, bending web and bending flange results join their load position on id like
            // the other per-load tables.
            this.relationtblLoadPosition_tblDesignResults = new DataRelation("tblLoadPosition_tblDesignResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblDesignResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblDesignResults);
            this.relationtblLoadPosition_tblBendingWebResults = new DataRelation("tblLoadPosition_tblBendingWebResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblBendingWebResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblBendingWebResults);
            this.relationtblLoadPosition_tblBendingFlangeResults = new DataRelation("tblLoadPosition_tblBendingFlangeResults", new DataColumn[] {
                        this.tabletblLoadPosition.idColumn}, new DataColumn[] {
                        this.tabletblBendingFlangeResults.idColumn}, false);
            this.Relations.Add(this.relationtblLoadPosition_tblBendingFlangeResults);
            // The one-layer and two-layer regulation tables both sit under the root row with the
            // same id, so one root row can own rows in both.
            this.relationtblStripFoundationResults_tblOneLayerReinforcementRegulations = new DataRelation("tblStripFoundationResults_tblOneLayerReinforcementRegulations", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblOneLayerReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblOneLayerReinforcementRegulations);
            this.relationtblStripFoundationResults_tblTwoLayersReinforcementRegulations = new DataRelation("tblStripFoundationResults_tblTwoLayersReinforcementRegulations", new DataColumn[] {
                        this.tabletblStripFoundationResults.idColumn}, new DataColumn[] {
                        this.tabletblTwoLayersReinforcementRegulations.idColumn}, false);
            this.Relations.Add(this.relationtblStripFoundationResults_tblTwoLayersReinforcementRegulations);
        }

        /// <summary>
        /// Handler signature for the typed row events of tblStripFoundationResults. The sender is
        /// the table, and the argument carries the typed row and its DataRowAction.
        /// </summary>
        public delegate void tblStripFoundationResultsRowChangeEventHandler(object sender, tblStripFoundationResultsRowChangeEvent e);

        public delegate void tblSectionWebRowChangeEventHandler(object sender, tblSectionWebRowChangeEvent e);

        /// <summary>
        /// Each table has a delegate of this shape, so handlers receive the typed row directly and
        /// need no cast from DataRow.
        /// </summary>
        public delegate void tblLoadPositionRowChangeEventHandler(object sender, tblLoadPositionRowChangeEvent e);

        public delegate void tblBendingWebResultsRowChangeEventHandler(object sender, tblBendingWebResultsRowChangeEvent e);

        public delegate void tblOneLayerReinforcementRegulationsRowChangeEventHandler(object sender, tblOneLayerReinforcementRegulationsRowChangeEvent e);

        public delegate void tblDesignResultsRowChangeEventHandler(object sender, tblDesignResultsRowChangeEvent e);

        public delegate void tblBendingFlangeResultsRowChangeEventHandler(object sender, tblBendingFlangeResultsRowChangeEvent e);

        public delegate void tblShearingWebResultsRowChangeEventHandler(object sender, tblShearingWebResultsRowChangeEvent e);

        public delegate void tblBendingWebBarsResultsRowChangeEventHandler(object sender, tblBendingWebBarsResultsRowChangeEvent e);

        public delegate void tblBendingFlangeBarsResultsRowChangeEventHandler(object sender, tblBendingFlangeBarsResultsRowChangeEvent e);

        public delegate void tblWebStirrupsRowChangeEventHandler(object sender, tblWebStirrupsRowChangeEvent e);

        public delegate void tblCheckResultsRowChangeEventHandler(object sender, tblCheckResultsRowChangeEvent e);

        public delegate void tblVericesWebResultsRowChangeEventHandler(object sender, tblVericesWebResultsRowChangeEvent e);

        public delegate void tblShearingFlangeResultsRowChangeEventHandler(object sender, tblShearingFlangeResultsRowChangeEvent e);

        public delegate void tblSectionFlangeRowChangeEventHandler(object sender, tblSectionFlangeRowChangeEvent e);

        /// <summary>
        /// Handler type also used as the storage type for the custom Deleting accessors of
        /// tblSectionSoilFootingDataTable.
        /// </summary>
        public delegate void tblSectionSoilFootingRowChangeEventHandler(object sender, tblSectionSoilFootingRowChangeEvent e);

        public delegate void tblTwoLayersReinforcementRegulationsRowChangeEventHandler(object sender, tblTwoLayersReinforcementRegulationsRowChangeEvent e);

        public delegate void tblVerticesFlangeResultsRowChangeEventHandler(object sender, tblVerticesFlangeResultsRowChangeEvent e);

        public delegate void tblSoilFootingForcesMomentsRowChangeEventHandler(object sender, tblSoilFootingForcesMomentsRowChangeEvent e);

        public delegate void tblSoilFootingEAKResultsRowChangeEventHandler(object sender, tblSoilFootingEAKResultsRowChangeEvent e);

        public delegate void tblSoilFootingStressMaxResultsRowChangeEventHandler(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e);

        public delegate void tblSoilFootingForDesignResultsRowChangeEventHandler(object sender, tblSoilFootingForDesignResultsRowChangeEvent e);

        public delegate void tblCheckBalanceResultsRowChangeEventHandler(object sender, tblCheckBalanceResultsRowChangeEvent e);

        public delegate void tblShearingReinforcementResultsRowChangeEventHandler(object sender, tblShearingReinforcementResultsRowChangeEvent e);

        [Serializable()]
        public partial class tblStripFoundationResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// The root table has only this string column. Each row stands for one strip foundation
            /// result, and its id is the key that section, regulation and load-position rows point
            /// back to.
            /// </summary>
            private DataColumn columnid;

            /// <summary>
            /// TableName is set before InitClass so the table already has its name when its columns
            /// are created. BeginInit and EndInit bracket the column setup.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsDataTable() {
                this.TableName = "tblStripFoundationResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies naming and culture settings from an existing table but creates no columns.
            /// The source table must belong to a DataSet, because table.DataSet is read for every
            /// comparison.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblStripFoundationResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source differs from
                // its DataSet. A value the source merely inherited is left for this table to
                // inherit from its own set.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name strings: a source table set to de-DE inside
                // an en-US DataSet has its locale copied, while an en-US table in an en-US set
                // does not.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                // MinimumCapacity is the number of rows the table reserves storage for in advance;
                // copying it keeps the same preallocation.
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessor used by the relations and by the row's id property. It is null until
            /// InitClass or InitVars has run.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }

            /// <summary>
            /// Same as Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position to the typed class. The cast always holds because
            /// NewRowFromBuilder creates every row of this table, and an index outside 0 to Count-1
            /// throws from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow this[int index] {
                get {
                    return ((tblStripFoundationResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of RowChanging, raised from OnRowChanging after the untyped
            /// handlers.
            /// </summary>
            public event tblStripFoundationResultsRowChangeEventHandler tblStripFoundationResultsRowChanging;

            /// <summary>
            /// The delegate is copied to a local before the null test, so a handler removed on
            /// another thread between the test and the call cannot turn the call into a null
            /// invoke. With no subscribers nothing happens.
            /// </summary>
            protected void raise_tblStripFoundationResultsRowChanging(object sender, tblStripFoundationResultsRowChangeEvent e) {
                tblStripFoundationResultsRowChangeEventHandler h = this.tblStripFoundationResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The base call runs the untyped RowChanging event first, then the typed event follows
            /// with the same row and action. An exception thrown by a typed handler propagates to
            /// the code that made the change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                // e.Row is cast to the typed row, which holds for every row this table creates.
                this.raise_tblStripFoundationResultsRowChanging(this, new tblStripFoundationResultsRowChangeEvent(((tblStripFoundationResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed event raised after a change has been applied. e.Action tells which kind, such
            /// as Add, Change, Delete or Commit.
            /// </summary>
            public event tblStripFoundationResultsRowChangeEventHandler tblStripFoundationResultsRowChanged;

            /// <summary>
            /// Same local-copy pattern as the Changing raiser, so a concurrent unsubscribe cannot
            /// cause a null call.
            /// </summary>
            protected void raise_tblStripFoundationResultsRowChanged(object sender, tblStripFoundationResultsRowChangeEvent e) {
                tblStripFoundationResultsRowChangeEventHandler h = this.tblStripFoundationResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Runs the untyped RowChanged handlers first, then the typed ones, so both kinds see
            /// the row after its change.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblStripFoundationResultsRowChanged(this, new tblStripFoundationResultsRowChangeEvent(((tblStripFoundationResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Raised when a row is about to be deleted, while its current values can still be
            /// read.
            /// </summary>
            public event tblStripFoundationResultsRowChangeEventHandler tblStripFoundationResultsRowDeleting;

            protected void raise_tblStripFoundationResultsRowDeleting(object sender, tblStripFoundationResultsRowChangeEvent e) {
                tblStripFoundationResultsRowChangeEventHandler h = this.tblStripFoundationResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleting fires before the row state turns to Deleted, so handlers here can still
            /// read e.Row.id.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblStripFoundationResultsRowDeleting(this, new tblStripFoundationResultsRowChangeEvent(((tblStripFoundationResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// After deletion, reading a row's current values throws
            /// DeletedRowInaccessibleException. Handlers that need the values must read
            /// DataRowVersion.Original or use the Deleting event instead.
            /// </summary>
            public event tblStripFoundationResultsRowChangeEventHandler tblStripFoundationResultsRowDeleted;

            protected void raise_tblStripFoundationResultsRowDeleted(object sender, tblStripFoundationResultsRowChangeEvent e) {
                tblStripFoundationResultsRowChangeEventHandler h = this.tblStripFoundationResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed Deleted event follows the untyped one. The row passed along is already in
            /// Deleted state, or already detached if Remove was used.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblStripFoundationResultsRowDeleted(this, new tblStripFoundationResultsRowChangeEvent(((tblStripFoundationResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Creates a detached typed row, fills its single column and attaches it. Rows.Add then
            /// raises RowChanging and RowChanged with Action Add. A null id leaves the column at
            /// its default, DBNull, so reading id afterwards throws StrongTypingException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow AddtblStripFoundationResultsRow(string id) {
                tblStripFoundationResultsRow rowtblStripFoundationResultsRow = ((tblStripFoundationResultsRow)(this.NewRow()));
                // ItemArray is set from an array in column order; here it has one slot, for id.
                object[] columnValuesArray = new object[] {id};
                rowtblStripFoundationResultsRow.ItemArray = columnValuesArray;
                // Attaching the row is what raises the change events and makes the row visible to
                // relations and enumeration.
                this.Rows.Add(rowtblStripFoundationResultsRow);
                return rowtblStripFoundationResultsRow;
            }

            /// <summary>
            /// Attaches a row obtained from NewtblStripFoundationResultsRow. A row that already
            /// belongs to a table makes Rows.Add throw ArgumentException.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblStripFoundationResultsRow(tblStripFoundationResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields the DataRow objects of Rows, including rows marked Deleted, which makes
            /// foreach over the table possible. Each item needs a cast to
            /// tblStripFoundationResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone produces the copy through CreateInstance and copies the columns without
            /// rows. InitVars then reads the id column by name from the copy, so idColumn refers to
            /// the copy's own column and not to this table's.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblStripFoundationResultsDataTable cln = ((tblStripFoundationResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets DataTable.Clone and Copy create this typed class instead of a plain DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblStripFoundationResultsDataTable();
            }

            /// <summary>
            /// Looks the column up by name. If no column is named id, the collection indexer
            /// returns null and idColumn becomes null, so this name must stay the same as the one
            /// InitClass uses.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
            }

            /// <summary>
            /// Creates the string id column with no expression, written as an XML element. No
            /// default value or AllowDBNull change is set, so a new row's id starts as DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
            }

            /// <summary>
            /// Returns a detached row that carries the schema. It joins the table only after it is
            /// passed to AddtblStripFoundationResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblStripFoundationResultsRow NewtblStripFoundationResultsRow() {
                return ((tblStripFoundationResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// DataTable calls this whenever it needs a row object, for NewRow and for loading
            /// alike, which is why every cast to the typed row elsewhere holds.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblStripFoundationResultsRow(builder);
            }

            /// <summary>
            /// Tells DataTable which element type to use when it builds arrays of rows, such as the
            /// result of Select.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblStripFoundationResultsRow);
            }

            /// <summary>
            /// Rows.Remove deletes and accepts in one step, so the row leaves the table instead of
            /// staying in Deleted state. Deleting and Deleted still fire along the way.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblStripFoundationResultsRow(tblStripFoundationResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        public partial class tblStripFoundationResultsRow : DataRow {
            /// <summary>
            /// Typed owner captured in the constructor, so the id accessor can reach the cached
            /// column object without casting Table on each call.
            /// </summary>
            private tblStripFoundationResultsDataTable tabletblStripFoundationResults;

            /// <summary>
            /// Only the table creates rows, through NewRowFromBuilder. The builder ties the row to
            /// that table, so Table is already set when the field is filled.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblStripFoundationResultsRow(DataRowBuilder rb) :
                    base(rb) {
                this.tabletblStripFoundationResults = ((tblStripFoundationResultsDataTable)(this.Table));
            }

            /// <summary>
            /// Typed accessor for the single column. Reading it requires a non-null value; writing
            /// goes straight to the row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public string id {
                get {
                    try {
                        // A DBNull value makes this cast throw InvalidCastException, which the
                        // catch below turns into a StrongTypingException that names the column and
                        // table.
                        return ((string)(this[this.tabletblStripFoundationResults.idColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception. A row
                        // added with a null id fails here when it is read.
                        throw new StrongTypingException("The value for column \'id\' in table \'tblStripFoundationResults\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning through the row indexer raises column change events and, on an
                    // attached row, RowChanging and RowChanged with Action Change.
                    this[this.tabletblStripFoundationResults.idColumn] = value;
                }
            }
        }

        public partial class tblSectionWebDataTable {
            /// <summary>
            /// Web section rows hold five doubles (A, Iy, Iz, Iyz, phi) beside the string id that
            /// matches a root row.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnA;
            private DataColumn columnIy;
            private DataColumn columnIz;
            private DataColumn columnIyz;
            private DataColumn columnphi;

            /// <summary>
            /// Names the table tblSectionWeb and runs InitClass between BeginInit and EndInit, so
            /// the six columns exist once construction ends.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionWebDataTable() {
                this.TableName = "tblSectionWeb";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Same copying rule as the other tables: only values that differ from the source's
            /// DataSet are taken over, and the source table must have a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSectionWebDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column objects for code that works with the untyped row indexer or builds
            /// expressions. idColumn is also the child column of
            /// tblStripFoundationResults_tblSectionWeb.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn IyColumn { get { return this.columnIy; } }
            public DataColumn IzColumn { get { return this.columnIz; } }
            public DataColumn IyzColumn { get { return this.columnIyz; } }
            public DataColumn phiColumn { get { return this.columnphi; } }

            /// <summary>
            /// Counts every row in Rows, including rows marked Deleted that have not been accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access. An index of Count or more throws, because Rows does the
            /// lookup before the cast.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionWebRow this[int index] {
                get {
                    return ((tblSectionWebRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event, fed by the table's change notifications through
            /// raise_tblSectionWebRowChanging.
            /// </summary>
            public event tblSectionWebRowChangeEventHandler tblSectionWebRowChanging;

            /// <summary>
            /// Invokes the subscribers through a local copy of the delegate; with no subscribers
            /// the call is skipped.
            /// </summary>
            protected void raise_tblSectionWebRowChanging(object sender, tblSectionWebRowChangeEvent e) {
                tblSectionWebRowChangeEventHandler h = this.tblSectionWebRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers run first, then the typed event, with the row cast to
            /// tblSectionWebRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionWebRowChanging(this, new tblSectionWebRowChangeEvent(((tblSectionWebRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed Changed event. By the time it fires, the row already holds its new values.
            /// </summary>
            public event tblSectionWebRowChangeEventHandler tblSectionWebRowChanged;

            protected void raise_tblSectionWebRowChanged(object sender, tblSectionWebRowChangeEvent e) {
                tblSectionWebRowChangeEventHandler h = this.tblSectionWebRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same ordering as OnRowChanging: untyped Changed handlers first, then the typed ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionWebRowChanged(this, new tblSectionWebRowChangeEvent(((tblSectionWebRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed Deleting event. Its raiser passes the row while its values are still readable.
            /// </summary>
            public event tblSectionWebRowChangeEventHandler tblSectionWebRowDeleting;

            protected void raise_tblSectionWebRowDeleting(object sender, tblSectionWebRowChangeEvent e) {
                tblSectionWebRowChangeEventHandler h = this.tblSectionWebRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed Deleted event. Subscribers receive a row whose current version can no longer
            /// be read.
            /// </summary>
            public event tblSectionWebRowChangeEventHandler tblSectionWebRowDeleted;

            protected void raise_tblSectionWebRowDeleted(object sender, tblSectionWebRowChangeEvent e) {
                tblSectionWebRowChangeEventHandler h = this.tblSectionWebRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Values are packed in the order id, A, Iy, Iz, Iyz, phi, which must match the column
            /// order from InitClass. For example, AddtblSectionWebRow("S1", 0.3, 0.01, 0.02, 0.0,
            /// 0.0) stores 0.3 in A and 0.02 in Iz. Since all five measures are doubles, a swapped
            /// argument would not be caught by the compiler.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionWebRow AddtblSectionWebRow(string id, double A, double Iy, double Iz, double Iyz, double phi) {
                tblSectionWebRow rowtblSectionWebRow = ((tblSectionWebRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, A, Iy, Iz, Iyz, phi};
                rowtblSectionWebRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionWebRow);
                return rowtblSectionWebRow;
            }

            /// <summary>
            /// Adds a row that was built with NewtblSectionWebRow and filled field by field.
            /// Columns left unset stay DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSectionWebRow(tblSectionWebRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Returns the enumerator of Rows, so foreach over the table yields DataRow objects
            /// that can be cast to tblSectionWebRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The copy gets the columns and no rows. InitVars then binds the six column fields to
            /// the copy's own columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSectionWebDataTable cln = ((tblSectionWebDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Used by Clone and Copy so that the copy is a tblSectionWebDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSectionWebDataTable();
            }

            /// <summary>
            /// Name lookups return null for an unknown name, so each string here must stay
            /// identical to the one used in InitClass, or that accessor turns null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnA = base.Columns["A"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnIyz = base.Columns["Iyz"];
                this.columnphi = base.Columns["phi"];
            }

            /// <summary>
            /// The order of these Add calls fixes the ItemArray order: id at index 0, then A, Iy,
            /// Iz, Iyz and phi at index 5. The numeric columns are typed double, so a string value
            /// stored later must convert to double or the assignment throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnIy = new DataColumn("Iy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new DataColumn("Iz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnIyz = new DataColumn("Iyz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIyz);
                this.columnphi = new DataColumn("phi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnphi);
            }

            /// <summary>
            /// Returns a detached row with every column DBNull, ready to be filled and then added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionWebRow NewtblSectionWebRow() {
                return ((tblSectionWebRow)(this.NewRow()));
            }

            /// <summary>
            /// Every tblSectionWeb row object comes from here, which keeps the typed casts valid.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSectionWebRow(builder);
            }

            /// <summary>
            /// Row type reported to DataTable for building typed row arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSectionWebRow);
            }
        }

        /// <summary>
        /// Event data for tblSectionWeb row events: the typed row and the DataRowAction, both fixed
        /// at construction and exposed read-only.
        /// </summary>
        public class tblSectionWebRowChangeEvent : EventArgs {
            private tblSectionWebRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionWebRowChangeEvent(tblSectionWebRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionWebRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Event data for load-position row events. It carries the typed tblLoadPositionRow and the
        /// action that triggered the event.
        /// </summary>
        public class tblLoadPositionRowChangeEvent : EventArgs {
            private tblLoadPositionRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblLoadPositionRowChangeEvent(tblLoadPositionRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblLoadPositionRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Event data for bending web row events. Row and Action are set once in the constructor
        /// and never change.
        /// </summary>
        public class tblBendingWebResultsRowChangeEvent : EventArgs {
            private tblBendingWebResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebResultsRowChangeEvent(tblBendingWebResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingWebResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblOneLayerReinforcementRegulationsDataTable {
            /// <summary>
            /// One-layer regulation rows hold an int NumLayers, a double LayersDist, two bool
            /// bPlace flags, and min/max pairs for As, diam and dist across the web, crack, flange
            /// and Disd groups, 37 columns in all with id.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnNumLayers;
            private DataColumn columnLayersDist;
            private DataColumn columnbPlaceLeftFlangeReinforcement;
            private DataColumn columnbPlaceRightFlangeReinforcement;
            private DataColumn columnAsMinLongWeb;
            private DataColumn columnAsMaxLongWeb;
            private DataColumn columndiamMinLongWeb;
            private DataColumn columndiamMaxLongWeb;
            private DataColumn columndistMinLongWeb;
            private DataColumn columndistMaxLongWeb;
            private DataColumn columnAsMinCrack;
            private DataColumn columnAsmaxCrack;
            private DataColumn columndiamMinCrack;
            private DataColumn columndiamMaxCrack;
            private DataColumn columndistMinCrack;
            private DataColumn columndistMaxCrack;
            private DataColumn columnAsMinLongFlangeLeft;
            private DataColumn columnAsMaxLongFlangeLeft;
            private DataColumn columnAsMinLongFlangeRight;
            private DataColumn columnAsMaxLongFlangeRight;
            private DataColumn columndiamMinLongFlange;
            private DataColumn columndiamMaxLongFlange;
            private DataColumn columndistMinLongFlange;
            private DataColumn columndistMaxLongFlange;
            private DataColumn columndiamMinTransWeb;
            private DataColumn columndiamMaxTransWeb;
            private DataColumn columndistMinTransWeb;
            private DataColumn columndistMaxTransWeb;
            private DataColumn columnAsMinTransFlange;
            private DataColumn columnAsMaxTransFlange;
            private DataColumn columndiamMinTransFlange;
            private DataColumn columndiamMaxTransFlange;
            private DataColumn columndistMinTransFlange;
            private DataColumn columndistMaxTransFlange;
            private DataColumn columndiamMinDisd;
            private DataColumn columndiamMaxDisd;

            /// <summary>
            /// Sets the table name before the columns are created inside the BeginInit/EndInit
            /// bracket.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOneLayerReinforcementRegulationsDataTable() {
                this.TableName = "tblOneLayerReinforcementRegulations";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Takes over name, prefix and capacity from the given table. Case sensitivity, locale
            /// and namespace are taken over only where the source differs from its own DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblOneLayerReinforcementRegulationsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Accessor for the key column shared with the root table through
            /// tblStripFoundationResults_tblOneLayerReinforcementRegulations.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn NumLayersColumn { get { return this.columnNumLayers; } }
            public DataColumn LayersDistColumn { get { return this.columnLayersDist; } }
            /// <summary>
            /// The two bPlace flag columns take bool values. A row created through the Add method
            /// always has both set, since bool arguments cannot be null.
            /// </summary>
            public DataColumn bPlaceLeftFlangeReinforcementColumn { get { return this.columnbPlaceLeftFlangeReinforcement; } }
            public DataColumn bPlaceRightFlangeReinforcementColumn { get { return this.columnbPlaceRightFlangeReinforcement; } }
            /// <summary>
            /// Min/max pairs are separate columns. Nothing in this table checks that a Min value is
            /// not above its Max.
            /// </summary>
            public DataColumn AsMinLongWebColumn { get { return this.columnAsMinLongWeb; } }
            public DataColumn AsMaxLongWebColumn { get { return this.columnAsMaxLongWeb; } }
            public DataColumn diamMinLongWebColumn { get { return this.columndiamMinLongWeb; } }
            public DataColumn diamMaxLongWebColumn { get { return this.columndiamMaxLongWeb; } }
            public DataColumn distMinLongWebColumn { get { return this.columndistMinLongWeb; } }
            public DataColumn distMaxLongWebColumn { get { return this.columndistMaxLongWeb; } }
            public DataColumn AsMinCrackColumn { get { return this.columnAsMinCrack; } }
            public DataColumn AsmaxCrackColumn { get { return this.columnAsmaxCrack; } }
            public DataColumn diamMinCrackColumn { get { return this.columndiamMinCrack; } }
            public DataColumn diamMaxCrackColumn { get { return this.columndiamMaxCrack; } }
            public DataColumn distMinCrackColumn { get { return this.columndistMinCrack; } }
            public DataColumn distMaxCrackColumn { get { return this.columndistMaxCrack; } }
            public DataColumn AsMinLongFlangeLeftColumn { get { return this.columnAsMinLongFlangeLeft; } }
            public DataColumn AsMaxLongFlangeLeftColumn { get { return this.columnAsMaxLongFlangeLeft; } }
            public DataColumn AsMinLongFlangeRightColumn { get { return this.columnAsMinLongFlangeRight; } }
            public DataColumn AsMaxLongFlangeRightColumn { get { return this.columnAsMaxLongFlangeRight; } }
            public DataColumn diamMinLongFlangeColumn { get { return this.columndiamMinLongFlange; } }
            public DataColumn diamMaxLongFlangeColumn { get { return this.columndiamMaxLongFlange; } }
            public DataColumn distMinLongFlangeColumn { get { return this.columndistMinLongFlange; } }
            public DataColumn distMaxLongFlangeColumn { get { return this.columndistMaxLongFlange; } }
            public DataColumn diamMinTransWebColumn { get { return this.columndiamMinTransWeb; } }
            public DataColumn diamMaxTransWebColumn { get { return this.columndiamMaxTransWeb; } }
            public DataColumn distMinTransWebColumn { get { return this.columndistMinTransWeb; } }
            public DataColumn distMaxTransWebColumn { get { return this.columndistMaxTransWeb; } }
            public DataColumn AsMinTransFlangeColumn { get { return this.columnAsMinTransFlange; } }
            public DataColumn AsMaxTransFlangeColumn { get { return this.columnAsMaxTransFlange; } }
            public DataColumn diamMinTransFlangeColumn { get { return this.columndiamMinTransFlange; } }
            public DataColumn diamMaxTransFlangeColumn { get { return this.columndiamMaxTransFlange; } }
            public DataColumn distMinTransFlangeColumn { get { return this.columndistMinTransFlange; } }
            public DataColumn distMaxTransFlangeColumn { get { return this.columndistMaxTransFlange; } }
            public DataColumn diamMinDisdColumn { get { return this.columndiamMinDisd; } }
            public DataColumn diamMaxDisdColumn { get { return this.columndiamMaxDisd; } }

            /// <summary>
            /// Count includes rows in Deleted state until changes are accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Indexed access casts to tblOneLayerReinforcementRegulationsRow, which is valid for
            /// every row this table produced.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOneLayerReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblOneLayerReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for regulation rows, invoked through its raise_ method below.
            /// </summary>
            public event tblOneLayerReinforcementRegulationsRowChangeEventHandler tblOneLayerReinforcementRegulationsRowChanging;

            /// <summary>
            /// The local copy guards the null test against a handler being removed between the test
            /// and the invoke.
            /// </summary>
            protected void raise_tblOneLayerReinforcementRegulationsRowChanging(object sender, tblOneLayerReinforcementRegulationsRowChangeEvent e) {
                tblOneLayerReinforcementRegulationsRowChangeEventHandler h = this.tblOneLayerReinforcementRegulationsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed Changed event; it follows the untyped one when raised from a change
            /// notification.
            /// </summary>
            public event tblOneLayerReinforcementRegulationsRowChangeEventHandler tblOneLayerReinforcementRegulationsRowChanged;

            protected void raise_tblOneLayerReinforcementRegulationsRowChanged(object sender, tblOneLayerReinforcementRegulationsRowChangeEvent e) {
                tblOneLayerReinforcementRegulationsRowChangeEventHandler h = this.tblOneLayerReinforcementRegulationsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed Deleting event, raised while the row's values are still accessible.
            /// </summary>
            public event tblOneLayerReinforcementRegulationsRowChangeEventHandler tblOneLayerReinforcementRegulationsRowDeleting;

            protected void raise_tblOneLayerReinforcementRegulationsRowDeleting(object sender, tblOneLayerReinforcementRegulationsRowChangeEvent e) {
                tblOneLayerReinforcementRegulationsRowChangeEventHandler h = this.tblOneLayerReinforcementRegulationsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Typed Deleted event, raised once the row is in Deleted state.
            /// </summary>
            public event tblOneLayerReinforcementRegulationsRowChangeEventHandler tblOneLayerReinforcementRegulationsRowDeleted;

            protected void raise_tblOneLayerReinforcementRegulationsRowDeleted(object sender, tblOneLayerReinforcementRegulationsRowChangeEvent e) {
                tblOneLayerReinforcementRegulationsRowChangeEventHandler h = this.tblOneLayerReinforcementRegulationsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Takes 37 values in parameter order and stores them positionally. NumLayers is boxed
            /// as an int and the bPlace flags as bools. A value that cannot be stored in its
            /// column's type makes the ItemArray assignment throw ArgumentException, and the row is
            /// not added.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblOneLayerReinforcementRegulationsRow AddtblOneLayerReinforcementRegulationsRow(string id, int NumLayers, double LayersDist, bool bPlaceLeftFlangeReinforcement, bool bPlaceRightFlangeReinforcement, double AsMinLongWeb, double AsMaxLongWeb, double diamMinLongWeb, double diamMaxLongWeb, double distMinLongWeb, double distMaxLongWeb, double AsMinCrack, double AsmaxCrack, double diamMinCrack, double diamMaxCrack, double distMinCrack, double distMaxCrack, double AsMinLongFlangeLeft, double AsMaxLongFlangeLeft, double AsMinLongFlangeRight, double AsMaxLongFlangeRight, double diamMinLongFlange, double diamMaxLongFlange, double distMinLongFlange, double distMaxLongFlange, double diamMinTransWeb, double diamMaxTransWeb, double distMinTransWeb, double distMaxTransWeb, double AsMinTransFlange, double AsMaxTransFlange, double diamMinTransFlange, double diamMaxTransFlange, double distMinTransFlange, double distMaxTransFlange, double diamMinDisd, double diamMaxDisd) {
                tblOneLayerReinforcementRegulationsRow rowtblOneLayerReinforcementRegulationsRow = ((tblOneLayerReinforcementRegulationsRow)(this.NewRow()));
                // Position matters: AsMinLongWeb is index 5, AsMinCrack index 11, and diamMaxDisd
                // the last, index 36. Inserting a column in InitClass shifts every later index.
                object[] columnValuesArray = new object[] {id, NumLayers, LayersDist, bPlaceLeftFlangeReinforcement, bPlaceRightFlangeReinforcement, AsMinLongWeb, AsMaxLongWeb, diamMinLongWeb, diamMaxLongWeb, distMinLongWeb, distMaxLongWeb, AsMinCrack, AsmaxCrack, diamMinCrack, diamMaxCrack, distMinCrack, distMaxCrack, AsMinLongFlangeLeft, AsMaxLongFlangeLeft, AsMinLongFlangeRight, AsMaxLongFlangeRight, diamMinLongFlange, diamMaxLongFlange, distMinLongFlange, distMaxLongFlange, diamMinTransWeb, diamMaxTransWeb, distMinTransWeb, distMaxTransWeb, AsMinTransFlange, AsMaxTransFlange, diamMinTransFlange, diamMaxTransFlange, distMinTransFlange, distMaxTransFlange, diamMinDisd, diamMaxDisd};
                // Assigning ItemArray writes all 37 values in one pass before the row is attached.
                rowtblOneLayerReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblOneLayerReinforcementRegulationsRow);
                return rowtblOneLayerReinforcementRegulationsRow;
            }

            /// <summary>
            /// Attaches a row built separately; columns the caller never set remain DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblOneLayerReinforcementRegulationsRow(tblOneLayerReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates rows in Rows order, including Deleted ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copies structure only, then rebinds all 37 column fields through InitVars so the
            /// accessors point into the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblOneLayerReinforcementRegulationsDataTable cln = ((tblOneLayerReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets Clone and Copy produce this typed class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblOneLayerReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Rebinds every column field by name. A misspelled name here would leave that one
            /// accessor null while the column itself still exists in the table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                // NumLayers is looked up by exactly the name it was created with; the lookup is
                // case-insensitive unless two columns differ only by case.
                this.columnNumLayers = base.Columns["NumLayers"];
                this.columnLayersDist = base.Columns["LayersDist"];
                this.columnbPlaceLeftFlangeReinforcement = base.Columns["bPlaceLeftFlangeReinforcement"];
                this.columnbPlaceRightFlangeReinforcement = base.Columns["bPlaceRightFlangeReinforcement"];
                this.columnAsMinLongWeb = base.Columns["AsMinLongWeb"];
                this.columnAsMaxLongWeb = base.Columns["AsMaxLongWeb"];
                this.columndiamMinLongWeb = base.Columns["diamMinLongWeb"];
                this.columndiamMaxLongWeb = base.Columns["diamMaxLongWeb"];
                this.columndistMinLongWeb = base.Columns["distMinLongWeb"];
                this.columndistMaxLongWeb = base.Columns["distMaxLongWeb"];
                this.columnAsMinCrack = base.Columns["AsMinCrack"];
                this.columnAsmaxCrack = base.Columns["AsmaxCrack"];
                this.columndiamMinCrack = base.Columns["diamMinCrack"];
                this.columndiamMaxCrack = base.Columns["diamMaxCrack"];
                this.columndistMinCrack = base.Columns["distMinCrack"];
                this.columndistMaxCrack = base.Columns["distMaxCrack"];
                this.columnAsMinLongFlangeLeft = base.Columns["AsMinLongFlangeLeft"];
                this.columnAsMaxLongFlangeLeft = base.Columns["AsMaxLongFlangeLeft"];
                this.columnAsMinLongFlangeRight = base.Columns["AsMinLongFlangeRight"];
                this.columnAsMaxLongFlangeRight = base.Columns["AsMaxLongFlangeRight"];
                this.columndiamMinLongFlange = base.Columns["diamMinLongFlange"];
                this.columndiamMaxLongFlange = base.Columns["diamMaxLongFlange"];
                this.columndistMinLongFlange = base.Columns["distMinLongFlange"];
                this.columndistMaxLongFlange = base.Columns["distMaxLongFlange"];
                this.columndiamMinTransWeb = base.Columns["diamMinTransWeb"];
                this.columndiamMaxTransWeb = base.Columns["diamMaxTransWeb"];
                this.columndistMinTransWeb = base.Columns["distMinTransWeb"];
                this.columndistMaxTransWeb = base.Columns["distMaxTransWeb"];
                this.columnAsMinTransFlange = base.Columns["AsMinTransFlange"];
                this.columnAsMaxTransFlange = base.Columns["AsMaxTransFlange"];
                this.columndiamMinTransFlange = base.Columns["diamMinTransFlange"];
                this.columndiamMaxTransFlange = base.Columns["diamMaxTransFlange"];
                this.columndistMinTransFlange = base.Columns["distMinTransFlange"];
                this.columndistMaxTransFlange = base.Columns["distMaxTransFlange"];
                this.columndiamMinDisd = base.Columns["diamMinDisd"];
                this.columndiamMaxDisd = base.Columns["diamMaxDisd"];
            }
        }

        /// <summary>
        /// Event data for one-layer regulation row events, holding the typed row and the action.
        /// </summary>
        public class tblOneLayerReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblOneLayerReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblOneLayerReinforcementRegulationsRowChangeEvent(tblOneLayerReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblOneLayerReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Event data for design result row events. Both values are stored once and exposed through
        /// getters.
        /// </summary>
        public class tblDesignResultsRowChangeEvent : EventArgs {
            private tblDesignResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblDesignResultsRowChangeEvent(tblDesignResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblDesignResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        /// <summary>
        /// Event data for bending flange result row events, with the same read-only shape as the
        /// other event classes.
        /// </summary>
        public class tblBendingFlangeResultsRowChangeEvent : EventArgs {
            private tblBendingFlangeResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeResultsRowChangeEvent(tblBendingFlangeResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingFlangeResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearingWebResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Web shearing rows: a double zeta, two bool flags bExceedMaxReinf and bExceedVRd2,
            /// and doubles vd, Vsd, VRd1, VRd2, VRd3, Vcd and Vwd.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnzeta;
            /// <summary>
            /// Flag columns are typed bool. A row added through the Add method always has them set,
            /// while a row from NewtblShearingWebResultsRow starts with DBNull here.
            /// </summary>
            private DataColumn columnbExceedMaxReinf;
            private DataColumn columnbExceedVRd2;
            private DataColumn columnvd;
            private DataColumn columnVsd;
            private DataColumn columnVRd1;
            private DataColumn columnVRd2;
            private DataColumn columnVRd3;
            private DataColumn columnVcd;
            private DataColumn columnVwd;

            /// <summary>
            /// Names the table tblShearingWebResults; the name must stay unique among the set's
            /// tables.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingWebResultsDataTable() {
                this.TableName = "tblShearingWebResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copy constructor for settings only; columns come from InitClass or from cloning, not
            /// from here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblShearingWebResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// The id column is the child side of tblLoadPosition_tblShearingWebResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn zetaColumn { get { return this.columnzeta; } }
            public DataColumn bExceedMaxReinfColumn { get { return this.columnbExceedMaxReinf; } }
            public DataColumn bExceedVRd2Column { get { return this.columnbExceedVRd2; } }
            public DataColumn vdColumn { get { return this.columnvd; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            public DataColumn VRd1Column { get { return this.columnVRd1; } }
            public DataColumn VRd2Column { get { return this.columnVRd2; } }
            public DataColumn VRd3Column { get { return this.columnVRd3; } }
            public DataColumn VcdColumn { get { return this.columnVcd; } }
            public DataColumn VwdColumn { get { return this.columnVwd; } }

            /// <summary>
            /// Row count taken from Rows, including Deleted rows not yet accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed index access. A negative index or an index of Count or more throws before the
            /// cast.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingWebResultsRow this[int index] {
                get {
                    return ((tblShearingWebResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for web shearing rows.
            /// </summary>
            public event tblShearingWebResultsRowChangeEventHandler tblShearingWebResultsRowChanging;

            /// <summary>
            /// Calls the handlers through a local copy, so an unsubscribe racing with this call
            /// cannot make it fail.
            /// </summary>
            protected void raise_tblShearingWebResultsRowChanging(object sender, tblShearingWebResultsRowChangeEvent e) {
                tblShearingWebResultsRowChangeEventHandler h = this.tblShearingWebResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changing handlers run first; a typed handler then sees the same pending row
            /// and action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearingWebResultsRowChanging(this, new tblShearingWebResultsRowChangeEvent(((tblShearingWebResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed Changed event for web shearing rows.
            /// </summary>
            public event tblShearingWebResultsRowChangeEventHandler tblShearingWebResultsRowChanged;

            protected void raise_tblShearingWebResultsRowChanged(object sender, tblShearingWebResultsRowChangeEvent e) {
                tblShearingWebResultsRowChangeEventHandler h = this.tblShearingWebResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// After base.OnRowChanged the row holds its committed values, and the typed event is
            /// raised with them.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearingWebResultsRowChanged(this, new tblShearingWebResultsRowChangeEvent(((tblShearingWebResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed Deleting event for web shearing rows.
            /// </summary>
            public event tblShearingWebResultsRowChangeEventHandler tblShearingWebResultsRowDeleting;

            protected void raise_tblShearingWebResultsRowDeleting(object sender, tblShearingWebResultsRowChangeEvent e) {
                tblShearingWebResultsRowChangeEventHandler h = this.tblShearingWebResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raised before the row is marked Deleted, so Vsd and the other values are still
            /// readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearingWebResultsRowDeleting(this, new tblShearingWebResultsRowChangeEvent(((tblShearingWebResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Typed Deleted event for web shearing rows.
            /// </summary>
            public event tblShearingWebResultsRowChangeEventHandler tblShearingWebResultsRowDeleted;

            protected void raise_tblShearingWebResultsRowDeleted(object sender, tblShearingWebResultsRowChangeEvent e) {
                tblShearingWebResultsRowChangeEventHandler h = this.tblShearingWebResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed event follows the untyped Deleted event. Reading current values of e.Row
            /// now throws.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearingWebResultsRowDeleted(this, new tblShearingWebResultsRowChangeEvent(((tblShearingWebResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores eleven values by position. For example, passing VRd2 as 850.0 puts 850.0 at
            /// index 7 of ItemArray, the VRd2 column. Only id can be null, and then that column
            /// stays DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingWebResultsRow AddtblShearingWebResultsRow(string id, double zeta, bool bExceedMaxReinf, bool bExceedVRd2, double vd, double Vsd, double VRd1, double VRd2, double VRd3, double Vcd, double Vwd) {
                tblShearingWebResultsRow rowtblShearingWebResultsRow = ((tblShearingWebResultsRow)(this.NewRow()));
                // Order in the array: id, zeta, the two flags, vd, Vsd, VRd1, VRd2, VRd3, Vcd,
                // Vwd, matching InitClass exactly.
                object[] columnValuesArray = new object[] {id, zeta, bExceedMaxReinf, bExceedVRd2, vd, Vsd, VRd1, VRd2, VRd3, Vcd, Vwd};
                rowtblShearingWebResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearingWebResultsRow);
                return rowtblShearingWebResultsRow;
            }

            /// <summary>
            /// Adds a row created by this table. A row from another table or one already added
            /// makes Rows.Add throw.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearingWebResultsRow(tblShearingWebResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Plain enumeration over Rows, without filtering on row state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Clone copies the eleven columns and no rows, then InitVars repoints the column
            /// fields at the copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearingWebResultsDataTable cln = ((tblShearingWebResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Ensures Clone and Copy create a tblShearingWebResultsDataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearingWebResultsDataTable();
            }

            /// <summary>
            /// Binds each field to the column of the same name. The two VRd names differ only by
            /// their digit, so each lookup must keep its digit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnzeta = base.Columns["zeta"];
                this.columnbExceedMaxReinf = base.Columns["bExceedMaxReinf"];
                this.columnbExceedVRd2 = base.Columns["bExceedVRd2"];
                this.columnvd = base.Columns["vd"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnVRd1 = base.Columns["VRd1"];
                this.columnVRd2 = base.Columns["VRd2"];
                this.columnVRd3 = base.Columns["VRd3"];
                this.columnVcd = base.Columns["Vcd"];
                this.columnVwd = base.Columns["Vwd"];
            }

            /// <summary>
            /// Column creation order gives the ItemArray order used by the Add method. Every column
            /// allows DBNull and has no default.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnzeta = new DataColumn("zeta", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzeta);
                // Both flag columns are typed bool, so a stored value must convert to bool or the
                // assignment throws.
                this.columnbExceedMaxReinf = new DataColumn("bExceedMaxReinf", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxReinf);
                this.columnbExceedVRd2 = new DataColumn("bExceedVRd2", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd2);
                this.columnvd = new DataColumn("vd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnvd);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
                this.columnVRd1 = new DataColumn("VRd1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd1);
                this.columnVRd2 = new DataColumn("VRd2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd2);
                this.columnVRd3 = new DataColumn("VRd3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd3);
                this.columnVcd = new DataColumn("Vcd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVcd);
                this.columnVwd = new DataColumn("Vwd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVwd);
            }

            /// <summary>
            /// Returns a detached row; every column is DBNull until set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingWebResultsRow NewtblShearingWebResultsRow() {
                return ((tblShearingWebResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Factory hook that makes every row of this table a tblShearingWebResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearingWebResultsRow(builder);
            }

            /// <summary>
            /// Typed element type for row arrays built by DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearingWebResultsRow);
            }

            /// <summary>
            /// Removes the row outright, raising Deleting and Deleted; it is not kept as a Deleted
            /// row awaiting acceptance.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearingWebResultsRow(tblShearingWebResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for web shearing row events: the typed row and the action.
        /// </summary>
        public class tblShearingWebResultsRowChangeEvent : EventArgs {
            private tblShearingWebResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearingWebResultsRowChangeEvent(tblShearingWebResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearingWebResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBendingWebBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Web bar rows: a string LoadId beside the id, doubles y, z, strain, stress, diam and
            /// area, and eight bool position flags.
            /// </summary>
            private DataColumn columnid;
            /// <summary>
            /// LoadId is an ordinary string column. No relation or constraint built in this set
            /// refers to it.
            /// </summary>
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columndiam;
            private DataColumn columnarea;
            /// <summary>
            /// The eight Is... flags are independent bool columns. Nothing here stops more than one
            /// of them being true for the same row.
            /// </summary>
            private DataColumn columnIsWebOuterLayerUp;
            private DataColumn columnIsWebOuterLayerDown;
            private DataColumn columnIsWebInnerLayerUp;
            private DataColumn columnIsWebInnerLayerDown;
            private DataColumn columnIsWebLeft;
            private DataColumn columnIsWebRight;
            private DataColumn columnIsFlangeLeft;
            private DataColumn columnIsFlangeRight;

            /// <summary>
            /// Sets the table name, then creates the sixteen columns inside BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebBarsResultsDataTable() {
                this.TableName = "tblBendingWebBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings from a table that must belong to a DataSet. Locale is compared
            /// through its culture name string.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingWebBarsResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Column accessors; idColumn is used by the relation to tblLoadPosition, and
            /// LoadIdColumn is not used by any relation.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }
            public DataColumn diamColumn { get { return this.columndiam; } }
            public DataColumn areaColumn { get { return this.columnarea; } }
            /// <summary>
            /// Flag column accessors, in the same order as their ItemArray indexes 8 through 15.
            /// </summary>
            public DataColumn IsWebOuterLayerUpColumn { get { return this.columnIsWebOuterLayerUp; } }
            public DataColumn IsWebOuterLayerDownColumn { get { return this.columnIsWebOuterLayerDown; } }
            public DataColumn IsWebInnerLayerUpColumn { get { return this.columnIsWebInnerLayerUp; } }
            public DataColumn IsWebInnerLayerDownColumn { get { return this.columnIsWebInnerLayerDown; } }
            public DataColumn IsWebLeftColumn { get { return this.columnIsWebLeft; } }
            public DataColumn IsWebRightColumn { get { return this.columnIsWebRight; } }
            public DataColumn IsFlangeLeftColumn { get { return this.columnIsFlangeLeft; } }
            public DataColumn IsFlangeRightColumn { get { return this.columnIsFlangeRight; } }

            /// <summary>
            /// Rows.Count, so bars deleted but not accepted still count.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the indexed row to tblBendingWebBarsResultsRow; an index of Count or more
            /// throws first.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebBarsResultsRow this[int index] {
                get {
                    return ((tblBendingWebBarsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for web bar rows.
            /// </summary>
            public event tblBendingWebBarsResultsRowChangeEventHandler tblBendingWebBarsResultsRowChanging;

            /// <summary>
            /// Invokes through a local copy, so a handler removed concurrently cannot cause a null
            /// call.
            /// </summary>
            protected void raise_tblBendingWebBarsResultsRowChanging(object sender, tblBendingWebBarsResultsRowChangeEvent e) {
                tblBendingWebBarsResultsRowChangeEventHandler h = this.tblBendingWebBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The untyped Changing event runs first; then typed subscribers get the row already
            /// cast.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingWebBarsResultsRowChanging(this, new tblBendingWebBarsResultsRowChangeEvent(((tblBendingWebBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingWebBarsResultsRowChangeEventHandler tblBendingWebBarsResultsRowChanged;

            protected void raise_tblBendingWebBarsResultsRowChanged(object sender, tblBendingWebBarsResultsRowChangeEvent e) {
                tblBendingWebBarsResultsRowChangeEventHandler h = this.tblBendingWebBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Changed notification: base handlers, then the typed event with the row in its new
            /// state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingWebBarsResultsRowChanged(this, new tblBendingWebBarsResultsRowChangeEvent(((tblBendingWebBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingWebBarsResultsRowChangeEventHandler tblBendingWebBarsResultsRowDeleting;

            protected void raise_tblBendingWebBarsResultsRowDeleting(object sender, tblBendingWebBarsResultsRowChangeEvent e) {
                tblBendingWebBarsResultsRowChangeEventHandler h = this.tblBendingWebBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleting notification: the row is still readable when the typed event fires.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingWebBarsResultsRowDeleting(this, new tblBendingWebBarsResultsRowChangeEvent(((tblBendingWebBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingWebBarsResultsRowChangeEventHandler tblBendingWebBarsResultsRowDeleted;

            protected void raise_tblBendingWebBarsResultsRowDeleted(object sender, tblBendingWebBarsResultsRowChangeEvent e) {
                tblBendingWebBarsResultsRowChangeEventHandler h = this.tblBendingWebBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleted notification: the typed event fires after the row has become Deleted or
            /// detached.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingWebBarsResultsRowDeleted(this, new tblBendingWebBarsResultsRowChangeEvent(((tblBendingWebBarsResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores sixteen values by position. A bar at y = 0.12 and z = -0.35 lands at indexes
            /// 2 and 3. The flags are indexes 8 to 15 in the order OuterLayerUp, OuterLayerDown,
            /// InnerLayerUp, InnerLayerDown, WebLeft, WebRight, FlangeLeft, FlangeRight.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebBarsResultsRow AddtblBendingWebBarsResultsRow(string id, string LoadId, double y, double z, double strain, double stress, double diam, double area, bool IsWebOuterLayerUp, bool IsWebOuterLayerDown, bool IsWebInnerLayerUp, bool IsWebInnerLayerDown, bool IsWebLeft, bool IsWebRight, bool IsFlangeLeft, bool IsFlangeRight) {
                tblBendingWebBarsResultsRow rowtblBendingWebBarsResultsRow = ((tblBendingWebBarsResultsRow)(this.NewRow()));
                // y, z, strain, stress, diam and area are all doubles, so exchanging two of them
                // would not be caught by types; the array order must follow InitClass.
                object[] columnValuesArray = new object[] {id, LoadId, y, z, strain, stress, diam, area, IsWebOuterLayerUp, IsWebOuterLayerDown, IsWebInnerLayerUp, IsWebInnerLayerDown, IsWebLeft, IsWebRight, IsFlangeLeft, IsFlangeRight};
                rowtblBendingWebBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingWebBarsResultsRow);
                return rowtblBendingWebBarsResultsRow;
            }

            /// <summary>
            /// Adds a row made by NewtblBendingWebBarsResultsRow. Any column not set before adding
            /// stays DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingWebBarsResultsRow(tblBendingWebBarsResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Yields the rows of Rows, Deleted ones included.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy with columns and no rows, followed by InitVars so the sixteen accessors point
            /// at the copy's columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingWebBarsResultsDataTable cln = ((tblBendingWebBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets Clone and Copy create the typed web bar table.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingWebBarsResultsDataTable();
            }

            /// <summary>
            /// Each name must match the name used in InitClass, or that accessor ends up null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
                this.columndiam = base.Columns["diam"];
                this.columnarea = base.Columns["area"];
                this.columnIsWebOuterLayerUp = base.Columns["IsWebOuterLayerUp"];
                this.columnIsWebOuterLayerDown = base.Columns["IsWebOuterLayerDown"];
                this.columnIsWebInnerLayerUp = base.Columns["IsWebInnerLayerUp"];
                this.columnIsWebInnerLayerDown = base.Columns["IsWebInnerLayerDown"];
                this.columnIsWebLeft = base.Columns["IsWebLeft"];
                this.columnIsWebRight = base.Columns["IsWebRight"];
                this.columnIsFlangeLeft = base.Columns["IsFlangeLeft"];
                this.columnIsFlangeRight = base.Columns["IsFlangeRight"];
            }

            /// <summary>
            /// Creation order defines the ItemArray layout: id, LoadId, the six doubles, then the
            /// eight bools.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // LoadId is typed string like id. Both default to DBNull when not given.
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
                // The flag columns take bool; a row filled field by field starts them as DBNull,
                // not false.
                this.columnIsWebOuterLayerUp = new DataColumn("IsWebOuterLayerUp", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebOuterLayerUp);
                this.columnIsWebOuterLayerDown = new DataColumn("IsWebOuterLayerDown", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebOuterLayerDown);
                this.columnIsWebInnerLayerUp = new DataColumn("IsWebInnerLayerUp", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebInnerLayerUp);
                this.columnIsWebInnerLayerDown = new DataColumn("IsWebInnerLayerDown", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebInnerLayerDown);
                this.columnIsWebLeft = new DataColumn("IsWebLeft", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebLeft);
                this.columnIsWebRight = new DataColumn("IsWebRight", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsWebRight);
                this.columnIsFlangeLeft = new DataColumn("IsFlangeLeft", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsFlangeLeft);
                this.columnIsFlangeRight = new DataColumn("IsFlangeRight", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsFlangeRight);
            }

            /// <summary>
            /// Returns a detached, all-DBNull row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebBarsResultsRow NewtblBendingWebBarsResultsRow() {
                return ((tblBendingWebBarsResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory that keeps every row of this table typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingWebBarsResultsRow(builder);
            }

            /// <summary>
            /// Tells DataTable the typed row class for building arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingWebBarsResultsRow);
            }

            /// <summary>
            /// Removes the bar row completely, firing Deleting and Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingWebBarsResultsRow(tblBendingWebBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for web bar row events: the typed row and the action.
        /// </summary>
        public class tblBendingWebBarsResultsRowChangeEvent : EventArgs {
            private tblBendingWebBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingWebBarsResultsRowChangeEvent(tblBendingWebBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingWebBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblBendingFlangeBarsResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Flange bar rows: id and LoadId strings, then doubles y, z, strain, stress, diam and
            /// area, the same shape as the first eight web bar columns without the flags.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;
            private DataColumn columndiam;
            private DataColumn columnarea;

            /// <summary>
            /// Names the table and builds its eight columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeBarsResultsDataTable() {
                this.TableName = "tblBendingFlangeBarsResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies TableName, Prefix and MinimumCapacity, and the culture-related settings only
            /// where the source differs from its set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblBendingFlangeBarsResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblBendingFlangeBarsResults;
            /// LoadIdColumn is not part of it.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }
            public DataColumn diamColumn { get { return this.columndiam; } }
            public DataColumn areaColumn { get { return this.columnarea; } }

            /// <summary>
            /// Row count including not-yet-accepted deletions.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access returning tblBendingFlangeBarsResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeBarsResultsRow this[int index] {
                get {
                    return ((tblBendingFlangeBarsResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for flange bar rows.
            /// </summary>
            public event tblBendingFlangeBarsResultsRowChangeEventHandler tblBendingFlangeBarsResultsRowChanging;

            /// <summary>
            /// Null-safe invoke through a local delegate copy.
            /// </summary>
            protected void raise_tblBendingFlangeBarsResultsRowChanging(object sender, tblBendingFlangeBarsResultsRowChangeEvent e) {
                tblBendingFlangeBarsResultsRowChangeEventHandler h = this.tblBendingFlangeBarsResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the typed Changing event after the untyped one, with the same row and action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblBendingFlangeBarsResultsRowChanging(this, new tblBendingFlangeBarsResultsRowChangeEvent(((tblBendingFlangeBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingFlangeBarsResultsRowChangeEventHandler tblBendingFlangeBarsResultsRowChanged;

            protected void raise_tblBendingFlangeBarsResultsRowChanged(object sender, tblBendingFlangeBarsResultsRowChangeEvent e) {
                tblBendingFlangeBarsResultsRowChangeEventHandler h = this.tblBendingFlangeBarsResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the typed Changed event after the untyped one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblBendingFlangeBarsResultsRowChanged(this, new tblBendingFlangeBarsResultsRowChangeEvent(((tblBendingFlangeBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingFlangeBarsResultsRowChangeEventHandler tblBendingFlangeBarsResultsRowDeleting;

            protected void raise_tblBendingFlangeBarsResultsRowDeleting(object sender, tblBendingFlangeBarsResultsRowChangeEvent e) {
                tblBendingFlangeBarsResultsRowChangeEventHandler h = this.tblBendingFlangeBarsResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the typed Deleting event while the bar's values are still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblBendingFlangeBarsResultsRowDeleting(this, new tblBendingFlangeBarsResultsRowChangeEvent(((tblBendingFlangeBarsResultsRow)(e.Row)), e.Action));
            }

            public event tblBendingFlangeBarsResultsRowChangeEventHandler tblBendingFlangeBarsResultsRowDeleted;

            protected void raise_tblBendingFlangeBarsResultsRowDeleted(object sender, tblBendingFlangeBarsResultsRowChangeEvent e) {
                tblBendingFlangeBarsResultsRowChangeEventHandler h = this.tblBendingFlangeBarsResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Raises the typed Deleted event after the untyped one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblBendingFlangeBarsResultsRowDeleted(this, new tblBendingFlangeBarsResultsRowChangeEvent(((tblBendingFlangeBarsResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Packs eight values by position. With id "P3" the new bar is a child of load position
            /// "P3" whatever LoadId holds, since the relation compares id only.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeBarsResultsRow AddtblBendingFlangeBarsResultsRow(string id, string LoadId, double y, double z, double strain, double stress, double diam, double area) {
                tblBendingFlangeBarsResultsRow rowtblBendingFlangeBarsResultsRow = ((tblBendingFlangeBarsResultsRow)(this.NewRow()));
                // Order is id, LoadId, y, z, strain, stress, diam, area, the same as InitClass.
                object[] columnValuesArray = new object[] {id, LoadId, y, z, strain, stress, diam, area};
                rowtblBendingFlangeBarsResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBendingFlangeBarsResultsRow);
                return rowtblBendingFlangeBarsResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built flange bar row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblBendingFlangeBarsResultsRow(tblBendingFlangeBarsResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates the raw Rows collection.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure-only copy with the column fields rebound through InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblBendingFlangeBarsResultsDataTable cln = ((tblBendingFlangeBarsResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblBendingFlangeBarsResultsDataTable();
            }

            /// <summary>
            /// Looks each of the eight columns up by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
                this.columndiam = base.Columns["diam"];
                this.columnarea = base.Columns["area"];
            }

            /// <summary>
            /// Defines the eight columns and thereby the ItemArray positions 0 to 7.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
                this.columndiam = new DataColumn("diam", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiam);
                this.columnarea = new DataColumn("area", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnarea);
            }

            /// <summary>
            /// Detached row with all columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeBarsResultsRow NewtblBendingFlangeBarsResultsRow() {
                return ((tblBendingFlangeBarsResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory for the typed flange bar row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBendingFlangeBarsResultsRow(builder);
            }

            /// <summary>
            /// Typed row class reported to DataTable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblBendingFlangeBarsResultsRow);
            }

            /// <summary>
            /// Removes the row outright rather than leaving it in Deleted state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblBendingFlangeBarsResultsRow(tblBendingFlangeBarsResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for flange bar row events.
        /// </summary>
        public class tblBendingFlangeBarsResultsRowChangeEvent : EventArgs {
            private tblBendingFlangeBarsResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblBendingFlangeBarsResultsRowChangeEvent(tblBendingFlangeBarsResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblBendingFlangeBarsResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblWebStirrupsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Web stirrup rows: id and LoadId, then y/z coordinates for four bars, four bar
            /// diameters, diamStirrup and length, all doubles.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columnyBar1;
            private DataColumn columnzBar1;
            private DataColumn columnyBar2;
            private DataColumn columnzBar2;
            private DataColumn columnyBar3;
            private DataColumn columnzBar3;
            private DataColumn columnyBar4;
            private DataColumn columnzBar4;
            private DataColumn columndiamBar1;
            private DataColumn columndiamBar2;
            private DataColumn columndiamBar3;
            private DataColumn columndiamBar4;
            private DataColumn columndiamStirrup;
            private DataColumn columnlength;

            /// <summary>
            /// Names the table tblWebStirrups and creates its sixteen columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsDataTable() {
                this.TableName = "tblWebStirrups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from an existing table, which must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblWebStirrupsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child side of tblLoadPosition_tblWebStirrups.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            /// <summary>
            /// Coordinate accessors come in y/z pairs per bar, in the same order as their columns.
            /// </summary>
            public DataColumn yBar1Column { get { return this.columnyBar1; } }
            public DataColumn zBar1Column { get { return this.columnzBar1; } }
            public DataColumn yBar2Column { get { return this.columnyBar2; } }
            public DataColumn zBar2Column { get { return this.columnzBar2; } }
            public DataColumn yBar3Column { get { return this.columnyBar3; } }
            public DataColumn zBar3Column { get { return this.columnzBar3; } }
            public DataColumn yBar4Column { get { return this.columnyBar4; } }
            public DataColumn zBar4Column { get { return this.columnzBar4; } }
            public DataColumn diamBar1Column { get { return this.columndiamBar1; } }
            public DataColumn diamBar2Column { get { return this.columndiamBar2; } }
            public DataColumn diamBar3Column { get { return this.columndiamBar3; } }
            public DataColumn diamBar4Column { get { return this.columndiamBar4; } }
            public DataColumn diamStirrupColumn { get { return this.columndiamStirrup; } }
            public DataColumn lengthColumn { get { return this.columnlength; } }

            /// <summary>
            /// Count includes Deleted rows until AcceptChanges.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the row at that position to tblWebStirrupsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow this[int index] {
                get {
                    return ((tblWebStirrupsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for stirrup rows.
            /// </summary>
            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowChanging;

            /// <summary>
            /// Invokes through a local copy, so a concurrent unsubscribe cannot produce a null
            /// call.
            /// </summary>
            protected void raise_tblWebStirrupsRowChanging(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped handlers first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblWebStirrupsRowChanging(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowChanged;

            protected void raise_tblWebStirrupsRowChanged(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Changed notification forwarded to typed subscribers after the untyped ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblWebStirrupsRowChanged(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowDeleting;

            protected void raise_tblWebStirrupsRowDeleting(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleting notification forwarded while the stirrup values are still readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblWebStirrupsRowDeleting(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            public event tblWebStirrupsRowChangeEventHandler tblWebStirrupsRowDeleted;

            protected void raise_tblWebStirrupsRowDeleted(object sender, tblWebStirrupsRowChangeEvent e) {
                tblWebStirrupsRowChangeEventHandler h = this.tblWebStirrupsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Deleted notification forwarded after the row is marked Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblWebStirrupsRowDeleted(this, new tblWebStirrupsRowChangeEvent(((tblWebStirrupsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores sixteen values by position. The coordinates interleave per bar (yBar1 at
            /// index 2, zBar1 at 3, up to zBar4 at 9), then the diameters diamBar1 to diamBar4 at
            /// indexes 10 to 13, diamStirrup at 14 and length at 15. All are doubles, so the types
            /// cannot catch a misplaced argument.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow AddtblWebStirrupsRow(string id, string LoadId, double yBar1, double zBar1, double yBar2, double zBar2, double yBar3, double zBar3, double yBar4, double zBar4, double diamBar1, double diamBar2, double diamBar3, double diamBar4, double diamStirrup, double length) {
                tblWebStirrupsRow rowtblWebStirrupsRow = ((tblWebStirrupsRow)(this.NewRow()));
                // The array order must match the InitClass order exactly, since ItemArray assigns
                // by index.
                object[] columnValuesArray = new object[] {id, LoadId, yBar1, zBar1, yBar2, zBar2, yBar3, zBar3, yBar4, zBar4, diamBar1, diamBar2, diamBar3, diamBar4, diamStirrup, length};
                rowtblWebStirrupsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblWebStirrupsRow);
                return rowtblWebStirrupsRow;
            }

            /// <summary>
            /// Adds a stirrup row that was filled through its properties.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblWebStirrupsRow(tblWebStirrupsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates all rows of Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy of the structure followed by InitVars so the sixteen accessors use the copy's
            /// columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblWebStirrupsDataTable cln = ((tblWebStirrupsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Keeps Clone and Copy typed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblWebStirrupsDataTable();
            }

            /// <summary>
            /// Binds fields by column name; the bar number in each name selects the column.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columnyBar1 = base.Columns["yBar1"];
                this.columnzBar1 = base.Columns["zBar1"];
                this.columnyBar2 = base.Columns["yBar2"];
                this.columnzBar2 = base.Columns["zBar2"];
                this.columnyBar3 = base.Columns["yBar3"];
                this.columnzBar3 = base.Columns["zBar3"];
                this.columnyBar4 = base.Columns["yBar4"];
                this.columnzBar4 = base.Columns["zBar4"];
                this.columndiamBar1 = base.Columns["diamBar1"];
                this.columndiamBar2 = base.Columns["diamBar2"];
                this.columndiamBar3 = base.Columns["diamBar3"];
                this.columndiamBar4 = base.Columns["diamBar4"];
                this.columndiamStirrup = base.Columns["diamStirrup"];
                this.columnlength = base.Columns["length"];
            }

            /// <summary>
            /// Column order: id, LoadId, the four y/z pairs, the four bar diameters, diamStirrup,
            /// length.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columnyBar1 = new DataColumn("yBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar1);
                this.columnzBar1 = new DataColumn("zBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar1);
                this.columnyBar2 = new DataColumn("yBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar2);
                this.columnzBar2 = new DataColumn("zBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar2);
                this.columnyBar3 = new DataColumn("yBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar3);
                this.columnzBar3 = new DataColumn("zBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar3);
                this.columnyBar4 = new DataColumn("yBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyBar4);
                this.columnzBar4 = new DataColumn("zBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzBar4);
                this.columndiamBar1 = new DataColumn("diamBar1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar1);
                this.columndiamBar2 = new DataColumn("diamBar2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar2);
                this.columndiamBar3 = new DataColumn("diamBar3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar3);
                this.columndiamBar4 = new DataColumn("diamBar4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamBar4);
                this.columndiamStirrup = new DataColumn("diamStirrup", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrup);
                this.columnlength = new DataColumn("length", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlength);
            }

            /// <summary>
            /// Detached row, all columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRow NewtblWebStirrupsRow() {
                return ((tblWebStirrupsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblWebStirrupsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWebStirrupsRow(builder);
            }

            /// <summary>
            /// Typed row class for row arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblWebStirrupsRow);
            }

            /// <summary>
            /// Removes the row completely, raising Deleting and Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblWebStirrupsRow(tblWebStirrupsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for stirrup row events.
        /// </summary>
        public class tblWebStirrupsRowChangeEvent : EventArgs {
            private tblWebStirrupsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblWebStirrupsRowChangeEvent(tblWebStirrupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblWebStirrupsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Check rows hold three bool results per load position: bPassBalance, bPassSoilFooting
            /// and bPassDesign.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbPassBalance;
            private DataColumn columnbPassSoilFooting;
            private DataColumn columnbPassDesign;

            /// <summary>
            /// Names the table tblCheckResults and adds its four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsDataTable() {
                this.TableName = "tblCheckResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings only; see the shared rule in the other table copy constructors.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblCheckResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn links a check row to its load position.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassBalanceColumn { get { return this.columnbPassBalance; } }
            public DataColumn bPassSoilFootingColumn { get { return this.columnbPassSoilFooting; } }
            public DataColumn bPassDesignColumn { get { return this.columnbPassDesign; } }

            /// <summary>
            /// Number of check rows, Deleted ones included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed access to a check row by position.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow this[int index] {
                get {
                    return ((tblCheckResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for check rows.
            /// </summary>
            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowChanging;

            /// <summary>
            /// Null-safe invoke through a local copy of the handler list.
            /// </summary>
            protected void raise_tblCheckResultsRowChanging(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The untyped Changing event runs before the typed one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckResultsRowChanging(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowChanged;

            protected void raise_tblCheckResultsRowChanged(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed Changed event follows the untyped one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckResultsRowChanged(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowDeleting;

            protected void raise_tblCheckResultsRowDeleting(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed Deleting event follows the untyped one, while the flags are still
            /// readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckResultsRowDeleting(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckResultsRowChangeEventHandler tblCheckResultsRowDeleted;

            protected void raise_tblCheckResultsRowDeleted(object sender, tblCheckResultsRowChangeEvent e) {
                tblCheckResultsRowChangeEventHandler h = this.tblCheckResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// The typed Deleted event follows the untyped one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckResultsRowDeleted(this, new tblCheckResultsRowChangeEvent(((tblCheckResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores id and the three flags at indexes 0 to 3. Passing (\"P3\", true, false, true)
            /// records that load position P3 passed the balance and design checks but not the soil
            /// footing one.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow AddtblCheckResultsRow(string id, bool bPassBalance, bool bPassSoilFooting, bool bPassDesign) {
                tblCheckResultsRow rowtblCheckResultsRow = ((tblCheckResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPassBalance, bPassSoilFooting, bPassDesign};
                rowtblCheckResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckResultsRow);
                return rowtblCheckResultsRow;
            }

            /// <summary>
            /// Attaches a check row built field by field; any flag not set stays DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckResultsRow(tblCheckResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure-only copy with the four column fields rebound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckResultsDataTable cln = ((tblCheckResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckResultsDataTable();
            }

            /// <summary>
            /// Rebinds the four fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPassBalance = base.Columns["bPassBalance"];
                this.columnbPassSoilFooting = base.Columns["bPassSoilFooting"];
                this.columnbPassDesign = base.Columns["bPassDesign"];
            }

            /// <summary>
            /// Creates id and the three bool flag columns, fixing their ItemArray order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPassBalance = new DataColumn("bPassBalance", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassBalance);
                this.columnbPassSoilFooting = new DataColumn("bPassSoilFooting", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassSoilFooting);
                this.columnbPassDesign = new DataColumn("bPassDesign", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassDesign);
            }

            /// <summary>
            /// Detached row with DBNull in all four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRow NewtblCheckResultsRow() {
                return ((tblCheckResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblCheckResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckResultsRow);
            }

            /// <summary>
            /// Removes a check row outright.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckResultsRow(tblCheckResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for check row events.
        /// </summary>
        public class tblCheckResultsRowChangeEvent : EventArgs {
            private tblCheckResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckResultsRowChangeEvent(tblCheckResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVericesWebResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Web vertex rows: id, LoadId, and doubles y, z, strain and stress.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;

            /// <summary>
            /// The table name keeps the spelling tblVericesWebResults, and any lookup in Tables by
            /// name must use it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVericesWebResultsDataTable() {
                this.TableName = "tblVericesWebResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVericesWebResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblVericesWebResults; LoadIdColumn
            /// plays no part in it.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }

            /// <summary>
            /// Row count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVericesWebResultsRow this[int index] {
                get {
                    return ((tblVericesWebResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for web vertex rows.
            /// </summary>
            public event tblVericesWebResultsRowChangeEventHandler tblVericesWebResultsRowChanging;

            /// <summary>
            /// Calls the handlers through a local copy.
            /// </summary>
            protected void raise_tblVericesWebResultsRowChanging(object sender, tblVericesWebResultsRowChangeEvent e) {
                tblVericesWebResultsRowChangeEventHandler h = this.tblVericesWebResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changing to typed subscribers after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVericesWebResultsRowChanging(this, new tblVericesWebResultsRowChangeEvent(((tblVericesWebResultsRow)(e.Row)), e.Action));
            }

            public event tblVericesWebResultsRowChangeEventHandler tblVericesWebResultsRowChanged;

            protected void raise_tblVericesWebResultsRowChanged(object sender, tblVericesWebResultsRowChangeEvent e) {
                tblVericesWebResultsRowChangeEventHandler h = this.tblVericesWebResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changed after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVericesWebResultsRowChanged(this, new tblVericesWebResultsRowChangeEvent(((tblVericesWebResultsRow)(e.Row)), e.Action));
            }

            public event tblVericesWebResultsRowChangeEventHandler tblVericesWebResultsRowDeleting;

            protected void raise_tblVericesWebResultsRowDeleting(object sender, tblVericesWebResultsRowChangeEvent e) {
                tblVericesWebResultsRowChangeEventHandler h = this.tblVericesWebResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleting while values remain readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVericesWebResultsRowDeleting(this, new tblVericesWebResultsRowChangeEvent(((tblVericesWebResultsRow)(e.Row)), e.Action));
            }

            public event tblVericesWebResultsRowChangeEventHandler tblVericesWebResultsRowDeleted;

            protected void raise_tblVericesWebResultsRowDeleted(object sender, tblVericesWebResultsRowChangeEvent e) {
                tblVericesWebResultsRowChangeEventHandler h = this.tblVericesWebResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleted after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVericesWebResultsRowDeleted(this, new tblVericesWebResultsRowChangeEvent(((tblVericesWebResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores six values by position: id, LoadId, y, z, strain, stress. A vertex at y = 0.4
            /// with strain -0.0035 stores 0.4 at index 2 and -0.0035 at index 4.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVericesWebResultsRow AddtblVericesWebResultsRow(string id, string LoadId, double y, double z, double strain, double stress) {
                tblVericesWebResultsRow rowtblVericesWebResultsRow = ((tblVericesWebResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, strain, stress};
                rowtblVericesWebResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVericesWebResultsRow);
                return rowtblVericesWebResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built vertex row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVericesWebResultsRow(tblVericesWebResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows as stored.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with InitVars rebinding the six fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVericesWebResultsDataTable cln = ((tblVericesWebResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVericesWebResultsDataTable();
            }

            /// <summary>
            /// Looks the six columns up by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
            }

            /// <summary>
            /// Creates the six columns; this order is the ItemArray order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
            }

            /// <summary>
            /// Detached all-DBNull row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVericesWebResultsRow NewtblVericesWebResultsRow() {
                return ((tblVericesWebResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblVericesWebResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVericesWebResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVericesWebResultsRow);
            }

            /// <summary>
            /// Removes the vertex row completely.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVericesWebResultsRow(tblVericesWebResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for web vertex row events.
        /// </summary>
        public class tblVericesWebResultsRowChangeEvent : EventArgs {
            private tblVericesWebResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVericesWebResultsRowChangeEvent(tblVericesWebResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVericesWebResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearingFlangeResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Flange shearing rows: a bool bExceedVRd1 and doubles Vsd and VRd1.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbExceedVRd1;
            private DataColumn columnVsd;
            private DataColumn columnVRd1;

            /// <summary>
            /// Names the table and creates its four columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingFlangeResultsDataTable() {
                this.TableName = "tblShearingFlangeResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies the source table's settings, with the culture-related ones copied only when
            /// they differ from its set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblShearingFlangeResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn links to tblLoadPosition through tblLoadPosition_tblShearingFlangeResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bExceedVRd1Column { get { return this.columnbExceedVRd1; } }
            public DataColumn VsdColumn { get { return this.columnVsd; } }
            public DataColumn VRd1Column { get { return this.columnVRd1; } }

            /// <summary>
            /// Count over Rows, including uncommitted deletions.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed access by position.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingFlangeResultsRow this[int index] {
                get {
                    return ((tblShearingFlangeResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for flange shearing rows.
            /// </summary>
            public event tblShearingFlangeResultsRowChangeEventHandler tblShearingFlangeResultsRowChanging;

            /// <summary>
            /// Local-copy invoke, skipped when no handler is attached.
            /// </summary>
            protected void raise_tblShearingFlangeResultsRowChanging(object sender, tblShearingFlangeResultsRowChangeEvent e) {
                tblShearingFlangeResultsRowChangeEventHandler h = this.tblShearingFlangeResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changing first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearingFlangeResultsRowChanging(this, new tblShearingFlangeResultsRowChangeEvent(((tblShearingFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingFlangeResultsRowChangeEventHandler tblShearingFlangeResultsRowChanged;

            protected void raise_tblShearingFlangeResultsRowChanged(object sender, tblShearingFlangeResultsRowChangeEvent e) {
                tblShearingFlangeResultsRowChangeEventHandler h = this.tblShearingFlangeResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changed first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearingFlangeResultsRowChanged(this, new tblShearingFlangeResultsRowChangeEvent(((tblShearingFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingFlangeResultsRowChangeEventHandler tblShearingFlangeResultsRowDeleting;

            protected void raise_tblShearingFlangeResultsRowDeleting(object sender, tblShearingFlangeResultsRowChangeEvent e) {
                tblShearingFlangeResultsRowChangeEventHandler h = this.tblShearingFlangeResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleting first, then the typed event, while values can still be read.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearingFlangeResultsRowDeleting(this, new tblShearingFlangeResultsRowChangeEvent(((tblShearingFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingFlangeResultsRowChangeEventHandler tblShearingFlangeResultsRowDeleted;

            protected void raise_tblShearingFlangeResultsRowDeleted(object sender, tblShearingFlangeResultsRowChangeEvent e) {
                tblShearingFlangeResultsRowChangeEventHandler h = this.tblShearingFlangeResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleted first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearingFlangeResultsRowDeleted(this, new tblShearingFlangeResultsRowChangeEvent(((tblShearingFlangeResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores id, bExceedVRd1, Vsd and VRd1 at indexes 0 to 3. The flag is stored as given;
            /// it is not derived here from Vsd and VRd1.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingFlangeResultsRow AddtblShearingFlangeResultsRow(string id, bool bExceedVRd1, double Vsd, double VRd1) {
                tblShearingFlangeResultsRow rowtblShearingFlangeResultsRow = ((tblShearingFlangeResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bExceedVRd1, Vsd, VRd1};
                rowtblShearingFlangeResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearingFlangeResultsRow);
                return rowtblShearingFlangeResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearingFlangeResultsRow(tblShearingFlangeResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Copy of the structure, then InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearingFlangeResultsDataTable cln = ((tblShearingFlangeResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearingFlangeResultsDataTable();
            }

            /// <summary>
            /// Rebinds the four fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbExceedVRd1 = base.Columns["bExceedVRd1"];
                this.columnVsd = base.Columns["Vsd"];
                this.columnVRd1 = base.Columns["VRd1"];
            }

            /// <summary>
            /// Creates the four columns in ItemArray order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbExceedVRd1 = new DataColumn("bExceedVRd1", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedVRd1);
                this.columnVsd = new DataColumn("Vsd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVsd);
                this.columnVRd1 = new DataColumn("VRd1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVRd1);
            }

            /// <summary>
            /// Detached row with DBNull values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingFlangeResultsRow NewtblShearingFlangeResultsRow() {
                return ((tblShearingFlangeResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblShearingFlangeResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearingFlangeResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearingFlangeResultsRow);
            }

            /// <summary>
            /// Removes the row entirely.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearingFlangeResultsRow(tblShearingFlangeResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for flange shearing row events.
        /// </summary>
        public class tblShearingFlangeResultsRowChangeEvent : EventArgs {
            private tblShearingFlangeResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearingFlangeResultsRowChangeEvent(tblShearingFlangeResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearingFlangeResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSectionFlangeDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Flange section rows: doubles b and h followed by A, Iy, Iz, Iyz and phi, the same
            /// five measures as the web section table after b and h.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnb;
            private DataColumn columnh;
            private DataColumn columnA;
            private DataColumn columnIy;
            private DataColumn columnIz;
            private DataColumn columnIyz;
            private DataColumn columnphi;

            /// <summary>
            /// Names the table tblSectionFlange and builds its eight columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionFlangeDataTable() {
                this.TableName = "tblSectionFlange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must have a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSectionFlangeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblStripFoundationResults_tblSectionFlange.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bColumn { get { return this.columnb; } }
            public DataColumn hColumn { get { return this.columnh; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn IyColumn { get { return this.columnIy; } }
            public DataColumn IzColumn { get { return this.columnIz; } }
            public DataColumn IyzColumn { get { return this.columnIyz; } }
            public DataColumn phiColumn { get { return this.columnphi; } }

            /// <summary>
            /// Count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionFlangeRow this[int index] {
                get {
                    return ((tblSectionFlangeRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for flange section rows.
            /// </summary>
            public event tblSectionFlangeRowChangeEventHandler tblSectionFlangeRowChanging;

            /// <summary>
            /// Invokes through a local copy of the delegate.
            /// </summary>
            protected void raise_tblSectionFlangeRowChanging(object sender, tblSectionFlangeRowChangeEvent e) {
                tblSectionFlangeRowChangeEventHandler h = this.tblSectionFlangeRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changing after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSectionFlangeRowChanging(this, new tblSectionFlangeRowChangeEvent(((tblSectionFlangeRow)(e.Row)), e.Action));
            }

            public event tblSectionFlangeRowChangeEventHandler tblSectionFlangeRowChanged;

            protected void raise_tblSectionFlangeRowChanged(object sender, tblSectionFlangeRowChangeEvent e) {
                tblSectionFlangeRowChangeEventHandler h = this.tblSectionFlangeRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changed after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSectionFlangeRowChanged(this, new tblSectionFlangeRowChangeEvent(((tblSectionFlangeRow)(e.Row)), e.Action));
            }

            public event tblSectionFlangeRowChangeEventHandler tblSectionFlangeRowDeleting;

            protected void raise_tblSectionFlangeRowDeleting(object sender, tblSectionFlangeRowChangeEvent e) {
                tblSectionFlangeRowChangeEventHandler h = this.tblSectionFlangeRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleting before the row is marked Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSectionFlangeRowDeleting(this, new tblSectionFlangeRowChangeEvent(((tblSectionFlangeRow)(e.Row)), e.Action));
            }

            public event tblSectionFlangeRowChangeEventHandler tblSectionFlangeRowDeleted;

            protected void raise_tblSectionFlangeRowDeleted(object sender, tblSectionFlangeRowChangeEvent e) {
                tblSectionFlangeRowChangeEventHandler h = this.tblSectionFlangeRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleted after the base handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSectionFlangeRowDeleted(this, new tblSectionFlangeRowChangeEvent(((tblSectionFlangeRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores eight values by position: id, b, h, A, Iy, Iz, Iyz, phi. For a flange with b
            /// = 1.2 and h = 0.3, those go to indexes 1 and 2. A is not computed from b and h here;
            /// it is stored as passed.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionFlangeRow AddtblSectionFlangeRow(string id, double b, double h, double A, double Iy, double Iz, double Iyz, double phi) {
                tblSectionFlangeRow rowtblSectionFlangeRow = ((tblSectionFlangeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, b, h, A, Iy, Iz, Iyz, phi};
                rowtblSectionFlangeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSectionFlangeRow);
                return rowtblSectionFlangeRow;
            }

            /// <summary>
            /// Attaches a row built separately.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSectionFlangeRow(tblSectionFlangeRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with InitVars rebinding eight fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSectionFlangeDataTable cln = ((tblSectionFlangeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSectionFlangeDataTable();
            }

            /// <summary>
            /// Name lookups for the eight columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnb = base.Columns["b"];
                this.columnh = base.Columns["h"];
                this.columnA = base.Columns["A"];
                this.columnIy = base.Columns["Iy"];
                this.columnIz = base.Columns["Iz"];
                this.columnIyz = base.Columns["Iyz"];
                this.columnphi = base.Columns["phi"];
            }

            /// <summary>
            /// Column order b, h, A, Iy, Iz, Iyz, phi after id defines the ItemArray layout.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnb = new DataColumn("b", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnb);
                this.columnh = new DataColumn("h", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnh);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnIy = new DataColumn("Iy", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIy);
                this.columnIz = new DataColumn("Iz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIz);
                this.columnIyz = new DataColumn("Iyz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnIyz);
                this.columnphi = new DataColumn("phi", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnphi);
            }

            /// <summary>
            /// Detached row, all DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSectionFlangeRow NewtblSectionFlangeRow() {
                return ((tblSectionFlangeRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblSectionFlangeRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSectionFlangeRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSectionFlangeRow);
            }

            /// <summary>
            /// Removes the flange section row outright.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSectionFlangeRow(tblSectionFlangeRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for flange section row events.
        /// </summary>
        public class tblSectionFlangeRowChangeEvent : EventArgs {
            private tblSectionFlangeRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionFlangeRowChangeEvent(tblSectionFlangeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionFlangeRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSectionSoilFootingDataTable {
            /// <summary>
            /// Soil footing section rows have the same eight columns as the flange section: id, b,
            /// h, A, Iy, Iz, Iyz, phi.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnb;
            private DataColumn columnh;
            private DataColumn columnA;
            private DataColumn columnIy;
            private DataColumn columnIz;
            private DataColumn columnIyz;
            private DataColumn columnphi;
            /// <summary>
            /// Delegate list filled by the custom add accessor of tblSectionSoilFootingRowDeleting.
            /// It is null until a handler is added.
            /// </summary>
            private tblSectionSoilFootingRowChangeEventHandler sectionSoilFootingRowDeletingHandler;
            /// <summary>
            /// A second delegate field of the same handler type, meant for Deleted subscribers; it
            /// stays null unless code assigns it.
            /// </summary>
            private tblSectionSoilFootingRowChangeEventHandler sectionSoilFootingRowDeletedHandler;

            /// <summary>
            /// Field-like typed Changing event. The compiler-generated add and remove are safe to
            /// call from several threads.
            /// </summary>
            public event tblSectionSoilFootingRowChangeEventHandler tblSectionSoilFootingRowChanging;

            /// <summary>
            /// Invokes Changing subscribers through a local copy and does nothing when there are
            /// none.
            /// </summary>
            protected void raise_tblSectionSoilFootingRowChanging(object sender, tblSectionSoilFootingRowChangeEvent e) {
                tblSectionSoilFootingRowChangeEventHandler h = this.tblSectionSoilFootingRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Field-like typed Changed event.
            /// </summary>
            public event tblSectionSoilFootingRowChangeEventHandler tblSectionSoilFootingRowChanged;

            /// <summary>
            /// Same null-safe invoke pattern for Changed subscribers.
            /// </summary>
            protected void raise_tblSectionSoilFootingRowChanged(object sender, tblSectionSoilFootingRowChangeEvent e) {
                tblSectionSoilFootingRowChangeEventHandler h = this.tblSectionSoilFootingRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Event with explicit accessors. Subscribers are kept in
            /// sectionSoilFootingRowDeletingHandler rather than in a compiler-generated field.
            /// </summary>
            public event tblSectionSoilFootingRowChangeEventHandler tblSectionSoilFootingRowDeleting {
                add {
                    // += combines the new handler onto the end of the stored delegate list; adding
                    // the same handler twice makes it run twice.
                    this.sectionSoilFootingRowDeletingHandler += value;
                }
                remove {
                    // -= removes the last occurrence of the handler. Removing one that was never
                    // added leaves the list unchanged, and removing the last one sets the field
                    // back to null.
                    this.sectionSoilFootingRowDeletingHandler -= value;
                }
            }
        }

        /// <summary>
        /// Event data for soil footing section row events.
        /// </summary>
        public class tblSectionSoilFootingRowChangeEvent : EventArgs {
            private tblSectionSoilFootingRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSectionSoilFootingRowChangeEvent(tblSectionSoilFootingRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSectionSoilFootingRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblTwoLayersReinforcementRegulationsDataTable {
            /// <summary>
            /// The two-layer regulation table has the same 37 columns as the one-layer table. These
            /// accessors return the cached column fields.
            /// </summary>
            public DataColumn AsMaxLongFlangeRightColumn { get { return this.columnAsMaxLongFlangeRight; } }
            public DataColumn diamMinLongFlangeColumn { get { return this.columndiamMinLongFlange; } }
            public DataColumn diamMaxLongFlangeColumn { get { return this.columndiamMaxLongFlange; } }
            public DataColumn distMinLongFlangeColumn { get { return this.columndistMinLongFlange; } }
            public DataColumn distMaxLongFlangeColumn { get { return this.columndistMaxLongFlange; } }
            public DataColumn diamMinTransWebColumn { get { return this.columndiamMinTransWeb; } }
            public DataColumn diamMaxTransWebColumn { get { return this.columndiamMaxTransWeb; } }
            public DataColumn distMinTransWebColumn { get { return this.columndistMinTransWeb; } }
            public DataColumn distMaxTransWebColumn { get { return this.columndistMaxTransWeb; } }
            public DataColumn AsMinTransFlangeColumn { get { return this.columnAsMinTransFlange; } }
            public DataColumn AsMaxTransFlangeColumn { get { return this.columnAsMaxTransFlange; } }
            public DataColumn diamMinTransFlangeColumn { get { return this.columndiamMinTransFlange; } }
            public DataColumn diamMaxTransFlangeColumn { get { return this.columndiamMaxTransFlange; } }
            public DataColumn distMinTransFlangeColumn { get { return this.columndistMinTransFlange; } }
            public DataColumn distMaxTransFlangeColumn { get { return this.columndistMaxTransFlange; } }
            public DataColumn diamMinDisdColumn { get { return this.columndiamMinDisd; } }
            public DataColumn diamMaxDisdColumn { get { return this.columndiamMaxDisd; } }

            /// <summary>
            /// Count over Rows, Deleted rows included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed access returning tblTwoLayersReinforcementRegulationsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblTwoLayersReinforcementRegulationsRow this[int index] {
                get {
                    return ((tblTwoLayersReinforcementRegulationsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Untyped Changing handlers run first; the typed raise then passes the cast row and
            /// action.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblTwoLayersReinforcementRegulationsRowChanging(this, new tblTwoLayersReinforcementRegulationsRowChangeEvent(((tblTwoLayersReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Untyped Changed handlers first, then the typed ones.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblTwoLayersReinforcementRegulationsRowChanged(this, new tblTwoLayersReinforcementRegulationsRowChangeEvent(((tblTwoLayersReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Deleting is forwarded while the regulation values can still be read.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblTwoLayersReinforcementRegulationsRowDeleting(this, new tblTwoLayersReinforcementRegulationsRowChangeEvent(((tblTwoLayersReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Deleted is forwarded once the row is in Deleted state.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblTwoLayersReinforcementRegulationsRowDeleted(this, new tblTwoLayersReinforcementRegulationsRowChangeEvent(((tblTwoLayersReinforcementRegulationsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Same 37-value signature and positional packing as the one-layer Add method:
            /// NumLayers at index 1 as an int, the bPlace flags at 3 and 4, diamMaxDisd at 36.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblTwoLayersReinforcementRegulationsRow AddtblTwoLayersReinforcementRegulationsRow(string id, int NumLayers, double LayersDist, bool bPlaceLeftFlangeReinforcement, bool bPlaceRightFlangeReinforcement, double AsMinLongWeb, double AsMaxLongWeb, double diamMinLongWeb, double diamMaxLongWeb, double distMinLongWeb, double distMaxLongWeb, double AsMinCrack, double AsmaxCrack, double diamMinCrack, double diamMaxCrack, double distMinCrack, double distMaxCrack, double AsMinLongFlangeLeft, double AsMaxLongFlangeLeft, double AsMinLongFlangeRight, double AsMaxLongFlangeRight, double diamMinLongFlange, double diamMaxLongFlange, double distMinLongFlange, double distMaxLongFlange, double diamMinTransWeb, double diamMaxTransWeb, double distMinTransWeb, double distMaxTransWeb, double AsMinTransFlange, double AsMaxTransFlange, double diamMinTransFlange, double diamMaxTransFlange, double distMinTransFlange, double distMaxTransFlange, double diamMinDisd, double diamMaxDisd) {
                tblTwoLayersReinforcementRegulationsRow rowtblTwoLayersReinforcementRegulationsRow = ((tblTwoLayersReinforcementRegulationsRow)(this.NewRow()));
                // The array order must match InitClass below, since each value is stored at the
                // index of its column.
                object[] columnValuesArray = new object[] {id, NumLayers, LayersDist, bPlaceLeftFlangeReinforcement, bPlaceRightFlangeReinforcement, AsMinLongWeb, AsMaxLongWeb, diamMinLongWeb, diamMaxLongWeb, distMinLongWeb, distMaxLongWeb, AsMinCrack, AsmaxCrack, diamMinCrack, diamMaxCrack, distMinCrack, distMaxCrack, AsMinLongFlangeLeft, AsMaxLongFlangeLeft, AsMinLongFlangeRight, AsMaxLongFlangeRight, diamMinLongFlange, diamMaxLongFlange, distMinLongFlange, distMaxLongFlange, diamMinTransWeb, diamMaxTransWeb, distMinTransWeb, distMaxTransWeb, AsMinTransFlange, AsMaxTransFlange, diamMinTransFlange, diamMaxTransFlange, distMinTransFlange, distMaxTransFlange, diamMinDisd, diamMaxDisd};
                rowtblTwoLayersReinforcementRegulationsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblTwoLayersReinforcementRegulationsRow);
                return rowtblTwoLayersReinforcementRegulationsRow;
            }

            /// <summary>
            /// Attaches a row that the caller built and filled.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblTwoLayersReinforcementRegulationsRow(tblTwoLayersReinforcementRegulationsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows in stored order.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy, then InitVars to rebind all 37 column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblTwoLayersReinforcementRegulationsDataTable cln = ((tblTwoLayersReinforcementRegulationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets Clone and Copy produce this typed class.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblTwoLayersReinforcementRegulationsDataTable();
            }

            /// <summary>
            /// Each lookup uses the exact name given in InitClass; a name that finds no column
            /// leaves that field null.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnNumLayers = base.Columns["NumLayers"];
                this.columnLayersDist = base.Columns["LayersDist"];
                this.columnbPlaceLeftFlangeReinforcement = base.Columns["bPlaceLeftFlangeReinforcement"];
                this.columnbPlaceRightFlangeReinforcement = base.Columns["bPlaceRightFlangeReinforcement"];
                this.columnAsMinLongWeb = base.Columns["AsMinLongWeb"];
                this.columnAsMaxLongWeb = base.Columns["AsMaxLongWeb"];
                this.columndiamMinLongWeb = base.Columns["diamMinLongWeb"];
                this.columndiamMaxLongWeb = base.Columns["diamMaxLongWeb"];
                this.columndistMinLongWeb = base.Columns["distMinLongWeb"];
                this.columndistMaxLongWeb = base.Columns["distMaxLongWeb"];
                this.columnAsMinCrack = base.Columns["AsMinCrack"];
                this.columnAsmaxCrack = base.Columns["AsmaxCrack"];
                this.columndiamMinCrack = base.Columns["diamMinCrack"];
                this.columndiamMaxCrack = base.Columns["diamMaxCrack"];
                this.columndistMinCrack = base.Columns["distMinCrack"];
                this.columndistMaxCrack = base.Columns["distMaxCrack"];
                this.columnAsMinLongFlangeLeft = base.Columns["AsMinLongFlangeLeft"];
                this.columnAsMaxLongFlangeLeft = base.Columns["AsMaxLongFlangeLeft"];
                this.columnAsMinLongFlangeRight = base.Columns["AsMinLongFlangeRight"];
                this.columnAsMaxLongFlangeRight = base.Columns["AsMaxLongFlangeRight"];
                this.columndiamMinLongFlange = base.Columns["diamMinLongFlange"];
                this.columndiamMaxLongFlange = base.Columns["diamMaxLongFlange"];
                this.columndistMinLongFlange = base.Columns["distMinLongFlange"];
                this.columndistMaxLongFlange = base.Columns["distMaxLongFlange"];
                this.columndiamMinTransWeb = base.Columns["diamMinTransWeb"];
                this.columndiamMaxTransWeb = base.Columns["diamMaxTransWeb"];
                this.columndistMinTransWeb = base.Columns["distMinTransWeb"];
                this.columndistMaxTransWeb = base.Columns["distMaxTransWeb"];
                this.columnAsMinTransFlange = base.Columns["AsMinTransFlange"];
                this.columnAsMaxTransFlange = base.Columns["AsMaxTransFlange"];
                this.columndiamMinTransFlange = base.Columns["diamMinTransFlange"];
                this.columndiamMaxTransFlange = base.Columns["diamMaxTransFlange"];
                this.columndistMinTransFlange = base.Columns["distMinTransFlange"];
                this.columndistMaxTransFlange = base.Columns["distMaxTransFlange"];
                this.columndiamMinDisd = base.Columns["diamMinDisd"];
                this.columndiamMaxDisd = base.Columns["diamMaxDisd"];
            }

            /// <summary>
            /// Creates the 37 columns. Their order here is the ItemArray order that
            /// AddtblTwoLayersReinforcementRegulationsRow relies on.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // NumLayers is the only int column; a double stored into it is converted, so 2.0
                // becomes 2.
                this.columnNumLayers = new DataColumn("NumLayers", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnNumLayers);
                this.columnLayersDist = new DataColumn("LayersDist", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnLayersDist);
                // The two bPlace columns take bool values.
                this.columnbPlaceLeftFlangeReinforcement = new DataColumn("bPlaceLeftFlangeReinforcement", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPlaceLeftFlangeReinforcement);
                this.columnbPlaceRightFlangeReinforcement = new DataColumn("bPlaceRightFlangeReinforcement", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPlaceRightFlangeReinforcement);
                this.columnAsMinLongWeb = new DataColumn("AsMinLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMinLongWeb);
                this.columnAsMaxLongWeb = new DataColumn("AsMaxLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongWeb);
                this.columndiamMinLongWeb = new DataColumn("diamMinLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinLongWeb);
                this.columndiamMaxLongWeb = new DataColumn("diamMaxLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxLongWeb);
                this.columndistMinLongWeb = new DataColumn("distMinLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinLongWeb);
                this.columndistMaxLongWeb = new DataColumn("distMaxLongWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxLongWeb);
                this.columnAsMinCrack = new DataColumn("AsMinCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMinCrack);
                this.columnAsmaxCrack = new DataColumn("AsmaxCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsmaxCrack);
                this.columndiamMinCrack = new DataColumn("diamMinCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinCrack);
                this.columndiamMaxCrack = new DataColumn("diamMaxCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxCrack);
                this.columndistMinCrack = new DataColumn("distMinCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinCrack);
                this.columndistMaxCrack = new DataColumn("distMaxCrack", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxCrack);
                this.columnAsMinLongFlangeLeft = new DataColumn("AsMinLongFlangeLeft", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMinLongFlangeLeft);
                this.columnAsMaxLongFlangeLeft = new DataColumn("AsMaxLongFlangeLeft", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongFlangeLeft);
                this.columnAsMinLongFlangeRight = new DataColumn("AsMinLongFlangeRight", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMinLongFlangeRight);
                this.columnAsMaxLongFlangeRight = new DataColumn("AsMaxLongFlangeRight", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMaxLongFlangeRight);
                this.columndiamMinLongFlange = new DataColumn("diamMinLongFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinLongFlange);
                this.columndiamMaxLongFlange = new DataColumn("diamMaxLongFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxLongFlange);
                this.columndistMinLongFlange = new DataColumn("distMinLongFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinLongFlange);
                this.columndistMaxLongFlange = new DataColumn("distMaxLongFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxLongFlange);
                this.columndiamMinTransWeb = new DataColumn("diamMinTransWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinTransWeb);
                this.columndiamMaxTransWeb = new DataColumn("diamMaxTransWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxTransWeb);
                this.columndistMinTransWeb = new DataColumn("distMinTransWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinTransWeb);
                this.columndistMaxTransWeb = new DataColumn("distMaxTransWeb", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxTransWeb);
                this.columnAsMinTransFlange = new DataColumn("AsMinTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMinTransFlange);
                this.columnAsMaxTransFlange = new DataColumn("AsMaxTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsMaxTransFlange);
                this.columndiamMinTransFlange = new DataColumn("diamMinTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinTransFlange);
                this.columndiamMaxTransFlange = new DataColumn("diamMaxTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxTransFlange);
                this.columndistMinTransFlange = new DataColumn("distMinTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMinTransFlange);
                this.columndistMaxTransFlange = new DataColumn("distMaxTransFlange", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistMaxTransFlange);
                this.columndiamMinDisd = new DataColumn("diamMinDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMinDisd);
                this.columndiamMaxDisd = new DataColumn("diamMaxDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamMaxDisd);
            }

            /// <summary>
            /// Detached row with all 37 columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblTwoLayersReinforcementRegulationsRow NewtblTwoLayersReinforcementRegulationsRow() {
                return ((tblTwoLayersReinforcementRegulationsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblTwoLayersReinforcementRegulationsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblTwoLayersReinforcementRegulationsRow(builder);
            }

            /// <summary>
            /// Typed row class reported for array building.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblTwoLayersReinforcementRegulationsRow);
            }

            /// <summary>
            /// Removes a two-layer regulation row completely.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblTwoLayersReinforcementRegulationsRow(tblTwoLayersReinforcementRegulationsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for two-layer regulation row events.
        /// </summary>
        public class tblTwoLayersReinforcementRegulationsRowChangeEvent : EventArgs {
            private tblTwoLayersReinforcementRegulationsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblTwoLayersReinforcementRegulationsRowChangeEvent(tblTwoLayersReinforcementRegulationsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblTwoLayersReinforcementRegulationsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblVerticesFlangeResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Flange vertex rows: id, LoadId, and doubles y, z, strain and stress, the same shape
            /// as the web vertex table.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnLoadId;
            private DataColumn columny;
            private DataColumn columnz;
            private DataColumn columnstrain;
            private DataColumn columnstress;

            /// <summary>
            /// Names the table tblVerticesFlangeResults; this table name uses Vertices, unlike the
            /// relation that points to it.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVerticesFlangeResultsDataTable() {
                this.TableName = "tblVerticesFlangeResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblVerticesFlangeResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of the relation registered as
            /// tblLoadPosition_tblVericesFlangeResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn LoadIdColumn { get { return this.columnLoadId; } }
            public DataColumn yColumn { get { return this.columny; } }
            public DataColumn zColumn { get { return this.columnz; } }
            public DataColumn strainColumn { get { return this.columnstrain; } }
            public DataColumn stressColumn { get { return this.columnstress; } }

            /// <summary>
            /// Row count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVerticesFlangeResultsRow this[int index] {
                get {
                    return ((tblVerticesFlangeResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for flange vertex rows.
            /// </summary>
            public event tblVerticesFlangeResultsRowChangeEventHandler tblVerticesFlangeResultsRowChanging;

            /// <summary>
            /// Invokes through a local copy of the delegate.
            /// </summary>
            protected void raise_tblVerticesFlangeResultsRowChanging(object sender, tblVerticesFlangeResultsRowChangeEvent e) {
                tblVerticesFlangeResultsRowChangeEventHandler h = this.tblVerticesFlangeResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changing after the untyped handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblVerticesFlangeResultsRowChanging(this, new tblVerticesFlangeResultsRowChangeEvent(((tblVerticesFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblVerticesFlangeResultsRowChangeEventHandler tblVerticesFlangeResultsRowChanged;

            protected void raise_tblVerticesFlangeResultsRowChanged(object sender, tblVerticesFlangeResultsRowChangeEvent e) {
                tblVerticesFlangeResultsRowChangeEventHandler h = this.tblVerticesFlangeResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Changed after the untyped handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblVerticesFlangeResultsRowChanged(this, new tblVerticesFlangeResultsRowChangeEvent(((tblVerticesFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblVerticesFlangeResultsRowChangeEventHandler tblVerticesFlangeResultsRowDeleting;

            protected void raise_tblVerticesFlangeResultsRowDeleting(object sender, tblVerticesFlangeResultsRowChangeEvent e) {
                tblVerticesFlangeResultsRowChangeEventHandler h = this.tblVerticesFlangeResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleting while the vertex values are readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblVerticesFlangeResultsRowDeleting(this, new tblVerticesFlangeResultsRowChangeEvent(((tblVerticesFlangeResultsRow)(e.Row)), e.Action));
            }

            public event tblVerticesFlangeResultsRowChangeEventHandler tblVerticesFlangeResultsRowDeleted;

            protected void raise_tblVerticesFlangeResultsRowDeleted(object sender, tblVerticesFlangeResultsRowChangeEvent e) {
                tblVerticesFlangeResultsRowChangeEventHandler h = this.tblVerticesFlangeResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Forwards Deleted after the untyped handlers.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblVerticesFlangeResultsRowDeleted(this, new tblVerticesFlangeResultsRowChangeEvent(((tblVerticesFlangeResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores six values at indexes 0 to 5 in the order id, LoadId, y, z, strain, stress.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVerticesFlangeResultsRow AddtblVerticesFlangeResultsRow(string id, string LoadId, double y, double z, double strain, double stress) {
                tblVerticesFlangeResultsRow rowtblVerticesFlangeResultsRow = ((tblVerticesFlangeResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, LoadId, y, z, strain, stress};
                rowtblVerticesFlangeResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblVerticesFlangeResultsRow);
                return rowtblVerticesFlangeResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built vertex row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblVerticesFlangeResultsRow(tblVerticesFlangeResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with the six fields rebound.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblVerticesFlangeResultsDataTable cln = ((tblVerticesFlangeResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblVerticesFlangeResultsDataTable();
            }

            /// <summary>
            /// Looks up the six columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnLoadId = base.Columns["LoadId"];
                this.columny = base.Columns["y"];
                this.columnz = base.Columns["z"];
                this.columnstrain = base.Columns["strain"];
                this.columnstress = base.Columns["stress"];
            }

            /// <summary>
            /// Creates the six columns; this order fixes ItemArray positions.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnLoadId = new DataColumn("LoadId", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLoadId);
                this.columny = new DataColumn("y", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny);
                this.columnz = new DataColumn("z", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz);
                this.columnstrain = new DataColumn("strain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain);
                this.columnstress = new DataColumn("stress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress);
            }

            /// <summary>
            /// Detached all-DBNull row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblVerticesFlangeResultsRow NewtblVerticesFlangeResultsRow() {
                return ((tblVerticesFlangeResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblVerticesFlangeResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblVerticesFlangeResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblVerticesFlangeResultsRow);
            }

            /// <summary>
            /// Removes the vertex row outright.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblVerticesFlangeResultsRow(tblVerticesFlangeResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for flange vertex row events.
        /// </summary>
        public class tblVerticesFlangeResultsRowChangeEvent : EventArgs {
            private tblVerticesFlangeResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblVerticesFlangeResultsRowChangeEvent(tblVerticesFlangeResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblVerticesFlangeResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblSoilFootingForcesMomentsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Soil footing force rows: eight doubles Vf2AL, Vf2AR, Vf2BL, Vf2BR, Mf2AL, Mf2AR,
            /// Mf2BL, Mf2BR, followed by Vf and Mf.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnVf2AL;
            private DataColumn columnVf2AR;
            private DataColumn columnVf2BL;
            private DataColumn columnVf2BR;
            private DataColumn columnMf2AL;
            private DataColumn columnMf2AR;
            private DataColumn columnMf2BL;
            private DataColumn columnMf2BR;
            private DataColumn columnVf;
            private DataColumn columnMf;

            /// <summary>
            /// Names the table tblSoilFootingForcesMoments and builds its eleven columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsDataTable() {
                this.TableName = "tblSoilFootingForcesMoments";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy, with the culture-related values copied only if they differ from the
            /// source's set.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForcesMomentsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblSoilFootingForcesMoments.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn Vf2ALColumn { get { return this.columnVf2AL; } }
            public DataColumn Vf2ARColumn { get { return this.columnVf2AR; } }
            public DataColumn Vf2BLColumn { get { return this.columnVf2BL; } }
            public DataColumn Vf2BRColumn { get { return this.columnVf2BR; } }
            public DataColumn Mf2ALColumn { get { return this.columnMf2AL; } }
            public DataColumn Mf2ARColumn { get { return this.columnMf2AR; } }
            public DataColumn Mf2BLColumn { get { return this.columnMf2BL; } }
            public DataColumn Mf2BRColumn { get { return this.columnMf2BR; } }
            public DataColumn VfColumn { get { return this.columnVf; } }
            public DataColumn MfColumn { get { return this.columnMf; } }

            /// <summary>
            /// Count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow this[int index] {
                get {
                    return ((tblSoilFootingForcesMomentsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for force rows.
            /// </summary>
            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowChanging;

            /// <summary>
            /// Null-safe invoke through a local copy.
            /// </summary>
            protected void raise_tblSoilFootingForcesMomentsRowChanging(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, then the typed Changing event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingForcesMomentsRowChanging(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowChanged;

            protected void raise_tblSoilFootingForcesMomentsRowChanged(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, then the typed Changed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingForcesMomentsRowChanged(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowDeleting;

            protected void raise_tblSoilFootingForcesMomentsRowDeleting(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, then the typed Deleting event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingForcesMomentsRowDeleting(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            public event tblSoilFootingForcesMomentsRowChangeEventHandler tblSoilFootingForcesMomentsRowDeleted;

            protected void raise_tblSoilFootingForcesMomentsRowDeleted(object sender, tblSoilFootingForcesMomentsRowChangeEvent e) {
                tblSoilFootingForcesMomentsRowChangeEventHandler h = this.tblSoilFootingForcesMomentsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Base handlers first, then the typed Deleted event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingForcesMomentsRowDeleted(this, new tblSoilFootingForcesMomentsRowChangeEvent(((tblSoilFootingForcesMomentsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores eleven values by position. The four Vf2 values occupy indexes 1 to 4 and the
            /// four Mf2 values 5 to 8, each in the order AL, AR, BL, BR, then Vf at 9 and Mf at 10.
            /// Vf and Mf are stored as passed, not derived from the others.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow AddtblSoilFootingForcesMomentsRow(string id, double Vf2AL, double Vf2AR, double Vf2BL, double Vf2BR, double Mf2AL, double Mf2AR, double Mf2BL, double Mf2BR, double Vf, double Mf) {
                tblSoilFootingForcesMomentsRow rowtblSoilFootingForcesMomentsRow = ((tblSoilFootingForcesMomentsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, Vf2AL, Vf2AR, Vf2BL, Vf2BR, Mf2AL, Mf2AR, Mf2BL, Mf2BR, Vf, Mf};
                rowtblSoilFootingForcesMomentsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingForcesMomentsRow);
                return rowtblSoilFootingForcesMomentsRow;
            }

            /// <summary>
            /// Attaches a caller-built force row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingForcesMomentsRow(tblSoilFootingForcesMomentsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with InitVars rebinding the eleven fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingForcesMomentsDataTable cln = ((tblSoilFootingForcesMomentsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingForcesMomentsDataTable();
            }

            /// <summary>
            /// Name lookups for the eleven columns; the suffixes AL, AR, BL and BR must match
            /// InitClass exactly.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnVf2AL = base.Columns["Vf2AL"];
                this.columnVf2AR = base.Columns["Vf2AR"];
                this.columnVf2BL = base.Columns["Vf2BL"];
                this.columnVf2BR = base.Columns["Vf2BR"];
                this.columnMf2AL = base.Columns["Mf2AL"];
                this.columnMf2AR = base.Columns["Mf2AR"];
                this.columnMf2BL = base.Columns["Mf2BL"];
                this.columnMf2BR = base.Columns["Mf2BR"];
                this.columnVf = base.Columns["Vf"];
                this.columnMf = base.Columns["Mf"];
            }

            /// <summary>
            /// Column creation order defines the ItemArray layout used by the Add method.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnVf2AL = new DataColumn("Vf2AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2AL);
                this.columnVf2AR = new DataColumn("Vf2AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2AR);
                this.columnVf2BL = new DataColumn("Vf2BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2BL);
                this.columnVf2BR = new DataColumn("Vf2BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf2BR);
                this.columnMf2AL = new DataColumn("Mf2AL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2AL);
                this.columnMf2AR = new DataColumn("Mf2AR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2AR);
                this.columnMf2BL = new DataColumn("Mf2BL", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2BL);
                this.columnMf2BR = new DataColumn("Mf2BR", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf2BR);
                this.columnVf = new DataColumn("Vf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnVf);
                this.columnMf = new DataColumn("Mf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMf);
            }

            /// <summary>
            /// Detached row with every column DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRow NewtblSoilFootingForcesMomentsRow() {
                return ((tblSoilFootingForcesMomentsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblSoilFootingForcesMomentsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSoilFootingForcesMomentsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSoilFootingForcesMomentsRow);
            }

            /// <summary>
            /// Removes a force row completely.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingForcesMomentsRow(tblSoilFootingForcesMomentsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for soil footing force row events.
        /// </summary>
        public class tblSoilFootingForcesMomentsRowChangeEvent : EventArgs {
            private tblSoilFootingForcesMomentsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForcesMomentsRowChangeEvent(tblSoilFootingForcesMomentsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingForcesMomentsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSoilFootingEAKResultsDataTable {
            /// <summary>
            /// EAK result rows: four bool flags, three int Mode columns, and doubles eyLoad,
            /// ezLoad, lyeff, lzeff, Aeff, A, RNd and NFd.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbVerySmallContactArea;
            private DataColumn columnbNoAcceptableStrains;
            private DataColumn columnbFailedEccentricitiesEAKCheck;
            private DataColumn columnbExceedRNd;
            /// <summary>
            /// The three Mode columns are ints; the meaning of each value is decided by the code
            /// that writes them.
            /// </summary>
            private DataColumn columnModeStressDistribution;
            private DataColumn columnModeEAKCheck;
            private DataColumn columnModeCalculateRNd;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnlyeff;
            private DataColumn columnlzeff;
            private DataColumn columnAeff;
            private DataColumn columnA;
            private DataColumn columnRNd;
            private DataColumn columnNFd;

            /// <summary>
            /// Names the table tblSoilFootingEAKResults and runs InitClass inside
            /// BeginInit/EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsDataTable() {
                this.TableName = "tblSoilFootingEAKResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingEAKResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblSoilFootingEAKResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bVerySmallContactAreaColumn { get { return this.columnbVerySmallContactArea; } }
            public DataColumn bNoAcceptableStrainsColumn { get { return this.columnbNoAcceptableStrains; } }
            public DataColumn bFailedEccentricitiesEAKCheckColumn { get { return this.columnbFailedEccentricitiesEAKCheck; } }
            public DataColumn bExceedRNdColumn { get { return this.columnbExceedRNd; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn ModeEAKCheckColumn { get { return this.columnModeEAKCheck; } }
            public DataColumn ModeCalculateRNdColumn { get { return this.columnModeCalculateRNd; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn lyeffColumn { get { return this.columnlyeff; } }
            public DataColumn lzeffColumn { get { return this.columnlzeff; } }
            public DataColumn AeffColumn { get { return this.columnAeff; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn RNdColumn { get { return this.columnRNd; } }
            public DataColumn NFdColumn { get { return this.columnNFd; } }

            /// <summary>
            /// Count from Rows, Deleted rows included until accepted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access returning tblSoilFootingEAKResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow this[int index] {
                get {
                    return ((tblSoilFootingEAKResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Field-like typed events. Add and remove are compiler-generated and thread-safe, and
            /// subscribers run only when these events are invoked.
            /// </summary>
            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowChanging;

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowChanged;

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowDeleting;

            public event tblSoilFootingEAKResultsRowChangeEventHandler tblSoilFootingEAKResultsRowDeleted;

            /// <summary>
            /// Stores sixteen values by position: id, the four flags at 1 to 4, the Mode ints at 5
            /// to 7, eyLoad and ezLoad at 8 and 9, lyeff and lzeff at 10 and 11, Aeff at 12, A at
            /// 13, RNd at 14 and NFd at 15.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRow AddtblSoilFootingEAKResultsRow(string id, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedRNd, int ModeStressDistribution, int ModeEAKCheck, int ModeCalculateRNd, double eyLoad, double ezLoad, double lyeff, double lzeff, double Aeff, double A, double RNd, double NFd) {
                tblSoilFootingEAKResultsRow rowtblSoilFootingEAKResultsRow = ((tblSoilFootingEAKResultsRow)(this.NewRow()));
                // Aeff and A sit next to each other and are both doubles, so passing them in
                // swapped order would be accepted silently.
                object[] columnValuesArray = new object[] {id, bVerySmallContactArea, bNoAcceptableStrains, bFailedEccentricitiesEAKCheck, bExceedRNd, ModeStressDistribution, ModeEAKCheck, ModeCalculateRNd, eyLoad, ezLoad, lyeff, lzeff, Aeff, A, RNd, NFd};
                rowtblSoilFootingEAKResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingEAKResultsRow);
                return rowtblSoilFootingEAKResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built EAK row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingEAKResultsRow(tblSoilFootingEAKResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with InitVars rebinding the sixteen fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingEAKResultsDataTable cln = ((tblSoilFootingEAKResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingEAKResultsDataTable();
            }

            /// <summary>
            /// Rebinds all sixteen column fields by their names.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedRNd = base.Columns["bExceedRNd"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columnModeEAKCheck = base.Columns["ModeEAKCheck"];
                this.columnModeCalculateRNd = base.Columns["ModeCalculateRNd"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnlyeff = base.Columns["lyeff"];
                this.columnlzeff = base.Columns["lzeff"];
                this.columnAeff = base.Columns["Aeff"];
                this.columnA = base.Columns["A"];
                this.columnRNd = base.Columns["RNd"];
                this.columnNFd = base.Columns["NFd"];
            }
        }

        /// <summary>
        /// Event data for EAK result row events.
        /// </summary>
        public class tblSoilFootingEAKResultsRowChangeEvent : EventArgs {
            private tblSoilFootingEAKResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingEAKResultsRowChangeEvent(tblSoilFootingEAKResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingEAKResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSoilFootingStressMaxResultsDataTable {
            /// <summary>
            /// Raises the typed Changing event through a local copy of the delegate, so a
            /// concurrent unsubscribe cannot turn the call into a null invoke.
            /// </summary>
            protected void raise_tblSoilFootingStressMaxResultsRowChanging(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same pattern for the typed Changed event of stress-max rows.
            /// </summary>
            protected void raise_tblSoilFootingStressMaxResultsRowChanged(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same pattern for the Deleting event; the row passed in is still readable at this
            /// stage.
            /// </summary>
            protected void raise_tblSoilFootingStressMaxResultsRowDeleting(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Same pattern for the Deleted event.
            /// </summary>
            protected void raise_tblSoilFootingStressMaxResultsRowDeleted(object sender, tblSoilFootingStressMaxResultsRowChangeEvent e) {
                tblSoilFootingStressMaxResultsRowChangeEventHandler h = this.tblSoilFootingStressMaxResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }
        }

        /// <summary>
        /// Event data for stress-max result row events.
        /// </summary>
        public class tblSoilFootingStressMaxResultsRowChangeEvent : EventArgs {
            private tblSoilFootingStressMaxResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingStressMaxResultsRowChangeEvent(tblSoilFootingStressMaxResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingStressMaxResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        public partial class tblSoilFootingForDesignResultsDataTable {
            /// <summary>
            /// Names the table tblSoilFootingForDesignResults and creates its 41 columns between
            /// BeginInit and EndInit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsDataTable() {
                this.TableName = "tblSoilFootingForDesignResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet; no columns are created
            /// here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblSoilFootingForDesignResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblSoilFootingForDesignResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bVerySmallContactAreaColumn { get { return this.columnbVerySmallContactArea; } }
            public DataColumn bNoAcceptableStrainsColumn { get { return this.columnbNoAcceptableStrains; } }
            public DataColumn bFailedEccentricitiesEAKCheckColumn { get { return this.columnbFailedEccentricitiesEAKCheck; } }
            /// <summary>
            /// bExceedMaxStress takes the slot that bExceedRNd has in the EAK table; the other
            /// three flags share their names with that table.
            /// </summary>
            public DataColumn bExceedMaxStressColumn { get { return this.columnbExceedMaxStress; } }
            public DataColumn ModeStressDistributionColumn { get { return this.columnModeStressDistribution; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn RxfColumn { get { return this.columnRxf; } }
            public DataColumn MyfColumn { get { return this.columnMyf; } }
            public DataColumn MzfColumn { get { return this.columnMzf; } }
            /// <summary>
            /// The underscore columns Rxf_, Myf_ and Mzf_ are separate columns from Rxf, Myf and
            /// Mzf.
            /// </summary>
            public DataColumn Rxf_Column { get { return this.columnRxf_; } }
            public DataColumn Myf_Column { get { return this.columnMyf_; } }
            public DataColumn Mzf_Column { get { return this.columnMzf_; } }
            public DataColumn kColumn { get { return this.columnk; } }
            public DataColumn maxStressColumn { get { return this.columnmaxStress; } }
            public DataColumn maxStressOperColumn { get { return this.columnmaxStressOper; } }
            public DataColumn maxStrainColumn { get { return this.columnmaxStrain; } }
            public DataColumn maxStrainOperColumn { get { return this.columnmaxStrainOper; } }
            /// <summary>
            /// Four corner points are stored as y1/z1 to y4/z4, followed by four strains and four
            /// stresses numbered the same way.
            /// </summary>
            public DataColumn y1Column { get { return this.columny1; } }
            public DataColumn z1Column { get { return this.columnz1; } }
            public DataColumn y2Column { get { return this.columny2; } }
            public DataColumn z2Column { get { return this.columnz2; } }
            public DataColumn y3Column { get { return this.columny3; } }
            public DataColumn z3Column { get { return this.columnz3; } }
            public DataColumn y4Column { get { return this.columny4; } }
            public DataColumn z4Column { get { return this.columnz4; } }
            public DataColumn strain1Column { get { return this.columnstrain1; } }
            public DataColumn strain2Column { get { return this.columnstrain2; } }
            public DataColumn strain3Column { get { return this.columnstrain3; } }
            public DataColumn strain4Column { get { return this.columnstrain4; } }
            public DataColumn stress1Column { get { return this.columnstress1; } }
            public DataColumn stress2Column { get { return this.columnstress2; } }
            public DataColumn stress3Column { get { return this.columnstress3; } }
            public DataColumn stress4Column { get { return this.columnstress4; } }
            public DataColumn xColumn { get { return this.columnx; } }
            public DataColumn AColumn { get { return this.columnA; } }
            public DataColumn A_Column { get { return this.columnA_; } }
            public DataColumn yFsColumn { get { return this.columnyFs; } }
            public DataColumn zFsColumn { get { return this.columnzFs; } }
            public DataColumn NeutralAxisAngleColumn { get { return this.columnNeutralAxisAngle; } }

            /// <summary>
            /// Count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow this[int index] {
                get {
                    return ((tblSoilFootingForDesignResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Untyped Changing handlers first, then the typed raise with the cast row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblSoilFootingForDesignResultsRowChanging(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Untyped Changed handlers first, then the typed raise.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblSoilFootingForDesignResultsRowChanged(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Untyped Deleting handlers first, then the typed raise while the values are readable.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblSoilFootingForDesignResultsRowDeleting(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Untyped Deleted handlers first, then the typed raise.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblSoilFootingForDesignResultsRowDeleted(this, new tblSoilFootingForDesignResultsRowChangeEvent(((tblSoilFootingForDesignResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores 41 values by position. After id come the four flags (1 to 4),
            /// ModeStressDistribution (5), eyLoad and ezLoad (6 and 7), Rxf, Myf, Mzf (8 to 10),
            /// their underscore forms (11 to 13), k (14), and the four max values (15 to 18). Then
            /// come the points (19 to 26), strains (27 to 30), stresses (31 to 34), x, A, A_, yFs,
            /// zFs and NeutralAxisAngle (35 to 40).
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow AddtblSoilFootingForDesignResultsRow(string id, bool bVerySmallContactArea, bool bNoAcceptableStrains, bool bFailedEccentricitiesEAKCheck, bool bExceedMaxStress, int ModeStressDistribution, double eyLoad, double ezLoad, double Rxf, double Myf, double Mzf, double Rxf_, double Myf_, double Mzf_, double k, double maxStress, double maxStressOper, double maxStrain, double maxStrainOper, double y1, double z1, double y2, double z2, double y3, double z3, double y4, double z4, double strain1, double strain2, double strain3, double strain4, double stress1, double stress2, double stress3, double stress4, double x, double A, double A_, double yFs, double zFs, double NeutralAxisAngle) {
                tblSoilFootingForDesignResultsRow rowtblSoilFootingForDesignResultsRow = ((tblSoilFootingForDesignResultsRow)(this.NewRow()));
                // Only id can be null here. Every other argument is a value type, so a row added
                // this way never holds DBNull outside id.
                object[] columnValuesArray = new object[] {id, bVerySmallContactArea, bNoAcceptableStrains, bFailedEccentricitiesEAKCheck, bExceedMaxStress, ModeStressDistribution, eyLoad, ezLoad, Rxf, Myf, Mzf, Rxf_, Myf_, Mzf_, k, maxStress, maxStressOper, maxStrain, maxStrainOper, y1, z1, y2, z2, y3, z3, y4, z4, strain1, strain2, strain3, strain4, stress1, stress2, stress3, stress4, x, A, A_, yFs, zFs, NeutralAxisAngle};
                rowtblSoilFootingForDesignResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblSoilFootingForDesignResultsRow);
                return rowtblSoilFootingForDesignResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built design row; any column left unset stays DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblSoilFootingForDesignResultsRow(tblSoilFootingForDesignResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy, then InitVars to rebind all 41 column fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblSoilFootingForDesignResultsDataTable cln = ((tblSoilFootingForDesignResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblSoilFootingForDesignResultsDataTable();
            }

            /// <summary>
            /// Rebinds the 41 fields by name; the point, strain and stress names differ only by
            /// their final digit.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbVerySmallContactArea = base.Columns["bVerySmallContactArea"];
                this.columnbNoAcceptableStrains = base.Columns["bNoAcceptableStrains"];
                this.columnbFailedEccentricitiesEAKCheck = base.Columns["bFailedEccentricitiesEAKCheck"];
                this.columnbExceedMaxStress = base.Columns["bExceedMaxStress"];
                this.columnModeStressDistribution = base.Columns["ModeStressDistribution"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnRxf = base.Columns["Rxf"];
                this.columnMyf = base.Columns["Myf"];
                this.columnMzf = base.Columns["Mzf"];
                this.columnRxf_ = base.Columns["Rxf_"];
                this.columnMyf_ = base.Columns["Myf_"];
                this.columnMzf_ = base.Columns["Mzf_"];
                this.columnk = base.Columns["k"];
                this.columnmaxStress = base.Columns["maxStress"];
                this.columnmaxStressOper = base.Columns["maxStressOper"];
                this.columnmaxStrain = base.Columns["maxStrain"];
                this.columnmaxStrainOper = base.Columns["maxStrainOper"];
                this.columny1 = base.Columns["y1"];
                this.columnz1 = base.Columns["z1"];
                this.columny2 = base.Columns["y2"];
                this.columnz2 = base.Columns["z2"];
                this.columny3 = base.Columns["y3"];
                this.columnz3 = base.Columns["z3"];
                this.columny4 = base.Columns["y4"];
                this.columnz4 = base.Columns["z4"];
                this.columnstrain1 = base.Columns["strain1"];
                this.columnstrain2 = base.Columns["strain2"];
                this.columnstrain3 = base.Columns["strain3"];
                this.columnstrain4 = base.Columns["strain4"];
                this.columnstress1 = base.Columns["stress1"];
                this.columnstress2 = base.Columns["stress2"];
                this.columnstress3 = base.Columns["stress3"];
                this.columnstress4 = base.Columns["stress4"];
                this.columnx = base.Columns["x"];
                this.columnA = base.Columns["A"];
                this.columnA_ = base.Columns["A_"];
                this.columnyFs = base.Columns["yFs"];
                this.columnzFs = base.Columns["zFs"];
                this.columnNeutralAxisAngle = base.Columns["NeutralAxisAngle"];
            }

            /// <summary>
            /// Creates the 41 columns in the order the Add method packs its values.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbVerySmallContactArea = new DataColumn("bVerySmallContactArea", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbVerySmallContactArea);
                this.columnbNoAcceptableStrains = new DataColumn("bNoAcceptableStrains", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbNoAcceptableStrains);
                this.columnbFailedEccentricitiesEAKCheck = new DataColumn("bFailedEccentricitiesEAKCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbFailedEccentricitiesEAKCheck);
                this.columnbExceedMaxStress = new DataColumn("bExceedMaxStress", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbExceedMaxStress);
                // ModeStressDistribution is the one int column in this table.
                this.columnModeStressDistribution = new DataColumn("ModeStressDistribution", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnModeStressDistribution);
                this.columneyLoad = new DataColumn("eyLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new DataColumn("ezLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnRxf = new DataColumn("Rxf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxf);
                this.columnMyf = new DataColumn("Myf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf);
                this.columnMzf = new DataColumn("Mzf", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf);
                // Rxf_, Myf_ and Mzf_ are created as their own double columns right after Rxf, Myf
                // and Mzf.
                this.columnRxf_ = new DataColumn("Rxf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnRxf_);
                this.columnMyf_ = new DataColumn("Myf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf_);
                this.columnMzf_ = new DataColumn("Mzf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMzf_);
                this.columnk = new DataColumn("k", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnk);
                this.columnmaxStress = new DataColumn("maxStress", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStress);
                this.columnmaxStressOper = new DataColumn("maxStressOper", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStressOper);
                this.columnmaxStrain = new DataColumn("maxStrain", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStrain);
                this.columnmaxStrainOper = new DataColumn("maxStrainOper", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxStrainOper);
                // Point coordinates are created as y1, z1, y2, z2 and so on, interleaved per
                // point.
                this.columny1 = new DataColumn("y1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny1);
                this.columnz1 = new DataColumn("z1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz1);
                this.columny2 = new DataColumn("y2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny2);
                this.columnz2 = new DataColumn("z2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz2);
                this.columny3 = new DataColumn("y3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny3);
                this.columnz3 = new DataColumn("z3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz3);
                this.columny4 = new DataColumn("y4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columny4);
                this.columnz4 = new DataColumn("z4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnz4);
                this.columnstrain1 = new DataColumn("strain1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain1);
                this.columnstrain2 = new DataColumn("strain2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain2);
                this.columnstrain3 = new DataColumn("strain3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain3);
                this.columnstrain4 = new DataColumn("strain4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstrain4);
                this.columnstress1 = new DataColumn("stress1", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress1);
                this.columnstress2 = new DataColumn("stress2", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress2);
                this.columnstress3 = new DataColumn("stress3", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress3);
                this.columnstress4 = new DataColumn("stress4", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnstress4);
                // x, A, A_, yFs, zFs and NeutralAxisAngle close the column list as doubles.
                this.columnx = new DataColumn("x", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnx);
                this.columnA = new DataColumn("A", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnA_ = new DataColumn("A_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnA_);
                this.columnyFs = new DataColumn("yFs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnyFs);
                this.columnzFs = new DataColumn("zFs", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnzFs);
                this.columnNeutralAxisAngle = new DataColumn("NeutralAxisAngle", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnNeutralAxisAngle);
            }

            /// <summary>
            /// Detached row with all 41 columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRow NewtblSoilFootingForDesignResultsRow() {
                return ((tblSoilFootingForDesignResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblSoilFootingForDesignResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSoilFootingForDesignResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblSoilFootingForDesignResultsRow);
            }

            /// <summary>
            /// Removes a design row completely, firing Deleting and Deleted.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblSoilFootingForDesignResultsRow(tblSoilFootingForDesignResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for design soil footing row events.
        /// </summary>
        public class tblSoilFootingForDesignResultsRowChangeEvent : EventArgs {
            private tblSoilFootingForDesignResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblSoilFootingForDesignResultsRowChangeEvent(tblSoilFootingForDesignResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblSoilFootingForDesignResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblCheckBalanceResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Balance check rows: bool bPassEAKCheck and bPassStabilityCheck, then doubles eyLoad,
            /// ezLoad, ly, lz, Ecc, maxEcc and Myf_.
            /// </summary>
            private DataColumn columnid;
            private DataColumn columnbPassEAKCheck;
            private DataColumn columnbPassStabilityCheck;
            private DataColumn columneyLoad;
            private DataColumn columnezLoad;
            private DataColumn columnly;
            private DataColumn columnlz;
            private DataColumn columnEcc;
            private DataColumn columnmaxEcc;
            private DataColumn columnMyf_;

            /// <summary>
            /// Names the table tblCheckBalanceResults and creates its ten columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsDataTable() {
                this.TableName = "tblCheckBalanceResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblCheckBalanceResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblCheckBalanceResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn bPassEAKCheckColumn { get { return this.columnbPassEAKCheck; } }
            public DataColumn bPassStabilityCheckColumn { get { return this.columnbPassStabilityCheck; } }
            public DataColumn eyLoadColumn { get { return this.columneyLoad; } }
            public DataColumn ezLoadColumn { get { return this.columnezLoad; } }
            public DataColumn lyColumn { get { return this.columnly; } }
            public DataColumn lzColumn { get { return this.columnlz; } }
            public DataColumn EccColumn { get { return this.columnEcc; } }
            public DataColumn maxEccColumn { get { return this.columnmaxEcc; } }
            public DataColumn Myf_Column { get { return this.columnMyf_; } }

            /// <summary>
            /// Count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow this[int index] {
                get {
                    return ((tblCheckBalanceResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for balance rows.
            /// </summary>
            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowChanging;

            /// <summary>
            /// Invokes through a local copy and skips when empty.
            /// </summary>
            protected void raise_tblCheckBalanceResultsRowChanging(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changing first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblCheckBalanceResultsRowChanging(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowChanged;

            protected void raise_tblCheckBalanceResultsRowChanged(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changed first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblCheckBalanceResultsRowChanged(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowDeleting;

            protected void raise_tblCheckBalanceResultsRowDeleting(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleting first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblCheckBalanceResultsRowDeleting(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            public event tblCheckBalanceResultsRowChangeEventHandler tblCheckBalanceResultsRowDeleted;

            protected void raise_tblCheckBalanceResultsRowDeleted(object sender, tblCheckBalanceResultsRowChangeEvent e) {
                tblCheckBalanceResultsRowChangeEventHandler h = this.tblCheckBalanceResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleted first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblCheckBalanceResultsRowDeleted(this, new tblCheckBalanceResultsRowChangeEvent(((tblCheckBalanceResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores ten values by position. With Ecc 0.25 and maxEcc 0.33, index 7 holds 0.25 and
            /// index 8 holds 0.33. The pass flags are stored as given; they are not compared
            /// against Ecc and maxEcc here.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow AddtblCheckBalanceResultsRow(string id, bool bPassEAKCheck, bool bPassStabilityCheck, double eyLoad, double ezLoad, double ly, double lz, double Ecc, double maxEcc, double Myf_) {
                tblCheckBalanceResultsRow rowtblCheckBalanceResultsRow = ((tblCheckBalanceResultsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {id, bPassEAKCheck, bPassStabilityCheck, eyLoad, ezLoad, ly, lz, Ecc, maxEcc, Myf_};
                rowtblCheckBalanceResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCheckBalanceResultsRow);
                return rowtblCheckBalanceResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built balance row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblCheckBalanceResultsRow(tblCheckBalanceResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with the ten fields rebound by InitVars.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblCheckBalanceResultsDataTable cln = ((tblCheckBalanceResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblCheckBalanceResultsDataTable();
            }

            /// <summary>
            /// Looks up the ten columns by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnbPassEAKCheck = base.Columns["bPassEAKCheck"];
                this.columnbPassStabilityCheck = base.Columns["bPassStabilityCheck"];
                this.columneyLoad = base.Columns["eyLoad"];
                this.columnezLoad = base.Columns["ezLoad"];
                this.columnly = base.Columns["ly"];
                this.columnlz = base.Columns["lz"];
                this.columnEcc = base.Columns["Ecc"];
                this.columnmaxEcc = base.Columns["maxEcc"];
                this.columnMyf_ = base.Columns["Myf_"];
            }

            /// <summary>
            /// Creates the ten columns; Myf_ is last, at index 9.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnbPassEAKCheck = new DataColumn("bPassEAKCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassEAKCheck);
                this.columnbPassStabilityCheck = new DataColumn("bPassStabilityCheck", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnbPassStabilityCheck);
                this.columneyLoad = new DataColumn("eyLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columneyLoad);
                this.columnezLoad = new DataColumn("ezLoad", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnezLoad);
                this.columnly = new DataColumn("ly", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnly);
                this.columnlz = new DataColumn("lz", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnlz);
                this.columnEcc = new DataColumn("Ecc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnEcc);
                this.columnmaxEcc = new DataColumn("maxEcc", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnmaxEcc);
                this.columnMyf_ = new DataColumn("Myf_", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnMyf_);
            }

            /// <summary>
            /// Detached row with all columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRow NewtblCheckBalanceResultsRow() {
                return ((tblCheckBalanceResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblCheckBalanceResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCheckBalanceResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblCheckBalanceResultsRow);
            }

            /// <summary>
            /// Removes a balance row completely.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblCheckBalanceResultsRow(tblCheckBalanceResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for balance check row events.
        /// </summary>
        public class tblCheckBalanceResultsRowChangeEvent : EventArgs {
            private tblCheckBalanceResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblCheckBalanceResultsRowChangeEvent(tblCheckBalanceResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblCheckBalanceResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }

        [Serializable()]
        public partial class tblShearingReinforcementResultsDataTable : DataTable, System.Collections.IEnumerable {
            /// <summary>
            /// Shearing reinforcement rows: a string typeReinforcement, int numStirrups, doubles
            /// diamStirrups, distStirrups, ratioStirrups, Asw, AsDisd and diamDisd, and int
            /// numDisdBars.
            /// </summary>
            private DataColumn columnid;
            /// <summary>
            /// typeReinforcement is a free string column. Nothing here restricts which strings it
            /// may hold.
            /// </summary>
            private DataColumn columntypeReinforcement;
            private DataColumn columnnumStirrups;
            private DataColumn columndiamStirrups;
            private DataColumn columndistStirrups;
            private DataColumn columnratioStirrups;
            private DataColumn columnAsw;
            private DataColumn columnAsDisd;
            private DataColumn columndiamDisd;
            private DataColumn columnnumDisdBars;

            /// <summary>
            /// Names the table tblShearingReinforcementResults and builds its ten columns.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingReinforcementResultsDataTable() {
                this.TableName = "tblShearingReinforcementResults";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Settings copy from a table that must belong to a DataSet.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal tblShearingReinforcementResultsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// idColumn is the child column of tblLoadPosition_tblShearingReinforcementResults.
            /// </summary>
            public DataColumn idColumn { get { return this.columnid; } }
            public DataColumn typeReinforcementColumn { get { return this.columntypeReinforcement; } }
            public DataColumn numStirrupsColumn { get { return this.columnnumStirrups; } }
            public DataColumn diamStirrupsColumn { get { return this.columndiamStirrups; } }
            public DataColumn distStirrupsColumn { get { return this.columndistStirrups; } }
            public DataColumn ratioStirrupsColumn { get { return this.columnratioStirrups; } }
            public DataColumn AswColumn { get { return this.columnAsw; } }
            public DataColumn AsDisdColumn { get { return this.columnAsDisd; } }
            public DataColumn diamDisdColumn { get { return this.columndiamDisd; } }
            public DataColumn numDisdBarsColumn { get { return this.columnnumDisdBars; } }

            /// <summary>
            /// Count from Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingReinforcementResultsRow this[int index] {
                get {
                    return ((tblShearingReinforcementResultsRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed Changing event for reinforcement rows.
            /// </summary>
            public event tblShearingReinforcementResultsRowChangeEventHandler tblShearingReinforcementResultsRowChanging;

            /// <summary>
            /// Invokes through a local copy of the delegate.
            /// </summary>
            protected void raise_tblShearingReinforcementResultsRowChanging(object sender, tblShearingReinforcementResultsRowChangeEvent e) {
                tblShearingReinforcementResultsRowChangeEventHandler h = this.tblShearingReinforcementResultsRowChanging;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changing first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                this.raise_tblShearingReinforcementResultsRowChanging(this, new tblShearingReinforcementResultsRowChangeEvent(((tblShearingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingReinforcementResultsRowChangeEventHandler tblShearingReinforcementResultsRowChanged;

            protected void raise_tblShearingReinforcementResultsRowChanged(object sender, tblShearingReinforcementResultsRowChangeEvent e) {
                tblShearingReinforcementResultsRowChangeEventHandler h = this.tblShearingReinforcementResultsRowChanged;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Changed first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                this.raise_tblShearingReinforcementResultsRowChanged(this, new tblShearingReinforcementResultsRowChangeEvent(((tblShearingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingReinforcementResultsRowChangeEventHandler tblShearingReinforcementResultsRowDeleting;

            protected void raise_tblShearingReinforcementResultsRowDeleting(object sender, tblShearingReinforcementResultsRowChangeEvent e) {
                tblShearingReinforcementResultsRowChangeEventHandler h = this.tblShearingReinforcementResultsRowDeleting;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleting first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                this.raise_tblShearingReinforcementResultsRowDeleting(this, new tblShearingReinforcementResultsRowChangeEvent(((tblShearingReinforcementResultsRow)(e.Row)), e.Action));
            }

            public event tblShearingReinforcementResultsRowChangeEventHandler tblShearingReinforcementResultsRowDeleted;

            protected void raise_tblShearingReinforcementResultsRowDeleted(object sender, tblShearingReinforcementResultsRowChangeEvent e) {
                tblShearingReinforcementResultsRowChangeEventHandler h = this.tblShearingReinforcementResultsRowDeleted;
                if ((h != null)) {
                    h.Invoke(sender, e);
                }
            }

            /// <summary>
            /// Untyped Deleted first, then the typed event.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                this.raise_tblShearingReinforcementResultsRowDeleted(this, new tblShearingReinforcementResultsRowChangeEvent(((tblShearingReinforcementResultsRow)(e.Row)), e.Action));
            }

            /// <summary>
            /// Stores ten values by position. Both id and typeReinforcement may be null and then
            /// stay DBNull; the two counts are ints at indexes 2 and 9.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingReinforcementResultsRow AddtblShearingReinforcementResultsRow(string id, string typeReinforcement, int numStirrups, double diamStirrups, double distStirrups, double ratioStirrups, double Asw, double AsDisd, double diamDisd, int numDisdBars) {
                tblShearingReinforcementResultsRow rowtblShearingReinforcementResultsRow = ((tblShearingReinforcementResultsRow)(this.NewRow()));
                // Passing numStirrups 2 with diamStirrups 10.0 puts 2 at index 2 and 10.0 at index
                // 3; the counts are not checked against the diameters or spacing.
                object[] columnValuesArray = new object[] {id, typeReinforcement, numStirrups, diamStirrups, distStirrups, ratioStirrups, Asw, AsDisd, diamDisd, numDisdBars};
                rowtblShearingReinforcementResultsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblShearingReinforcementResultsRow);
                return rowtblShearingReinforcementResultsRow;
            }

            /// <summary>
            /// Attaches a caller-built reinforcement row.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void AddtblShearingReinforcementResultsRow(tblShearingReinforcementResultsRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Enumerates Rows.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// Structure copy with InitVars rebinding the ten fields.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                tblShearingReinforcementResultsDataTable cln = ((tblShearingReinforcementResultsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Typed instance for Clone and Copy.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new tblShearingReinforcementResultsDataTable();
            }

            /// <summary>
            /// Rebinds the ten fields by name.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntypeReinforcement = base.Columns["typeReinforcement"];
                this.columnnumStirrups = base.Columns["numStirrups"];
                this.columndiamStirrups = base.Columns["diamStirrups"];
                this.columndistStirrups = base.Columns["distStirrups"];
                this.columnratioStirrups = base.Columns["ratioStirrups"];
                this.columnAsw = base.Columns["Asw"];
                this.columnAsDisd = base.Columns["AsDisd"];
                this.columndiamDisd = base.Columns["diamDisd"];
                this.columnnumDisdBars = base.Columns["numDisdBars"];
            }

            /// <summary>
            /// Creates the ten columns in ItemArray order: two strings, an int, five doubles, one
            /// more double and a final int.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new DataColumn("id", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnid);
                // typeReinforcement is typed string, the only string column besides id.
                this.columntypeReinforcement = new DataColumn("typeReinforcement", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columntypeReinforcement);
                // numStirrups and numDisdBars are int columns; a non-integral double stored in
                // them is converted, not rejected.
                this.columnnumStirrups = new DataColumn("numStirrups", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumStirrups);
                this.columndiamStirrups = new DataColumn("diamStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamStirrups);
                this.columndistStirrups = new DataColumn("distStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndistStirrups);
                this.columnratioStirrups = new DataColumn("ratioStirrups", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnratioStirrups);
                this.columnAsw = new DataColumn("Asw", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsw);
                this.columnAsDisd = new DataColumn("AsDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnAsDisd);
                this.columndiamDisd = new DataColumn("diamDisd", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columndiamDisd);
                this.columnnumDisdBars = new DataColumn("numDisdBars", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnnumDisdBars);
            }

            /// <summary>
            /// Detached row with all ten columns DBNull.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public tblShearingReinforcementResultsRow NewtblShearingReinforcementResultsRow() {
                return ((tblShearingReinforcementResultsRow)(this.NewRow()));
            }

            /// <summary>
            /// Row factory producing tblShearingReinforcementResultsRow.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShearingReinforcementResultsRow(builder);
            }

            /// <summary>
            /// Typed row class for arrays.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(tblShearingReinforcementResultsRow);
            }

            /// <summary>
            /// Removes a reinforcement row outright.
            /// </summary>
            [DebuggerNonUserCodeAttribute()]
            public void RemovetblShearingReinforcementResultsRow(tblShearingReinforcementResultsRow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Event data for shearing reinforcement row events: the typed row and the DataRowAction,
        /// both read-only after construction.
        /// </summary>
        public class tblShearingReinforcementResultsRowChangeEvent : EventArgs {
            private tblShearingReinforcementResultsRow eventRow;
            private DataRowAction eventAction;

            [DebuggerNonUserCodeAttribute()]
            public tblShearingReinforcementResultsRowChangeEvent(tblShearingReinforcementResultsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            public tblShearingReinforcementResultsRow Row { get { return this.eventRow; } }
            public DataRowAction Action { get { return this.eventAction; } }
        }
    }
}
