/*
 * Writes a plain-text, line-based input file for an analysis kernel from a slab Construction and
 * its meshed arrays of nodes, members, sections and per-case loads. Either constructor stores
 * references to those arrays, runs the supports validity check, remembers the thread's current
 * culture and opens the output file. WriteFile should then be called once. It switches the thread
 * to the invariant culture so every number is written with a dot decimal separator, writes each
 * block after a pair of separator lines in a fixed order, then closes the writer and restores the
 * culture. WriteProperties has to run before WriteSections, because it fills the sheet-grade list
 * that WriteSections searches.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Globalization;
using System.Collections;
using System.Threading;

using EC3.BaseTypes;
using EC4.BaseTypes;
using EC4.Tools.Tool_Modular_Ratio;
using EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Operation_Objects;
using Global_Classes;
using Global_Classes.Database_Access;


namespace EC4_Slab.Kernel_Internals
{
    /// <summary>
    /// Each instance serves one output file. The StreamWriter is opened in the constructor and
    /// closed by WriteFile, so any later write through the same instance fails because the writer
    /// is already closed.
    /// </summary>
    public class MixteKernelWriter
    {
        // c# version of fields 
        private Construction r_Construction;
        /// <summary>
        /// Left null by the constructors. WriteFile fills it with the list returned by
        /// WriteProperties, and WriteSections then reads it to find the position of the slab's
        /// sheeting grade.
        /// </summary>
        private ArrayList SheetQualityDesignations;
        /// <summary>
        /// When true, WriteFile writes analysis type 17, WriteLoadingCases uses its first layout
        /// with fixed construction-phase values, and WriteCombinations writes empty combination
        /// blocks.
        /// </summary>
        private bool r_SelfLoadsComputation;
        /// <summary>
        /// Jagged array indexed first by loading-case index, which is the position of the case in
        /// ActiveSlab.LoadingCases, and then by load.
        /// </summary>
        private NewDistributedLoad[][] r_NewDistributedLoad;
        /// <summary>
        /// Indexed the same way as r_NewDistributedLoad: case index first, then load; each load's
        /// Position is matched against r_AllNodes.
        /// </summary>
        private NewConcentratedLoad[][] r_NewConcentratedLoad;
        private Member[] r_Members;
        private Section[] r_Sections;
        /// <summary>
        /// Node coordinates in mesh order. The array position is the node number: NODES writes it
        /// from 0, and joint loads and supports write it from 1. The last member's end node is
        /// taken to be node allNodes.Length.
        /// </summary>
        private double[] r_AllNodes;

        /// <summary>
        /// Culture the thread is switched to while writing, so formatted doubles always use a dot
        /// separator.
        /// </summary>
        private CultureInfo invariant;
        /// <summary>
        /// The thread culture found when the constructor ran; WriteFile puts it back on both
        /// success and failure.
        /// </summary>
        private CultureInfo appCInfo;
        /// <summary>
        /// Output writer shared by every Write method; each method only appends, so the call order
        /// in WriteFile is the file layout.
        /// </summary>
        private StreamWriter sr;
        /// <summary>
        /// Copy of the run settings passed to WriteFile; WriteCombinations checks this field and
        /// also receives the same value as a parameter.
        /// </summary>
        private RUN_SETTINGS m_runSettings;
        private string m_FileName;

        // The max added length of a writen double 
        private string writeDouble = "{0:F10}";
        private string writeInt32 = "{0:D10}";

        /// <summary>
        /// Builds the writer from a MeshedData object. The arrays are referenced, not copied, so
        /// changing them before WriteFile changes the output. If the validity check throws, the
        /// file is never opened.
        /// </summary>
        public MixteKernelWriter(string filename, Construction rConstruction, MeshedData MeshedModel, bool selfLoadsComputation)
        {
            r_Construction = rConstruction;
            m_FileName = filename;
            r_Members = MeshedModel.Members;
            r_Sections = MeshedModel.Sections;
            r_AllNodes = MeshedModel.Nodes;
            r_NewDistributedLoad = MeshedModel.NewDistributedLoads;
            r_NewConcentratedLoad = MeshedModel.NewConcentratedLoads;
            r_SelfLoadsComputation = selfLoadsComputation;
            // Runs before the StreamWriter is created, so a construction rejected here leaves any
            // existing file at that path untouched.
            ValidityChecker.CheckSupportsValidity(rConstruction);

            appCInfo = Thread.CurrentThread.CurrentCulture;
            // A CultureInfo built from the empty name is the invariant culture.
            invariant = new CultureInfo("");

            // The false argument means an existing file is overwritten rather than appended to.
            sr = new StreamWriter(m_FileName, false, Encoding.Default);
        }
        /// <summary>
        /// Same setup as the MeshedData constructor, but it takes the arrays directly. The ref
        /// parameters are only read and stored; they are never reassigned.
        /// </summary>
        public MixteKernelWriter(string filename, Construction rConstruction, ref double[] allNodes, ref Member[] members, ref Section[] sections, ref NewConcentratedLoad[][] newConcentratedLoads, ref NewDistributedLoad[][] newDistributedLoads, bool selfLoadsComputation)
        {
            r_Construction = rConstruction;
            m_FileName = filename;
            r_Members = members;
            r_Sections = sections;
            r_AllNodes = allNodes;
            r_NewDistributedLoad = newDistributedLoads;
            r_NewConcentratedLoad = newConcentratedLoads;
            r_SelfLoadsComputation = selfLoadsComputation;
            ValidityChecker.CheckSupportsValidity(rConstruction);

            appCInfo = Thread.CurrentThread.CurrentCulture;
            invariant = new CultureInfo("");

            sr = new StreamWriter(m_FileName, false, Encoding.Default);
        }

        /// <summary>
        /// Writes the complete file in block order and closes it. PathForResultsFiles becomes the
        /// problem-name line, and inTag matters only for choosing the analysis type. On any
        /// exception the error message is appended to the partial file before the exception is
        /// passed on.
        /// </summary>
        public void WriteFile(Global_Classes.RUN_TAG inTag, string PathForResultsFiles, RUN_SETTINGS runSettings, bool useShearingFactor)
        {
            m_runSettings = runSettings;
            
            try
            {
                // The number of section regions; it is the count written in the SEGMENTS block and
                // is also passed to WriteNodes.
                int noSegs = r_Construction.ActiveSlab.SectionRegions.NumberOfChildren;


                ArrayList MValues = new ArrayList();
                MValues.Add(18.0);
                MValues.Add(1000.0);
                MValues.Add(1500.0);
            // SLab version no
                sr.WriteLine("Product Version: 1,3,0,0 | File Version 1,0,0,11");
                //Problem name
                sr.WriteLine(PathForResultsFiles);

                // calculation options
                sr.WriteLine(1);

                // change thread culture to invariant culture
                Thread.CurrentThread.CurrentCulture = invariant;

                // geometrical nonlinearity
                sr.WriteLine(0);
                // consider shrinkage effect
                sr.WriteLine(0);
                // vierendeel girder
                sr.WriteLine(0);
                // composite beam
                sr.WriteLine(2);
                // Type of analysis type 17 = initial stresses determination and type 18 = use of initial stresses
                // selfLoadsComputation is defined if the unpropped slabs is composed of more then only peak loading cases
                if (r_SelfLoadsComputation)
                {
                    // Self-load runs always request type 17, whatever the tag.
                    sr.WriteLine(17);
                }
                else if (inTag == Global_Classes.RUN_TAG.SLAB_REDISTRIBUTION)
                {
                    // Without self loads, a SLAB_REDISTRIBUTION run also requests type 17.
                    sr.WriteLine(17);
                }
                else
                {
                    // Every other combination of flag and tag requests type 18.
                    sr.WriteLine(18);
                }

                // Every block is preceded by two separator lines; the same pair is repeated before
                // each block below.
                sr.WriteLine("===================");
                sr.WriteLine("===================");

                WriteSegments(noSegs);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteNodes(noSegs, ref r_AllNodes);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteMembers(ref r_Members);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteRigidSupports(ref r_Members, ref r_AllNodes);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                // The elastic supports block is always written with a count of zero and no
                // entries.
                sr.Write("ELASTICSUPPORTS ");
                sr.Write(0);
                sr.Write(sr.NewLine);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteEffectiveWidth();
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                // The returned list is kept in the field, so WriteSections, called later, can find
                // the sheeting grade's index.
                SheetQualityDesignations = WriteProperties();
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                // Three zero lines fill the block between the properties and the loading cases.
                sr.WriteLine("{0}", 0);
                sr.WriteLine("{0}", 0);
                sr.WriteLine("{0}", 0);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteLoadingCases(ref MValues, runSettings);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteSections(ref MValues, useShearingFactor);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                WriteCombinations(runSettings);
                // Ends the last combination line. The early-return path in WriteCombinations
                // leaves its ULS line without a line break.
                sr.WriteLine();
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                // Both envelope blocks are written with zero counts.
                sr.WriteLine("ENV._SLS(ELS) 0 0");
                sr.Write(sr.NewLine);
                sr.WriteLine("ULSENVELOPS 0");
                sr.Write(sr.NewLine);

                sr.WriteLine("===================");
                sr.WriteLine("===================");

                // The web-buckling block closes the file, with two zero lines.
                sr.WriteLine("WEBBUCKLING");
                sr.WriteLine(0); //no of plates with stiffener
                sr.WriteLine(0);
                // Closing flushes the buffered text to disk. The culture is restored after the try
                // block, once this succeeds.
                sr.Close();
            }
            catch (Exception ex)
            {
                // The culture is restored before anything else in this block, so it is back even
                // if writing the error message then throws.
                Thread.CurrentThread.CurrentCulture = appCInfo;
                sr.WriteLine();
                // Appends the exception message to the partial file, then closes it. The bare
                // throw rethrows the original exception with its stack trace.
                sr.WriteLine(ex.Message.ToString());
                sr.Close();
                throw;
            }

            // A failed write puts the thread culture back before passing its error on; a
            // successful one puts it back here.
            Thread.CurrentThread.CurrentCulture = appCInfo;
        }
        /// <summary>
        /// Writes "SEGMENTS n" followed by one line per section region, made of a 1-based label and
        /// the region length. Two regions of 3.0 and 4.5 give "$S1$ 3.0000000000" and "$S2$
        /// 4.5000000000".
        /// </summary>
        private void WriteSegments(int noSegs)
        {
            double currentSegment = 0.0;

            sr.Write("SEGMENTS ");
            sr.Write(noSegs);
            sr.Write(sr.NewLine);
            for (int i = 0; i < noSegs; i++)
            {
                // Each child is cast to SectionRegion; a child of any other type throws
                // InvalidCastException, which WriteFile logs and rethrows.
                currentSegment = ((SectionRegion)r_Construction.ActiveSlab.SectionRegions[i]).Length;
                sr.Write("$S{0}$ ", i + 1);
                sr.Write(writeDouble, currentSegment);
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// Writes "NODES" with the array length, then one line per node: its 0-based index, its
        /// coordinate and a zero term. noSegs is not read.
        /// </summary>
        private void WriteNodes(int noSegs, ref double[] allNodes)
        {
            sr.Write("NODES ");
            sr.Write(allNodes.Length);
            sr.Write(sr.NewLine);
            for (int i = 0; i < allNodes.Length; i++)
            {
                sr.Write("{0} ", i);
                sr.Write(writeDouble, allNodes[i]);
                sr.Write(" 0");
                sr.Write(writeDouble, 0);
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// One line per member: the 1-based member number and its Section index shifted to 1-based.
        /// A member at position 0 with Section 2 gives "1 3".
        /// </summary>
        private void WriteMembers(ref Member[] members)
        {
            sr.Write("MEMBERS ");
            sr.Write(members.Length);
            sr.Write(sr.NewLine);

            for (int i = 0; i < members.Length; i++)
            {
                sr.Write("{0} ", i + 1);
                sr.Write("{0}", members[i].Section + 1);
                sr.Write(sr.NewLine);
            }
        }
        /// <summary>
        /// Writes the RIGIDSUPPORTS count, then one line per supported node with three 1/0 flags
        /// for Dx, Dy and Rz. The count is the first start node plus every end node. The lines are
        /// every start node plus the last end node. The two agree when each member's end node and
        /// the next member's start node carry the same HasSupport value.
        /// </summary>
        private void WriteRigidSupports(ref Member[] members, ref double[] allNodes)
        {
            int nSup = 0;

            sr.Write("RIGIDSUPPORTS ");

            // members[0] is read with no length check, so an empty member array throws here. That
            // exception is then logged by WriteFile and passed on.
            if (members[0].StartNode.HasSupport)
            {
                nSup += 1;
            }

            for (int i = 0; i < members.Length; i++)
            {
                if (members[i].EndNode.HasSupport)
                {
                    nSup += 1;
                }
            }

            sr.Write(nSup);
            sr.Write(sr.NewLine);

            for (int i = 0; i < members.Length; i++)
            {
                // Member i's start node is written as node i+1, so member order is taken to follow
                // node order along the slab.
                if (members[i].StartNode.HasSupport)
                {
                    sr.Write("{0} ", i + 1);
                    // Each flag becomes 1 when set and 0 when not, in the order Dx, Dy, Rz. The Rz
                    // value has no trailing space, so a node fixed in Dx and Dy but free to rotate
                    // gives "3 1 1 0".
                    if (members[i].StartNode.Support_Dx)
                    {
                        sr.Write("{0} ", 1);
                    }
                    else
                    {
                        sr.Write("{0} ", 0);
                    }
                    if (members[i].StartNode.Support_Dy)
                    {
                        sr.Write("{0} ", 1);
                    }
                    else
                    {
                        sr.Write("{0} ", 0);
                    }
                    if (members[i].StartNode.Support_Rz)
                    {
                        sr.Write("{0}", 1);
                    }
                    else
                    {
                        sr.Write("{0}", 0);
                    }
                    sr.Write(sr.NewLine);
                }
            }
            // The last member's end node is not the start of any member, so it is written
            // separately, numbered allNodes.Length, the last node counting from 1.
            if (members[members.Length - 1].EndNode.HasSupport)
            {
                sr.Write("{0} ", allNodes.Length);
                if (members[members.Length - 1].EndNode.Support_Dx)
                {
                    sr.Write("{0} ", 1);
                }
                else
                {
                    sr.Write("{0} ", 0);
                }
                if (members[members.Length - 1].EndNode.Support_Dy)
                {
                    sr.Write("{0} ", 1);
                }
                else
                {
                    sr.Write("{0} ", 0);
                }
                if (members[members.Length - 1].EndNode.Support_Rz)
                {
                    sr.Write("{0}", 1);
                }
                else
                {
                    sr.Write("{0}", 0);
                }
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// Writes the effective-width block with three labelled values, all zero.
        /// </summary>
        private void WriteEffectiveWidth()
        {
            sr.WriteLine("EFFECTIVEWIDTH");
            sr.Write("DMB ");
            sr.Write(writeDouble, 0);
            sr.Write(sr.NewLine);
            sr.Write("EXW ");
            sr.Write(writeDouble, 0);
            sr.Write(sr.NewLine);
            sr.Write("B0 ");
            sr.Write(writeDouble, 0);
            sr.Write(sr.NewLine);
        }

        /// <summary>
        /// Writes the PROPERTIES block: concrete, steel and reinforcement values from the slab
        /// materials, the sheeting steel grades read from the database with their yield values,
        /// then the GAMMA block. It returns the grade list for WriteSections.
        /// </summary>
        private ArrayList WriteProperties()
        {
            sr.WriteLine("PROPERTIES");

            sr.Write("CONCRETE ");
            // fctk005 is written with its sign flipped, so 2.0 appears as -2.0000000000; the SLS
            // and ULS combination headers use the same negated value.
            sr.Write(writeDouble + " ", -r_Construction.ActiveSlab.Materials.ConcreteStrengthClassfctk005);
            sr.Write(writeDouble + " ", r_Construction.ActiveSlab.Materials.ConcreteStrengthClassfck);
            // Densities are multiplied by 1000 before writing, so 2.5 is written as
            // 2500.0000000000.
            sr.Write(writeDouble + " ", r_Construction.ActiveSlab.Materials.Concreterhoc * 1000);
            sr.Write(writeDouble, r_Construction.ActiveSlab.Materials.ConcretealphaTnw);
            sr.Write(sr.NewLine);

            sr.Write("STEEL ");
            sr.Write(writeDouble + " ", r_Construction.ActiveSlab.Materials.SteelE);
            sr.Write(writeDouble, r_Construction.ActiveSlab.Materials.Steelrho * 1000);
            sr.Write(sr.NewLine);

            sr.Write("REINFORCEMENTS ");
            sr.Write(writeDouble, r_Construction.ActiveSlab.Materials.ConcreteReinforcingSteelGradefsk);
            sr.Write(sr.NewLine);
            sr.Write(sr.NewLine);
            // The grade list is fetched once here for its count and again for the entries. The
            // count line matches the entries only if both calls return the same list.
            DatabaseFacade myConcrete = new DatabaseFacade();
            sr.WriteLine("{0}", myConcrete.GetConcreteSteelSheetingSteelGrade().Count);
            sr.WriteLine("{0}", 1);
            sr.Write(sr.NewLine);
            sr.WriteLine(writeDouble, 100);
            // This local list shadows the field of the same name; WriteFile stores the return
            // value in the field.
            ArrayList SheetQualityDesignations = myConcrete.GetConcreteSteelSheetingSteelGrade();
            for (int i = 0; i < SheetQualityDesignations.Count; i++)
            {
                sr.Write(sr.NewLine);
                // Spaces are removed only in the text written to the file. The returned list keeps
                // the original strings, and WriteSections compares against those.
                sr.WriteLine(((string)SheetQualityDesignations[i]).Replace(" ", ""));
                // The yield value is requested by the same index i, so its database order must
                // match the designation list.
                sr.WriteLine(writeDouble, myConcrete.GetConcreteSteelSheetingSteelGradefyb(i));
            }
            sr.Write(sr.NewLine);

            sr.WriteLine("GAMMA");

            // Four factors from the construction are written, followed by four zero lines.
            sr.WriteLine(writeDouble, r_Construction.gamma_m0);
            sr.WriteLine(writeDouble, r_Construction.gamma_m1);
            sr.WriteLine(writeDouble, r_Construction.gamma_c);
            sr.WriteLine(writeDouble, r_Construction.gamma_s);
            sr.WriteLine(writeDouble, 0.0);
            sr.WriteLine(writeDouble, 0.0);
            sr.WriteLine(writeDouble, 0.0);
            sr.WriteLine(writeDouble, 0.0);
            sr.Write(sr.NewLine);

            return SheetQualityDesignations;
        }

        /// <summary>
        /// Writes the LOADING_CASES block. Each written case has a header line, JOINT_LOAD,
        /// JOINT_DISPLACEMENT, GLOBAL_LOAD, MEMBER_LOAD, COSTRUCTION_PHASES and LIVELOAD sections.
        /// The self-loads branch writes only cases applied before concreting, numbers them
        /// consecutively and uses fixed phase values. The other branch numbers cases by their index
        /// and computes the phase value per case. MValues is not read.
        /// </summary>
        private void WriteLoadingCases(ref ArrayList MValues, RUN_SETTINGS runSettings)
        {
            if (r_SelfLoadsComputation)
            {
                int selfLoadsComputationCount = 0;
                int totalLoadingCasesCount = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;

                // Header count: under CONST_PHASE_LCS_WITH_TEMP_SUPPORTS only cases applied before
                // concreting are counted, otherwise every case.
                if (runSettings == RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
                {
                    for (int i = 0; i < totalLoadingCasesCount; i++)
                    {
                        if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                        {
                            selfLoadsComputationCount++;
                        }
                    }
                }
                else
                {
                    selfLoadsComputationCount = totalLoadingCasesCount;
                }

                sr.Write("LOADING_CASES ");
                sr.Write("{0}", selfLoadsComputationCount);
                sr.Write(sr.NewLine);
                int selfLoadsComputationCounter = 0;
                // Whatever the run settings, this loop writes only cases with
                // BEFORE_CONCRETE_APPLICATION. If cases 1 and 2 qualify and case 0 does not, they
                // are written as numbers 1 and 2, labelled $LC_0$ and $LC_1$.
                for (int i = 0; i < totalLoadingCasesCount; i++)
                {
                    LoadingCase currentCase = (LoadingCase)r_Construction.ActiveSlab.LoadingCases[i];
                    if (currentCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                    {
                        sr.Write("{0} ", selfLoadsComputationCounter + 1);
                        sr.Write("$LC_" + selfLoadsComputationCounter + "$ ");
                        selfLoadsComputationCounter++;
                        // Load arrays are indexed by the case's position i in LoadingCases, not by
                        // the written number.
                        if (r_NewDistributedLoad.GetLongLength(0) > i)
                        {
                            sr.Write("{0} ", r_NewConcentratedLoad[i].Length);
                        }
                        sr.Write("{0} ", 0);
                        if (r_NewDistributedLoad.GetLongLength(0) > i)
                        {
                            sr.Write("{0} ", r_NewDistributedLoad[i].Length);
                        }
                        else
                        {
                            sr.Write("{0} ", 0);
                        }
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 1);
                        // The member count is written in the case header.
                        sr.Write("{0} ", r_Members.Length);
                        sr.Write("{0} ", 0);
                        sr.Write(writeDouble, 1.0);
                        sr.Write(" {0}", 0);
                        sr.Write(sr.NewLine);
                        sr.WriteLine("JOINT_LOAD");
                        // Write For Moment z at the start of the beam
                        for (int k = 0; k < r_Members.Length; k++)
                        {
                            // For each member's start node, every ZMoments entry whose LoadingCase
                            // equals i is written against the first node whose coordinate matches
                            // within the UMOMENT tolerance of CompareDouble. The line holds the
                            // 1-based node number, two zeros and the entry's Value. An entry with
                            // no matching node writes nothing.
                            for (int v = 0; v < r_Members[k].StartNode.ZMoments.Count; v++)
                            {
                                if (((MZ)r_Members[k].StartNode.ZMoments[v]).LoadingCase == i)
                                {
                                    for (int u = 0; u < r_AllNodes.Length; u++)
                                    {
                                        if (VELRANEX_Math.CompareDouble(r_Members[k].StartNode.Coordinate, r_AllNodes[u], DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
                                        {
                                            sr.Write("{0} ", u + 1);
                                            sr.Write(writeDouble + " ", 0);
                                            sr.Write(writeDouble + " ", 0);
                                            sr.Write(writeDouble, ((MZ)r_Members[k].StartNode.ZMoments[v]).Value);
                                            sr.Write(sr.NewLine);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // The last member's end node is checked separately, because it is not the
                        // start node of any member.
                        for (int v = 0; v < r_Members[r_Members.Length - 1].EndNode.ZMoments.Count; v++)
                        {
                            if (((MZ)r_Members[r_Members.Length - 1].EndNode.ZMoments[v]).LoadingCase == i)
                            {
                                for (int u = 0; u < r_AllNodes.Length; u++)
                                {
                                    if (VELRANEX_Math.CompareDouble(r_Members[r_Members.Length - 1].EndNode.Coordinate, r_AllNodes[u], DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
                                    {
                                        sr.Write("{0} ", u + 1);
                                        sr.Write(writeDouble + " ", 0);
                                        sr.Write(writeDouble + " ", 0);
                                        sr.Write(writeDouble, ((MZ)r_Members[r_Members.Length - 1].EndNode.ZMoments[v]).Value);
                                        sr.Write(sr.NewLine);
                                        break;
                                    }
                                }
                            }
                        }
                        // Stampam conc joint loads
                        int concJointLoadsForLC;
                        // This count is taken only when the distributed-load array has an entry
                        // for case i; otherwise the case gets no concentrated-load lines.
                        if (r_NewDistributedLoad.GetLongLength(0) > i)
                        {
                            concJointLoadsForLC = r_NewConcentratedLoad[i].Length;
                        }
                        else
                        {
                            concJointLoadsForLC = 0;
                        }
                        if (concJointLoadsForLC > 0)
                        {
                            // Positions are sorted together with a parallel index array, so
                            // Array.Sort reorders the load indices by position. Positions [4.0,
                            // 1.0, 2.5] give sortArr [1, 2, 0], so the loads are written in
                            // increasing position.
                            double[] sortedArr = new double[concJointLoadsForLC];
                            int[] sortArr = new int[concJointLoadsForLC];
                            for (int k = 0; k < concJointLoadsForLC; k++)
                            {
                                sortArr[k] = k;
                                sortedArr[k] = r_NewConcentratedLoad[i][k].Position;
                            }
                            Array.Sort(sortedArr, sortArr);
                            int resolvedPositionCounter = 0;
                            for (int k = 0; k < concJointLoadsForLC; k++)
                            {
                                double currentLoadValue = r_NewConcentratedLoad[i][sortArr[k]].Value;
                                int indexInNodes = -1;
                                // First search for an exact coordinate match; setting j to the
                                // array length ends the loop at the first hit.
                                for (int j = 0; j < r_AllNodes.Length; j++)
                                {
                                    if (r_AllNodes[j] == r_NewConcentratedLoad[i][sortArr[k]].Position)
                                    {
                                        indexInNodes = j;
                                        j = r_AllNodes.Length;
                                    }
                                }
                                // If the concentrated loads is actually a reaction (the load value assigned to one of the supports)
                                // Then the exact position equality cannot be found since the MBures supports all have position 0
                                // So the closes support position has been detected 
                                // In addition this support has been resolved according to its position
                                if (indexInNodes < 0)
                                {
                                    // Nearest-node fallback. Because of the <= comparison a tie
                                    // goes to the later node. For nodes [0, 2, 4] and position 3,
                                    // the distances are 3, 1 and 1, so index 2 is chosen and
                                    // written as node 3.
                                    int indexInNodesFound = 0;
                                    for (int j = 0; j < r_AllNodes.Length; j++)
                                    {
                                        if (System.Math.Abs(r_AllNodes[j] - r_NewConcentratedLoad[i][sortArr[k]].Position) <= System.Math.Abs(r_AllNodes[indexInNodesFound] - r_NewConcentratedLoad[i][sortArr[k]].Position))
                                        {
                                            indexInNodesFound = j;
                                            indexInNodes = j;
                                        }
                                    }
                                }
                                // skip writing concentrated loads resulted from supports
                                // this is written to skip writing supports as loads like in the kernel's text file
                                if (!r_NewConcentratedLoad[i][sortArr[k]].IsAction)
                                {
                                    // Loads with IsAction set are not written but increase
                                    // resolvedPositionCounter. Each later written node number is
                                    // lowered by that count, so a load at index 5 after one
                                    // skipped load is written as 5 instead of 6.
                                    sr.Write("{0} ", (indexInNodes + 1) - resolvedPositionCounter);
                                    sr.Write(writeDouble + " ", 0);
                                    sr.Write(writeDouble + " ", currentLoadValue);
                                    sr.Write(writeDouble, 0);
                                    sr.Write(sr.NewLine);
                                }
                                else
                                {
                                    resolvedPositionCounter++;
                                }
                            }
                            sr.Write(sr.NewLine);
                        }
                        // The joint-displacement section has no entries. GLOBAL_LOAD then lists
                        // the distributed loads of case i.
                        sr.WriteLine("JOINT_DISPLACEMENT");
                        sr.WriteLine("GLOBAL_LOAD");
                        // Write for Distributed loads						
                        for (int k = 0; k < r_NewDistributedLoad[i].Length; k++)
                        {
                            // One line per distributed load: start position, start value, end
                            // position and end value. The last format string carries its own line
                            // break, so 0.0, 1.0, 2.0, 1.5 gives a single line of four ten-decimal
                            // values.
                            NewDistributedLoad newDistributedLoad = r_NewDistributedLoad[i][k];
                            sr.Write(writeDouble + " ", newDistributedLoad.StartPos);
                            sr.Write(writeDouble + " ", newDistributedLoad.StartLoad);
                            sr.Write(writeDouble + " ", newDistributedLoad.EndPos);
                            sr.Write(writeDouble + sr.NewLine, newDistributedLoad.EndLoad);
                        }
                        sr.Write(sr.NewLine);
                        // tipul unei incarcari
                        sr.Write("MEMBER_LOAD ");
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0}", 0);
                        sr.Write(sr.NewLine);
                        sr.WriteLine("CONCENTRATED");
                        sr.WriteLine("DISTRIBUTED");
                        sr.WriteLine("TEMPERATURE");
                        sr.WriteLine("SHRINKAGE");
                        sr.Write(sr.NewLine);
                        sr.WriteLine("COSTRUCTION_PHASES");
                        // In this branch every member gets the same fixed values, 1500, 1500 and
                        // 18, whatever the case.
                        for (int k = 0; k < r_Members.Length; k++)
                        {
                            sr.Write("{0} ", k + 1);
                            sr.Write(writeDouble + " ", 1500);
                            sr.Write(writeDouble + " ", 1500);
                            sr.Write(writeDouble, 18);
                            sr.Write(sr.NewLine);
                        }
                        sr.Write(sr.NewLine);
                        // LIVELOAD ends each written case block.
                        sr.WriteLine("LIVELOAD");
                    }
                }
            }
            else
            {
                // Branch used when r_SelfLoadsComputation is false. The header count uses the same
                // rule as the self-loads branch.
                int totalLoadingCasesCount = r_Construction.ActiveSlab.LoadingCases.NumberOfChildren;
                int LCDLC = 0;
                if (runSettings == RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
                {
                    for (int i = 0; i < totalLoadingCasesCount; i++)
                    {
                        if (((LoadingCase)r_Construction.ActiveSlab.LoadingCases[i]).LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                        {
                            LCDLC++;
                        }
                    }
                }
                else
                {
                    LCDLC = totalLoadingCasesCount;
                }

                sr.Write("LOADING_CASES ");
                sr.Write("{0}", LCDLC);
                sr.Write(sr.NewLine);

                // Which cases are written: under CONST_PHASE_LCS_WITH_TEMP_SUPPORTS only cases
                // applied before concreting, under FIRST_RUN every case, and under any other
                // setting none.
                for (int i = 0; i < r_Construction.ActiveSlab.LoadingCases.NumberOfChildren; i++)
                {
                    LoadingCase currentCase = (LoadingCase)r_Construction.ActiveSlab.LoadingCases[i];
                    bool writeLC = false;
                    if (runSettings == RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
                    {
                        if (currentCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                        {
                            writeLC = true;
                        }
                    }
                    else if (runSettings == RUN_SETTINGS.FIRST_RUN)
                    {
                        writeLC = true;
                    }

                    if (writeLC)
                    {
                        // The joint-load count in the header adds the ZMoments entries for case i
                        // to the concentrated loads for case i. The case keeps its index-based
                        // number i+1 and the label LOADING_CASE_i+1.
                        int noCL = this.GetNumberOfMomentZLoadsForLC(i, ref r_Members);
                        sr.Write("{0} ", i + 1);
                        sr.Write("${0}$ ", "LOADING_CASE_" + (1 + i));
                        sr.Write("{0} ", noCL + r_NewConcentratedLoad[i].Length);
                        sr.Write("{0} ", 0);
                        int temperatureCount;
                        // temperatureCount holds the number of distributed loads of case i.
                        temperatureCount = r_NewDistributedLoad[i].Length;
                        sr.Write("{0} ", temperatureCount);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 1);
                        sr.Write("{0} ", r_Members.Length);
                        sr.Write("{0} ", 0);
                        sr.Write(writeDouble, 1.0);
                        sr.Write(" {0}", 0);
                        sr.Write(sr.NewLine);
                        sr.WriteLine("JOINT_LOAD");
                        // Write For Moment z at the start of the beam
                        for (int k = 0; k < r_Members.Length; k++)
                        {
                            for (int v = 0; v < r_Members[k].StartNode.ZMoments.Count; v++)
                            {
                                if (((MZ)r_Members[k].StartNode.ZMoments[v]).LoadingCase == i)
                                {
                                    for (int u = 0; u < r_AllNodes.Length; u++)
                                    {
                                        if (VELRANEX_Math.CompareDouble(r_Members[k].StartNode.Coordinate, r_AllNodes[u],
                                            DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
                                        {
                                            sr.Write("{0} ", u + 1);
                                            sr.Write(writeDouble + " ", 0);
                                            sr.Write(writeDouble + " ", 0);
                                            sr.Write(writeDouble, ((MZ)r_Members[k].StartNode.ZMoments[v]).Value);
                                            sr.Write(sr.NewLine);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        for (int v = 0; v < r_Members[r_Members.Length - 1].EndNode.ZMoments.Count; v++)
                        {
                            if (((MZ)r_Members[r_Members.Length - 1].EndNode.ZMoments[v]).LoadingCase == i)
                            {
                                for (int u = 0; u < r_AllNodes.Length; u++)
                                {
                                    if (VELRANEX_Math.CompareDouble(r_Members[r_Members.Length - 1].EndNode.Coordinate,
                                        r_AllNodes[u], DERIVATIVE_PHYSICAL_UNITS.UMOMENT) == COMPARISON.EQUAL)
                                    {
                                        sr.Write("{0} ", u + 1);
                                        sr.Write(writeDouble + " ", 0);
                                        sr.Write(writeDouble + " ", 0);
                                        sr.Write(writeDouble, ((MZ)r_Members[r_Members.Length - 1].EndNode.ZMoments[v]).Value);
                                        sr.Write(sr.NewLine);
                                        break;
                                    }
                                }
                            }
                        }
                        // Sorted and node-resolved the same way as in the self-loads branch, but
                        // with no IsAction skip. Every load is written with its own node index
                        // plus one.
                        int noConcLoads = r_NewConcentratedLoad[i].Length;
                        if (noConcLoads > 0)
                        {
                            double[] sortedArr = new double[noConcLoads];
                            int[] sortArr = new int[noConcLoads];
                            for (int k = 0; k < noConcLoads; k++)
                            {
                                sortArr[k] = k;
                                sortedArr[k] = r_NewConcentratedLoad[i][k].Position;
                            }
                            Array.Sort(sortedArr, sortArr);
                            for (int k = 0; k < noConcLoads; k++)
                            {
                                double currentLoadValue = r_NewConcentratedLoad[i][sortArr[k]].Value;
                                int indexInNodes = -1;
                                for (int j = 0; j < r_AllNodes.Length; j++)
                                {
                                    if (r_AllNodes[j] == r_NewConcentratedLoad[i][sortArr[k]].Position)
                                    {
                                        indexInNodes = j;
                                        j = r_AllNodes.Length;
                                    }
                                }
                                // If the concentrated loads is actually a reaction (the load value assigned to one of the supports)
                                // Then the exact position equality cannot be found since the MBures supports all have position 0
                                // So the closes support position has been detected 
                                // In addition this support has been resolved according to its position
                                if (indexInNodes < 0)
                                {
                                    int indexInNodesFound = 0;
                                    for (int j = 0; j < r_AllNodes.Length; j++)
                                    {
                                        if (System.Math.Abs(r_AllNodes[j] - r_NewConcentratedLoad[i][sortArr[k]].Position) <= System.Math.Abs(r_AllNodes[indexInNodesFound] - r_NewConcentratedLoad[i][sortArr[k]].Position))
                                        {
                                            indexInNodesFound = j;
                                            indexInNodes = j;
                                        }
                                    }
                                }
                                sr.Write("{0} ", (indexInNodes + 1));
                                sr.Write(writeDouble + " ", 0);
                                sr.Write(writeDouble + " ", currentLoadValue);
                                sr.Write(writeDouble, 0);
                                sr.Write(sr.NewLine);
                            }
                            sr.Write(sr.NewLine);
                        }
                        sr.WriteLine("JOINT_DISPLACEMENT");
                        sr.WriteLine("GLOBAL_LOAD");
                        // Write for Distributed loads
                        for (int k = 0, loopEnd = r_NewDistributedLoad[i].Length; k < loopEnd; k++)
                        {
                            NewDistributedLoad newDistributedLoad = r_NewDistributedLoad[i][k];
                            sr.Write(writeDouble + " ", newDistributedLoad.StartPos);
                            sr.Write(writeDouble + " ", newDistributedLoad.StartLoad);
                            sr.Write(writeDouble + " ", newDistributedLoad.EndPos);
                            sr.Write(writeDouble + sr.NewLine, newDistributedLoad.EndLoad);
                        }
                        sr.Write(sr.NewLine);
                        // tipul unei incarcari
                        sr.Write("MEMBER_LOAD ");
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0} ", 0);
                        sr.Write("{0}", 0);
                        sr.Write(sr.NewLine);
                        sr.WriteLine("CONCENTRATED");
                        sr.WriteLine("DISTRIBUTED");
                        sr.WriteLine("TEMPERATURE");
                        sr.WriteLine("SHRINKAGE");
                        sr.Write(sr.NewLine);
                        sr.WriteLine("COSTRUCTION_PHASES");
                        // The phase value is computed per case. The steel modulus, Ecm, the case's
                        // load type, its application phase and the _isAttic flag go into the first
                        // input slot. After Process runs, the first output slot's n is written
                        // twice on every member line.
                        double n = 0.0, Eecm = 0.0;
                        Modular_Ratio modularRatio = new Modular_Ratio();
                        Processor_Modular_Ratio modularRatioProcessor = new Processor_Modular_Ratio(modularRatio);
                        Eecm = r_Construction.ActiveSlab.Materials.ConcreteStrengthClassEcm;
                        modularRatio.Input[0].Ea = r_Construction.ActiveSlab.Materials.SteelE;
                        modularRatio.Input[0].Ecm = Eecm;
                        modularRatio.Input[0].Load_Type = (int)currentCase.LoadType;
                        modularRatio.Input[0].Load_Application_Phase = (int)currentCase.LoadApplicationPhase;
                        modularRatio.Input[0].is_attic = _isAttic();
                        modularRatioProcessor.Process();
                        n = modularRatio.Output[0].n;
                        for (int k = 0; k < r_Members.Length; k++)
                        {
                            sr.Write("{0} ", k + 1);
                            sr.Write(writeDouble + " ", n);
                            sr.Write(writeDouble + " ", n);
                            sr.Write(writeDouble, 18);
                            sr.Write(sr.NewLine);
                        }
                        sr.Write(sr.NewLine);
                        sr.WriteLine("LIVELOAD");
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the slab's building type is D1 or D2, and false otherwise; the result
        /// feeds the per-case phase calculation.
        /// </summary>
        private bool _isAttic()
        {
            if (r_Construction.ActiveSlab.BuildingType == BUILDING_TYPE.D1 ||
                r_Construction.ActiveSlab.BuildingType == BUILDING_TYPE.D2 ||
                r_Construction.ActiveSlab.BuildingType == BUILDING_TYPE.D2)
                return true;
            return false;
        }

        /// <summary>
        /// Writes "SECTIONS" with the count. Each section gets a header line with its 1-based
        /// number, its name between dollar signs and four fixed values, then a CHARACTERISTICS
        /// line. No line break is written before FIREDATA, so the fire-data text ends the same line
        /// as the I4 value. MValues and useShearingFactor are not read.
        /// </summary>
        private void WriteSections(ref ArrayList MValues, bool useShearingFactor)
        {
            sr.Write("SECTIONS ");
            sr.Write(r_Sections.Length);
            sr.Write(sr.NewLine);
            sr.Write(sr.NewLine);
            for (int i = 0; i < r_Sections.Length; i++)
            {
                sr.Write("{0} ", i + 1);
                sr.Write("${0}$ ", r_Sections[i].Name);
                sr.Write("{0} ", 5);
                sr.Write("{0} ", 4);
                sr.Write("{0} ", 0);
                sr.Write("{0} ", 0);
                sr.Write(sr.NewLine);
                sr.Write(sr.NewLine);
                sr.WriteLine("CHARACTERISTICS");
                sr.Write(writeDouble + " ", r_Sections[i].b);
                sr.Write(writeDouble + " ", r_Sections[i].c);
                sr.Write(writeDouble + " ", r_Sections[i].n);
                sr.Write(writeDouble + " ", r_Sections[i].e);
                sr.Write(writeDouble + " ", r_Sections[i].a);
                sr.Write(writeDouble + " ", r_Sections[i].d);
                sr.Write(writeDouble + " ", r_Sections[i].As1);
                sr.Write(writeDouble + " ", r_Sections[i].As2);
                sr.Write(writeDouble + " ", r_Sections[i].As3);
                sr.Write(writeDouble + " ", r_Sections[i].e1);
                sr.Write(writeDouble + " ", r_Sections[i].e2);
                sr.Write(writeDouble + " ", r_Sections[i].e3);
                sr.Write(writeDouble + " ", r_Sections[i].Shearing_Factor);
                // Index of the material's sheeting grade in the list returned by WriteProperties,
                // compared against the original strings, spaces included. If the grade is third in
                // the list, 2 is written; if it is absent, -1 is written.
                int sheetQuality = -1;
                for (int j = 0; j < SheetQualityDesignations.Count; j++)
                {
                    if (r_Construction.ActiveSlab.Materials.ConcreteSteelSheetingSteelGrade == (string)SheetQualityDesignations[j])
                    {
                        sheetQuality = j;
                        break;
                    }
                }
                sr.Write("{0} ", sheetQuality);
                sr.Write(writeDouble + " ", r_Sections[i].A0);
                sr.Write(writeDouble + " ", r_Sections[i].Y0);
                sr.Write(writeDouble + " ", r_Sections[i].I0);
                sr.Write(writeDouble + " ", r_Sections[i].A4);
                sr.Write(writeDouble + " ", r_Sections[i].Y4);
                sr.Write(writeDouble + " ", r_Sections[i].I4);
                sr.WriteLine("FIREDATA 0.0 0 0.0 0.0");
                sr.Write(sr.NewLine);
            }
        }

        /// <summary>
        /// Writes the SLS and ULS combination blocks. Self-load runs and
        /// CONST_PHASE_LCS_WITH_TEMP_SUPPORTS runs get zero counts and return early, without ending
        /// the ULS line. Otherwise each combination lists its table rows, and the value from column
        /// 1 of each row is written with ten decimals.
        /// </summary>
        private void WriteCombinations(RUN_SETTINGS runSettings)
        {
            if (r_SelfLoadsComputation || m_runSettings == RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS)
            {
                sr.Write("COMB._SLS(ELS) {0} ", 0);
                sr.Write(sr.NewLine);
                sr.WriteLine("===================");
                sr.WriteLine("===================");
                sr.Write("COMB._ULS(ELU) ");
                sr.Write("{0} ", 0);
                sr.Write("{0} ", 0);
                return;
            }
            Combination localCombination = null;
            sr.Write("COMB._SLS(ELS) ");
            // Each SLS combination writes its 1-based number, its 0-based index between dollar
            // signs, its row count and the negated fctk005, then one numbered line per table row.
            int sls_count = r_Construction.ActiveSlab.SLSCombinations.NumberOfChildren;
            sr.Write("{0} ", sls_count);
            sr.Write(sr.NewLine);
            for (int i = 0; i < sls_count; i++)
            {
                localCombination = (Combination)r_Construction.ActiveSlab.SLSCombinations[i];
                sr.Write("{0} ", i + 1);
                sr.Write("${0}$ ", i);
                sr.Write("{0} ", localCombination.CombinationTable.Rows.Count);
                sr.Write(writeDouble, -r_Construction.ActiveSlab.Materials.ConcreteStrengthClassfctk005);
                sr.Write(sr.NewLine);

                for (int j = 0, loopEnd = localCombination.CombinationTable.Rows.Count; j < loopEnd; j++)
                {
                    sr.Write("{0} ", j + 1);
                    sr.Write(writeDouble, localCombination.CombinationTable.Rows[j][1]);
                    sr.Write(sr.NewLine);
                }
                sr.Write(sr.NewLine);
            }
            sr.WriteLine("===================");
            sr.WriteLine("===================");
            sr.Write("COMB._ULS(ELU) ");
            int uls_count = r_Construction.ActiveSlab.ULSCombinations.NumberOfChildren;
            // A SECOND_RUN writes zero ULS combinations and skips the ULS entries; other runs
            // write every ULS combination in the same layout as SLS.
            if (runSettings == RUN_SETTINGS.SECOND_RUN)
            {
                sr.Write("{0} ", 0);
                sr.Write("{0} ", 0);
            }
            else
            {
                sr.Write("{0} ", uls_count);
                sr.Write("{0} ", 0);
            }

            sr.Write(sr.NewLine);

            if (runSettings != RUN_SETTINGS.SECOND_RUN)
            {
                for (int i = 0; i < uls_count; i++)
                {
                    localCombination = (Combination)r_Construction.ActiveSlab.ULSCombinations[i];
                    sr.Write("{0} ", i + 1);
                    sr.Write("${0}$ ", i);
                    sr.Write("{0} ", localCombination.CombinationTable.Rows.Count);
                    sr.Write(writeDouble, -r_Construction.ActiveSlab.Materials.ConcreteStrengthClassfctk005);
                    sr.Write(sr.NewLine);

                    for (int j = 0, loopEnd = localCombination.CombinationTable.Rows.Count; j < loopEnd; j++)
                    {
                        sr.Write("{0} ", j + 1);
                        sr.Write(writeDouble, localCombination.CombinationTable.Rows[j][1]);
                        sr.Write(sr.NewLine);
                    }
                    sr.Write(sr.NewLine);
                }
            }
        }

        /// <summary>
        /// Counts member–load pairs for the case's temperature loads. A load covers the half-open
        /// range from Position.X to Position.X + Length, and a member counts when either end node
        /// lies in it. A load at 1 of length 2 covers [1, 3): a member from 0 to 2 counts, a member
        /// from 3 to 5 does not.
        /// </summary>
        private int GetNumberOfTemperatureLoadsForLC(LoadingCase inCase, ref Member[] members)
        {
            int result = 0;
            for (int loadCounter = 0; loadCounter < inCase.Temperature.NumberOfChildren; loadCounter++)
            {
                Temperature dl = (Temperature)inCase.Temperature[loadCounter];
                for (int i = 0; i < members.Length; i++)
                {
                    double minr = dl.Position.X;
                    double maxr = dl.Position.X + dl.Length;
                    if ((minr <= members[i].StartNode.Coordinate && maxr > members[i].StartNode.Coordinate) ||
                        (minr <= members[i].EndNode.Coordinate && maxr > members[i].EndNode.Coordinate))
                    {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same half-open range test as the temperature count, applied to the case's shrinkage
        /// loads.
        /// </summary>
        private int GetNumberOfShrinkageLoadsForLC(LoadingCase inCase, ref Member[] members)
        {
            int result = 0;
            for (int loadCounter = 0; loadCounter < inCase.Shrinkage.NumberOfChildren; loadCounter++)
            {
                Shrinkage dl = (Shrinkage)inCase.Shrinkage[loadCounter];
                for (int i = 0; i < members.Length; i++)
                {
                    double minr = dl.Position.X;
                    double maxr = dl.Position.X + dl.Length;
                    if ((minr <= members[i].StartNode.Coordinate && maxr > members[i].StartNode.Coordinate) ||
                        (minr <= members[i].EndNode.Coordinate && maxr > members[i].EndNode.Coordinate))
                    {
                        result++;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Counts ZMoments entries whose LoadingCase equals the index, over every member's start
        /// node plus the last member's end node. These are the nodes WriteLoadingCases visits, so
        /// the count equals the lines written when every entry finds a matching node.
        /// </summary>
        private int GetNumberOfMomentZLoadsForLC(int inCaseIndex, ref Member[] members)
        {
            int result = 0;
            for (int memberCounter = 0; memberCounter < members.Length; memberCounter++)
            {
                for (int cLCounter = 0; cLCounter < members[memberCounter].StartNode.ZMoments.Count; cLCounter++)
                {
                    if (((MZ)members[memberCounter].StartNode.ZMoments[cLCounter]).LoadingCase == inCaseIndex)
                    {
                        result++;
                    }
                }
            }
            // The last end node is read with no length check, so an empty member array throws
            // here.
            for (int cLCounter = 0; cLCounter < members[members.Length - 1].EndNode.ZMoments.Count; cLCounter++)
            {
                if (((MZ)members[members.Length - 1].EndNode.ZMoments[cLCounter]).LoadingCase == inCaseIndex)
                {
                    result++;
                }
            }
            return result;
        }

        /// <summary>
        /// Counts CL entries on the same nodes, every start node plus the last end node, whose
        /// LoadingCase equals the given index.
        /// </summary>
        private int GetNumberOfConcentratedJointLoadsForLC(int inCaseIndex, ref Member[] members)
        {
            int result = 0;
            for (int memberCounter = 0; memberCounter < members.Length; memberCounter++)
            {
                for (int cLCounter = 0; cLCounter < members[memberCounter].StartNode.ConcentratedLoads.Count; cLCounter++)
                {
                    if (((CL)members[memberCounter].StartNode.ConcentratedLoads[cLCounter]).LoadingCase == inCaseIndex)
                    {
                        result++;
                    }
                }
            }
            for (int cLCounter = 0; cLCounter < members[members.Length - 1].EndNode.ConcentratedLoads.Count; cLCounter++)
            {
                if (((CL)members[members.Length - 1].EndNode.ConcentratedLoads[cLCounter]).LoadingCase == inCaseIndex)
                {
                    result++;
                }
            }
            return result;
        }
    }
}
