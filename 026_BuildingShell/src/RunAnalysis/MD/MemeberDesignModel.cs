/*
 * Builds a member-design input data set from the steel members of the active building, runs the
 * design on it, and checks whether stored design results still match the model. Export checks the
 * construction, requires current instant results and a saved job, and clears the output folder.
 * generateDataSet then walks beams, columns and bracings, adds parent, section, member, node and
 * constraint rows for each, tags each element with run info, and writes the set as XML. Run saves
 * the current units, runs MD_Proc on m_dataSet and restores them. ResultsAreCurrent reloads the
 * written XML and rebuilds one component's rows with the counters reset, then compares the two
 * sets. The id counters and m_dataSet are shared instance state, so each build or check starts
 * from resetIndexes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using BuildingShell;

using BuildingApp;
using BuildingStruct;

using BuildingKernel;
using InstantMemberDesign;

using BasicOperations;

using BuildingShell.Run;
using BuildingShell.Elements;

using BuildingShell.RunAnalysis.Analysis;
using ELEMENTARY_PHYSICAL_UNITS = Global_Classes.ELEMENTARY_PHYSICAL_UNITS;

namespace BuildingShell.RunAnalysis.MD
{
    /// <summary>
    /// Every id in the produced tables is a decimal string taken from a per-table counter on this
    /// instance. Rows link to each other only through these strings: member to parent and section,
    /// and node to member and constraint.
    /// </summary>
    public class MemeberDesignModel : InstantMemberDesign.IMemberDesignConstruction
    {
        #region ctor
        /// <summary>
        /// The building is taken once, here, from the construction's active building, so later
        /// exports walk this building. The EC4 handler is shared by addCompositeBeam and
        /// ShouldHaveResults to test composite results and read cracked zones.
        /// </summary>
        public MemeberDesignModel(Construction con)
        {
            m_con = con;
            m_bld = con.ActiveBuilding;
            ec4_calculation_handler = new EC4CompositeBeamCalculationHandler(m_con, null);
        }
        #endregion

        #region basics
        /// <summary>
        /// Only the Errors state blocks the export. Any other state the checker returns lets Export
        /// go on.
        /// </summary>
        bool CheckValidity()
        {
            RunValidityChecker validityChecker = new RunValidityChecker(m_con);

            RUN_CHECK_STATE state = validityChecker.PerformErrorChecks();

            if (state == RUN_CHECK_STATE.Errors)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run in a set order: model errors first, then current instant results, then a
        /// saved job. Each failed check returns false before anything on disk is touched. The two
        /// later checks also post a message.
        /// </summary>
        public bool Export()
        {
            if (!CheckValidity()) return false;
            if (!new InstantResultsFacade(m_con.InstantSuccessfullyRun).Results_are_current)
            {
                MessageBroadcaster.AddMessage(m_con.Mediator.ResourcesAccess.GetResourceString("MSG_NO_CUR_INSTANT_RES"), MESSAGE_TYPE.INFORMATION);
                return false;
            }
            if (DirectoriesManager.Instance.WorkingFileName == "")
            {
                MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("MSG_JOBNOTSAVED"), MESSAGE_TYPE.WARNING);
                return false;
            }

            // The recursive delete removes the folder and everything under it, so outputs and
            // reports from any earlier run are gone before the new data file is written.
            System.IO.Directory.Delete(DirectoriesManager.Instance.LinkedInstant_MD_DataPath, true);
                        
            generateDataSet();
            return true;
        }

        /// <summary>
        /// Runs on whatever m_dataSet holds at the time, which is either the set last built by
        /// Export or the set last read by ResultsAreCurrent. The units are saved before and
        /// restored after, so any unit changes made during the run do not leak out.
        /// </summary>
        public bool Run()
        {
            _pushCurrUnits();
            MD_Proc proc = new MD_Proc(m_dataSet);
            bool res = proc.Run();
            _popCurrUnits();
            return res;
        }

        /// <summary>
        /// Restores the five unit settings saved by _pushCurrUnits. It must follow a push, or it
        /// writes back stale or null values.
        /// </summary>
        void _popCurrUnits()
        {
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQMASS, m_u_mass);
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, m_u_len);
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, m_u_force);
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE, m_u_angle);
            CCS_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQTIME, m_u_time);

        }
        /// <summary>
        /// Saves the current angle, force, length, mass and time units into the m_u_* fields for
        /// _popCurrUnits to restore.
        /// </summary>
        void _pushCurrUnits()
        {
            m_u_angle = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQANGLE);
            m_u_force = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE);
            m_u_len = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH);
            m_u_mass = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQMASS);
            m_u_time = CCS_UNITS.GetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQTIME);
        }

        Resourcer ResourceManager { get { return m_con.Mediator.ResourcesAccess; } }
#endregion

        #region transfer
        /// <summary>
        /// Builds a fresh set in a fixed order: general info, then beams, columns and bracings.
        /// Each element writes its result into its InstantRunData, and the set is written to the
        /// linked data file at the end.
        /// </summary>
        void generateDataSet()
        {
            m_dataSet = new MD_DataSet();
            // Counters restart at zero, so the first parent, member, node, section and constraint
            // ids in this set are all "1".
            resetIndexes();
            addGeneralInfo(m_dataSet);
            
            bool res;
            BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info info;

            //Beams
            foreach (BuildingStruct.Beam b in m_bld.Beams.GetChildren())
            {
                // Crane beams are skipped entirely, so they get no rows and their InstantRunData
                // is left as it was.
                if (b.BeamType == BasicEnums.BEAM_TYPE.CRANE) continue;
                // Composite beams are tested before steel beams, so a beam that matches both type
                // checks goes down the composite path.
                if (b is BuildingStruct.CompositeBeam)
                {
                    res = addCompositeBeam(b as BuildingStruct.CompositeBeam, m_dataSet);
                    if (!res)
                    {
                        // A failure is only reported. The loop goes on with the next element, and
                        // the element still gets run info that marks it as not added.
                        MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("IDS_UNABLETODIM_ELEMENT") + b.Name, MESSAGE_TYPE.INFORMATION);
                    }
                    
                    // InformRunData reads m_indx_parent after the add. The stored id is therefore
                    // the parent row the add just created, when it created one.
                    info = InformRunData(res);
                    (b as BuildingStruct.CompositeBeam).InstantRunData = info;
                }
                else if (b is BuildingStruct.SteelBeam)
                {
                    res = addSteelBeam(b as BuildingStruct.SteelBeam, m_dataSet);
                    if (!res)
                    {
                        MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("IDS_UNABLETODIM_ELEMENT") + b.Name, MESSAGE_TYPE.INFORMATION);
                    }
                    
                    info = InformRunData(res);
                    (b as BuildingStruct.SteelBeam).InstantRunData = info;
                }
            }

            //Columns
            foreach (BuildingStruct.Column s in m_bld.Columns.GetChildren())
            {
                // Columns of any other type produce no rows, and their run data is left unchanged.
                if (s is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
                {
                    res = addSteelColumn(s as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn, m_dataSet);
                    if (!res)
                    {
                        MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("IDS_UNABLETODIM_ELEMENT") + s.Name, MESSAGE_TYPE.INFORMATION);
                    }
                    
                    info = InformRunData(res);
                    (s as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn).InstantRunData = info;
                }
            }

            //Bracings
            foreach (BuildingStruct.Bracing br in m_bld.Bracings.GetChildren())
            {
                // Every bracing goes through addBracing, whatever its type. Its type only changes
                // the end constraints, inside _getMDConstraints.
                res = addBracing(br, m_dataSet);
                if (!res)
                {
                    MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("IDS_UNABLETODIM_ELEMENT") + br.Name, MESSAGE_TYPE.INFORMATION);
                }
                
                info = InformRunData(res);
                br.InstantRunData = info;
            }

            string outName = DirectoriesManager.Instance.LinkedInstant_MD_DataFile;
            // The whole set, with all tables, is serialised to the fixed data file that
            // ResultsAreCurrent reads back later.
            m_dataSet.WriteXml(outName);
        }

        /// <summary>
        /// On failure this returns a default info object, which ResultsAreCurrent later reads
        /// through IsRun. On success it wraps MD_InfoSelf(true, false) with the current parent
        /// counter as the id. For example, after the third parent row the id is "3".
        /// </summary>
        BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info InformRunData(bool res)
        {
            BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info info;
            if (!res)
            {
                info = new BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info();
            }
            else
            {
                info = new BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info(
                    new BuildingApp.BuildingStruct.Creature.RunInfo.MD_InfoSelf(true, false), m_indx_parent.ToString());
            }
            return info;
        }

        /// <summary>
        /// Every counter goes back to zero. All ids are made by pre-increment, so the first id in
        /// each sequence is "1".
        /// </summary>
        void resetIndexes()
        {
            m_indx_parent = 0;
            m_indx_member = 0;
            m_indx_node = 0;
            
            m_indx_section_I = 0;
            m_indx_section_C = 0;
            m_indx_section_R = 0;
            m_indx_section_S = 0;

            m_indx_constraint = 0;
         }
        
        //------------------------------------------------------
        public bool ResultsAreCurrent(ModelComponent mc)
        {
            // With no output file for this component's name, no earlier run result exists to
            // compare against.
            string outName = DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(mc.Name);
            if (!System.IO.File.Exists(outName)) return false;
            
            string dataFileName = DirectoriesManager.Instance.LinkedInstant_MD_DataFile;
            // This replaces m_dataSet with the set read from disk, so a later Run uses the
            // reloaded data and not the set built in memory.
            m_dataSet = new MD_DataSet();
            m_dataSet.ReadXml(dataFileName);
            
            // The counters are reset and one component is rebuilt into a separate set. Its parent
            // row therefore always gets id "1", and _compareData overwrites that with the stored
            // run id.
            resetIndexes();
            MD_DataSet dataSetIn = new MD_DataSet();
            addGeneralInfo(dataSetIn);
            
            if (mc is BuildingStruct.Beam)
            {
                Beam mcBeam = mc as BuildingStruct.Beam;
                // Crane beams never get rows in generateDataSet, so they can never have current
                // results.
                if (mcBeam.BeamType == BasicEnums.BEAM_TYPE.CRANE) return false;

                if (mcBeam is BuildingStruct.CompositeBeam)
                {
                    CompositeBeam beam = mcBeam as CompositeBeam;
                    // A composite beam needs run info of the linked type with IsRun set. Any other
                    // run data object means it was not part of a run.
                    if (beam.InstantRunData is BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info)
                    {
                        if (!(beam.InstantRunData as BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info).IsRun)
                        {
                            return false;
                        }
                    }
                    else return false;
                    // The beam is rebuilt the same way generateDataSet built it. A build that now
                    // fails means the stored results cannot be current.
                    bool res_add = addCompositeBeam(beam, dataSetIn);
                    if (!res_add)
                    {
                        return false;
                    }
                    return _compareData(beam.InstantRunData.Id, dataSetIn, m_dataSet);
                }
                else if (mcBeam is BuildingStruct.SteelBeam)
                {
                    SteelBeam beam = mcBeam as SteelBeam;
                    if (beam.InstantRunData is BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info)
                    {
                        if (!(beam.InstantRunData as BuildingApp.BuildingStruct.Creature.RunInfo.Linked_Instant_MD_Info).IsRun)
                        {
                            return false;
                        }
                    }
                    else return false;
                    bool res_add = addSteelBeam(beam, dataSetIn);
                    if (!res_add)
                    {
                        return false;
                    }
                    return _compareData(beam.InstantRunData.Id, dataSetIn, m_dataSet);
                }

            }

            if (mc is BuildingStruct.Column)
            {
                Column mcColumn = mc as Column;
                if (mcColumn is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
                {
                    BuildingApp.BuildingStruct.Creature.Linear.SteelColumn col = mcColumn as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn;
                    // For columns and bracings, IsRun is read straight from InstantRunData, with
                    // no test of its type first.
                    if (!col.InstantRunData.IsRun)
                    {
                        return false;
                    }

                    // A steel column is rebuilt with the same full design as in generateDataSet
                    // and then compared under its stored run id.
                    bool res_add = addSteelColumn(col, dataSetIn);
                    if (!res_add)
                    {
                        return false;
                    }
                    return _compareData(col.InstantRunData.Id, dataSetIn, m_dataSet);
                }
            }
            
            if (mc is BuildingStruct.Bracing)
            {
                Bracing br = mc as Bracing;
                if (!br.InstantRunData.IsRun)
                {
                    return false;
                }
                // A bracing is rebuilt with all of its elements under one parent row and then
                // compared under its stored run id.
                bool res_add = addBracing(br, dataSetIn);
                if (!res_add)
                {
                    return false;
                }
                return _compareData(br.InstantRunData.Id, dataSetIn, m_dataSet);
            }
            
            // Any other component, including a column that is not a steel column, is reported as
            // not current.
            return false;
        }

        /// <summary>
        /// The rebuilt set must hold exactly one parent and at least one member. A composite beam
        /// with no cracked zones adds no parent row, so it fails here. With run id "3", parent id
        /// "1" becomes "3" and every member's parentId becomes "3", so the rows line up with the
        /// stored set. Node, constraint and section ids are not renumbered here, and the final
        /// match is decided by DsMD_InfoProvider.
        /// </summary>
        bool _compareData(string runId, MD_DataSet modelDataSet, MD_DataSet runDataSet)
        {
            if (modelDataSet.tblParentMember.Rows.Count != 1) return false;
            if (modelDataSet.tblMember.Rows.Count < 1) return false;
            MD_DataSet.tblParentMemberRow parningRow = modelDataSet.tblParentMember.Rows[0] as MD_DataSet.tblParentMemberRow;
            parningRow.id = runId;
            for (int i = 0; i < modelDataSet.tblMember.Rows.Count; i++)
            {
                MD_DataSet.tblMemberRow mRow = modelDataSet.tblMember.Rows[i] as MD_DataSet.tblMemberRow;
                mRow.parentId = runId;
            }
            
            DsMD_InfoProvider dsCheck = new DsMD_InfoProvider(runDataSet);
            return dsCheck.CheckModelCompatibility(modelDataSet);

        }

        #endregion

        /// <summary>
        /// Shortcut to the construction's informer, which resolves components, materials and
        /// sections by id.
        /// </summary>
        Informer Informer { get { return m_con.Informer; } }
        #region not categorized

        int _fillSectionTable(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile, MD_DataSet ds)
        {
            string name = profile.Name;
            string catalog = profile.Catalog;
            double A = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ax);
            double Avz = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Az);
            double Avy = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ay);
            double Iy = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iy);
            double Iz = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Iz);
            double Wply = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Wply);
            double It = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Ix);
            double Wy = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Wely);
            double Wz = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.Welz);
            double ay = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.BUCKLING_FACTOR_Y);
            double az = BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileAdapter.Instance.GetProfileAttribute(
                catalog, name, BuildingApp.BuildingStruct.Section.ProfileAttribute.BUCKLING_FACTOR_Z);

            // _profile_to_type throws for any shape other than the four handled below, so the
            // branches here cover every type it returns.
            MD_SECTION_TYPE sectionType = _profile_to_type(profile);
            if (sectionType == MD_SECTION_TYPE.I)
            {
                BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled iSect = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled;
                // The shape-specific sizes come first, in the argument order of the typed add
                // method, followed by the shared catalog properties.
                ds.tblSection_I.AddtblSection_IRow(Convert.ToString(++m_indx_section_I),
                    iSect.H, iSect.B, iSect.Tweb, iSect.Tflange,
                    A, Avz, Avy, Iy, Iz, Wply, Wy, Wz, ay, az, It);
                return m_indx_section_I;
            }
            else if (sectionType == MD_SECTION_TYPE.C)
            {
                BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS cSect = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS;
                ds.tblSection_C.AddtblSection_CRow(Convert.ToString(++m_indx_section_C),
                    cSect.D, cSect.T,
                    A, Avz, Avy, Iy, Iz, Wply, Wy, Wz, ay, az, It);
                return m_indx_section_C;
            }
            else if (sectionType == MD_SECTION_TYPE.R)
            {
                BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS rSect = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS;
                ds.tblSection_R.AddtblSection_RRow(Convert.ToString(++m_indx_section_R),
                    rSect.H, rSect.B, rSect.T,
                    A, Avz, Avy, Iy, Iz, Wply, Wy, Wz, ay, az, It);
                return m_indx_section_R;
            }
            else if (sectionType == MD_SECTION_TYPE.S)
            {
                BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS sSect = profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS;
                ds.tblSection_S.AddtblSection_SRow(Convert.ToString(++m_indx_section_S),
                    sSect.H, sSect.T,
                    A, Avz, Avy, Iy, Iz, Wply, Wy, Wz, ay, az, It);
                return m_indx_section_S;
            }
            return -1;
        }

        MD_SECTION_TYPE _profile_to_type(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile)
        {
            // SHS is tested before RHS, so a profile that matches both is classed as square.
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS) return MD_SECTION_TYPE.C;
            else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS) return MD_SECTION_TYPE.S;
            else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS) return MD_SECTION_TYPE.R;
            else if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled) return MD_SECTION_TYPE.I;

            else throw new Exception("not supported profile type " + profile.GetType());
        }

        /// <summary>
        /// Turns node parent names into components. Names that do not resolve and components that
        /// cannot restrain a member are dropped. An empty input gives an empty list.
        /// </summary>
        List<ModelComponent> _generateMCList(IList<string> list)
        {
            List<ModelComponent> mcs = new List<ModelComponent>();
            ModelComponent mc;
            foreach (string mc_Id in list)
            {
                mc = Informer.GetConstructionItem(mc_Id);
                
                if (mc != null && _isReasonForConstraint(mc))
                {
                    mcs.Add(mc);
                }
            }
            return mcs;
        }
        
        /// <summary>
        /// Only beams, bracing elements, supports, columns, shear walls and base elements count as
        /// something that can restrain a member.
        /// </summary>
        bool _isReasonForConstraint(ModelComponent mc)
        {
            return (
                mc is BuildingStruct.Beam ||
                mc is BuildingStruct.BracingElement ||
                mc is BuildingStruct.Support ||
                mc is BuildingStruct.Column ||
                mc is BuildingStruct.ShearWall ||
                mc is BuildingStruct.BaseElement
                );
        }

        /// <summary>
        /// Tells the end-constraint rules whether they are judging the first or the last mesh node
        /// of a member.
        /// </summary>
        enum PLACEMENT{START_NODE, END_NODE, INTERMEDIATE_NODE};
        
        /// <summary>
        /// The result depends on the element type. For a column, each sway flag gives NONE, or
        /// MDPINNED when it is off, whatever the node or placement. For a beam, the node's Ry flag
        /// pins xy and ltb, and xz is always NONE. For a bracing element, the rule depends on the
        /// bracing type and the end. Any other element type keeps all three fixed.
        /// </summary>
        void _getMDConstraints(PLACEMENT placement, BuildingStruct.LinearElement steelElement, BuildingBasicStructuralElements.Constraint constraint, 
            ref MD_CONSTRAINT_TYPE xy_constraint, ref MD_CONSTRAINT_TYPE xz_constraint, ref MD_CONSTRAINT_TYPE ltb_constraint)
        {
            // by default everything is fixed
            xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;

            if (steelElement is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                BuildingApp.BuildingStruct.Creature.Linear.SteelColumn col = steelElement as BuildingApp.BuildingStruct.Creature.Linear.SteelColumn;
                
                xy_constraint = (col.IsSWAY_XY ? MD_CONSTRAINT_TYPE.NONE : MD_CONSTRAINT_TYPE.MDPINNED);
                xz_constraint = (col.IsSWAY_XZ ? MD_CONSTRAINT_TYPE.NONE : MD_CONSTRAINT_TYPE.MDPINNED);
                ltb_constraint = (col.IsSWAY_LTB ? MD_CONSTRAINT_TYPE.NONE : MD_CONSTRAINT_TYPE.MDPINNED);
            }
            else if (steelElement is BuildingStruct.SteelBeam || steelElement is BuildingStruct.CompositeBeam)
            {
                // When Ry is set at the end node, the beam is pinned in xy and against lateral
                // torsional buckling. When it is not set, both are free.
                if (constraint.Ry)
                {
                    xy_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    ltb_constraint = MD_CONSTRAINT_TYPE.MDPINNED;                    
                }
                else
                {
                    xy_constraint = MD_CONSTRAINT_TYPE.NONE;
                    ltb_constraint = MD_CONSTRAINT_TYPE.NONE;
                }
                xz_constraint = MD_CONSTRAINT_TYPE.NONE;
            }
            else if (steelElement is BuildingStruct.BracingElement)
            {
                // A bracing element is expected to sit two levels below its Bracing. The cast
                // throws if that parent is some other type.
                BuildingStruct.Bracing br_parent = (BuildingStruct.Bracing)(steelElement.Parent.Parent);
                BasicEnums.BRACING_TYPE brType = br_parent.Type;
                // In a V bracing the start end is pinned in xy and xz and free for ltb, and the
                // end node is pinned only in xy. Any other placement keeps the fixed default.
                if (brType == BasicEnums.BRACING_TYPE.V)
                {
                    if (placement == PLACEMENT.START_NODE)
                    {
                        xy_constraint = xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                        ltb_constraint = MD_CONSTRAINT_TYPE.NONE;
                    }
                    else if (placement == PLACEMENT.END_NODE)
                    {
                        xy_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                        xz_constraint = ltb_constraint = MD_CONSTRAINT_TYPE.NONE;
                    }
                }
                else
                {
                    // Diagonal and single knee bracings are free at both ends. Other bracing types
                    // keep all three fixed.
                    if (brType == BasicEnums.BRACING_TYPE.DIAGONAL || brType == BasicEnums.BRACING_TYPE.KNEE_SINGLE)
                    {
                        xy_constraint = xz_constraint = ltb_constraint = MD_CONSTRAINT_TYPE.NONE;
                    }
                }
            }
        }

        /// <summary>
        /// Judges an inner mesh node from the other components that meet there. With none, the node
        /// stays fixed in all three directions. For a column, a linear element parallel to its
        /// local Y pins xy and one parallel to local Z pins xz. Any other linear element, or a
        /// support or base, pins both. The loop stops as soon as xy and xz are both pinned.
        /// </summary>
        void _getIntermediateMDConstraints(BuildingStruct.LinearElement steelElement, BuildingBasicStructuralElements.Node node, 
            ref MD_CONSTRAINT_TYPE xy_constraint, ref MD_CONSTRAINT_TYPE xz_constraint, ref MD_CONSTRAINT_TYPE ltb_constraint)
        {
            // by default everything fixed
            ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            
            IList<string> nodeParentIds = node.Parents;
            // This element's own name is taken out so that only the other components meeting at
            // the node count.
            nodeParentIds.Remove(steelElement.Name);
            List<ModelComponent> mcParents = _generateMCList(nodeParentIds);

            if (mcParents.Count == 0) return;

            if (steelElement is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
            {
                // For a column, lateral torsional buckling is pinned as soon as any relevant
                // component meets the node, whatever its direction.
                ltb_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                // by default all constraintanable by parents
                BuildingMath.Math.Vector3D col_LocalX = null, col_LocalY = null, col_LocalZ = null;
                // The local axes include the member's rotation angle, so parallel checks use the
                // rotated Y and Z.
                steelElement.Line.LocalAxis(ref col_LocalX, ref col_LocalY, ref col_LocalZ, steelElement.RotationAngle);

                foreach (ModelComponent mc in mcParents)
                {
                    if (mc is BuildingStruct.LinearElement)
                    {
                        BuildingStruct.LinearElement le = mc as BuildingStruct.LinearElement;
                        if (le.Line.ParallelTo(col_LocalY))
                        {
                            xy_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                        }
                        else if (le.Line.ParallelTo(col_LocalZ))
                        {
                            xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                        }
                        else
                        {
                            xy_constraint = xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                        }
                    }
                    else if (mc is BuildingStruct.Support || mc is BuildingStruct.BaseElement)
                    {
                        xy_constraint = xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    }
                    if (xy_constraint == xz_constraint && xz_constraint == MD_CONSTRAINT_TYPE.MDPINNED) break;
                }
            }
            else if (steelElement is BuildingStruct.SteelBeam || steelElement is BuildingStruct.CompositeBeam)
            {
                // For a beam, a column or bracing element pins xy, a crossing beam pins xz and
                // ltb, a support or base pins all three, and a shear wall pins xz. For example,
                // with a column and then a shear wall, xy and xz are both pinned and the loop
                // stops, so ltb stays fixed.
                foreach (ModelComponent mc in mcParents)
                {
                    if (mc is BuildingStruct.BracingElement || mc is BuildingStruct.Column)
                    {
                        xy_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    }
                    else if (mc is BuildingStruct.Beam)
                    {
                        ltb_constraint = xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    }
                    else if (mc is BuildingStruct.Support || mc is BuildingStruct.BaseElement)
                    {
                        xy_constraint = xz_constraint = ltb_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    }
                    else if (mc is BuildingStruct.ShearWall)
                    {
                        xz_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                    }

                    if (xy_constraint == xz_constraint && xz_constraint == MD_CONSTRAINT_TYPE.MDPINNED) break;
                }
            }
            else if (steelElement is BuildingStruct.BracingElement)
            {
                // Inner nodes of bracing elements stay fixed in all three directions.
                xy_constraint = xz_constraint = ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            }
        }

        /// <summary>
        /// Only the start profile of the section counts. A profile that is not rolled throws, which
        /// aborts the whole build.
        /// </summary>
        BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled _getElementsProfile(object element)
        {
            BuildingStruct.Section.ISteelProfileContainer container = Informer.GetComponentSection(element) as BuildingStruct.Section.ISteelProfileContainer;
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile prof_G = container.ProfileStart;
            if (!(prof_G is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled))
            {
                throw new Exception("Welded sections not supported for this operation");
            }
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile = prof_G as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled;
            return profile;
        }
        
        /// <summary>
        /// Needs a mesh of at least two nodes and a supported material. Only after both checks does
        /// it take a parent id, so a rejected element uses up no id. With all true the element gets
        /// the FULL design. With all false it gets QUAKE, the case addCompositeBeam uses for a
        /// cooperating composite beam.
        /// </summary>
        bool addSteelElement(BuildingStruct.LinearElement steelElement, MD_DataSet ds, bool all)
        {
            BuildingApp.BuildingStruct.MeshedModel meshedModel = steelElement.MeshedData;
            if (meshedModel == null || meshedModel.Count < 2) return false;
            
            BuildingStruct.Material.MaterialSteel mat = Informer.GetMaterial((steelElement.Material_ID)) as BuildingStruct.Material.MaterialSteel;
            string matName = mat.Designation;
            if (_materialNotSupported(matName)) return false;

            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile = _getElementsProfile(steelElement);
            string parentId = Convert.ToString(++m_indx_parent);
            string outputName = DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(steelElement.Name);
            MD_DESIGN_TYPE design_type = MD_DESIGN_TYPE.FULL;
            if (!all) design_type = MD_DESIGN_TYPE.QUAKE;
            MD_DataSet.tblParentMemberRow parentRow = ds.tblParentMember.NewtblParentMemberRow();
            parentRow.id = parentId;
            parentRow.materialName = matName;
            parentRow.res_path = outputName;
            parentRow.design_enum = (int)design_type;
            // A detailed report is always requested, in all languages, at a path made from the
            // element's name.
            parentRow.bCreateDetailedReport = true;
            parentRow.DetailedReportLang = "all";
            parentRow.DetailedReportPath = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(steelElement.Name);
            ds.tblParentMember.AddtblParentMemberRow(parentRow);

            // Each element adds its own section row, even when it shares a profile with another
            // element.
            string sectionId = _fillSectionTable(profile, ds).ToString();
            int sectionType = (int)(_profile_to_type(profile));
            addMemberForMD(steelElement, ds, meshedModel, parentId, sectionId, sectionType);
            
            return true;
        }

        /// <summary>
        /// Adds one member spanning the first and last mesh nodes, and one node row plus one
        /// constraint row for every mesh node. With a 4-node mesh and counters at zero, the start
        /// is node "1", the end is node "2", and the inner nodes are "3" and "4". Their constraints
        /// are "1" to "4" in the same order. Node names keep the mesh node Ids, so results can be
        /// mapped back.
        /// </summary>
        void addMemberForMD(BuildingStruct.LinearElement steelElement, MD_DataSet ds, BuildingApp.BuildingStruct.MeshedModel meshedModel, string parentId, string sectionId, int sectionType)
        {            
            string memberId = Convert.ToString(++m_indx_member);
            BuildingBasicStructuralElements.Node sn = meshedModel.NodeList[0];
            BuildingBasicStructuralElements.Node en = meshedModel.NodeList[meshedModel.Count - 1];
            string snId = Convert.ToString(++m_indx_node);
            string enId = Convert.ToString(++m_indx_node);
            MD_DataSet.tblMemberRow mRow = ds.tblMember.NewtblMemberRow();
            mRow.id = memberId;
            mRow.parentId = parentId;
            mRow.sNodeId = snId;
            mRow.eNodeId = enId;
            mRow.sectionId = sectionId;
            mRow.sectionType_enum = sectionType;
            ds.tblMember.AddtblMemberRow(mRow);

            MD_DataSet.tblNodeRow nodeRow;
            MD_DataSet.tblConstraintRow consRow;
            string consId = "";
                
            consId = Convert.ToString(++m_indx_constraint);
            nodeRow = ds.tblNode.NewtblNodeRow();
            nodeRow.id = snId;
            nodeRow.memberId = memberId;
            nodeRow.constraintId = consId;
            nodeRow.name = sn.Id.ToString();
            ds.tblNode.AddtblNodeRow(nodeRow);
            consRow = ds.tblConstraint.NewtblConstraintRow();
            consRow.id = consId;
            // End constraints come from the element's own constraint at that node, through the
            // rules in _getMDConstraints.
            BuildingBasicStructuralElements.Constraint constraint = steelElement.GetConstraintOnStartNode();
            MD_CONSTRAINT_TYPE xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            MD_CONSTRAINT_TYPE ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            MD_CONSTRAINT_TYPE xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            _getMDConstraints(PLACEMENT.START_NODE, steelElement, constraint, ref xy_constraint, ref xz_constraint, ref ltb_constraint);
            consRow.xy_enum = (int)xy_constraint;
            consRow.xz_enum = (int)xz_constraint;
            consRow.ltb_enum = (int)ltb_constraint;
            ds.tblConstraint.AddtblConstraintRow(consRow);

            consId = Convert.ToString(++m_indx_constraint);
            nodeRow = ds.tblNode.NewtblNodeRow();
            nodeRow.id = enId;
            nodeRow.memberId = memberId;
            nodeRow.constraintId = consId;
            nodeRow.name = en.Id.ToString();
            ds.tblNode.AddtblNodeRow(nodeRow);
            consRow = ds.tblConstraint.NewtblConstraintRow();
            consRow.id = consId;
            constraint = steelElement.GetConstraintOnEndNode();
            xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            _getMDConstraints(PLACEMENT.END_NODE, steelElement, constraint, ref xy_constraint, ref xz_constraint, ref ltb_constraint);
            consRow.xy_enum = (int)xy_constraint;
            consRow.xz_enum = (int)xz_constraint;
            consRow.ltb_enum = (int)ltb_constraint;
            ds.tblConstraint.AddtblConstraintRow(consRow);
                
            // With only two mesh nodes, Count - 2 is 0 and the loop body never runs.
            for (int i = 1; i <= meshedModel.Count - 2; i++) // if there are any intermediate
            {
                consRow = ds.tblConstraint.NewtblConstraintRow();
                BuildingBasicStructuralElements.Node intNode = meshedModel.NodeList[i];
                    
                string intNodeId = Convert.ToString(++m_indx_node);
                consId = Convert.ToString(++m_indx_constraint);
                nodeRow = ds.tblNode.NewtblNodeRow();
                nodeRow.id = intNodeId;
                nodeRow.memberId = memberId;
                nodeRow.constraintId = consId;
                nodeRow.name = intNode.Id.ToString();

                ds.tblNode.AddtblNodeRow(nodeRow);
                
                xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                // Inner nodes get their constraints from the components meeting there, not from
                // the element's own node constraint.
                _getIntermediateMDConstraints(steelElement, intNode, ref xy_constraint, ref xz_constraint, ref ltb_constraint);
                    
                consRow.id = consId;
                consRow.xy_enum = (int)xy_constraint;
                consRow.xz_enum = (int)xz_constraint;
                consRow.ltb_enum = (int)ltb_constraint;
                ds.tblConstraint.AddtblConstraintRow(consRow);
            }
        }

        bool addSteelBeam(BuildingStruct.SteelBeam steelBeam, MD_DataSet ds)
        {
            // Plain steel beams always get the FULL design.
            return addSteelElement(steelBeam, ds, true);
        }

        bool addSteelColumn(BuildingApp.BuildingStruct.Creature.Linear.SteelColumn steelColumn, MD_DataSet ds)
        {
            // Steel columns always get the FULL design.
            return addSteelElement(steelColumn, ds, true);
        }

        /// <summary>
        /// Adds the one general row for a set: the analysis file name, its directory and the five
        /// partial safety factors of the construction. ResultsAreCurrent calls it for its rebuilt
        /// set too, so both sets carry the same general info.
        /// </summary>
        void addGeneralInfo(MD_DataSet ds)
        {
            string fileName = DirectoriesManager.Instance.T3L_FileName;
            string dir = DirectoriesManager.Instance.AJFDir;
            double m0 = m_con.gamma_m0;
            double m1_bu = m_con.gamma_m1_buckling;
            double m1_cla = m_con.gamma_m1_class4;
            double m2 = m_con.gamma_m2;
            double mW = m_con.gamma_mw;

            ds.tblGeneralInfo.AddtblGeneralInfoRow(fileName, dir, m0, m1_bu, m1_cla, m2, mW);
        }
        #endregion

        #region fields
        /// <summary>
        /// The construction supplies resources, the informer, the safety factors and the mediator.
        /// </summary>
        private BuildingApp.Construction m_con;
        /// <summary>
        /// The building captured in the constructor, whose beams, columns and bracings are
        /// exported.
        /// </summary>
        private BuildingStruct.Building m_bld;
        /// <summary>
        /// Created once with the construction and shared by every composite-beam check on this
        /// instance.
        /// </summary>
        EC4CompositeBeamCalculationHandler ec4_calculation_handler;
    
        /// <summary>
        /// These five fields hold the units saved by _pushCurrUnits until _popCurrUnits restores
        /// them.
        /// </summary>
        private string m_u_angle;
        private string m_u_force;
        private string m_u_len;
        private string m_u_mass;
        private string m_u_time;

        /// <summary>
        /// Counters for parent, member and node ids. All of them are pre-incremented and reset by
        /// resetIndexes.
        /// </summary>
        int m_indx_parent;
        int m_indx_member;
        int m_indx_node;
        
        /// <summary>
        /// Separate section counters per shape, so each section table numbers its rows from "1".
        /// </summary>
        int m_indx_section_I;
        int m_indx_section_C;
        int m_indx_section_R;
        int m_indx_section_S;
        
        int m_indx_constraint;

        /// <summary>
        /// Holds the set last built by generateDataSet or last read by ResultsAreCurrent. Run and
        /// MemberDesign_DataSet both use it.
        /// </summary>
        MD_DataSet m_dataSet;

        public MD_DataSet MemberDesign_DataSet { get { return m_dataSet; } }
        #endregion fields

        /// <summary>
        /// Every bracing element's mesh is checked before any row is added, so a failure leaves no
        /// partial rows. The bracing then gets one FULL parent row and one section row taken from
        /// the bracing itself. Each bracing element becomes its own member under that parent,
        /// sharing the section.
        /// </summary>
        bool addBracing(BuildingStruct.Bracing bracing, MD_DataSet ds)
        {
            //check validity
            for (int i = 0; i < bracing.BracingElements.NumberOfChildren; i++)
            {
                BuildingStruct.BracingElement brElem = (BuildingStruct.BracingElement)bracing.BracingElements[i];
                BuildingApp.BuildingStruct.MeshedModel meshedModel = brElem.MeshedData;
                if (meshedModel == null || meshedModel.Count < 2) return false;
            }
            
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile = _getElementsProfile(bracing);
            BuildingStruct.Material.MaterialSteel mat = Informer.GetMaterial((bracing.Material_ID)) as BuildingStruct.Material.MaterialSteel;
            string matName = mat.Designation;
            // An unsupported material returns false here, after the profile lookup and before any
            // row or id is used.
            if (_materialNotSupported(matName)) return false;

            string parentId = Convert.ToString(++m_indx_parent);
            string outputName = DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(bracing.Name);
            MD_DESIGN_TYPE design_type = MD_DESIGN_TYPE.FULL;
            MD_DataSet.tblParentMemberRow parentRow = ds.tblParentMember.NewtblParentMemberRow();
            parentRow.id = parentId;
            parentRow.materialName = matName;
            parentRow.res_path = outputName;
            parentRow.design_enum = (int)design_type;
            parentRow.bCreateDetailedReport = true;
            parentRow.DetailedReportLang = "all";
            parentRow.DetailedReportPath = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(bracing.Name);
            ds.tblParentMember.AddtblParentMemberRow(parentRow);

            string sectionId = _fillSectionTable(profile, ds).ToString();
            int sectionType = (int)(_profile_to_type(profile));

            for (int i = 0; i < bracing.BracingElements.NumberOfChildren; i++)
            {
                BuildingStruct.BracingElement brElem = (BuildingStruct.BracingElement)bracing.BracingElements[i];
                BuildingApp.BuildingStruct.MeshedModel meshedModel = brElem.MeshedData;
                addMemberForMD(brElem, ds, meshedModel, parentId, sectionId, sectionType);
            }
            return true;
        }
                
        /// <summary>
        /// If the manager says the beam cannot run as composite, it is designed as a plain steel
        /// member. isCooperationRun picks QUAKE when it is set and FULL when it is not. Otherwise
        /// current EC4 results are required, and only the cracked zones are added.
        /// </summary>
        bool addCompositeBeam(BuildingStruct.CompositeBeam compositeBeam, MD_DataSet ds)
        {
            CompositeBeamManager manager = new CompositeBeamManager(m_con, compositeBeam);
            bool isCooperationRun = false;
            bool res = manager.CanRunBeam_WithUserXtras(false, ref isCooperationRun);
            if (!res)
            {
                return addSteelElement(compositeBeam, ds, !isCooperationRun);
            }
                
            res = ec4_calculation_handler.ResultsAreCurrent(compositeBeam, false);
            if (!res)
            {
                return false;
            }
            return addCompositeBeamForQuake(compositeBeam, ds);
        }

        /// <summary>
        /// Builds members in the same row layout as addMemberForMD, but the end constraints follow
        /// the fixed pattern in _getMDConstraints_ForQuake and ignore the node's own constraint. A
        /// mesh with fewer than two nodes adds nothing and raises no error.
        /// </summary>
        void addMemberForMD_Quake(BuildingStruct.CompositeBeam cbeam, MD_DataSet ds, BuildingApp.BuildingStruct.MeshedModel meshedModel, string parentId, string sectionId, int sectionType)
        {
            if (meshedModel == null || meshedModel.NodeList.Count < 2) return;

            string memberId = Convert.ToString(++m_indx_member);
            BuildingBasicStructuralElements.Node sn = meshedModel.NodeList[0];
            BuildingBasicStructuralElements.Node en = meshedModel.NodeList[meshedModel.Count - 1];
            string snId = Convert.ToString(++m_indx_node);
            string enId = Convert.ToString(++m_indx_node);

            MD_DataSet.tblMemberRow mRow = ds.tblMember.NewtblMemberRow();
            mRow.id = memberId;
            mRow.parentId = parentId;
            mRow.sNodeId = snId;
            mRow.eNodeId = enId;
            mRow.sectionId = sectionId;
            mRow.sectionType_enum = sectionType;
            ds.tblMember.AddtblMemberRow(mRow);

            MD_DataSet.tblNodeRow nodeRow;
            MD_DataSet.tblConstraintRow consRow;
            string consId = "";
            
            consId = Convert.ToString(++m_indx_constraint);
            nodeRow = ds.tblNode.NewtblNodeRow();
            nodeRow.id = snId;
            nodeRow.memberId = memberId;
            nodeRow.constraintId = consId;
            nodeRow.name = sn.Id.ToString();
            ds.tblNode.AddtblNodeRow(nodeRow);
            
            consRow = ds.tblConstraint.NewtblConstraintRow();
            consRow.id = consId;
            MD_CONSTRAINT_TYPE xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            MD_CONSTRAINT_TYPE ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            MD_CONSTRAINT_TYPE xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            _getMDConstraints_ForQuake(PLACEMENT.START_NODE, out xy_constraint, out xz_constraint, out ltb_constraint);
            consRow.xy_enum = (int)xy_constraint;
            consRow.xz_enum = (int)xz_constraint;
            consRow.ltb_enum = (int)ltb_constraint;
            ds.tblConstraint.AddtblConstraintRow(consRow);
            
            consId = Convert.ToString(++m_indx_constraint);
            nodeRow = ds.tblNode.NewtblNodeRow();
            nodeRow.id = enId;
            nodeRow.memberId = memberId;
            nodeRow.constraintId = consId;
            nodeRow.name = en.Id.ToString();
            ds.tblNode.AddtblNodeRow(nodeRow);
            
            consRow = ds.tblConstraint.NewtblConstraintRow();
            consRow.id = consId;
            xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            _getMDConstraints_ForQuake(PLACEMENT.END_NODE, out xy_constraint, out xz_constraint, out ltb_constraint);
            consRow.xy_enum = (int)xy_constraint;
            consRow.xz_enum = (int)xz_constraint;
            consRow.ltb_enum = (int)ltb_constraint;
            ds.tblConstraint.AddtblConstraintRow(consRow);
            
            for (int i = 1; i <= meshedModel.Count - 2; i++) // if there are any intermediate
            {
                BuildingBasicStructuralElements.Node intNode = meshedModel.NodeList[i];

                string intNodeId = Convert.ToString(++m_indx_node);
                consId = Convert.ToString(++m_indx_constraint);
                nodeRow = ds.tblNode.NewtblNodeRow();
                nodeRow.id = intNodeId;
                nodeRow.memberId = memberId;
                nodeRow.constraintId = consId;
                nodeRow.name = intNode.Id.ToString();
                ds.tblNode.AddtblNodeRow(nodeRow);

                xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
                // Inner nodes of a cracked zone use the same neighbour-based rule as ordinary
                // beams.
                _getIntermediateMDConstraints(cbeam, intNode, ref xy_constraint, ref xz_constraint, ref ltb_constraint);

                consRow = ds.tblConstraint.NewtblConstraintRow();
                consRow.id = consId;
                consRow.xy_enum = (int)xy_constraint;
                consRow.xz_enum = (int)xz_constraint;
                consRow.ltb_enum = (int)ltb_constraint;
                ds.tblConstraint.AddtblConstraintRow(consRow);
            }
        }

        /// <summary>
        /// The start is pinned in xy and ltb and free in xz. The end is free in all three. Any
        /// other placement keeps all three fixed, but the only callers pass start or end.
        /// </summary>
        void _getMDConstraints_ForQuake(PLACEMENT placement, out MD_CONSTRAINT_TYPE xy_constraint, out MD_CONSTRAINT_TYPE xz_constraint, out MD_CONSTRAINT_TYPE ltb_constraint)
        {
            // by default everything is fixed
            xy_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            ltb_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            xz_constraint = MD_CONSTRAINT_TYPE.MDFIXED;
            if (placement == PLACEMENT.START_NODE)
            {
                xy_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                ltb_constraint = MD_CONSTRAINT_TYPE.MDPINNED;
                xz_constraint = MD_CONSTRAINT_TYPE.NONE;
            }
            else if (placement == PLACEMENT.END_NODE)
            {
                xy_constraint = MD_CONSTRAINT_TYPE.NONE;
                ltb_constraint = MD_CONSTRAINT_TYPE.NONE;
                xz_constraint = MD_CONSTRAINT_TYPE.NONE;
            }
        }

        #region public methods
        /// <summary>
        /// Bracings, steel beams and steel columns always report that they should have results. A
        /// composite beam reports false only when it is not a crane beam, can run as composite, has
        /// current EC4 results, has a mesh of two or more nodes and has no cracked zone. That is
        /// exactly the case where addCompositeBeamForQuake adds no rows.
        /// </summary>
        public bool ShouldHaveResults(BuildingKernel.ModelComponent component)
        {
            if (component is BuildingStruct.Bracing || component is BuildingStruct.SteelBeam || component is BuildingApp.BuildingStruct.Creature.Linear.SteelColumn)
                return true;
            
            if (component is CompositeBeam)
            {
                CompositeBeam mcBeam = component as CompositeBeam;
                if (mcBeam.BeamType == BasicEnums.BEAM_TYPE.CRANE) return false;
                
                CompositeBeamManager manager = new CompositeBeamManager(m_con, mcBeam);
                // When the beam cannot run as composite, it is designed as plain steel, so results
                // are expected.
                bool res = manager.CanRunBeam_WithUserXtras(true);
                if (!res) return true;
                
                res = ec4_calculation_handler.ResultsAreCurrent(mcBeam, false);
                if (!res)
                {
                    return true;
                }
                
                BuildingApp.BuildingStruct.MeshedModel meshedModel = mcBeam.MeshedData;
                if (meshedModel == null || meshedModel.Count < 2) return true;

                IList<CrackedInfoX> crackedInfos = ec4_calculation_handler.GetCrackedInfo(mcBeam);
                bool cracked_occured = false;
                // A single cracked zone is enough to expect results.
                foreach (CrackedInfoX cInfo in crackedInfos)
                {
                    if (cInfo.isCracked)
                    {
                        cracked_occured = true;
                    }
                }
                if (cracked_occured) return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Clips the mesh to each cracked zone first. A failed clip aborts before any row is added.
        /// With no cracks it returns true and adds nothing, which makes the later _compareData
        /// check fail. Otherwise it adds one QUAKE parent and one section, plus one member per
        /// zone. For example, two cracked zones give one parent, one section and two members.
        /// </summary>
        bool addCompositeBeamForQuake(BuildingStruct.CompositeBeam compositeBeam, MD_DataSet ds)
        {
            BuildingApp.BuildingStruct.MeshedModel meshedModel = compositeBeam.MeshedData;
            if (meshedModel == null || meshedModel.Count < 2) return false;

            IList<CrackedInfoX> crackedInfos = ec4_calculation_handler.GetCrackedInfo(compositeBeam);
            IList<BuildingApp.BuildingStruct.MeshedModel> cracked_meshed_models = new List<BuildingApp.BuildingStruct.MeshedModel>();
            bool cracked_occured = false;
            
            foreach (CrackedInfoX cInfo in crackedInfos)
            {
                if (cInfo.isCracked)
                {
                    cracked_occured = true;
                    BuildingApp.BuildingStruct.MeshedModel cracked_model = _extractModel(meshedModel, cInfo.p1, cInfo.p2);
                    // Only a null clip is caught here. An empty model, returned when a crack point
                    // is null, is still added, and addMemberForMD_Quake then skips it.
                    if (cracked_model == null) return false;
                    cracked_meshed_models.Add(cracked_model);
                }
            }
            if (!cracked_occured) return true;

            // making MESH
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRolled profile = _getElementsProfile(compositeBeam);
            BuildingStruct.Material.MaterialSteel mat = Informer.GetMaterial((compositeBeam.Material_ID)) as BuildingStruct.Material.MaterialSteel;
            string matName = mat.Designation;
            if (_materialNotSupported(matName)) return false;

            string parentId = Convert.ToString(++m_indx_parent);
            string outputName = DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(compositeBeam.Name);
            MD_DESIGN_TYPE design_type = MD_DESIGN_TYPE.QUAKE;
            MD_DataSet.tblParentMemberRow parentRow = ds.tblParentMember.NewtblParentMemberRow();
            parentRow.id = parentId;
            parentRow.materialName = matName;
            parentRow.res_path = outputName;
            parentRow.design_enum = (int)design_type;
            parentRow.bCreateDetailedReport = true;
            parentRow.DetailedReportLang = "all";
            parentRow.DetailedReportPath = DirectoriesManager.Instance.GetMemeberDesign_ReportFileName(compositeBeam.Name);
            ds.tblParentMember.AddtblParentMemberRow(parentRow);

            string sectionId = _fillSectionTable(profile, ds).ToString();
            int sectionType = (int)(_profile_to_type(profile));

            foreach (BuildingApp.BuildingStruct.MeshedModel model in cracked_meshed_models)
            {
                addMemberForMD_Quake(compositeBeam, ds, model, parentId, sectionId, sectionType);
            }

            return true;
        }

        bool _materialNotSupported(string materialName)
        {
            // The designation must match an entry in the list from MD_Proc exactly. On a match, an
            // information message is posted and the element is left out.
            IList<string> listOfNonSupported = MD_Proc.GetListOfNonSupportedMaterials();
            if (listOfNonSupported.Contains(materialName))
            {
                MessageBroadcaster.AddMessage(ResourceManager.GetResourceString("MSG_MD_NOTSUPPORT_S420_S460"), MESSAGE_TYPE.INFORMATION);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Copies nodes from the first one whose V equals p1.V through the first one after it whose
        /// V equals p2.V, both ends included. For mesh nodes A B C D E, with p1 at B and p2 at D,
        /// the result is B C D. If p2 is never matched, copying runs to the end of the mesh. If p1
        /// is never matched, the copy is empty.
        /// </summary>
        BuildingApp.BuildingStruct.MeshedModel _extractModel(BuildingApp.BuildingStruct.MeshedModel meshedModel, BuildingGeometry.IPoint p1, BuildingGeometry.IPoint p2)
        {
            BuildingApp.BuildingStruct.MeshedModel model = new BuildingApp.BuildingStruct.MeshedModel();
            // A missing crack point gives an empty model and not null, so the caller's null test
            // does not catch it.
            if (p1 == null || p2 == null) return model;
            bool add = false;
            for (int i = 0; i < meshedModel.Count; i++)
            {
                if (p1.V == meshedModel[i].V)
                {
                    add = true;
                }
                if (add)
                {
                    // Each copy keeps the source node's Id and Parents, so node names and the
                    // neighbour lookup in _getIntermediateMDConstraints behave as they would on
                    // the full mesh.
                    BuildingBasicStructuralElements.Node nd = BuildingBasicStructuralElements.Node.CreateNode(meshedModel[i]);
                    nd.Id = (meshedModel[i] as BuildingBasicStructuralElements.Node).Id;
                    nd.Parents = meshedModel[i].Parents;
                    model.Add(nd);

                    if (p2.V == meshedModel[i].V)
                    {
                        add = false;
                        break;
                    }
                }
            }

            if (model.Count < 2) // probably wrong tol dependency
            {
                // workaround: clipping of the model may leave wrong nodes
                // when existent composite results meet a quick run
                MessageBroadcaster.AddMessage("invalid cracked area - existent composite results and quick run causes that...", MESSAGE_TYPE.ERROR);
                // A null here makes addCompositeBeamForQuake return false for the whole beam.
                return null;
            }
            
            return model;
        }


    }


}
