/*
 * Rebuilds this typed DataSet from XML and then re-binds its cached table and relation fields to
 * the objects actually present. ReadXmlSerializable takes one of two paths. If the XML carries its
 * own schema, it reads into a scratch DataSet, passes each recognised table to the constructor of
 * its typed table class, copies the DataSet-level settings and merges the remaining content.
 * Otherwise it reads straight into this instance using the schema it already has. Both paths
 * finish with InitVars, which re-reads the 24 table fields and 23 relation fields by name, so
 * callers must not rely on those fields between the read and that call. GetSchemaSerializable
 * produces the schema by writing it to a memory buffer and parsing it back.
 */
namespace ConcreteDesignDataSet {
    /// <summary>
    /// Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class MELDEVO_OutputFootingDataSet : System.Data.DataSet {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            global::System.Data.DataSet ds = null;
            // The mode is determined from the incoming XML, so the same class accepts both the
            // schema-carrying form and the plain data form.
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset empties the Tables and Relations collections first; adding a typed table
                // below under a name that already exists would otherwise throw a duplicate-name
                // exception.
                this.Reset();
                ds = new global::System.Data.DataSet();
                // The scratch DataSet has no typed schema, so its tables come purely from the
                // schema in the XML and are plain DataTable instances.
                ds.ReadXml(reader);
                // Each table is looked up by name and skipped when absent, so a document lacking,
                // say, tblVolumes simply leaves that table out and its field ends up null after
                // InitVars.
                if ((ds.Tables["tblFootingResults"] != null)) {
                    // The typed table is added before the Merge call, so the merge matches it by
                    // name and fills it rather than creating a second, untyped table.
                    base.Tables.Add(new tblFootingResultsDataTable(ds.Tables["tblFootingResults"]));
                }
                // Same pattern for tblLoadResults; adding the tables in this fixed order does not
                // create relations, which arrive only through the Merge below.
                if ((ds.Tables["tblLoadResults"] != null)) {
                    base.Tables.Add(new tblLoadResultsDataTable(ds.Tables["tblLoadResults"]));
                }
                if ((ds.Tables["tblCheckResults"] != null)) {
                    base.Tables.Add(new tblCheckResultsDataTable(ds.Tables["tblCheckResults"]));
                }
                if ((ds.Tables["tblCheckSlidingResults"] != null)) {
                    base.Tables.Add(new tblCheckSlidingResultsDataTable(ds.Tables["tblCheckSlidingResults"]));
                }
                if ((ds.Tables["tblCheckBalanceResults"] != null)) {
                    base.Tables.Add(new tblCheckBalanceResultsDataTable(ds.Tables["tblCheckBalanceResults"]));
                }
                if ((ds.Tables["tblDesignResults"] != null)) {
                    base.Tables.Add(new tblDesignResultsDataTable(ds.Tables["tblDesignResults"]));
                }
                if ((ds.Tables["tblBendingReinforcementResults"] != null)) {
                    base.Tables.Add(new tblBendingReinforcementResultsDataTable(ds.Tables["tblBendingReinforcementResults"]));
                }
                if ((ds.Tables["tblDrillingResults"] != null)) {
                    base.Tables.Add(new tblDrillingResultsDataTable(ds.Tables["tblDrillingResults"]));
                }
                // The Bars, Vertices and SoilFooting tables follow the identical check-then-wrap
                // step; a name in the XML that matches none of these 24 checks is not wrapped
                // here.
                if ((ds.Tables["tblBars1A"] != null)) {
                    base.Tables.Add(new tblBars1ADataTable(ds.Tables["tblBars1A"]));
                }
                if ((ds.Tables["tblBars1B"] != null)) {
                    base.Tables.Add(new tblBars1BDataTable(ds.Tables["tblBars1B"]));
                }
                if ((ds.Tables["tblShearingResults"] != null)) {
                    base.Tables.Add(new tblShearingResultsDataTable(ds.Tables["tblShearingResults"]));
                }
                if ((ds.Tables["tblGeometricRegulations"] != null)) {
                    base.Tables.Add(new tblGeometricRegulationsDataTable(ds.Tables["tblGeometricRegulations"]));
                }
                if ((ds.Tables["tblReinforcementRegulations"] != null)) {
                    base.Tables.Add(new tblReinforcementRegulationsDataTable(ds.Tables["tblReinforcementRegulations"]));
                }
                if ((ds.Tables["tblVertices1A"] != null)) {
                    base.Tables.Add(new tblVertices1ADataTable(ds.Tables["tblVertices1A"]));
                }
                if ((ds.Tables["tblVertices1B"] != null)) {
                    base.Tables.Add(new tblVertices1BDataTable(ds.Tables["tblVertices1B"]));
                }
                if ((ds.Tables["tblVertices2A"] != null)) {
                    base.Tables.Add(new tblVertices2ADataTable(ds.Tables["tblVertices2A"]));
                }
                if ((ds.Tables["tblVertices2B"] != null)) {
                    base.Tables.Add(new tblVertices2BDataTable(ds.Tables["tblVertices2B"]));
                }
                if ((ds.Tables["tblBars2A"] != null)) {
                    base.Tables.Add(new tblBars2ADataTable(ds.Tables["tblBars2A"]));
                }
                if ((ds.Tables["tblBars2B"] != null)) {
                    base.Tables.Add(new tblBars2BDataTable(ds.Tables["tblBars2B"]));
                }
                // A table name present in the XML but not in this list is still kept, because the
                // Merge below adds it as an untyped table.
                if ((ds.Tables["tblSoilFootingForcesMoments"] != null)) {
                    base.Tables.Add(new tblSoilFootingForcesMomentsDataTable(ds.Tables["tblSoilFootingForcesMoments"]));
                }
                if ((ds.Tables["tblVolumes"] != null)) {
                    base.Tables.Add(new tblVolumesDataTable(ds.Tables["tblVolumes"]));
                }
                if ((ds.Tables["tblSoilFootingEAKResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingEAKResultsDataTable(ds.Tables["tblSoilFootingEAKResults"]));
                }
                if ((ds.Tables["tblSoilFootingStressMaxResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingStressMaxResultsDataTable(ds.Tables["tblSoilFootingStressMaxResults"]));
                }
                // Last of the 24 known table names; after this block the typed tables exist but
                // may hold no rows yet.
                if ((ds.Tables["tblSoilFootingForDesignResults"] != null)) {
                    base.Tables.Add(new tblSoilFootingForDesignResultsDataTable(ds.Tables["tblSoilFootingForDesignResults"]));
                }
                // DataSet-level settings are copied before merging so the merged content is held
                // under the same name, namespace, locale and case rules as in the XML.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                // Copying EnforceConstraints before the merge means constraint checking during and
                // after the merge follows the setting read from the document.
                this.EnforceConstraints = ds.EnforceConstraints;
                // preserveChanges is false, so incoming rows replace matching existing ones;
                // MissingSchemaAction.Add lets the merge create any tables, columns and relations
                // the typed tables lack, including the relations InitVars looks up.
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                // Must run after the merge: relations only exist once merged, and calling InitVars
                // earlier would leave the relation fields null.
                this.InitVars();
            }
            else {
                // Without an inline schema the XML is read against the schema this instance
                // already defines.
                this.ReadXml(reader);
                // Refreshes the fields here too, since ReadXml may have added tables or relations
                // that the cached fields do not yet reference.
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            // The schema is serialized to an in-memory buffer rather than built directly, so the
            // returned XmlSchema mirrors exactly what WriteXmlSchema emits.
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter write UTF-8 without a byte order mark.
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            // Rewinding is required; without it the reader would start at the end of the buffer
            // and find no schema to parse.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws on schema errors instead of
            // reporting them through an event.
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            // The explicit cast throws if a table with this name exists but is not of the typed
            // class; a missing name yields null, which the check below tolerates.
            this.tabletblFootingResults = ((tblFootingResultsDataTable)(base.Tables["tblFootingResults"]));
            // When initTable is false only the references are refreshed, and each table keeps
            // whatever its own InitVars last set up.
            if ((initTable == true)) {
                // The null check lets the DataSet work with a subset of its tables; a missing
                // table just skips its own initialization.
                if ((this.tabletblFootingResults != null)) {
                    this.tabletblFootingResults.InitVars();
                }
            }
            // Each of the remaining 23 tables repeats this assign, then optionally initialize,
            // sequence independently, so one missing table does not stop the others being bound.
            this.tabletblLoadResults = ((tblLoadResultsDataTable)(base.Tables["tblLoadResults"]));
            if ((initTable == true)) {
                if ((this.tabletblLoadResults != null)) {
                    this.tabletblLoadResults.InitVars();
                }
            }
            this.tabletblCheckResults = ((tblCheckResultsDataTable)(base.Tables["tblCheckResults"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckResults != null)) {
                    this.tabletblCheckResults.InitVars();
                }
            }
            this.tabletblCheckSlidingResults = ((tblCheckSlidingResultsDataTable)(base.Tables["tblCheckSlidingResults"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckSlidingResults != null)) {
                    this.tabletblCheckSlidingResults.InitVars();
                }
            }
            this.tabletblCheckBalanceResults = ((tblCheckBalanceResultsDataTable)(base.Tables["tblCheckBalanceResults"]));
            if ((initTable == true)) {
                if ((this.tabletblCheckBalanceResults != null)) {
                    this.tabletblCheckBalanceResults.InitVars();
                }
            }
            this.tabletblDesignResults = ((tblDesignResultsDataTable)(base.Tables["tblDesignResults"]));
            if ((initTable == true)) {
                if ((this.tabletblDesignResults != null)) {
                    this.tabletblDesignResults.InitVars();
                }
            }
            this.tabletblBendingReinforcementResults = ((tblBendingReinforcementResultsDataTable)(base.Tables["tblBendingReinforcementResults"]));
            if ((initTable == true)) {
                if ((this.tabletblBendingReinforcementResults != null)) {
                    this.tabletblBendingReinforcementResults.InitVars();
                }
            }
            this.tabletblDrillingResults = ((tblDrillingResultsDataTable)(base.Tables["tblDrillingResults"]));
            if ((initTable == true)) {
                if ((this.tabletblDrillingResults != null)) {
                    this.tabletblDrillingResults.InitVars();
                }
            }
            // Bars and Vertices tables come in 1A, 1B, 2A and 2B variants, each bound to its own
            // field from its own table name.
            this.tabletblBars1A = ((tblBars1ADataTable)(base.Tables["tblBars1A"]));
            if ((initTable == true)) {
                if ((this.tabletblBars1A != null)) {
                    this.tabletblBars1A.InitVars();
                }
            }
            this.tabletblBars1B = ((tblBars1BDataTable)(base.Tables["tblBars1B"]));
            if ((initTable == true)) {
                if ((this.tabletblBars1B != null)) {
                    this.tabletblBars1B.InitVars();
                }
            }
            this.tabletblShearingResults = ((tblShearingResultsDataTable)(base.Tables["tblShearingResults"]));
            if ((initTable == true)) {
                if ((this.tabletblShearingResults != null)) {
                    this.tabletblShearingResults.InitVars();
                }
            }
            this.tabletblGeometricRegulations = ((tblGeometricRegulationsDataTable)(base.Tables["tblGeometricRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblGeometricRegulations != null)) {
                    this.tabletblGeometricRegulations.InitVars();
                }
            }
            this.tabletblReinforcementRegulations = ((tblReinforcementRegulationsDataTable)(base.Tables["tblReinforcementRegulations"]));
            if ((initTable == true)) {
                if ((this.tabletblReinforcementRegulations != null)) {
                    this.tabletblReinforcementRegulations.InitVars();
                }
            }
            this.tabletblVertices1A = ((tblVertices1ADataTable)(base.Tables["tblVertices1A"]));
            if ((initTable == true)) {
                if ((this.tabletblVertices1A != null)) {
                    this.tabletblVertices1A.InitVars();
                }
            }
            this.tabletblVertices1B = ((tblVertices1BDataTable)(base.Tables["tblVertices1B"]));
            if ((initTable == true)) {
                if ((this.tabletblVertices1B != null)) {
                    this.tabletblVertices1B.InitVars();
                }
            }
            this.tabletblVertices2A = ((tblVertices2ADataTable)(base.Tables["tblVertices2A"]));
            if ((initTable == true)) {
                if ((this.tabletblVertices2A != null)) {
                    this.tabletblVertices2A.InitVars();
                }
            }
            this.tabletblVertices2B = ((tblVertices2BDataTable)(base.Tables["tblVertices2B"]));
            if ((initTable == true)) {
                if ((this.tabletblVertices2B != null)) {
                    this.tabletblVertices2B.InitVars();
                }
            }
            this.tabletblBars2A = ((tblBars2ADataTable)(base.Tables["tblBars2A"]));
            if ((initTable == true)) {
                if ((this.tabletblBars2A != null)) {
                    this.tabletblBars2A.InitVars();
                }
            }
            this.tabletblBars2B = ((tblBars2BDataTable)(base.Tables["tblBars2B"]));
            if ((initTable == true)) {
                if ((this.tabletblBars2B != null)) {
                    this.tabletblBars2B.InitVars();
                }
            }
            // As with every table here, a lookup by name that finds nothing sets the field back to
            // null, clearing any reference left over from before a Reset.
            this.tabletblSoilFootingForcesMoments = ((tblSoilFootingForcesMomentsDataTable)(base.Tables["tblSoilFootingForcesMoments"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingForcesMoments != null)) {
                    this.tabletblSoilFootingForcesMoments.InitVars();
                }
            }
            this.tabletblVolumes = ((tblVolumesDataTable)(base.Tables["tblVolumes"]));
            if ((initTable == true)) {
                if ((this.tabletblVolumes != null)) {
                    this.tabletblVolumes.InitVars();
                }
            }
            this.tabletblSoilFootingEAKResults = ((tblSoilFootingEAKResultsDataTable)(base.Tables["tblSoilFootingEAKResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingEAKResults != null)) {
                    this.tabletblSoilFootingEAKResults.InitVars();
                }
            }
            this.tabletblSoilFootingStressMaxResults = ((tblSoilFootingStressMaxResultsDataTable)(base.Tables["tblSoilFootingStressMaxResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingStressMaxResults != null)) {
                    this.tabletblSoilFootingStressMaxResults.InitVars();
                }
            }
            // Last table binding; all table fields are set before any relation field, though the
            // relation lookups below do not depend on them.
            this.tabletblSoilFootingForDesignResults = ((tblSoilFootingForDesignResultsDataTable)(base.Tables["tblSoilFootingForDesignResults"]));
            if ((initTable == true)) {
                if ((this.tabletblSoilFootingForDesignResults != null)) {
                    this.tabletblSoilFootingForDesignResults.InitVars();
                }
            }
            // Relations are looked up by name and a missing name yields null, so these fields are
            // valid only once the relations exist, for example after the Merge in
            // ReadXmlSerializable.
            this.relationtblFootingResults_tblReinforcementRegulations = this.Relations["tblFootingResults_tblReinforcementRegulations"];
            this.relationtblFootingResults_tblGeometricRegulations = this.Relations["tblFootingResults_tblGeometricRegulations"];
            this.relationtblFootingResults_tblVolumes = this.Relations["tblFootingResults_tblVolumes"];
            this.relationtblFootingResults_tblVertices2B = this.Relations["tblFootingResults_tblVertices2B"];
            this.relationtblFootingResults_tblVertices2A = this.Relations["tblFootingResults_tblVertices2A"];
            this.relationtblFootingResults_tblVertices1B = this.Relations["tblFootingResults_tblVertices1B"];
            this.relationtblFootingResults_tblVertices1A = this.Relations["tblFootingResults_tblVertices1A"];
            // By their names, eight relations start at tblFootingResults: the two regulation
            // tables, tblVolumes, the four Vertices tables and tblLoadResults.
            this.relationtblFootingResults_tblLoadResults = this.Relations["tblFootingResults_tblLoadResults"];
            // The remaining fifteen relation names start at tblLoadResults and cover the check,
            // soil, design, bending, shearing, drilling and Bars tables.
            this.relationtblLoadResults_tblCheckResults = this.Relations["tblLoadResults_tblCheckResults"];
            this.relationtblLoadResults_tblCheckSlidingResults = this.Relations["tblLoadResults_tblCheckSlidingResults"];
            this.relationtblLoadResults_tblCheckBalanceResults = this.Relations["tblLoadResults_tblCheckBalanceResults"];
            this.relationtblLoadResults_tblSoilFootingEAKResults = this.Relations["tblLoadResults_tblSoilFootingEAKResults"];
            this.relationtblLoadResults_tblSoilFootingStressMaxResults = this.Relations["tblLoadResults_tblSoilFootingStressMaxResults"];
            this.relationtblLoadResults_tblSoilFootingForcesMoments = this.Relations["tblLoadResults_tblSoilFootingForcesMoments"];
            this.relationtblLoadResults_tblDesignResults = this.Relations["tblLoadResults_tblDesignResults"];
            this.relationtblLoadResults_tblSoilFootingForDesignResults = this.Relations["tblLoadResults_tblSoilFootingForDesignResults"];
            this.relationtblLoadResults_tblBendingReinforcementResults = this.Relations["tblLoadResults_tblBendingReinforcementResults"];
            this.relationtblLoadResults_tblShearingResults = this.Relations["tblLoadResults_tblShearingResults"];
            this.relationtblLoadResults_tblDrillingResults = this.Relations["tblLoadResults_tblDrillingResults"];
            this.relationtblLoadResults_tblBars1A = this.Relations["tblLoadResults_tblBars1A"];
            this.relationtblLoadResults_tblBars1B = this.Relations["tblLoadResults_tblBars1B"];
            this.relationtblLoadResults_tblBars2A = this.Relations["tblLoadResults_tblBars2A"];
            // No table-level step follows, so a relation that is missing here stays null without
            // raising an error.
            this.relationtblLoadResults_tblBars2B = this.Relations["tblLoadResults_tblBars2B"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
    }
}
