/*
 * Runs pre-analysis validity checks over the active building of a Construction and reports each
 * finding through MessageBroadcaster, with the text looked up from resource strings.
 * PerformFullChecks first runs PerformErrorChecks. That pass stops early on non-convex slabs;
 * otherwise it runs the composite, beam, slab, shear wall, foundation, base and concrete column
 * checks. Only when that pass yields no errors does CheckWarnings run its composite, temporary
 * support, support and strip foundation checks. Most checkers keep a failure flag and carry on, so
 * later elements are still reported, while a few return at their first failure. The public
 * Is...Legal methods and PerformPreAutoLoadsChecks expose single checks to other callers, using
 * the same filter manager, info provider and database facade the constructor sets up.
 */
namespace BuildingShell.Run
{
    #region Used Namespaces
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;

    using BasicOperations;

    using BasicEnums;

    using Global_Classes.Database_Access;

    using BuildingKernel;

    using BuildingMath;
    using BuildingMath.Math;
    using BuildingMath.Math.Geometry3D;

    using BuildingGeometry;

    using BuildingApp;
    using BuildingApp.BuildingStruct.Section.SteelProfiles;

    using BuildingStruct;
    using BuildingStruct.Section;

    using BuildingBasicStructuralElements;

    using BuildingShell.Classes;
    using BuildingShell.Classes.Elements;
    using BuildingShell.Selection;
    using BuildingShell.Elements;
    using BuildingShell.Operations;
    #endregion Using

    #region Class Documentation
    /// <summary>
    /// Description of RunValidityChecker.
    /// </summary>
    #endregion

    public class RunValidityChecker
    {
        /// <summary>
        /// Source of the localized message texts, taken from the construction's mediator; every
        /// broadcast message is built from a key looked up here.
        /// </summary>
        private Resourcer m_res;

        /// <summary>
        /// Filter queries over the building that was active when this checker was built; used for
        /// the support and slab lists and for the beam and wall range searches.
        /// </summary>
        private FilterManager filterMan;
        private Construction m_con;
        /// <summary>
        /// Supplies the composite slab regions, the slab names and the column and wall intersection
        /// points of beams; built for the same active building.
        /// </summary>
        private StructuralInfoProvider provider;
        /// <summary>
        /// Section catalog source read by isBeamSectionOk to decide whether a rolled profile is
        /// listed for its catalog.
        /// </summary>
        private DatabaseFacade ec4_data_base_facade;


        #region Constructor
        /// <summary>
        /// Everything the checks need is captured up front, so the construction must already have
        /// an active building and a mediator.
        /// </summary>
        public RunValidityChecker(Construction con)
        {
            filterMan = new FilterManager(con.ActiveBuilding);

            m_con = con;
            // Directory.SetCurrentDirectory changes the working directory of the whole process,
            // and it runs before EC4_DB.DataBase is read on the next line, so moving it changes
            // the directory that read happens under.
            Directory.SetCurrentDirectory(DirectoriesManager.Instance.BasicDir);

            ec4_data_base_facade = EC4_DB.DataBase;

            m_res = con.Mediator.ResourcesAccess;

            provider = new StructuralInfoProvider(m_con.ActiveBuilding);
        }
        #endregion Constructor

        #region Check Operations
        /// <summary>
        /// Combines the two passes into one state. Errors skips the warning pass entirely. When
        /// error checks are disabled in configuration, PerformErrorChecks returns Ok and the
        /// warning pass still runs. A failed warning pass maps to CriticalWarnings, never to
        /// Errors.
        /// </summary>
        public RUN_CHECK_STATE PerformFullChecks()
        {
            RUN_CHECK_STATE result = RUN_CHECK_STATE.Ok;
            if (PerformErrorChecks() == RUN_CHECK_STATE.Errors)
            {
                result = RUN_CHECK_STATE.Errors;
            }
            // Warnings are evaluated only when no errors were found; a model with errors returns
            // without any warning messages.
            if (result == RUN_CHECK_STATE.Ok)
            {
                if (!CheckWarnings())
                {
                    result = RUN_CHECK_STATE.CriticalWarnings;
                }
            }

            return result;
        }

        /// <summary>
        /// Warning pass over composite beams, composite slab temporary supports, the presence of
        /// any support and strip foundations. Each failing element gets its own messages followed
        /// by a separator line with its name, so the log is grouped per element. The method keeps
        /// going after failures and returns false if any check failed.
        /// </summary>
        private bool CheckWarnings()
        {
            // Prefix for the trailer line written after a failing element's messages.
            string _____________________ = "------------------------------------";
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_WarningChecking"), MESSAGE_TYPE.INFORMATION);

            bool checkOk = true;

            // Indexed loop over all beams; only composite beams are checked here, each against the
            // slab regions the provider computes for it.
            for (int i = 0, n = m_con.ActiveBuilding.Beams.NumberOfChildren; i < n; i++)
            {
                Beam beam = (Beam)m_con.ActiveBuilding.Beams[i];
                if (beam is CompositeBeam)
                {
                    // The regions are computed per beam and passed on, so
                    // CheckCompositeBeamWarnings sees the same regions the error pass used.
                    IList<SlabRegion> subSlab = provider.GetBeamCompositeAreas(beam);
                    if (!CheckCompositeBeamWarnings(beam as CompositeBeam, subSlab))
                    {
                        checkOk = false;
                        MessageBroadcaster.AddMessage(_____________________ + beam.Name, MESSAGE_TYPE.INFORMATION);
                    }
                }
            }

            foreach (Slab slab in m_con.ActiveBuilding.Slabs.GetChildren())
            {
                // Only composite slabs are checked; two of their temporary supports at the same X
                // position make the slab fail.
                if (slab is CompositeSlab)
                {
                    bool ok = temporarySupportsOk((slab as CompositeSlab).TemporarySupports);
                    if (!ok)
                    {
                        MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeSlabTemporarySupportsError"), MESSAGE_TYPE.ERROR);
                        checkOk = false;
                        MessageBroadcaster.AddMessage(_____________________ + slab.Name, MESSAGE_TYPE.INFORMATION);
                    }
                }
            }

            #region Foundation Checks
            // A model with no support at all is reported once, separately from the per-strip
            // checks below.
            bool hasSupport = m_con.Informer.HasAnySupport();
            if (!hasSupport)
            {
                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_NoSupports"), MESSAGE_TYPE.ERROR);
                checkOk = false;
            }
            // Fetched once and reused for every strip, since each strip compares its two end nodes
            // against all supports.
            var _supports = filterMan.GetListOf(typeof(Support));
            foreach (StripFoundation strip in m_con.ActiveBuilding.StripFoundations.GetChildren())
            {
                // err marks that this strip needs its trailer line. wipe marks that the strip's
                // own stiffness values are already wrong, which suppresses the per-support
                // compatibility messages below for that strip.
                bool err = false;
                bool wipe = false;

                // Both stiffnesses being zero is an error on its own.
                if (strip.Ky == 0 && strip.Kz == 0)
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_StripZeroK"), MESSAGE_TYPE.ERROR);
                    checkOk = false;
                    wipe = true;
                    err = true;
                }

                // The material is looked up by ID and cast to MaterialSoil, so the strip's
                // SoilMaterial_ID must name a soil material.
                BuildingApp.BuildingStruct.MaterialSoil soil = (BuildingApp.BuildingStruct.MaterialSoil)m_con.Informer.GetMaterial(strip.SoilMaterial_ID);
                // Both Ky and Kz must equal this value within tolerance. For example, a MaxStress
                // of 150 gives 150 * 100 / 1000 = 15, so Ky = Kz = 15 passes, while Ky = 15 with
                // Kz = 14 fails.
                double maxStress_kN2 = soil.MaxStress * 100 / 1000;
                double tol = Geometry._Comparison_General_Tolerance;
                if (System.Math.Abs(maxStress_kN2 - strip.Ky) > tol || System.Math.Abs(maxStress_kN2 - strip.Kz) > tol)
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_StripIncompatibleKwithMaxStress"), MESSAGE_TYPE.ERROR);
                    checkOk = false;
                    wipe = true;
                    err = true;
                }

                // Counts supports found at the strip's start or end node. The loop stops after two
                // matches, and zero matches is an error.
                int modelPointsAffected = 0;
                foreach (Support sup in _supports)
                {
                    // Nodes are matched by comparing their V values with ==, so a support counts
                    // only when it sits on the strip's start node by that comparison.
                    if (sup.SupportedNode.V == strip.Line.SNode.V)
                    {
                        modelPointsAffected++;

                        // A support that restrains Dz needs a strip with nonzero Ky, and a support
                        // free in Dz needs Ky of zero. Either mismatch is reported with the
                        // support's name unless wipe has already flagged the strip.
                        bool incompatible_presence = ((sup.Dz && strip.Ky == 0) || (!sup.Dz && strip.Ky > 0));
                        if (!wipe && incompatible_presence)
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_StripSupportIncompatible") + " : " + sup.Name, MESSAGE_TYPE.ERROR);
                            checkOk = false;
                            err = true;
                        }
                    }
                    // Same test for the strip's end node.
                    if (sup.SupportedNode.V == strip.Line.ENode.V)
                    {
                        modelPointsAffected++;

                        bool incompatible_presence = ((sup.Dz && strip.Ky == 0) || (!sup.Dz && strip.Ky > 0));
                        if (!wipe && incompatible_presence)
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_StripSupportIncompatible") + " : " + sup.Name, MESSAGE_TYPE.ERROR);
                            checkOk = false;
                            err = true;
                        }
                    }

                    if (modelPointsAffected == 2)
                    {
                        break;
                    }
                }
                // A strip with no support on either end node is reported.
                if (modelPointsAffected < 1)
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_StripSupportNoIncompatible"), MESSAGE_TYPE.ERROR);
                    checkOk = false;
                    err = true;
                }
                if (err)
                {
                    MessageBroadcaster.AddMessage(_____________________ + strip.Name, MESSAGE_TYPE.INFORMATION);
                }
            }
            #endregion
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingEnd"), MESSAGE_TYPE.INFORMATION);

            return checkOk;
        }

        /// <summary>
        /// Collects the X coordinate of every temporary support, sorts them and compares
        /// neighbours, so any two supports at exactly the same X fail. For example, X values 3, 1,
        /// 3 sort to 1, 3, 3 and return false. An empty or single-item set returns true. Each child
        /// is cast to TemporarySupport, and values are compared exactly, without tolerance.
        /// </summary>
        private bool temporarySupportsOk(Composite ts)
        {
            List<double> supportX = new List<double>();

            // find all __x cordinates, put them in a list and if there a repetition,
            // the array is not ok
            int n = ts.NumberOfChildren;
            foreach (ModelComponent c in ts.GetChildren())
            {
                supportX.Add((c as TemporarySupport).Position.X);
            }

            // Sorting brings equal values next to each other, so one pass over adjacent pairs
            // finds every repeat.
            supportX.Sort();

            for (int i = 0; i < (supportX.Count - 1); i++)
            {
                if (supportX[i] == supportX[i + 1])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Shear wall part of the error pass, in four parts: the design check of each non-base
        /// wall, adjacency between non-base walls, beams lying on a wall's top or bottom edge, and
        /// finally the base wall checks. All four parts run regardless of earlier failures.
        /// </summary>
        private bool checkShearWalls()
        {
            // Local filter manager built on the current active building; it shadows the field for
            // the beam level queries below.
            FilterManager filterMan = new FilterManager(m_con.ActiveBuilding);

            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingShearWalls"), MESSAGE_TYPE.INFORMATION);
            bool checkOk = true;

            foreach (ShearWall swall in m_con.ActiveBuilding.ShearWalls.GetChildren())
            {
                if (swall.Wall_type != PLACEMENT_TYPE.BASE)
                {
                    // The wall design check runs only for walls whose type is not BASE; the two
                    // false arguments are passed as they stand.
                    bool ok = new Operation_WallDesign(m_con.Informer, swall).CheckWall_inBuilding(false, false);
                    if (!ok)
                    {
                        checkOk = false;
                    }
                }
            }

            //Check again for adjacent wall intersections
            for (int i = 0; i < m_con.ActiveBuilding.ShearWalls.NumberOfChildren; i++)
            {
                ShearWall swall1 = (ShearWall)m_con.ActiveBuilding.ShearWalls[i];
                if (swall1.Wall_type != PLACEMENT_TYPE.BASE)
                {
                    // Starting j at i + 1 tests each unordered pair once, so two adjacent walls
                    // produce one message naming both.
                    for (int j = i + 1; j < m_con.ActiveBuilding.ShearWalls.NumberOfChildren; j++)
                    {
                        ShearWall swall2 = (ShearWall)m_con.ActiveBuilding.ShearWalls[j];
                        if ((swall2.Wall_type != PLACEMENT_TYPE.BASE)
                            && swall1.Area.AdjacentWith(swall2.Area))
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_ShearWalls_Adjacent") + " : " + swall1.Name + " - " + swall2.Name, MESSAGE_TYPE.WARNING);
                            checkOk = false;
                        }
                    }
                }
            }

            #region shear walls and beams coincidence
            // Runs for every wall, base walls included. Beams found at the height of the wall's
            // top and bottom lines are tested for overlap with those lines.
            foreach (ShearWall swall in m_con.ActiveBuilding.ShearWalls.GetChildren())
            {
                ILine top = swall.GetTopLine();
                ILine bottom = swall.GetBottomLine();

                double z1, z2;
                // Only the start node's Z of each line is used as its level for the beam query.
                z1 = top.SNode.Z;
                z2 = bottom.SNode.Z;

                IList<ModelComponent> comp_list1 = filterMan.GetBeamsPassingFrom(z1);
                IList<ModelComponent> comp_list2 = filterMan.GetBeamsPassingFrom(z2);

                bool ok12 = _treatBeamList(swall, comp_list1, top);
                if (!ok12)
                {
                    checkOk = false;
                }

                bool ok34 = _treatBeamList(swall, comp_list2, bottom);
                if (!ok34)
                {
                    checkOk = false;
                }
            }
            #endregion
            if (!checkAllBaseShearWalls())
            {
                checkOk = false;
            }
            return checkOk;
        }

        /// <summary>
        /// Reports the first beam in the list whose line overlaps the given wall edge and returns
        /// false at once, so each edge gives at most one message. Components are cast to Beam and
        /// the edge to BuildingGeometry.Line, so the inputs must be of those types.
        /// </summary>
        private bool _treatBeamList(ShearWall wall, IList<ModelComponent> comp_list2, ILine line)
        {
            List<Beam> beam_list2 = new List<Beam>();
            foreach (ModelComponent c in comp_list2)
            {
                beam_list2.Add(c as Beam);
            }

            foreach (Beam beam2 in beam_list2)
            {
                if (beam2.Line.Overlaps((BuildingGeometry.Line)line))
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_ShearWall_HasBeamAboveOrBelow") + " : " + wall.Name + "-" + beam2.Name, MESSAGE_TYPE.WARNING);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Delegates to BaseWallManager.LocateNeibours with false and returns its verdict for one
        /// wall.
        /// </summary>
        private bool checkBaseShearWall(ShearWall wall)
        {
            BaseWallManager man = new BaseWallManager(m_con, wall);
            return man.LocateNeibours(false);
        }

        /// <summary>
        /// Runs the base design check for each base element and keeps going after failures, so
        /// every failing element reports its own messages.
        /// </summary>
        private bool checkBaseElements()
        {
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingBaseElements"), MESSAGE_TYPE.INFORMATION);
            bool checkOk = true;

            foreach (BaseElement b in m_con.ActiveBuilding.BaseElements.GetChildren())
            {
                bool ok = new BuildingShell.Operations.Operation_BaseDesign(m_con.Informer).CheckBase_inBuilding(b);
                if (!ok)
                {
                    checkOk = false;
                }
            }

            return checkOk;
        }

        /// <summary>
        /// Same pattern for strip foundations: one design check per strip, and the result is false
        /// if any strip failed.
        /// </summary>
        private bool checkStripFoundations()
        {
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingStrips"), MESSAGE_TYPE.INFORMATION);
            bool checkOk = true;

            foreach (BuildingStruct.StripFoundation strip in m_con.ActiveBuilding.StripFoundations.GetChildren())
            {
                bool ok = new Operation_StripDesign(m_con.Informer).CheckStrip_inBuilding(strip);
                if (!ok)
                {
                    checkOk = false;
                }
            }

            return checkOk;
        }

        /// <summary>
        /// Only concrete columns are design-checked; other column types are skipped and cannot fail
        /// this step.
        /// </summary>
        private bool checkConcreteColumns()
        {
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingCC"), MESSAGE_TYPE.INFORMATION);
            bool checkOk = true;

            foreach (Column column in m_con.ActiveBuilding.Columns.GetChildren())
            {
                if (column is BuildingStruct.ConcreteColumn)
                {
                    bool ok = new Operation_CC_Design(m_con.Informer).CheckCC_inBuilding(column as BuildingStruct.ConcreteColumn);
                    if (!ok)
                    {
                        checkOk = false;
                    }
                }
            }

            return checkOk;
        }

        /// <summary>
        /// Warning checks for one composite beam against the slabs named by its regions. Floor
        /// slabs must share one slab type, and all slabs must be all roof or all floor. Iron-sheet
        /// slabs must not run at an oblique angle to the beam, and slabs on both sides of a region
        /// must agree. Temporary supports must not repeat, and primary beams need two support
        /// points. The type and roof/floor mismatches are reported at most once each, while the
        /// angle test reports each offending slab.
        /// </summary>
        private bool CheckCompositeBeamWarnings(CompositeBeam compositeBeam, IList<SlabRegion> compositeSlab_list)
        {
            bool isOk = true;

            List<string> slabnames_list = provider.GetBeamCompositeSlabNames(compositeSlab_list);

            // k1, gotSlabType1 and alerted2 track the slab type of the first floor slab. r1,
            // gotSlabType2 and alerted1 track the roof-or-floor value of the first slab of any
            // kind.
            SLAB_TYPE k1 = SLAB_TYPE.UNDEF;
            bool gotSlabType1 = false;
            SLAB_TYPE k2 = SLAB_TYPE.UNDEF;
            bool alerted2 = false;

            ROOF_OR_FLOOR r1 = ROOF_OR_FLOOR.FLOOR;
            bool gotSlabType2 = false;
            ROOF_OR_FLOOR r2 = ROOF_OR_FLOOR.FLOOR;
            bool alerted1 = false;

            foreach (string slabName in slabnames_list)
            {
                CompositeSlab slab = (CompositeSlab)m_con.Informer.GetConstructionItem(slabName);

                #region diff slab types
                // Only floor slabs take part in the slab type comparison, so roof slabs of
                // different types raise no message here. Each later floor slab is compared with
                // the first one, not with the previous one.
                if (slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
                {
                    if (!gotSlabType1)
                    {
                        k1 = slab.SlabType;
                        gotSlabType1 = true;
                    }
                    else
                    {
                        k2 = slab.SlabType;
                        if (k1 != k2)
                        {
                            if (!alerted2)
                            {
                                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeBeamDifferentSlabTypes"), MESSAGE_TYPE.ERROR);
                                isOk = false;
                                alerted2 = true;
                            }
                        }
                    }
                }
                #endregion
                #region diff slab roof or floor
                // Every slab, roof or floor, is compared with the first slab's roof-or-floor
                // value.
                if (!gotSlabType2)
                {
                    r1 = slab.Roof_Or_Floor;
                    gotSlabType2 = true;
                }
                else
                {
                    r2 = slab.Roof_Or_Floor;
                    if (r1 != r2)
                    {
                        if (!alerted1)
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeBeamDifferentRoofOrFloor"), MESSAGE_TYPE.ERROR);
                            isOk = false;
                            alerted1 = true;
                        }
                    }
                }
                #endregion
                #region slab angle
                // The angle between the slab direction and the beam direction matters only for
                // iron-sheet construction. Angles above 90 are shifted down by 90, and anything
                // strictly between 30 and 60 is rejected. So 135 becomes 45 and fails, 100 becomes
                // 10 and passes, and exactly 30 or 60 passes.
                double angle = Vector3D.Angle((Vector3D)slab.Direction, compositeBeam.Line.Direction);
                CompositeSlabSectionType cConstrMethod = (CompositeSlabSectionType)m_con.Informer.GetSection(slab.Section_ID);
                if (cConstrMethod.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                {
                    if (angle > 90)
                    {
                        angle = angle - 90;
                    }
                    if (angle > 30 && angle < 60)
                    {
                        MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeBeamSlabAngle") + " : " + slab.Name, MESSAGE_TYPE.ERROR);
                        isOk = false;
                    }
                }
                #endregion
            }

            #region arbitrary composite coherency
            // Only regions with a slab on both sides are checked; a side pair is suspect when the
            // directions are not parallel or the sections compare unequal. It fails only when the
            // sections differ or the left section is iron-sheet. So non-parallel slabs sharing a
            // non-iron-sheet section pass. The loop stops at the first failing region.
            foreach (SlabRegion r in compositeSlab_list)
            {
                if (r.hasLeft && r.hasRight)
                {
                    CompositeSlab slab_left = (CompositeSlab)m_con.Informer.GetConstructionItem(r.slabLeft);
                    CompositeSlab slab_right = (CompositeSlab)m_con.Informer.GetConstructionItem(r.slabRight);
                    CompositeSlabSectionType ssError = (CompositeSlabSectionType)m_con.Sections[slab_left.Section_ID];
                    CompositeSlabSectionType ssError_right = (CompositeSlabSectionType)m_con.Sections[slab_right.Section_ID];

                    if (!Vector3D.AreParallel((Vector3D)slab_left.Direction, (Vector3D)slab_right.Direction) || ssError != ssError_right)
                    {
                        if (ssError != ssError_right || ssError.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeBeamIncoherent_LR"), MESSAGE_TYPE.ERROR);
                            isOk = false;
                            break;
                        }
                    }
                }
            }
            #endregion

            // The beam's own temporary supports follow the same no-repeated-X rule as the slabs.
            bool tsOk = temporarySupportsOk(compositeBeam.TemporarySupports);
            if (!tsOk)
            {
                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CompositeBeamTemporarySupportsError"), MESSAGE_TYPE.ERROR);
                isOk = false;
            }

            // Only primary beams are tested for support points.
            if (compositeBeam.BeamType == BEAM_TYPE.PRIMARY)
            {
                if (!isBeamSupportConditionOk_Primary(compositeBeam))
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_IncorrectPrimaryCompositeBeamsSupporting"), MESSAGE_TYPE.ERROR);
                    isOk = false;
                }
            }

            return isOk;
        }

        #endregion

        #region Accessor to error checkers for GUI warnings /User defined sections (tab-pages, etc)
        /// <summary>
        /// Error pass, which returns Ok without checking when configuration turns error checks off.
        /// A non-convex slab makes it skip every other check. Otherwise all remaining checks run
        /// without short circuit, so each writes its messages. The result is Errors if any check
        /// failed and Ok otherwise. Messages may be typed WARNING even when they lead to Errors.
        /// </summary>
        public RUN_CHECK_STATE PerformErrorChecks()
        {
            if (!ConfigurationAdapter.GeneralAdapter.PerformErrorChecks)
            {
                return RUN_CHECK_STATE.Ok;
            }

            RUN_CHECK_STATE result = RUN_CHECK_STATE.Ok;

            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_ErrorChecking"), MESSAGE_TYPE.INFORMATION);
            if (!CheckConvexSlabs())
            {
                result = RUN_CHECK_STATE.Errors;
            }
            else
            {
                if (!CheckCompositeCoherency())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
                if (!CheckSecondaryBeams())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
                if (!CheckSlabs())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
                if (!CheckColumnsSupports())
                {
                    result = RUN_CHECK_STATE.Errors;
                }

                if (!checkShearWalls())
                {
                    result = RUN_CHECK_STATE.Errors;
                }

                if (!checkStripFoundations())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
                if (!checkBaseElements())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
                if (!checkConcreteColumns())
                {
                    result = RUN_CHECK_STATE.Errors;
                }
            }

            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingEnd"), MESSAGE_TYPE.INFORMATION);
            //RESULT.ERRORS or RESULT.OK

            return result;
        }
        #endregion
        #region Auxiliar methods
        #region NonConvex Checking
        /// <summary>
        /// Every slab from the filter manager whose area polygon is not convex is reported by name;
        /// all slabs are checked before returning.
        /// </summary>
        private bool CheckConvexSlabs()
        {
            bool ok = true;

            // get slabs
            var _slabs = filterMan.GetListOf(typeof(Slab));
            Slab slab;

            foreach (ModelComponent comp in _slabs)
            {
                slab = comp as Slab;
                if (!(slab.Area.Polygon.IsConvex()))
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_NonConvexSlab") + "(" + slab.Name + ")", MESSAGE_TYPE.WARNING);
                    ok = false;
                }
            }
            return ok;
        }
        #endregion
        #region Supports Checking
        private bool CheckColumnsSupports()
        {
            return true;
        }

        private bool _compatibleColConstr_Supp(BuildingBasicStructuralElements.Constraint c1, BuildingBasicStructuralElements.Constraint c2)
        {
            if (c1.Dx != c2.Dz)
            {
                return false;
            }
            if (c1.Rx != c2.Rz)
            {
                return false;
            }

            if (c1.Dy != c2.Dx)
            {
                return false;
            }
            if (c1.Ry != c2.Rx)
            {
                return false;
            }

            if (c1.Dz != c2.Dy)
            {
                return false;
            }
            if (c1.Rz != c2.Ry)
            {
                return false;
            }

            return true;
        }

        #endregion
        #region Slabs checking
        /// <summary>
        /// Three checks that each return false at their first failure, which skips the checks after
        /// it. The first compares accidental eccentricities within a diaphragm, only when
        /// eccentricities are not automatic. The second compares mass rotation within a diaphragm,
        /// only when the diaphragm mass rotation centre is used. The third requires nonzero
        /// effective sheet values for iron-sheet composite slab sections.
        /// </summary>
        private bool CheckSlabs()
        {
            if (!m_con.RunData.Automatic_Eccentricities)
            {
                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingAccidentalEccentricities"), MESSAGE_TYPE.INFORMATION);
                IList<double> levels_list = m_con.Informer.GetBuildingLevels();
                foreach (double level in levels_list)
                {
                    double thisLevel = (double)level;

                    // Each diaphragm is a group of slabs at one level. Every slab in a group is
                    // compared with the first one, whose name appears in the message next to the
                    // mismatching slab. The comparison is exact, so Lx values 0.05 and 0.050001
                    // count as different.
                    List<List<Slab>> levelDiaphs = m_con.Informer.GetDiaphragmsOfLevel(thisLevel);
                    foreach (List<Slab> diaph in levelDiaphs)
                    {
                        bool firstSlab = true;
                        double x_Ecc = 0, y_Ecc = 0;

                        Slab lookedUp = null;
                        foreach (Slab s in diaph)
                        {
                            if (firstSlab)
                            {
                                x_Ecc = s.Lx;
                                y_Ecc = s.Ly;
                                firstSlab = false;
                                lookedUp = s;
                            }
                            else
                            {
                                if (x_Ecc != s.Lx || y_Ecc != s.Ly)
                                {
                                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_DifferentAccidentalEccentricities") + "(" + s.Name + " , " + lookedUp.Name + ")", MESSAGE_TYPE.WARNING);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            if (m_con.RunData.Use_MassRot_CenterDiaphragm)
            {
                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingMassRotationCenterDiaphragm"), MESSAGE_TYPE.INFORMATION);
                IList<double> levels_list = m_con.Informer.GetBuildingLevels();
                foreach (double level in levels_list)
                {
                    double thisLevel = (double)level;

                    // Same first-slab comparison, applied to MassRotation.
                    List<List<Slab>> levelDiaphs = m_con.Informer.GetDiaphragmsOfLevel(thisLevel);
                    foreach (List<Slab> diaph in levelDiaphs)
                    {
                        bool firstSlab = true;
                        double _massRot = 0;

                        Slab lookedUp = null;
                        foreach (Slab s in diaph)
                        {
                            if (firstSlab)
                            {
                                _massRot = s.MassRotation;
                                firstSlab = false;
                                lookedUp = s;
                            }
                            else
                            {
                                if (_massRot != s.MassRotation)
                                {
                                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_DifferentMassRot") + "(" + s.Name + " , " + lookedUp.Name + ")", MESSAGE_TYPE.WARNING);
                                    return false;
                                }
                            }
                        }
                    }
                }
            }

            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingCompositeSlabSheetInertials"), MESSAGE_TYPE.INFORMATION);

            // Holds the distinct section IDs of composite slabs, so a section shared by many slabs
            // is examined once.
            List<string> involvedsections = new List<string>();

            foreach (Slab s in m_con.ActiveBuilding.Slabs.GetChildren())
            {
                if (s is CompositeSlab)
                {
                    string sectionName = (s as CompositeSlab).Section_ID;
                    if(!involvedsections.Contains(sectionName))
                    {
                        involvedsections.Add(sectionName);
                    }
                }
            }

            foreach (string section_id in involvedsections)
            {
                CompositeSlabSectionType ss = (CompositeSlabSectionType)m_con.Informer.GetSection(section_id);
                if (ss.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                {
                    // Any of the three effective values being zero fails an iron-sheet section,
                    // and the check stops at that section.
                    if (ss.ISheet_Iy_eff == 0 || ss.ISheet_Aeff == 0 || ss.ISheet_zG_eff == 0)
                    {
                        MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_ZeroInertialsISheet") + "(" + ss.ID + ")", MESSAGE_TYPE.WARNING);
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region Beams checking
        /// <summary>
        /// Returns the lower and the higher Z of the element's two end nodes, in that order. For
        /// end nodes at Z 3.2 and 2.8 it yields z1 = 2.8 and z2 = 3.2.
        /// </summary>
        private void getBeamBorders(LinearElement elem, ref double z1, ref double z2)
        {
            // in location they have allready undergone conversion to their level

            double loc_potA = elem.Line.SNode.Z;
            double loc_potB = elem.Line.ENode.Z;
            z1 = System.Math.Min(loc_potA, loc_potB);
            z2 = System.Math.Max(loc_potA, loc_potB);
        }

        /// <summary>
        /// Checks each non-primary beam for support at its start node (A) and its end node (B). One
        /// source is another beam within the beam's Z range whose line passes close to the node.
        /// Another is a column crossing the beam whose end node coincides with the node. The third
        /// is a wall in the Z range that contains the node away from its bottom edge. Composite
        /// beams need both ends supported and steel beams at least one; other beam types are only
        /// logged.
        /// </summary>
        private bool CheckSecondaryBeams()
        {
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingSecondaryBeams"), MESSAGE_TYPE.INFORMATION);
            bool ok = true;

            int n = m_con.ActiveBuilding.Beams.NumberOfChildren;
            for (int i = 0; i < n; i++)
            {
                Beam beam = (Beam)m_con.ActiveBuilding.Beams[i];
                if (beam.BeamType != BEAM_TYPE.PRIMARY)
                {
                    MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingBeam") + " : " + beam.Name, MESSAGE_TYPE.INFORMATION);
                    bool connectionA = false;
                    bool connectionB = false;

                    double locPotZ = 0, locPotA = 0;
                    // locPotZ receives the lower and locPotA the higher Z of the beam's ends, and
                    // both bound the beam and wall searches.
                    getBeamBorders(beam, ref locPotZ, ref locPotA);

                    #region Search for supports in levels
                    IList<ModelComponent> compL = filterMan.GetBeamsBetween(locPotZ, locPotA, false, false);
                    foreach (ModelComponent comp in compL)
                    {
                        Beam b = (Beam)comp;
                        // The beam itself can be in the result and must not count as its own
                        // support.
                        if (b != beam)
                        {
                            if (b.Line.ContainsPointClose(beam.Line.SNode))
                            {
                                connectionA = true;                               // connection with A
                            }
                            if (b.Line.ContainsPointClose(beam.Line.ENode))
                            {
                                connectionB = true;                             // connection with B
                            }
                            // The search stops once both ends are found. The flags carry over into
                            // the column and wall searches, which can only add connections.
                            if (connectionA)
                            {
                                if (connectionB)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    #endregion

                    #region Search for supports in columns
                    compL = filterMan.GetColumnsIntersectingLine(beam.Line);
                    foreach (var comp in compL)
                    {
                        Column c = (Column)comp;

                        // A column supports an end only when the column's end node has the same V
                        // as that beam node, so a column merely crossing the span does not count.
                        if (c.Line.ENode.V == beam.Line.SNode.V)
                        {
                            connectionA = true;                               // connection with A
                        }
                        if (c.Line.ENode.V == beam.Line.ENode.V)
                        {
                            connectionB = true;                             // connection with B
                        }
                        if (connectionA)
                        {
                            if (connectionB)
                            {
                                break;
                            }
                        }
                    }
                    #endregion

                    #region Search for support in walls
                    compL = filterMan.GetWallsBetween(locPotZ, locPotA);
                    foreach (var comp in compL)
                    {
                        ShearWall w = (ShearWall)comp;

                        // A node lying on the wall's bottom edge is excluded, so a beam running
                        // along the foot of the wall is not counted as supported by it.
                        if (w.Area.containsPointClose(beam.Line.SNode) && !w.GetBottomLine().ContainsPointClose(beam.Line.SNode))
                        {
                            connectionA = true;                               // connection with A
                        }
                        if (w.Area.containsPointClose(beam.Line.ENode) && !w.GetBottomLine().ContainsPointClose(beam.Line.ENode))
                        {
                            connectionB = true;                             // connection with B
                        }
                        if (connectionA)
                        {
                            if (connectionB)
                            {
                                break;
                            }
                        }
                    }
                    #endregion
                    if (beam is CompositeBeam)
                    {
                        if ((!connectionA) || (!connectionB))                            //search for support or wall
                        {
                            MessageBroadcaster.AddMessage(beam.Name + " : " + m_res.GetResourceString("MSG_SecondaryCopmpositeBeam_Supports_Inadequate"), MESSAGE_TYPE.WARNING);
                            ok = false;
                        }
                    }
                    else if (beam is SteelBeam)
                    {
                        // A steel secondary beam fails only when neither end is supported.
                        if (!connectionA && !connectionB)                            //search any support
                        {
                            MessageBroadcaster.AddMessage(beam.Name + " : " + m_res.GetResourceString("MSG_SecondarySteelBeam_Supports_Inadequate"), MESSAGE_TYPE.WARNING);
                            ok = false;
                        }
                    }

                    #region -
                    // When provider.BeamHasFiteftaColumns reports true, the method returns false
                    // at once and skips all remaining beams and their messages.
                    if (provider.BeamHasFiteftaColumns(beam))
                    {
                        MessageBroadcaster.AddMessage(beam.Name + " : " + m_con.Mediator.ResourcesAccess.GetResourceString("MSG_BeamContainsFitefta"), MESSAGE_TYPE.WARNING);
                        return false;
                    }
                    #endregion
                }
            }

            return ok;
        }
        #endregion
        #region Composite Coherency checking

        // This method checks the coherency of the Beam's position and sections
        // AND the Slabs sections they are supported on
        private bool CheckCompositeCoherency()
        {
            // Every beam is logged and checked against the composite regions the provider finds
            // for it. A steel beam with any composite region fails, and composite beams go through
            // CheckCompositeBeam. All beams are checked before the combined result is returned.
            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingCompositeCoherency"), MESSAGE_TYPE.INFORMATION);

            bool oneBeamWrong = false;

            int n = m_con.ActiveBuilding.Beams.NumberOfChildren;
            for (int i = 0; i < n; i++)
            {
                Beam beam = (Beam)m_con.ActiveBuilding.Beams[i];

                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_CheckingBeam") + " : " + beam.Name, MESSAGE_TYPE.INFORMATION);

                IList<SlabRegion> compositeSlab_list = provider.GetBeamCompositeAreas(beam);

                // Test the beam's sections
                if (beam is SteelBeam)
                {
                    if (compositeSlab_list.Count > 0)
                    {
                        MessageBroadcaster.AddMessage(beam.Name + " : " + m_res.GetResourceString("MSG_CompositeAreasAboveSteelBeam"), MESSAGE_TYPE.WARNING);
                        oneBeamWrong = true;
                    }
                }
                else if (beam is CompositeBeam)
                {
                    bool compoBeamOk = CheckCompositeBeam(beam as CompositeBeam, compositeSlab_list);
                    if (!compoBeamOk)
                    {
                        oneBeamWrong = true;
                    }
                }
            }
            return (!oneBeamWrong);
        }

        /// <summary>
        /// Public check for one composite slab. A non-composite beam under the slab area fails when
        /// its line meets the slab boundary at two or more points, while a beam meeting it once or
        /// not at all passes. GetLineToRun on a CompositeSlabManager for this slab is called before
        /// the beam search, and the method returns at the first offending beam.
        /// </summary>
        public bool IsCompositeSlabLegal(CompositeSlab slab)
        {
            CompositeSlabManager csm = new CompositeSlabManager(m_con, slab);
            csm.GetLineToRun();

            FilterManager filterMan = new FilterManager(m_con.ActiveBuilding);

            IList<ModelComponent> comp_list = filterMan.GetSteelBeamsUnderArea(slab.Area);
            int n = comp_list.Count;

            for (int i = 0; i < n; i++)
            {
                Beam beam = (Beam)comp_list[i];
                if (!(beam is CompositeBeam))
                {
                    bool inside = false;
                    IList<IPoint> l = slab.Area.GetIntersections(beam.Line, ref inside);

                    if (l.Count >= 2)
                    {
                        MessageBroadcaster.AddMessage(beam.Name + " : " + m_res.GetResourceString("MSG_CompositeAreasAboveNonCompositeBeam"), MESSAGE_TYPE.WARNING);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Recomputes the beam's composite regions and runs the same ordered checks the error pass
        /// uses.
        /// </summary>
        public bool IsCompositeBeamLegal(CompositeBeam beam)
        {
            IList<SlabRegion> notGiven = provider.GetBeamCompositeAreas(beam);
            return CheckCompositeBeam(beam, notGiven);
        }

        /// <summary>
        /// Same as the overload above, but hands the recomputed regions back through the ref
        /// argument for the caller to reuse; whatever list was passed in is replaced.
        /// </summary>
        public bool IsCompositeBeamLegal(CompositeBeam beam, ref IList<SlabRegion> compositeSlab_list)
        {
            compositeSlab_list = provider.GetBeamCompositeAreas(beam); // recalculates
            return CheckCompositeBeam(beam, compositeSlab_list);
        }

        // Assumes steel section fits are allways in horizontal orientation
        private bool CheckCompositeBeam(CompositeBeam compositeBeam, IList<SlabRegion> compositeSlab_list)
        {
            // -a- Beam rotation
            if (compositeBeam.RotationAngle != 0)
            {
                // The checks run in a fixed order, and the first failure returns false with a
                // single message. They reject a nonzero rotation, then a beam Y axis not parallel
                // to the first region's normal, then regions not covering the beam. After that
                // come differing slab thicknesses and finally a profile missing from the catalog.
                MessageBroadcaster.AddMessage(compositeBeam.Name + " : " + m_res.GetResourceString("MSG_CompositeBeamNonZeroRotation"), MESSAGE_TYPE.WARNING);
                return false;
            }

            Vector3D dirX = new Vector3D();
            Vector3D dirY = new Vector3D();
            Vector3D dirZ = new Vector3D();
            // The local axes are built with the beam rotation, which is zero once the test above
            // has passed.
            compositeBeam.Line.LocalAxis(ref dirX, ref dirY, ref dirZ, compositeBeam.RotationAngle);

            Vector3D complanarVector = new Vector3D();
            // With no regions the parallel test is skipped, but the coverage test below then fails
            // because it rejects an empty list.
            if (compositeSlab_list.Count > 0)
            {
                complanarVector = compositeSlab_list[0].normal;

                if (!Vector3D.AreParallel(dirY, complanarVector))
                {
                    MessageBroadcaster.AddMessage(compositeBeam.Name + " : " + m_res.GetResourceString("MSG_CompositeBeamNonParallelToItsSlab"), MESSAGE_TYPE.WARNING);
                    return false;
                }
            }

            // -b- Test if composite areas are fully covered
            bool fullyCovered = isCompositeBeamFullyCovered(compositeBeam, compositeSlab_list);
            if (!fullyCovered)
            {
                MessageBroadcaster.AddMessage(compositeBeam.Name + " : " + m_res.GetResourceString("MSG_CompositeBeamNotFullyCovered"), MESSAGE_TYPE.WARNING);
                return false;
            }

            // -c- Test slabs thicknesses
            bool slabSameThickness = hasCompositeBeamSameHeight(compositeBeam, compositeSlab_list);
            if (!slabSameThickness)
            {
                MessageBroadcaster.AddMessage(compositeBeam.Name + " : " + m_res.GetResourceString("MSG_CompositeBeamNotSameThickness"), MESSAGE_TYPE.WARNING);
                return false;
            }

            if (!areSectionRegionsCoherent(compositeBeam, compositeSlab_list))
            {
                return false;
            }

            bool isBeamSectionOkay = isBeamSectionOk(compositeBeam);
            if (!isBeamSectionOkay)
            {
                MessageBroadcaster.AddMessage(compositeBeam.Name + " : " + m_res.GetResourceString("MSG_CompositeBeamSectionNotSupported"), MESSAGE_TYPE.WARNING);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Collects the column and wall intersection points of the beam into one list, adding each
        /// wall point that Contains does not already find, and requires at least two. Columns at
        /// both ends give 2 and pass; one column and a wall at the same point give 1 and fail.
        /// </summary>
        private bool isBeamSupportConditionOk_Primary(CompositeBeam compositeBeam)
        {
            IList<IPoint> colSupports = provider.GetBeamColumnsIntersections(compositeBeam);
            IList<IPoint> wallSupports = provider.GetBeamWallsIntersections(compositeBeam);

            foreach (IPoint p in wallSupports)
            {
                if (!colSupports.Contains(p))
                {
                    colSupports.Add(p);
                }
            }

            return (colSupports.Count >= 2);

        }

        private bool areSectionRegionsCoherent(CompositeBeam compositeBeam, IList<SlabRegion> compositeSlab_list)
        {
            return true;
        }

        /// <summary>
        /// Welded profiles are rejected outright. For a rolled profile, the catalog prefix is cut
        /// from the profile name, and the rest must equal an entry the database lists for that
        /// catalog. So catalog "ABC" with name "ABC200" looks for "200". The profile name must
        /// start with the catalog string for this to work.
        /// </summary>
        private bool isBeamSectionOk(CompositeBeam beam)
        {
            CompositeBeamSectionType secBeam = (CompositeBeamSectionType)m_con.GetSectionType(beam.Section_ID);
            SteelProfile bei_o = secBeam.ProfileStart;
            if (bei_o is SteelProfileWelded)
            {
                return false;
            }

            SteelProfileRolled bei = bei_o as SteelProfileRolled;

            string cat = bei.Catalog;
            string secStartName = bei.Name;

            ArrayList al = ec4_data_base_facade.GetSectionsForType(cat);
            int result = 0;
            string beamProfileNumber = secStartName.Remove(0, cat.Length);
            int.TryParse(beamProfileNumber, out result);

            for (int i = 0; i < al.Count; i++)
            {
                string iBeam = (string)al[i];
                if (beamProfileNumber == iBeam)
                {
                    // beam profile exists
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares every slab on either side of every region with the first slab thickness found,
        /// and any exact difference fails. An empty region list passes.
        /// </summary>
        private bool hasCompositeBeamSameHeight(CompositeBeam compositeBeam, IList<SlabRegion> srlist)
        {
            // Slabs that support the composite beam must have the same thickness

            double theSection = 0;
            bool gotAnySlab = false;

            for (int j = 0; j < srlist.Count; ++j)
            {
                SlabRegion r = srlist[j];

                CompositeSlab slab = null;
                CompositeSlabSectionType ss = null;

                if (r.hasLeft)
                {
                    // Slabs here are found with FindChild on the active building, while
                    // CheckCompositeBeamWarnings uses the informer; both expect the region's slab
                    // names to resolve to composite slabs.
                    slab = (CompositeSlab)m_con.ActiveBuilding.FindChild(r.slabLeft);
                    ss = (CompositeSlabSectionType)m_con.Sections[slab.Section_ID];
                    if (!gotAnySlab)
                    {
                        theSection = ss.Thickness;
                        gotAnySlab = true;
                    }
                    else
                    {
                        if (ss.Thickness != theSection)
                        {
                            return false;
                        }
                    }
                }
                if (r.hasRight)
                {
                    slab = (CompositeSlab)m_con.ActiveBuilding.FindChild(r.slabRight);
                    ss = (CompositeSlabSectionType)m_con.Sections[slab.Section_ID];
                    if (!gotAnySlab)
                    {
                        theSection = ss.Thickness;
                        gotAnySlab = true;
                    }
                    else
                    {
                        if (ss.Thickness != theSection)
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Expects regions ordered along the beam, with x as their start offset and length along
        /// the beam. It fails on an empty list and on a gap where the next region starts after the
        /// previous one ends; overlaps are accepted. It also fails on any region with no slab on
        /// either side, when the first region starts beyond the low tolerance from 0, or when the
        /// last does not end within that tolerance of the beam length. For a beam of length 6,
        /// regions 0–2 and 2–6 pass, while 0–2 and 2.5–6 fail.
        /// </summary>
        private bool isCompositeBeamFullyCovered(CompositeBeam beam, IList<SlabRegion> sorted_region)
        {
            // Given the sorted regions, it checks the coherency relationship for each Section! (H / V)
            int n = sorted_region.Count;
            if (n == 0) return false;

            for (int i = 0; i <= n - 2; ++i)
            {
                double x0 = sorted_region[i].x + sorted_region[i].length;
                double x1 = sorted_region[i + 1].x;
                if (x1 > x0)
                {
                    return false;
                }

                if (!sorted_region[i].hasLeft && !sorted_region[i].hasRight)
                {
                    return false;
                }
            }

            double low_tol = Geometry._Comparison_Len_X_Low_Tolerance;
            if (sorted_region[0].x > low_tol)
            {
                return false;
            }
            // The loop stops before the last region, so that region's side test is repeated here.
            if (!sorted_region[n - 1].hasLeft && !sorted_region[n - 1].hasRight)
            {
                return false;
            }


            if (sorted_region[0].x < low_tol
                && System.Math.Abs(
                sorted_region[n - 1].x + sorted_region[n - 1].length - beam.Length()) < low_tol
                )
            {
                return true;
            }
            return false;
        } // end-method
        #endregion

        /// <summary>
        /// Check run before automatic loads; it consists only of the base shear wall checks.
        /// </summary>
        public bool PerformPreAutoLoadsChecks()
        {
            bool ok = true;
            ok = checkAllBaseShearWalls();
            return ok;
        }

        /// <summary>
        /// Works on every shear wall whose type is not NORMAL. First each wall gets a neighbour
        /// check through checkBaseShearWall, then the walls are grouped by plane for a thickness
        /// check. Walls in one plane must match the first wall found in that plane within the
        /// general tolerance. Each mismatch is reported with both names, and the method continues.
        /// </summary>
        private bool checkAllBaseShearWalls()
        {
            bool ok = true;
            for (int i = 0; i < m_con.ActiveBuilding.ShearWalls.NumberOfChildren; i++)
            {
                ShearWall swall = (ShearWall)m_con.ActiveBuilding.ShearWalls[i];
                if (swall.Wall_type != PLACEMENT_TYPE.NORMAL)
                {
                    bool b = checkBaseShearWall(swall);
                    if (!b)
                    {
                        ok = false;
                    }
                }
            }

            List<Plane> wall_planes = new List<Plane>();

            for (int i = 0; i < m_con.ActiveBuilding.ShearWalls.NumberOfChildren; i++)
            {
                ShearWall si = (ShearWall)m_con.ActiveBuilding.ShearWalls[i];
                if (si.Wall_type != PLACEMENT_TYPE.NORMAL)
                {
                    // Contains relies on Plane equality, so walls in equal planes share one entry.
                    if (!wall_planes.Contains(si.Area.Plane))
                    {
                        wall_planes.Add(si.Area.Plane);
                    }
                }
            }

            for (int i = 0; i < wall_planes.Count; i++)
            {

                ShearWall prev = null;
                // -1 marks that no wall thickness has been recorded yet for this plane.
                double min_cheat_width = -1;

                Plane _pl = wall_planes[i];
                for (int j = 0; j < m_con.ActiveBuilding.ShearWalls.NumberOfChildren; j++)
                {
                    ShearWall s = (ShearWall)m_con.ActiveBuilding.ShearWalls[j];

                    if (s.Wall_type != PLACEMENT_TYPE.NORMAL)
                    {
                        if (s.Area.Plane.Equals(_pl))
                        {
                            BuildingStruct.Section.ShearWallSectionType swallSectionType;
                            swallSectionType = (BuildingStruct.Section.ShearWallSectionType)m_con.Informer.GetSection(s.Section_ID);

                            // The first wall found in the plane sets the reference, and later
                            // walls are compared with it rather than with each other.
                            if (min_cheat_width == -1)
                            {
                                min_cheat_width = swallSectionType.Thickness;
                                prev = s;
                            }
                            else if (System.Math.Abs(min_cheat_width - swallSectionType.Thickness) > Geometry._Comparison_General_Tolerance)
                            {
                                MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_BaseShearWall_NOCOMMONTHICKNESS") + " : " + s.Name + " - " + prev.Name, MESSAGE_TYPE.WARNING);
                                ok = false;
                            }
                        }
                    }
                }

            }

            return ok;
        }

        #endregion
    }
}
