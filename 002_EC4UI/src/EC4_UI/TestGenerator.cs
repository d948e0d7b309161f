/*
 * Runs batch parameter sweeps of the composite slab application and writes the results to a text
 * report. For each combination of span count, sheet thickness, span length and concrete height, it
 * builds a fresh document with FormSection and then FormSlab or FormSlabConstr, searches for the
 * limiting distributed live load and records it. FormSlab first adds temporary supports until the
 * construction-phase checks pass, then bisects the load for the mixed phase; FormSlabConstr steps
 * the load instead. Every analysis goes through Run, which starts the calculation and shows a
 * modal progress dialog that pFinished closes when the kernel raises Finished. The sweep values
 * reach the builders through the fields m_len, m_h, m_t and m_maxiter, and Soto separately
 * SOAP-serializes the selected slab.
 */
namespace EC4_UI
{
    using System;
    using EC4.BaseTypes;
    using EC4_Slab.Construction_Data_Structure.Section;
    using EC4_Slab.Lanrevan.Calculations;
    using EC4_Slab.Operation_Objects;
    using System.IO;
    using Global_Classes;
    using System.Windows.Forms;
    using System.Runtime.Serialization.Formatters.Soap;    
    using System.Data;

    public class TestGenerator
    {
        public TestGenerator(EC4_Composite_UI_Workspace a)
        {
            theSpace = a;
            // Subscribing here is what lets Run return: pFinished closes the modal progress dialog
            // that Run opens after each calculation.
            theSpace.App.SlabApp.KernelFacade.CalculationHandler.Finished += new KernelFinished(pFinished);

            m_text = "";

            // The load bounds are negative and the step moves away from zero, so the searches walk
            // from 0 toward -0.035. The small step (1e-6) is both the refinement step in
            // FormSlabConstr and the bisection tolerance in FormSlab.
            m_qvalstart = 0;
            m_qvalstep = -0.001;
            m_qvalstep_small = -0.000001;
            m_qvalend = -0.035;
        }

        //
        // Proceedings after finished calculation.
        //
        private void pFinished(object sender, KernelFinishedEventArgs e)
        {
            string calc;
            calc = e.Results.ToString();
            // Closing the dialog ends the ShowDialog call inside CreateCalcMsg, so control returns
            // from Run to the load search.
            calcMsg.Close();
        }

        //
        // Utility class to serizalize
        //      
        [Serializable]
        public class Pop
        {
            private int theSo;
            private void Klan() { }

            public int TheSo
            {
                get
                {
                    return theSo;
                }

                set
                {
                    theSo = value;
                }
            }
        }

        //
        // Utility Enum to serizalize
        //      
        public enum Color
        {
            Red = 1,
            Brown = 2,
            Black = 3,
            White = 4
        };

        //
        // Utility class to serizalize
        //      
        [Serializable]
        public class Cat
        {
            string name;
            Pop myPop;
            int age;
            Color color;

            public Pop MyPop
            {
                get
                {
                    return myPop;
                }

                set
                {
                    myPop = value;
                }
            }

            public string Name
            {
                get
                {
                    return name;
                }

                set
                {
                    name = value;
                }
            }

            public int Age
            {
                get
                {
                    return age;
                }

                set
                {
                    age = value;
                }
            }

            public Color Color
            {
                get
                {
                    return color;
                }

                set
                {
                    color = value;
                }
            }

            /// <summary>
            /// A Cat built with either constructor always holds its own Pop.
            /// </summary>
            public Cat()
            {
                myPop = new Pop();

            }

            public Cat(string n, int a, Color c)
            {
                myPop = new Pop();
                Color = c;
                Age = a;
                Name = n;
            }

            public void Show()
            {
                Console.WriteLine("Cat:");
                Console.WriteLine("Name : " + Name);
                Console.WriteLine("Age : " + Age);
                Console.WriteLine("Color : " + (int)Color);
            }
        };
        public void Soto()
        {
            // The file is created, and any existing one truncated, before anything can fail, so a
            // failed run still leaves an empty or partial file at this path.
            FileStream stream = new FileStream("C:\\Pipwnw.xml", FileMode.Create);
            try
            {
                Cat c = new Cat("gorgo", 1, Color.Brown);
                 c.MyPop.TheSo = 199;
                
                // The current selection must be a Slab. Otherwise the cast throws, the catch block
                // below only reads the message, and the finally block still flushes and closes the
                // stream.
                EC4_Slab.Construction_Data_Structure.Composite_Children.Slab sl = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)
                    theSpace.App.SlabApp.Document.Construction.Selected;

                       SoapFormatter formatter = new SoapFormatter();
                       formatter.Serialize(stream, sl);

            }
            catch (System.Exception e)
            {
                string bla = e.Message;
            }
            finally
            {
                stream.Flush();
                stream.Close();
            }
        }

        //
        // Form Cross section
        //
        private void FormSection(EC4_App.EC4CompositeApplication App, int spcAs)
        {
            // The sheet thickness m_t goes into the sheet definition as hf1, while the concrete
            // height comes from m_h. Both must be set by the caller before this runs.
            double hf1 = m_t;
            double concHeight1 = m_h;
            SectionTypeBase st = App.AddSlabSectionType();

            SectionType theSection1 = (SectionType)st;

            theSection1.ConcreteHeight = concHeight1;
            theSection1.hf = 0;
            double Iz, Av, Az, t3;
            double tIron1, wIron1, b6, b5, b4, b3Min;
            tIron1 = 5.77;
            b6 = 75;
            // Fixed sheet geometry: b4 = 2 * (40.73 + 5.77) = 93 and b5 = 93 + 47 = 140.
            b4 = 2 * (40.73 + tIron1);
            t3 = 48;
            b5 = (b4 + 47);
            Az = 75.78;
            b3Min = 0;
            // wIron1, Iz and Av all start at 1 only so that the first SetIronSheet call has
            // values. They are replaced by the computed properties below.
            double jIron1 = 1;
            wIron1 = jIron1;
            Iz = jIron1;
            Av = jIron1;


            obsolete_LanrevanManager lanrevan1 = new obsolete_LanrevanManager(theSpace.App.SlabApp);
            // SetIronSheet is called twice. The first call gives the section a sheet that
            // CalculateInertialChars reads through ISheet_t; that call writes Iz, Av and wIron1
            // back through ref, and the second call stores the computed values.
            theSection1.SetIronSheet(wIron1, Av, Iz, b6, b4, t3,
                                    b5, hf1, Az, b3Min, 0, 0, 0, 0);
            lanrevan1.CalculateInertialChars(theSection1.ISheet_t, ref Iz, ref Av, ref wIron1);
            theSection1.SetIronSheet(wIron1, Av, Iz, b6, b4, t3,
                                    b5, hf1, Az, b3Min, 0, 0, 0, 0);


            theSection1.Armature1Pos = 30;

            // spcAs is the zero-based span index from GenerateJobs. A single span (0) always gets
            // 0.131 with Φ12, and GenerateJobsConstruction always passes 0. For more spans, the
            // bar size and area depend on bands of m_h.
            if (spcAs == 0)
            {
                theSection1.ArmatureAs1 = 0.131;
                theSection1.ArmatureL1Designation = "Φ12";
            }
            else
            {
                if (m_h <= 161)
                {
                    theSection1.ArmatureL1Designation = "Φ8";
                }
                else
                {
                    theSection1.ArmatureL1Designation = "Φ10";
                }

                // Heights between the bands (for example 145) match no range, so ArmatureAs1 is
                // not assigned here. With m_h = 130, the result is Φ8 and 0.25.
                if ((m_h >= 129) && (m_h <= 141))
                {
                    theSection1.ArmatureAs1 = 0.25;
                }
                if ((m_h >= 149) && (m_h <= 161))
                {
                    theSection1.ArmatureAs1 = 0.3333333;
                }
                if ((m_h >= 169) && (m_h <= 181))
                {
                    theSection1.ArmatureAs1 = 0.395;
                }
                if ((m_h >= 189) && (m_h <= 201))
                {
                    theSection1.ArmatureAs1 = 0.5266667;
                }
            }

            // The transverse reinforcement mirrors the longitudinal one: same area, position and
            // designation.
            theSection1.ArmatureAt1 = theSection1.ArmatureAs1;
            theSection1.ArmatureT1Pos = theSection1.Armature1Pos;
            theSection1.ArmatureT1Designation = theSection1.ArmatureL1Designation;
         
            return;
        }

        //
        //      Add a Support to a Slab
        //
        private EC4_Slab.Construction_Data_Structure.Leaf_Children.Support AddSupport(double xpos, ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab1, bool dx)
        {

            EC4_Composite_UI_Workspace theSpace = this.theSpace;
            // The slab's Supports collection must be selected before Create, because Create places
            // the new object under the selection and leaves it selected. The cast below depends on
            // that.
            theSpace.App.SlabApp.Document.Construction.Select(slab1.Supports, false);
            theSpace.App.SlabApp.Create();

            EC4_Slab.Construction_Data_Structure.Leaf_Children.Support s1 = (EC4_Slab.Construction_Data_Structure.Leaf_Children.Support)
                theSpace.App.SlabApp.Document.Construction.Selected;

            s1.SetPosition(new Vector(xpos, 0, 0));
            // Only the support at x = 0 is created with dx true. All supports get dy true, rz
            // false and ss = 80.
            s1.SetDx(dx);
            s1.SetDy(true);
            s1.SetRz(false);
            s1.Setss(80);

            return s1;
        }


        //
        //      Add a Temp Support to a Slab
        //
        private void AddTempSupport(double xpos, ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab1)
        {

            EC4_Composite_UI_Workspace theSpace = this.theSpace;
            // Same select-then-Create pattern as AddSupport, but under TempSupports. Only the
            // position is set on the new temporary support.
            theSpace.App.SlabApp.Document.Construction.Select(slab1.TempSupports, false);
            theSpace.App.SlabApp.Create();

            EC4_Slab.Construction_Data_Structure.Leaf_Children.TemporarySupport ts = (EC4_Slab.Construction_Data_Structure.Leaf_Children.TemporarySupport)
                theSpace.App.SlabApp.Document.Construction.Selected;

            ts.SetPosition(new Vector(xpos, 0, 0));

            return;
        }

        //
        //      Find Live Load Index
        //
        private int FindLc(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
        {
            EC4.BaseTypes.Resourcer res = theSpace.App.SlabApp.Document.Construction.Mediator.Resources;
            int i;
            // Returns the index of the first loading case whose name equals the localized
            // live-load name, or -1 when none matches. The comparison is exact and case-sensitive.
            for (i = 0; i < slab.LoadingCases.NumberOfChildren; i++)
            {
                if (slab.LoadingCases[i].Name == res.GetString("NAME_LIVE_LOAD_LC"))
                {
                    return i;
                }
            }
            return -1;
        }

        private enum Criterion
        {
            shear = 0,
            bending = 1,
            lonshear = 2,
            velos = 3,
            diatrisi = 4
        }

        //
        //  Set Load with qval
        //
        private bool RerunSlab(ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, double qval, ref Criterion criterion)
        {
            // Returns true when the slab fails the mixed-phase checks at load qval, so true means
            // qval is too large. criterion receives whatever check failed last.
            bool CheckResults = true;
            int NoofLoadCases = slab.LoadingCases.NumberOfChildren;
            if (NoofLoadCases > 0)
            {
                // find the distributed load
                int indexlc = FindLc(slab);

                EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase lc = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)
                    slab.LoadingCases[indexlc];
                EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad d = (EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)
                    lc.Distributed[0];
                d.Height1 = d.Height2 = qval;

                EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase lc1 = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)
                    slab.LoadingCases[indexlc - 1];
                EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad d1 = (EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)
                    lc1.Distributed[0];
                d1.Height1 = d1.Height2 = 0;
            }

            // Order matters: the loads are changed first, then Run recalculates, then the checks
            // read the new results.
            Run(ref slab);
            CheckResults = CheckAnalResults(slab, ref criterion);

            return !CheckResults;
        }

        //
        //  Set Load with qval
        //
        private bool RerunSlabConstr(ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, double qval)
        {
            bool CheckResults = true;
            int NoofLoadCases = slab.LoadingCases.NumberOfChildren;
            EC4.BaseTypes.Resourcer res = theSpace.App.SlabApp.Document.Construction.Mediator.Resources;

            for (int i = 0; i < NoofLoadCases; i++)
            {
                EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase lc = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)
                    slab.LoadingCases[i];
                if (lc.Name == res.GetString("NAME_LIVE_LOAD_LC"))
                {
                    for (int j = 0; j < lc.Distributed.NumberOfChildren; j++)
                    {
                        EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad d = (EC4_Slab.Construction_Data_Structure.Leaf_Children.DistributedLoad)
                            lc.Distributed[j];
                        d.Height1 = d.Height2 = qval;
                    }
                }
            }

            Run(ref slab);
            CheckResults = CheckConstructionResults(slab);

            return !CheckResults;
        }


        //
        //      Form and Calculate Method   
        //      for construction verification
        //						
        private double FormSlabConstr(int index, int nofspans)
        {

            // Parameters
            double length = m_len;
            double qval = m_qvalstart;
            // The job file name is made only from the job index, so each construction job writes
            // its own .cmp file.
            string jobtmp = "C:\\TestLanrevan\\ConstrTst" + index.ToString() + ".cmp";

            //
            // Appliocation Actions
            //
            theSpace.App.SlabApp.Document.Construction.Select(theSpace.App.SlabApp.Document.Construction.Root, false);

            this.theSpace.App.SlabAppCreate();

            //
            // we assume that the following object will be the computational unit
            //	
            EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab =
                        (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)theSpace.App.SlabApp.Document.Construction.Selected;

            slab.Name = "my slab";
            slab.SetMinMemberLength(10);
            slab.SetMaxMemberLength(50);

            EC4_Slab.Construction_Data_Structure.MaterialDefinitions m = slab.Materials;
            m.ConcreteSteelSheetingSteelGrade = "FeE 320G";
            System.Collections.ArrayList r = theSpace.App.SlabApp.DatabaseAccess.GetConcreteSteelSheetingSteelGrade();
            // The fyb value is looked up by the position of the chosen grade in the database's
            // grade list. This assumes the grade name appears in that list.
            m.ConcreteSteelSheetingSteelGradefyb = theSpace.App.SlabApp.DatabaseAccess.GetConcreteSteelSheetingSteelGradefyb(r.IndexOf(m.ConcreteSteelSheetingSteelGrade));
            slab.SetMaterials(m);

            slab.Length = length;

            AddSupport(0, ref slab, true);
            AddSupport(length, ref slab, false);
            // For 2 spans an interior support is added at L/2; for 3 spans, at L/3 and 2L/3. Here
            // length is already the total length, because the caller multiplies m_len by the span
            // count.
            if (nofspans == 2)
            {
                AddSupport(length / 2, ref slab, false);
            }
            else if (nofspans == 3)
            {
                AddSupport(length / 3, ref slab, false);
                AddSupport(2 * length / 3, ref slab, false);
            }

            theSpace.SaveNewFile(jobtmp);


            bool CheckResults = false;
            int maxIter = this.m_maxiter;
            int iter = 1;
            double qstep = this.m_qvalstep;
            
            // Coarse search: the load goes 0, -0.001, -0.002, … until the construction check fails
            // or m_maxiter runs have been made. Since qval is advanced after each run, qresult
            // ends up as the last load actually run.
            while (!CheckResults & (iter <= maxIter))
            {
                // UI trace
                this.m_text = "run no " + iter.ToString();

                CheckResults = RerunSlabConstr(ref slab, qval);
                qval += qstep;
                iter++;
            }
            double qresult = qval - qstep;

            // Fine search between the last passing load and the failing one. Example: a failure at
            // -0.005 restarts at -0.004 and steps by -0.000001. If the first failure comes at
            // -0.0045, the result is -0.0045 - (-0.000001) = -0.004499, the last passing value.
            if (CheckResults)
            {
                double qval1 = qresult - qstep;
                while (qval1 >= qresult)
                {
                    CheckResults = RerunSlabConstr(ref slab, qval1);
                    if (CheckResults)
                    {
                        qresult = qval1 - this.m_qvalstep_small;
                        break;
                    }
                    else
                        qval1 += this.m_qvalstep_small;
                }
            }

            theSpace.SaveDocument();

            // 0 is returned when no tried load failed, either in the coarse search within
            // m_maxiter runs or in the fine search.
            if (!CheckResults)
            {
                return 0;
            }
            else
            {
                return qresult;
            }
        }

        //
        //      Form and Calculate Method
        //						
        private double FormSlab(int index, int nofspans, ref int ntempsupp, ref double time, ref Criterion criterion)
        {
            // Parameters
            double length = m_len;
            double qval = m_qvalstart;
            double slablen = length;
            slablen /= nofspans;
            // Files are named by span count, thickness, single-span length (total length divided
            // by spans) and height, so reruns with the same parameters overwrite the same file.
            string jobtmp = "C:\\TestFENVELIN\\" + nofspans.ToString()
                                    + "_t_"
                                    + m_t.ToString()
                                    + "_L_"
                                    + slablen.ToString()
                                    + "_h_"
                                    + m_h.ToString()
                                    + ".cmp";

            //
            // Appliocation Actions
            //
            theSpace.App.SlabApp.Document.Construction.Select(theSpace.App.SlabApp.Document.Construction.Root, false);

            this.theSpace.App.SlabAppCreate();

            //
            // we assume that the following object will be the computational unit
            //	
            EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab =
                        (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)theSpace.App.SlabApp.Document.Construction.Selected;

            slab.Name = "my slab";
            // One member length is set as both minimum and maximum, giving 20 members per span.
            // For example, 2 spans over 4000 give 4000 / 2 / 20 = 100.
            double length_inc = length / nofspans / 20;
            slab.SetMinMemberLength(length_inc);
            slab.SetMaxMemberLength(length_inc);

            EC4_Slab.Construction_Data_Structure.MaterialDefinitions m = slab.Materials;
            m.ConcreteSteelSheetingSteelGrade = "FeE 320G";
            m.ConcreteReinforcingSteelGrade = "S500";
            m.ConcreteReinforcingSteelGradefsk = 500;
            System.Collections.ArrayList r = theSpace.App.SlabApp.DatabaseAccess.GetConcreteSteelSheetingSteelGrade();
            m.ConcreteSteelSheetingSteelGradefyb = theSpace.App.SlabApp.DatabaseAccess.GetConcreteSteelSheetingSteelGradefyb(r.IndexOf(m.ConcreteSteelSheetingSteelGrade));
            slab.SetMaterials(m);

            slab.Length = length;

            AddSupport(0, ref slab, true);
            AddSupport(length, ref slab, false);
            if (nofspans == 2)
            {
                AddSupport(length / 2, ref slab, false);
            }
            else if (nofspans == 3)
            {
                AddSupport(length / 3, ref slab, false);
                AddSupport(2 * length / 3, ref slab, false);
            }

            bool CheckResults = false;
            int iterno = 0;
            ntempsupp = -1;

            theSpace.SaveNewFile(jobtmp);

            // Temporary-support search, capped at seven passes (iterno 0 to 6). ntempsupp starts
            // at -1, which adds no temporary supports. For 2 spans, only -1, 1 and 3 reach the
            // analysis branch; for 3 spans, -1, 1, 3 and 5. Other values only advance both
            // counters.
            while (!CheckResults && iterno <= 6)
            {
                if (nofspans == 2 && ntempsupp != -1 && ntempsupp != 1 && ntempsupp != 3)
                {
                    iterno++;
                    ntempsupp++;
                }
                else if (nofspans == 3 && ntempsupp != -1 && ntempsupp != 1 && ntempsupp != 3 && ntempsupp != 5)
                {
                    iterno++;
                    ntempsupp++;
                }
                else
                {
                    int NumbTempSupp = slab.TempSupports.NumberOfChildren;
                    // Existing temporary supports are removed one by one. Index 0 is selected each
                    // time because every deletion shifts the rest down.
                    for (int i = 0; i < NumbTempSupp; i++)
                    {
                        theSpace.App.SlabApp.Document.Construction.Select(slab.TempSupports[0], false);
                        theSpace.App.SlabApp.DeleteSelected();
                    }

                    //
                    // add temporary supports
                    //
                    if (nofspans == 1)
                    {
                        // For one span, ntempsupp = k places k + 1 equally spaced supports at
                        // multiples of length / (k + 2). k = -1 places none; k = 2 places them at
                        // L/4, L/2 and 3L/4.
                        double slabincr = length / (ntempsupp + 2);
                        double tempsuppcoord = 0;
                        int j;
                        for (j = 1; j <= ntempsupp + 1; j++)
                        {
                            tempsuppcoord = tempsuppcoord + slabincr;
                            AddTempSupport(tempsuppcoord, ref slab);
                        }
                    }
                    else if (nofspans == 2)
                    {
                        // For two spans, ntempsupp 1 places supports at 0.25L and 0.75L, and 3
                        // places them at 0.125L, 0.375L, 0.625L and 0.875L.
                        if (ntempsupp == 1)
                        {
                            AddTempSupport(0.25 * length, ref slab);
                            AddTempSupport(0.75 * length, ref slab);
                        }
                        if (ntempsupp == 3)
                        {
                            AddTempSupport(0.125 * length, ref slab);
                            AddTempSupport(0.375 * length, ref slab);
                            AddTempSupport(0.625 * length, ref slab);
                            AddTempSupport(0.875 * length, ref slab);
                        }
                    }
                    else
                    {
                        if (ntempsupp == 1)
                        {
                            AddTempSupport(length / 6, ref slab);
                            AddTempSupport(3 * length / 6, ref slab);
                            AddTempSupport(5 * length / 6, ref slab);
                        }
                        if (ntempsupp == 2)
                        {
                            AddTempSupport(length / 9, ref slab);
                            AddTempSupport(2 * length / 9, ref slab);
                            AddTempSupport(4 * length / 9, ref slab);
                            AddTempSupport(5 * length / 9, ref slab);
                            AddTempSupport(7 * length / 9, ref slab);
                            AddTempSupport(8 * length / 9, ref slab);
                        }
                        if (ntempsupp == 3)
                        {
                            AddTempSupport(length / 12, ref slab);
                            AddTempSupport(2 * length / 12, ref slab);
                            AddTempSupport(3 * length / 12, ref slab);
                            AddTempSupport(5 * length / 12, ref slab);
                            AddTempSupport(6 * length / 12, ref slab);
                            AddTempSupport(7 * length / 12, ref slab);
                            AddTempSupport(9 * length / 12, ref slab);
                            AddTempSupport(10 * length / 12, ref slab);
                            AddTempSupport(11 * length / 12, ref slab);
                        }
                    }

                    //
                    //
                    // Trigger a ULS check
                    theSpace.App.SlabApp.Document.Construction.Select(slab, false);

                    bool b = false;
                    // Loading cases and combinations are regenerated after the supports change,
                    // before Run, so the construction check sees load cases that match the current
                    // support layout.
                    theSpace.App.SlabApp.GenerateAutomaticLoadingCases(theSpace.App.SlabApp.KernelFacade, true, ref b);
                    theSpace.App.SlabApp.GenerateAutomaticCombinations(true);
                    
                    Run(ref slab);

                    theSpace.App.SlabApp.Document.Construction.Select(slab, false);

                    CheckResults = CheckConstructionResults(slab);
                    iterno++;
                    // ntempsupp is incremented after the check, so on success it holds one more
                    // than the value tried. This equals the number of supports placed: for one
                    // span, k = 0 places one support and reports 1; for two spans, k = 1 places
                    // two and reports 2.
                    ntempsupp++;
                }
            }

            //
            //
            //  Add Variable Load
            //
           
            qval = m_qvalstart;
            // Mixed-phase load search. RerunSlab returning true means the slab fails. criterion is
            // copied out only from failing runs, so a slab that passes at m_qvalend keeps the
            // caller's value.
            Criterion criterion1 = Criterion.bending;
            bool runres = RerunSlab(ref slab, qval, ref criterion1);
            // If the slab already fails with no live load (qval = 0), that failure's criterion is
            // reported and the result is 0.
            if (runres)
            {
                criterion = criterion1;
            }
            else
            {
                qval = m_qvalend;
                // If the slab still passes at m_qvalend (-0.035), that bound is taken as the
                // result without bisecting.
                runres = RerunSlab(ref slab, qval, ref criterion1);
                if (!runres)
                {
                    runres = true;
                }
                else
                {
                    runres = false;
                    // Bisection between a passing bound (bot, starting at 0) and a failing one
                    // (top, starting at -0.035), until they differ by less than 1e-6. Since 0.035
                    // / 2^16 is about 5.3e-7, this takes 16 runs.
                    double bot = this.m_qvalstart;
                    double top = this.m_qvalend;
                    while (!runres)
                    {
                        qval = (double)(top + bot) / 2;
                        bool teiar = RerunSlab(ref slab, qval, ref criterion1);
                        if (teiar)
                        {
                            criterion = criterion1;
                            top = qval;
                        }
                        else
                        {
                            bot = qval;
                        }
                        double diff = Math.Abs(top - bot);
                        if (diff < Math.Abs(this.m_qvalstep_small)) runres = true;
                    }
                    // The final run at the passing bound leaves the model analysed at the reported
                    // load, which the fire check below reads.
                    qval = bot;
                    RerunSlab(ref slab, qval, ref criterion1);
                }
            }

            double qresult = qval;
            theSpace.SaveDocument();

            if (!runres)
            {
                time = 0;
                return 0;
            }
            else
            {
                // The fire resistance time is computed on the model as analysed by the last
                // RerunSlab.
                time = this.FireResistance(slab);
                return qresult;
            }
        }

        //
        //  Fire resistance
        //
        private double FireResistance(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
        {
            double firetime = 0;
            Slab_Fire_Check fire = new Slab_Fire_Check(this.theSpace.App.SlabApp);
            FireCheckSectionInfo[] results = fire.Check_Fire();
            // Only the first section result's ti value is used.
            firetime = (double)results[0].ti.InternalValue;
            return firetime;
        }

        //
        //  Progress Dialog
        //
        private void CreateCalcMsg()
        {
            // A new form is made only on first use; later calls reuse it and refresh its label
            // with m_text. ShowDialog blocks until pFinished closes the form.
            if (calcMsg == null || !calcMsg.Visible)
            {
                if (calcMsg == null)
                {
                    calcMsg = new EC4_Slab_Dll.myMessageForm();
                    calcMsg.StartPosition = FormStartPosition.CenterParent;
                }
                calcMsg.SetLabel(this.m_text);
                calcMsg.ShowDialog();
            }
        }
        //
        //  Calculate slab
        //
        private void Run(ref EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
        {
            EC4.BaseTypes.SlabValidityCheckerResults v = default(EC4.BaseTypes.SlabValidityCheckerResults);
            // The modal dialog is shown only after Calculate has been called. Run returns once the
            // Finished handler has closed the dialog.
            this.theSpace.App.SlabApp.Calculate(false, false, slab.RunTag, true, true, false, out v, true);
            CreateCalcMsg();
        }

        //
        // Check slab for mixte phase
        //
        private bool CheckLanrevanMixte(ref Criterion criterion)
        {
            // criterion is set to lonshear before the check whatever its outcome. CheckAnalResults
            // relies on this when this check fails.
            criterion = Criterion.lonshear;
            LongShearManager l = new LongShearManager(theSpace.App.SlabApp);
            // A failure is any point whose ratio (Y) exceeds 1. An empty array passes.
            System.Drawing.PointF[] outf = l.CalculDiamRatio(false);
            for (int i = 0; i < outf.Length; i++)
            {
                if (outf[i].Y > 1)
                {
                    return false;
                }
            }

            return true;
        }

        //
        // Check slab for deflection
        //
        private bool CheckVelh(bool mixte)
        {
            Deformation_Limit_SLS_Check def = new Deformation_Limit_SLS_Check(theSpace.App.SlabApp);
            // mixte selects the mixed-phase or construction-phase envelope. A row fails when its
            // Envelope value exceeds 1, and an empty table passes.
            if (mixte) def.GenerateEnvelopeMixte();
            else def.GenerateEnvelopeConstr();
            System.Data.DataTable dt = def.Envelope_Results;

            foreach (DataRow dtrow in dt.Rows)
            {
                if ((double)dtrow["Envelope"] > 1)
                {
                    return false;
                }
            }

            return true;
        }

        //
        // Check slab for construction
        //
        private bool CheckLanrevanConstruction()
        {
            obsolete_LanrevanManager isomanager = new obsolete_LanrevanManager(theSpace.App.SlabApp);
            // CalculateMelastic runs before the ratios are read. Interaction ratios are allowed up
            // to 1.25, reaction ratios only up to 1.
            isomanager.CalculateMelastic();
            System.Drawing.PointF[] out2 = isomanager.CalculInteractedRatio();
            for (int i = 0; i < out2.Length; i++)
            {
                if (out2[i].Y > 1.25)
                {
                    return false;
                }
            }
            System.Drawing.PointF[] out3 = isomanager.CalculReactionRatio();
            for (int i = 0; i < out3.Length; i++)
            {
                if (out3[i].Y > 1)
                {
                    return false;
                }
            }


            return true;
        }

        //
        // Check punching shear
        //
        private bool CheckDiatrisi()
        {
            bool b = true;
            DataTable dtp;

            EC4_Slab.Operation_Objects.Punching_Shear_Check punch = new EC4_Slab.Operation_Objects.Punching_Shear_Check(theSpace.App.SlabApp);
            dtp = punch.get_ResultsByCombination();
            EC4.BaseTypes.Resourcer res = theSpace.App.SlabApp.Document.Construction.Mediator.Resources;
            string Failed = res.GetString("MSG_FAILED");

            foreach (DataRow dtrow in dtp.Rows)
            {
                // A row fails when its Result text equals the localized MSG_FAILED string, so the
                // comparison depends on the active resource language.
                if (dtrow["Result"].ToString() == Failed)
                {
                    return false;
                }
            }

            return b;
        }

        //
        // Check combinations for mixte phase
        //
        private bool isCombMixte(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, string name)
        {
            EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination ret = null;
            // The loop does not stop at a match, so with duplicate names the last combination with
            // that name decides the phase.
            for (int i = 0; i < slab.ULSCombinations.NumberOfChildren; i++)
            {
                EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination c = (EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination)
                    slab.ULSCombinations[i];
                if (c.Name == name)
                {
                    ret = c;
                }
            }
            if (ret.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED) return true;
            else return false;
        }

        //
        // Check bending and shear failure
        //
        private bool CheckBendingAndShear(bool mixte, ref Criterion criterion)
        {
            bool b = true;
            // Check Bending Kappa and Shear Dt
            EC4_Slab.Operation_Objects.Envelope_Bending_And_Shear_Generator sheark =
                                new EC4_Slab.Operation_Objects.Envelope_Bending_And_Shear_Generator(this.theSpace.App.SlabApp);

            if (mixte) sheark.GenerateMixte();
            else sheark.GenerateConstr();

            // Kappa (bending) and Delta (shear) ratios are read in parallel by index. At each
            // point bending is checked before shear, and the first ratio above 1 sets criterion
            // and ends the check.
            System.Drawing.PointF[] outpg = sheark.Get_Kappa();
            System.Drawing.PointF[] outps = sheark.Get_Delta();
            string[] arrl = sheark.Get_Combinations();
            for (int i = 0; i < outpg.Length; i++)
            {
                if (outpg[i].Y > 1)
                {
                    criterion = Criterion.bending;
                    return false;
                }
                if (outps[i].Y > 1)
                {
                    criterion = Criterion.shear;
                    return false;
                }
            }

            // On a pass criterion is reset to bending, so a passing run reports bending.
            criterion = Criterion.bending;

            return b;
        }

        //
        // Check Slab
        //
        private bool CheckAnalResults(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab, ref Criterion criterion)
        {

            // Check Shear and Bending
            if (!CheckBendingAndShear(true, ref criterion))
            {
                return false;
            }

            if (!CheckDiatrisi())
            {
                criterion = Criterion.diatrisi;
                return false;
            }

            // Check Longitudinal Shear for Lanrevan

            if (!CheckLanrevanMixte(ref criterion))
            {
                return false;
            }


            // Check Deflection

            if (!CheckVelh(true))
            {
                criterion = Criterion.velos;
                return false;
            }

            return true;
        }

        private bool CheckConstructionResults(EC4_Slab.Construction_Data_Structure.Composite_Children.Slab slab)
        {
            // The criterion from the construction-phase checks goes into the local cr and is not
            // passed on to the caller. Unlike CheckAnalResults, punching and longitudinal shear
            // are not checked here.
            Criterion cr = Criterion.diatrisi;

            // Check Shear and Bending
            if (!CheckBendingAndShear(false, ref cr))
            {
                return false;
            }

            // Check Construction Phase for Lanrevan

            if (!CheckLanrevanConstruction())
            {
                return false;
            }


            // Check Deflection

            if (!CheckVelh(false))
            {
                return false;
            }

            return true;
        }

        //
        //  Generate Jobs Method
        //						
        public void GenerateJobs()
        {
            theSpace.App.HasSlab = true;
            // File.CreateText overwrites any earlier results file at this path.
            StreamWriter sr = File.CreateText("C:\\TestFENVELIN\\results.txt");

            //
            //
            // Parameters
            double minLength = 1.0e+3;
            // With these bounds, each span count gets one thickness (1.25), one height (130) and
            // 19 lengths (1000 to 5500 in steps of 250), giving 38 jobs for spans 1 and 2.
            double maxLength = 5.5e+3;
            double lenIncrement = 2.5e+2;
            double minH = 130;
            double maxH = 130;
            double incrementH = 10;
            int minspans = 1;
            int maxspans = 2;
            double minT = 1.25;
            double maxT = 1.25;

            m_maxiter = 100;

            int jobindex = 0;
            // spanno is zero-based. It goes to FormSection as the span index, while spanno + 1 is
            // the real span count.
            for (int spanno = minspans - 1; spanno <= maxspans - 1; spanno++)
            {
                m_t = minT;
                sr.WriteLine("Slab with ");
                sr.WriteLine(spanno + 1);
                sr.WriteLine("Opennings");
                while (m_t <= maxT)
                {
                    sr.Write("Thickness = ");
                    sr.WriteLine(m_t);
                    m_len = minLength;

                    while (m_len <= maxLength)
                    {
                        sr.Write("Length = ");
                        sr.WriteLine(m_len);
                        m_h = minH;

                        while (m_h <= maxH)
                        {
                            sr.Write("H = ");
                            sr.WriteLine(m_h);
                            this.theSpace.New();
                            FormSection(this.theSpace.App, spanno);

                            int ntempsupp = 0;
                            double time = 0;

                            // m_len is scaled to the total slab length only for the FormSlab call
                            // and then scaled back, so the length sweep continues per span.
                            // Example: spanno = 1 and m_len = 1000 give 2000 for the slab, 1000
                            // afterward, then 1250.
                            m_len = m_len * (spanno + 1);
                            Criterion criterion1 = Criterion.bending;
                            double q = FormSlab(jobindex, spanno + 1, ref ntempsupp, ref time, ref criterion1);
                            m_len = m_len / (spanno + 1);

                            theSpace.SaveDocument();

                            sr.Write("Number of temporary supports = ");
                            sr.WriteLine(ntempsupp);
                            sr.Write("q = ");
                            sr.WriteLine(q);
                            // The label comes from the last failing criterion that FormSlab copied
                            // out, or stays bending when no failing run updated it.
                            if (criterion1 == Criterion.bending)
                                sr.WriteLine("Bending Failure");
                            else if (criterion1 == Criterion.shear)
                                sr.WriteLine("Shear Failure");
                            else if (criterion1 == Criterion.lonshear)
                                sr.WriteLine("Long. Shear Failure");
                            else if (criterion1 == Criterion.velos)
                                sr.WriteLine("Dy Shear Failure");
                            else if (criterion1 == Criterion.diatrisi)
                                sr.WriteLine("Diatrisi Failure");
                            else
                                sr.WriteLine("Other Failure");
                            sr.Write("fire resistance time = ");
                            sr.WriteLine(time);
                            // Flushing after each job keeps the results already written in the
                            // file even if a later job stops the sweep.
                            sr.Flush();
                            jobindex++;

                            m_h = m_h + incrementH;
                        }

                        m_len = m_len + lenIncrement;
                        sr.WriteLine("++++++++++++++++++++++++++++++++++++++++");
                    }
                    sr.WriteLine("---------------------------------------------------------");
                    sr.WriteLine("---------------------------------------------------------");
                    m_t = m_t + 0.25;
                }
                sr.WriteLine("***********************************************************");
                sr.WriteLine("***********************************************************");
                sr.WriteLine("***********************************************************");
            }

            sr.Close();
        }
        //
        //  Generate Jobs Construction Method
        //						
        public void GenerateJobsConstruction()
        {
            theSpace.App.HasSlab = true;
            StreamWriter sr = File.CreateText("C:\\TestLanrevan\\resultsConstr.txt");

            //
            //
            // Parameters
            double minLength = 1.0e+3;
            double maxLength = 5.5e+3;
            double lenIncrement = 2.5e+2;
            double minH = 100;
            // Height is fixed at 100 for every construction job, and each uses FormSection with
            // index 0 (Φ12, 0.131). m_t takes 0.75, 1.0, 1.25 and 1.5, so there are 3 × 4 × 19 =
            // 228 jobs.
            m_h = minH;

            m_maxiter = 100;

            int jobindex = 0;
            // The construction run covers 1 to 3 spans. FormSlabConstr places the interior
            // supports for 2 and 3 spans.
            for (int spanno = 0; spanno <= 2; spanno++)
            {
                m_t = 0.75;
                sr.WriteLine("Slab with ");
                sr.WriteLine(spanno + 1);
                sr.WriteLine("Opennings");
                while (m_t <= 1.5)
                {
                    sr.Write("Thickness = ");
                    sr.WriteLine(m_t);
                    m_len = minLength;

                    while (m_len <= maxLength)
                    {
                        sr.Write("Length = ");
                        sr.WriteLine(m_len);

                        this.theSpace.New();
                        FormSection(this.theSpace.App, 0);

                        // As in GenerateJobs, m_len is the total length only during FormSlabConstr
                        // and is restored to the per-span value before the next increment.
                        m_len = m_len * (spanno + 1);
                        double qc = FormSlabConstr(jobindex, spanno + 1);
                        m_len = m_len / (spanno + 1);

                        theSpace.SaveDocument();
                        sr.Write("q = ");
                        sr.WriteLine(qc);

                        jobindex++;

                        m_len = m_len + lenIncrement;
                        sr.WriteLine("++++++++++++++++++++++++++++++++++++++++");
                    }
                    sr.WriteLine("---------------------------------------------------------");
                    sr.WriteLine("---------------------------------------------------------");
                    m_t = m_t + 0.25;
                }
                sr.WriteLine("***********************************************************");
                sr.WriteLine("***********************************************************");
                sr.WriteLine("***********************************************************");
            }

            sr.Close();
        }        
        private EC4_Composite_UI_Workspace theSpace;
        /// <summary>
        /// The one progress dialog shared by CreateCalcMsg, which shows it, and pFinished, which
        /// closes it.
        /// </summary>
        private EC4_Slab_Dll.myMessageForm calcMsg;
        /// <summary>
        /// Label text for the progress dialog. FormSlabConstr sets it to the run number before each
        /// run.
        /// </summary>
        private string m_text;
        private double m_qvalstart;
        private double m_qvalstep;
        private double m_qvalstep_small;
        private double m_qvalend;
        /// <summary>
        /// m_len, m_h and m_t carry the current sweep values from the job generators into
        /// FormSection and the slab builders. They must be set before those are called.
        /// </summary>
        private double m_len;
        private double m_h;
        private double m_t;
        private int m_maxiter;
        private double[] arLens;
        private double[] arHs;
    }
}
