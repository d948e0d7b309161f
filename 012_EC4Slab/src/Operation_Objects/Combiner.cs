/*
 * Builds the slab's load combinations automatically. The public entry point first removes the
 * existing combinations through BatchDeleter, then runs the SLS generators and then the ULS
 * generators for the construction and mixed phases. Each generator creates a Combination, adds it
 * to the construction through an executed AddCommandBase, and fills column 1 of its
 * CombinationTable with one coefficient per loading case. The basic generators walk 0/1 patterns
 * that Generate_Commbinations_Recursive puts into a list, and those patterns pick between the two
 * values of small coefficient pairs. Generated combinations that repeat an existing one, or that
 * break the Qser-count rule where it applies, are deleted again at once. The static counter
 * numbers combination names for all generators and is reset before each group.
 */
using System;
using System.Collections;
using System.Data;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure;
using EC4;
using EC4.BaseTypes;
using Global_Classes.Database_Access;


namespace EC4_Slab.Operation_Objects
{
    /// <summary>
    /// Διαδικασίες αυτόματης παραγωγής και διαγραφής γραμμικών συνδυασμών φορτίσεων. 
    /// </summary>
    public partial class Combiner
    {
        /// <summary>
        /// Αθροιστής για το πλήθος των συνδ.φορτίσεων που παράγονται. Διαβάζεται από διάφορες μεθόδους.
        /// </summary>
        static int counter;

        /// <summary>
        /// Mέθοδος αυτόματης παραγωγής όλων των συνδυασμών που προβλέπονται για την τυχούσα κατασκευή.
        /// </summary>
        /// <param name="rConstruction">Η τυχούσα κατασκευή.</param>
        /// <param name="generateFire">Δημιουργία των συνδυασμών πυρός.</param>
        public static ArrayList GenerateAutomaticCombinations(ref Construction rConstruction, bool generateFire)
        {
            // The returned list holds what BatchDeleter.RemoveCombinations reports for the
            // removal, followed in generation order by the AddCommandBase of each combination the
            // generators keep. Combinations deleted again as duplicates never enter it.
            ArrayList combinations = new ArrayList();
            // Αφαίρεση όλων των υπαρχόντων συνδυασμών.
            combinations.AddRange(BatchDeleter.RemoveCombinations(rConstruction));
         
            // Διαδικασία αυτόματης παραγωγής SLS
            counter = 0;
            // counter is set to 0 before every group, so the names in each group are numbered from
            // 0. The SLS groups run before any ULS combination exists, and their uniqueness checks
            // look only at SLSCombinations.
            combinations.AddRange(Generate_Automatic_SLS_Construction_Phase_Combinations(ref rConstruction));
            // The mixed SLS group uses the same NAME_MIXED_PHASE_BASIC prefix as the mixed ULS
            // basic group below. The two groups are kept apart only by their limit state, so the
            // same name can appear once under SLS and once under ULS.
            counter = 0;
            combinations.AddRange(Generate_Automatic_SLS_Mixed_Phase_Combinations(ref rConstruction));
            
            // Διαδικασία αυτόματης παραγωγής ULS
            // 1. Βασικοί συνδυασμοί φάσης κατασκευής
            counter = 0;
            // From here on, Check_If_ULS_Combination_Is_Unique compares each new combination with
            // every ULS combination built so far. A later group therefore loses any combination
            // that repeats one from an earlier ULS group, whatever its phase.
            combinations.AddRange(Generate_Automatic_ULS_Construction_Phase_Combinations(ref rConstruction));
            
            // 2. Βασικοί συνδυασμοί ανάμεικτης φάσης
            counter = 0;
            // The mixed-phase basic group runs after the construction-phase group, so its
            // candidates are also compared with the construction-phase ULS combinations already
            // kept.
            combinations.AddRange(Generate_Automatic_ULS_Mixed_Phase_Basic_Combinations(ref rConstruction));
            
            // 3. Τυχηματικοί συνδυασμοί ανάμεικτης φάσης
            counter = 0;
            // The accidental and fire generators add their combinations without any uniqueness
            // check, so every combination they build is kept and returned.
            combinations.AddRange(Generate_Automatic_ULS_Mixed_Phase_Accidental_Combinations(ref rConstruction));
            
            // 4. Συνδυασμοί πυρός
            if (generateFire)
            {
                counter = 0;               
                // The fire group is built only when generateFire is true. Otherwise no
                // NAME_MIXED_PHASE_FIRE combination is created and the mirror step below sees
                // none.
                combinations.AddRange(Generate_Automatic_ULS_Mixed_Phase_Fire_Combinations(ref rConstruction));
            }

            // This step must come after all mixed-phase ULS combinations exist, because it
            // overwrites mirror rows in every ULS combination whose Phase is MIXED. That includes
            // the accidental and fire ones as well as the basic ones. It does nothing when the
            // active slab has no temporary supports.
            Set_Automatic_ULS_Mixed_Phase_Mirror_Combinations_Values(ref rConstruction);

            // The mediator is notified once, after all additions and deletions of the whole run
            // are done.
            rConstruction.Mediator.NotifyAdd();
            // The current selection is set again with true as the second argument; the generators
            // pass false when they deselect a combination just before deleting it.
            rConstruction.Select(rConstruction.Selected, true);
            
            return combinations;
        }

        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών της φάσης κατασκευής.
        /// </summary>
        private static ArrayList Generate_Automatic_ULS_Construction_Phase_Combinations(ref Construction rConstruction)
        {
            // Resourcer supplies the localized name prefix, which the static counter turns into
            // numbered combination names.
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            Combination comb = null;
            DataRow dr = null;
            LoadingCase lcase = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            DatabaseFacade db = new DatabaseFacade();

            // nloads counts every loading case of the active slab. The loops below do their own
            // filtering by application phase and load type.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            // A pattern value of 0 picks the first entry of a pair and 1 picks the second. So G
            // gets 1.35 or 1, and a non-leading Qser gets 1.5 or 0 before its Psi0 is applied.
            double[] y1 = { 1.35, 1 };      //Συντελεστές για το Σταθερό Φορτίο 
            double[] y2 = { 1.5, 0 };       //Συντελεστές για το Μεταβλητό Φορτίο
            int ncalses = 2;                //Αριθμός περιπτώσεων κάθε φορτίου 
            int qindex = 0;                 //Μετρητής της θέσης του κύριου μεταβλητού φορτίου
            int qlcaseCount = 0;            //Αθροιστής των φορτίων ώστε να παρθούν οι σωστές τιμές ψ
            int[] qcomb;                    //Βοηθητικός πίνακας για την αναδρομική παραγωγή των συνδυασμών


            // r receives the patterns from Generate_Commbinations_Recursive. Each entry is read as
            // an int[] and indexed by n, the position of a row among the before-concrete G and
            // Qser cases in load-case order.
            ArrayList r = new ArrayList();
            // psi2s receives one Psi0 value per before-concrete Qser case, in the same order in
            // which the filling loop meets those cases. That is why qlcaseCount can index it
            // directly.
            ArrayList psi2s = new ArrayList();
            int qloadsCount = 0;
            int n = 0;
            int k = 0;
            // pw and pr are the numerator and denominator of the self-weight scaling. They are
            // recomputed for each self-weight row.
            double pw;
            double pr;

            //Βρίσκουμε το πλήθος των φορτίσεων της φάσης κατασκευής που συμμετέχουν στους συνδυασμούς
            for (int l = 0; l < nloads; l++)
            {
                lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lcase.LoadType == LOAD_TYPE.Qser || lcase.LoadType == LOAD_TYPE.G)
                    { 
                        // k counts every before-concrete G or Qser case. It sizes qcomb and the
                        // patterns, and the filling loop advances n over the same set of cases.
                        k++;
                        if (lcase.LoadType == LOAD_TYPE.Qser)
                        {
                            qloadsCount++;
                            // Every Qser case gets the same building-type Psi0 for the slab's
                            // roof-or-floor setting. It is still added once per case, so psi2s
                            // keeps one entry for each Qser position.
                            psi2s.Add(db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi0, rConstruction.ActiveSlab.Roof_Or_Floor));

                        }
                    }
                }
            }
            // When there are no before-concrete G or Qser cases, k stays 0 and the recursive
            // helper is not called. r then stays empty and no construction-phase ULS combination
            // is created.
            qcomb = new int[k];
            //Καλούμε την μέθοδο που δημιουργεί τον πίνακα συνδυασμών
            if (k > 0)
                Generate_Commbinations_Recursive(0,k, ncalses, qcomb, ref r);

            //Δημιουργούμε τους συνδυασμούς ενός προς ένα
            for (int l = 0; l < nloads; l++)
            {
                // The outer loop runs one round of patterns per before-concrete G or Qser case,
                // and qindex chooses the leading Qser for that round. Rounds that lead with the
                // same Qser produce the same tables, and the uniqueness check deletes these
                // repeats.
                lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lcase.LoadType == LOAD_TYPE.Qser || lcase.LoadType == LOAD_TYPE.G)
                    {
                        //Συνδυασμοί με φορτίο
                        for (int i = 0; i < r.Count; i++)
                        {
                            // The name uses counter and then increments it. When the combination
                            // is deleted, counter-- gives the same number to the next one, so kept
                            // names stay consecutive. For example, after keeping 0 and deleting 1,
                            // the next combination is again named 1.
                            comb = new Combination(res.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                            LIMIT_STATE.ULS, rConstruction.Mediator);
                            add = new AddCommandBase(rConstruction, comb, false);
                            // The combination is added to the construction before its coefficients
                            // are written. The uniqueness checks therefore skip any stored
                            // combination that has the candidate's own name.
                            add.Execute();
                            comb.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
                            comb.Type = COMB_TYPE.BASIC;

                            for (int j = 0; j < nloads; j++)
                            {
                                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                                if (mirroredLoadingCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                {
                                    if (mirroredLoadingCase.LoadType == LOAD_TYPE.Qser || mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                    {
                                        // Rows.Find looks up rows by loading-case name, so that
                                        // name must be the primary key of CombinationTable. Every
                                        // loading case that passes these filters must have a row
                                        // here, or the assignment below fails. Column 1 holds the
                                        // coefficient.
                                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                        if (mirroredLoadingCase.LoadType == LOAD_TYPE.Qser)
                                        {
                                            // qlcaseCount is this row's position among the
                                            // before-concrete Qser cases. The one at position
                                            // qindex is leading and gets y2[0] = 1.5. Every other
                                            // Qser gets its Psi0 times 1.5 or 0, depending on its
                                            // pattern value.
                                            if (qlcaseCount != qindex)
                                            {
                                                dr[1] = (double)psi2s[qlcaseCount] * y2[((int[])r[i])[n]];
                                            }
                                            else
                                            {
                                                dr[1] = y2[0];
                                            }

                                            //Διόρθωση των συντελεστών του βασικού συνδυασμού για τα ιδιοβάρη.
                                            if (mirroredLoadingCase.IsSelfWeights)
                                            {
                                                pw = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 2.038735983690112e-06);
                                                pr = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 1.019367991845056e-06);
                                                dr[1] = Math.Round(pw * (double)dr[1] / pr, 4);
                                            }

                                            // This counter advances only on Qser rows, so it stays
                                            // in step with the entries of psi2s.
                                            qlcaseCount++;
                                        }
                                        else if (mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                        {
                                            // A G row takes 1.35 for a pattern value of 0 and 1
                                            // for a value of 1. It then gets the same self-weight
                                            // scaling as a Qser row.
                                            dr[1] = y1[((int[])r[i])[n]];

                                            //Διόρθωση των συντελεστών του βασικού συνδυασμού για τα ιδιοβάρη.
                                            if (mirroredLoadingCase.IsSelfWeights)
                                            {
                                                pw = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 2.038735983690112e-06);
                                                pr = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 1.019367991845056e-06);
                                                dr[1] = Math.Round(pw * (double)dr[1] / pr, 4);
                                            }
                                        }
                                        // n advances on both G and Qser rows, matching how k was
                                        // counted, so the value read from r[i] belongs to this
                                        // row.
                                        n++;
                                    }
                                }
                            }

                            // The with-load combination is dropped when an identical ULS
                            // combination exists or when two or more before-concrete Qser rows are
                            // nonzero. For example, with G1, Q1, Q2 and Q1 leading, a value of 0
                            // for Q2 gives it Psi0*1.5. Both Qsers are then nonzero and the
                            // combination is deleted, so only patterns that set Q2 to 0 survive.
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref comb) || Check_If_Comb_IsManyQsers(ref rConstruction, ref comb))
                            {
                                // DeleteElement takes a Component by ref, hence the local copy.
                                // The combination is also deselected before it is deleted.
                                Component vcomb = comb;
                                rConstruction.Select(comb, false);
                                rConstruction.DeleteElement(ref vcomb);
                                // Giving back the name number keeps the numbering of kept
                                // combinations free of gaps.
                                counter--;
                            }
                            else
                            {
                                combinations.Add(add);
                            }

                            // Both per-combination counters must be back at 0 before the next
                            // combination walks the loading cases again.
                            qlcaseCount = 0;
                            n = 0;


                            //Συνδυασμοί χωρίς φορτίο
                            comb = new Combination(res.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                            LIMIT_STATE.ULS, rConstruction.Mediator);
                            // The without-load twin uses the same pattern r[i] but writes only the
                            // before-concrete G rows and leaves the Qser rows unwritten. It is
                            // checked only for uniqueness, not for the number of Qsers.
                            add = new AddCommandBase(rConstruction, comb, false);
                            add.Execute();
                            comb.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
                            comb.Type = COMB_TYPE.BASIC;
                            for (int l2 = 0; l2 < nloads; l2++)
                            {
                                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l2];
                                if (mirroredLoadingCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION &&
                                    mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    dr[1] = y1[((int[])r[i])[n]];

                                    //Διόρθωση των συντελεστών του βασικού συνδυασμού για τα ιδιοβάρη.
                                    if (mirroredLoadingCase.IsSelfWeights)
                                    {
                                        pw = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 2.038735983690112e-06);
                                        pr = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 1.019367991845056e-06);
                                        dr[1] = Math.Round(pw * (double)dr[1] / pr, 4);
                                    }

                                    n++;
                                }
                            }

                            // Twins built from patterns with the same G values repeat one another,
                            // so most of them are deleted here and give their name number back.
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref comb))
                            {
                                Component vcomb = comb;
                                rConstruction.Select(comb, false);
                                rConstruction.DeleteElement(ref vcomb);
                                counter--;
                            }
                            else
                            {
                                combinations.Add(add);
                            }

                            // The counters are reset again so that the next pattern starts reading
                            // at position 0.
                            qlcaseCount = 0;
                            n = 0;

                        }
                        // qindex moves on only after a Qser round. A G round therefore leads with
                        // the next Qser in load-case order, and a G after the last Qser leads with
                        // none. For example, with cases Q1 and G1, the G1 round gives Q1 Psi0*y2
                        // instead of 1.5.
                        if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION &&
                            lcase.LoadType == LOAD_TYPE.Qser)
                            qindex++;
                    }
                }
            }
            return combinations;
        }
    
        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών της φάσης ανάμεικτης κατασκευής.
        /// </summary>
        private static ArrayList Generate_Automatic_ULS_Mixed_Phase_Basic_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            Combination comb = null;
            DataRow dr = null;
            DatabaseFacade db = new DatabaseFacade();

            // As in the construction phase, nloads counts all loading cases. No application-phase
            // filter is used in this method.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            double[] y1 = { 1.35, 1 };          //Συντελεστές για το Σταθερό Φορτίο 
            double[] y2 = { 1.5, 0 };           //Αντίστοιχοι συντελεστές για το δυσμενές μεταβλητό φορτίο
            // Q, Sn and W each have their own coefficient pair, although all three hold 1.5 and 0.
            double[] y3 = { 1.5, 0 };           //Αντίστοιχοι συντελεστές για τον δυσμενή άνεμο
            double[] y4 = { 1.5, 0 };           //Αντίστοιχοι συντελεστές για το δυσμενές θερμοκρασιακό 
            int ncalses = 2;                    //Αριθμός περιπτώσεων κάθε φορτίου 
            int qindex = 0;                     //Μετρητής της θέσης του $Q ώστε να πέρυει ο σωστός συντελεστής φόρτισης
            int qlcaseCount = 0;                //Αθροιστής των φορτίων ώστε να παρθούν οι σωστές τιμές ψ
            int[] qcomb;                        //Βοηθητικός πίνακας για την αναδρομική παραγωγή των συνδυασμών

            ArrayList r = new ArrayList();
            ArrayList psi2s = new ArrayList();
            int qloadsCount = 0;
            int n = 0;
            int k = 0;

            //Βρίσκουμε το πλήθος των φορτίσεων που συμμετέχουν στους συνδυασμούς
            for (int l = 0; l < nloads; l++)
            {
                // k counts the non-mirror Q, G, Sn and W cases of any application phase. Mirror
                // cases get no pattern position and no row value here; their rows are filled later
                // by Set_Automatic_ULS_Mixed_Phase_Mirror_Combinations_Values.
                LoadingCase lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadType == LOAD_TYPE.Q || lcase.LoadType == LOAD_TYPE.G || lcase.LoadType == LOAD_TYPE.Sn || lcase.LoadType == LOAD_TYPE.W)
                {
                    if (!lcase.IsMirror)
                        k++;
                }
                // Psi0 is looked up once per variable case: by building type for Q, from the wind
                // source for W, and from a snow source for Sn. The results go into psi2s in
                // load-case order.
                if (lcase.LoadType == LOAD_TYPE.Q)
                {
                    qloadsCount++;
                    psi2s.Add(db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi0, rConstruction.ActiveSlab.Roof_Or_Floor));
                }
                else if (lcase.LoadType == LOAD_TYPE.Sn)
                {
                    qloadsCount++;
                    // An Altitude above 1000000 selects the Snow_Above_1000 source; any other
                    // value, zero included, selects Snow_Below_1000.
                    if (rConstruction.Altitude > 1000000)
                        psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi0));
                    else
                        psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi0));
                }
                else if (lcase.LoadType == LOAD_TYPE.W)
                {
                    qloadsCount++;
                    psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi0));
                }
            }
            // When k is 0 no patterns are produced and the filling loop below creates nothing.
            qcomb = new int[k];
            //Καλούμε την μέθοδο που δημιουργεί τον πίνακα συνδυασμών
            if (k > 0)
                Generate_Commbinations_Recursive(0,k, ncalses, qcomb, ref r);

            //Δημιουργούμε τους συνδυασμούς ενός προς ένα
            for (int l = 0; l < nloads; l++)
            {
                // There is one round per non-mirror Q, G, Sn or W case, and qindex chooses the
                // leading variable case. As before, rounds that lead with the same case repeat one
                // another and are removed by the uniqueness check.
                LoadingCase lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadType == LOAD_TYPE.Q || lcase.LoadType == LOAD_TYPE.G || lcase.LoadType == LOAD_TYPE.Sn || lcase.LoadType == LOAD_TYPE.W)
                {
                    if (!lcase.IsMirror)
                    {
                        for (int i = 0; i < r.Count; i++)
                        {
                            comb = new Combination(res.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                            LIMIT_STATE.ULS, rConstruction.Mediator);
                            add = new AddCommandBase(rConstruction, comb, false);
                            add.Execute();
                            comb.Phase = CONSTRUCTION_PHASE.MIXED;
                            comb.Type = COMB_TYPE.BASIC;

                            //Συνδυασμοί με φορτίο
                            for (int j = 0; j < nloads; j++)
                            {
                                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                                if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q || mirroredLoadingCase.LoadType == LOAD_TYPE.G
                                 || mirroredLoadingCase.LoadType == LOAD_TYPE.Sn || mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                                {
                                    if (!mirroredLoadingCase.IsMirror)
                                    {
                                        // Rows are looked up by loading-case name, so each of
                                        // these non-mirror cases needs a row in the new table.
                                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                        if (mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                        {
                                            // A G row takes 1.35 or 1 from its pattern value.
                                            // Unlike the construction phase, no self-weight
                                            // scaling is applied here.
                                            dr[1] = y1[((int[])r[i])[n]];
                                        }
                                        else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                                        {
                                            // The qindex-th non-mirror variable case is leading
                                            // and gets 1.5. Every other variable case gets its
                                            // Psi0 times 1.5 or 0. For example, with G1, Q1 and
                                            // W1, pattern values 0,1,0 and Q1 leading: G1 gets
                                            // 1.35, Q1 gets 1.5 and W1 gets the wind Psi0 times
                                            // 1.5.
                                            if (qlcaseCount != qindex)
                                            {
                                                dr[1] = (double)psi2s[qlcaseCount] * y2[((int[])r[i])[n]];
                                            }
                                            else
                                            {
                                                dr[1] = y2[0];
                                            }
                                            qlcaseCount++;
                                        }
                                        else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Sn)
                                        {
                                            if (qlcaseCount != qindex)
                                            {
                                                // Sn rows follow the same rule with their own pair,
                                                // y3, and their snow Psi0 from psi2s.
                                                dr[1] = (double)psi2s[qlcaseCount] * y3[((int[])r[i])[n]];
                                            }
                                            else
                                            {
                                                dr[1] = y3[0];
                                            }
                                            qlcaseCount++;
                                        }
                                        else if (mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                                        {
                                            if (qlcaseCount != qindex)
                                            {
                                                // W rows use y4 and the wind Psi0. qlcaseCount
                                                // advances for every variable type, so psi2s
                                                // positions line up across Q, Sn and W.
                                                dr[1] = (double)psi2s[qlcaseCount] * y4[((int[])r[i])[n]];
                                            }
                                            else
                                            {
                                                dr[1] = y4[0];
                                            }
                                            qlcaseCount++;
                                        }
                                        // n advances on every non-mirror row of the four types,
                                        // matching how k was counted.
                                        n++;
                                    }
                                }
                            }

                            // Only the uniqueness check applies here. There is no Qser-count
                            // check, so several nonzero variable coefficients can remain together
                            // in one mixed-phase combination.
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref comb))
                            {
                                Component vcomb = comb;
                                rConstruction.Select(comb, false);
                                rConstruction.DeleteElement(ref vcomb);
                                counter--;
                            }
                            else
                            {
                                combinations.Add(add);
                            }

                            qlcaseCount = 0;
                            n = 0;

                            //Συνδυασμοί χωρίς φορτίο
                            comb = new Combination(res.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                            LIMIT_STATE.ULS, rConstruction.Mediator);
                            // The without-load twin writes only the G rows. n still advances over
                            // all non-mirror rows of the four types, so each G row reads the same
                            // pattern value as in its with-load partner.
                            add = new AddCommandBase(rConstruction, comb, false);
                            add.Execute();
                            comb.Phase = CONSTRUCTION_PHASE.MIXED;
                            comb.Type = COMB_TYPE.BASIC;

                            for (int j = 0; j < nloads; j++)
                            {
                                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                                if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q || mirroredLoadingCase.LoadType == LOAD_TYPE.G
                                    || mirroredLoadingCase.LoadType == LOAD_TYPE.Sn || mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                                {
                                    if (!mirroredLoadingCase.IsMirror)
                                    {
                                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                        if (mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                        {
                                            dr[1] = y1[((int[])r[i])[n]];
                                        }
                                        n++;
                                    }
                                }
                            }

                            // Here the counters are reset before the uniqueness check, which does
                            // not read them.
                            qlcaseCount = 0;
                            n = 0;

                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref comb))
                            {
                                Component vcomb = comb;
                                rConstruction.Select(comb, false);
                                rConstruction.DeleteElement(ref vcomb);
                                counter--;
                            }
                            else
                            {
                                combinations.Add(add);
                            }
                        }
                        // qindex advances only after a variable round. A G round therefore leads
                        // with the next Q, Sn or W in load-case order.
                        if (lcase.LoadType == LOAD_TYPE.Q || lcase.LoadType == LOAD_TYPE.Sn || lcase.LoadType == LOAD_TYPE.W)
                        {
                            if (!lcase.IsMirror)
                                qindex++;
                        }
                    }
                }
            }
            return combinations;
        }

        /// <summary>
        /// Αντιγράφει στις γραμμές των κατοπτρικών φορτίσεων των συνδυασμών της ανάμεικτης φάσης
        /// τους συντελεστές των αντίστοιχων μόνιμων φορτίσεων της φάσης κατασκευής.
        /// </summary>
        private static void Set_Automatic_ULS_Mixed_Phase_Mirror_Combinations_Values(ref Construction rC)
        {
            // The copy runs only when the active slab has temporary supports. Otherwise the mirror
            // rows keep whatever the generators left in them.
            if (rC.ActiveSlab.TempSupports.NumberOfChildren > 0)
            {
                LoadingCase inLCase;
                Combination inCombo;
                // normIndex counts the before-concrete G cases handled so far. The normIndex-th
                // such case is paired with the normIndex-th mirror case in load-case order.
                int normIndex = 0;
                // mirrorIndex keeps its value from the previous pairing. If no partner is found in
                // a scan, the last partner's row is written again.
                int mirrorIndex = 0;

                for (int i = 0; i < rC.ActiveSlab.LoadingCases.NumberOfChildren; i++)
                {
                    inLCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)(rC.ActiveSlab.LoadingCases[i]);
                    if (inLCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION &&
                        inLCase.LoadType == LOAD_TYPE.G)
                    {
                        // MirrorIndex counts the mirror cases passed during this scan, and the
                        // case where it equals normIndex becomes the partner. For example, with
                        // cases G0, Q1, M2, M3 and G0 as the first before-concrete G, normIndex 0
                        // matches M2 and mirrorIndex becomes 2.
                        int MirrorIndex = 0;
                        for (int j = 0; j < rC.ActiveSlab.LoadingCases.NumberOfChildren; j++)
                        {
                            if (((EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rC.ActiveSlab.LoadingCases[j]).IsMirror)
                            {
                                if (MirrorIndex != normIndex)
                                    MirrorIndex++;
                                else
                                {
                                    mirrorIndex = j;
                                    break;
                                }
                            }
                        }
                        // In every mixed-phase ULS combination, column 1 of row i is copied onto
                        // row mirrorIndex. Loading-case indices are used as row indices, so this
                        // depends on CombinationTable rows following the order of LoadingCases.
                        // Tables with too few rows are skipped.
                        for (int j = 0; j < rC.ActiveSlab.ULSCombinations.NumberOfChildren; j++)
                        {
                            inCombo = (Combination)(rC.ActiveSlab.ULSCombinations[j]);
                            if (inCombo.Phase == CONSTRUCTION_PHASE.MIXED)
                                if (inCombo.CombinationTable.Rows.Count > mirrorIndex)
                                    inCombo.CombinationTable.Rows[mirrorIndex][1] = inCombo.CombinationTable.Rows[i][1];
                        }
                        // The pairing moves on only after a before-concrete G case, so the second
                        // such G gets the second mirror case.
                        normIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών για τη φάση ανάμεικτήs κατασκευής για την κατ.περίπτωση πυρός
        /// </summary>
        private static ArrayList Generate_Automatic_ULS_Mixed_Phase_Fire_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            Combination comb = null;
            DataRow dr = null;
            DatabaseFacade db = new DatabaseFacade();

            // nloads covers all loading cases; each combination still writes only the non-mirror
            // rows.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            // qloadsCount is the position of the leading variable among the non-mirror Q, Sn and W
            // cases, and it advances after each fire combination. qlcaseCount is the position of
            // the current variable row within one combination.
            int qloadsCount = 0;
            int qlcaseCount = 0;


            //Ένας συνδυασμός για κάθε μεταβλητή φόρτιση ως κύρια
            for (int i = 0; i < nloads; i++)
            {
                // Each non-mirror Q, Sn or W case, taken in load-case order, is the leading
                // variable of exactly one fire combination. Without variable cases no fire
                // combination is made.
                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[i];
                if (mirroredLoadingCase.LoadType == LOAD_TYPE.W || mirroredLoadingCase.LoadType == LOAD_TYPE.Sn ||
                    mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                {
                    if (!mirroredLoadingCase.IsMirror)
                    {
                        // Fire combinations share the restarted counter. No deletions happen in
                        // this group, so their numbers run 0, 1, 2 and so on.
                        comb = new Combination(res.GetString("NAME_MIXED_PHASE_FIRE") + " " + counter++, new Vector(0, 0, 0),
                        LIMIT_STATE.ULS, rConstruction.Mediator);
                        add = new AddCommandBase(rConstruction, comb, false);
                        add.Execute();
                        // The add command is returned immediately, because fire combinations are
                        // never checked for uniqueness or deleted.
                        combinations.Add(add);
                        comb.Phase = CONSTRUCTION_PHASE.MIXED;
                        comb.Type = COMB_TYPE.FIRE;
                        for (int j = 0; j < nloads; j++)
                        {
                            // Only non-mirror rows are written: G gets 1 and variable rows get a
                            // Psi value. Rows of other types, such as A, S, T or E, are not
                            // written here.
                            mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                            if (!mirroredLoadingCase.IsMirror)
                            {
                                if (mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    dr[1] = 1;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    // The variable row at position qloadsCount is leading and gets
                                    // Psi1; every other variable row gets Psi2. For example, with
                                    // Q1 and W1, combination 0 has Q1 at the building Psi1 and W1
                                    // at the wind Psi2. Combination 1 has Q1 at the building Psi2
                                    // and W1 at the wind Psi1.
                                    if (qloadsCount == qlcaseCount)
                                    {
                                        dr[1] = db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi1,
                                        rConstruction.ActiveSlab.Roof_Or_Floor);
                                    }
                                    else
                                    {
                                        dr[1] = db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi2,
                                        rConstruction.ActiveSlab.Roof_Or_Floor);
                                    }
                                    qlcaseCount++;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Sn)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    // The snow source is chosen by the same Altitude > 1000000
                                    // test as in the basic generators, and then Psi1 or Psi2 by
                                    // the leading rule.
                                    if (rConstruction.Altitude > 1000000)
                                    {
                                        if (qloadsCount == qlcaseCount)
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi1);
                                        else
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi2);
                                    }
                                    else
                                    {
                                        if (qloadsCount == qlcaseCount)
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi1);
                                        else
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi2);
                                    }
                                    qlcaseCount++;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    if (qloadsCount == qlcaseCount)
                                        dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi1);
                                    else
                                        dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi2);
                                    // qlcaseCount advances for W as well, so the leading position
                                    // counts Q, Sn and W together.
                                    qlcaseCount++;
                                }
                            }
                        }
                        // Moving to the next leading position and clearing the row position
                        // prepares the next fire combination.
                        qloadsCount++;
                        qlcaseCount = 0;
                    }
                }
            }
            return combinations;
        }

        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών για τη φάση ανάμεικτήs κατασκευής για την κατ.περίπτωση ατυχήματος
        /// </summary>
        private static ArrayList Generate_Automatic_ULS_Mixed_Phase_Accidental_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            Combination comb = null;
            DataRow dr = null;
            DatabaseFacade db = new DatabaseFacade();

            // This method follows the same scheme as the fire generator: one combination per
            // non-mirror variable case, with Psi1 for the leading case and Psi2 for the others.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            // qloadsCount selects the leading variable position and advances once per accidental
            // combination. qlcaseCount is reset after each one.
            int qloadsCount = 0;
            int qlcaseCount = 0;


            //Ένας συνδυασμός για κάθε μεταβλητή φόρτιση ως κύρια
            for (int i = 0; i < nloads; i++)
            {
                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[i];
                if (mirroredLoadingCase.LoadType == LOAD_TYPE.W || mirroredLoadingCase.LoadType == LOAD_TYPE.Sn ||
                    mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                {
                    if (!mirroredLoadingCase.IsMirror)
                    {
                        // Accidental names use their own prefix and the restarted counter; nothing
                        // in this group is deleted.
                        comb = new Combination(res.GetString("NAME_MIXED_PHASE_ACCIDENTAL") + " " + counter++, new Vector(0, 0, 0),
                        LIMIT_STATE.ULS, rConstruction.Mediator);
                        add = new AddCommandBase(rConstruction, comb, false);
                        add.Execute();
                        // The add command is returned immediately, because accidental combinations
                        // are never checked for uniqueness.
                        combinations.Add(add);
                        comb.Phase = CONSTRUCTION_PHASE.MIXED;
                        comb.Type = COMB_TYPE.ACCIDENTAL;
                        for (int j = 0; j < nloads; j++)
                        {
                            mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                            if (!mirroredLoadingCase.IsMirror)
                            {
                                // G and A rows both get 1. The variable rows follow the same
                                // Psi1/Psi2 rule as the fire combinations, so without any A case
                                // the two groups write the same coefficients and differ only in
                                // Type and name.
                                if (mirroredLoadingCase.LoadType == LOAD_TYPE.G || mirroredLoadingCase.LoadType == LOAD_TYPE.A)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    dr[1] = 1;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    // The leading rule is the same as in the fire combinations:
                                    // the row whose variable position equals qloadsCount gets
                                    // Psi1.
                                    if (qloadsCount == qlcaseCount)
                                    {
                                        dr[1] = db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi1,
                                        rConstruction.ActiveSlab.Roof_Or_Floor);
                                    }
                                    else
                                    {
                                        dr[1] = db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi2,
                                        rConstruction.ActiveSlab.Roof_Or_Floor);
                                    }
                                    qlcaseCount++;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Sn)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    // The snow source is chosen by the same altitude test as
                                    // elsewhere.
                                    if (rConstruction.Altitude > 1000000)
                                    {
                                        if (qloadsCount == qlcaseCount)
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi1);
                                        else
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi2);
                                    }
                                    else
                                    {
                                        if (qloadsCount == qlcaseCount)
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi1);
                                        else
                                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi2);
                                    }
                                    qlcaseCount++;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                                {
                                    dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                    if (qloadsCount == qlcaseCount)
                                        dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi1);
                                    else
                                        dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi2);
                                    qlcaseCount++;
                                }
                            }
                        }
                        // Each accidental combination leads with the next non-mirror variable
                        // case.
                        qloadsCount++;
                        qlcaseCount = 0;
                    }
                }
            }
            return combinations;
        }

        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών για τη φάση ανάμεικτήs κατασκευής για την κατ.περίπτωση σεισμού
        /// </summary>
        private static ArrayList Generate_Automatic_ULS_Mixed_Phase_Seismic_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            Combination comb = null;
            DataRow dr = null;
            DatabaseFacade db = new DatabaseFacade();

            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;

            comb = new Combination(res.GetString("NAME_MIXED_PHASE_SEISMIC") + " " + counter++, new Vector(0, 0, 0),
            LIMIT_STATE.ULS, rConstruction.Mediator);
            add = new AddCommandBase(rConstruction, comb, false);
            add.Execute();
            combinations.Add(add);
            comb.Phase = CONSTRUCTION_PHASE.MIXED;
            comb.Type = COMB_TYPE.SEISMIC;
            for (int j = 0; j < nloads; j++)
            {
                mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[j];
                if (!mirroredLoadingCase.IsMirror)
                {
                    if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                    {
                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                        dr[1] = db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi2,                                                
                        rConstruction.ActiveSlab.Roof_Or_Floor);
                    }
                    else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Sn)
                    {
                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                        if (rConstruction.Altitude > 1000000)
                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi2);
                        else
                            dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi2);
                    }
                    if (mirroredLoadingCase.LoadType == LOAD_TYPE.W)
                    {
                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                        dr[1] = db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi2);
                    }
                    else if (mirroredLoadingCase.LoadType == LOAD_TYPE.E || mirroredLoadingCase.LoadType == LOAD_TYPE.G)
                    {
                        dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                        dr[1] = 1;
                    }
                }
            }
            return combinations;
        }

        /// <summary>
        /// Παραγωγή των συνδυασμών SLS για την φάση κατασκευής.
        /// </summary>
        private static ArrayList Generate_Automatic_SLS_Construction_Phase_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            Combination comb = null;
            DataRow dr = null;
            LoadingCase lcase = null;

            // The SLS construction phase looks only at before-concrete G and Qser cases, through
            // the same two-value patterns.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            // A Qser row gets 1 for a pattern value of 0 and 0 for a value of 1. G rows ignore the
            // pattern and always start at 1.
            double[] y1 = { 1, 0 };         //Συντελεστές για το Μεταβλητό Φορτίο 
            int ncalses = 2;                //Αριθμός περιπτώσεων κάθε φορτίου
            int[] qcomb;                    //Βοηθητικός πίνακας για την αναδρομική παραγωγή των συνδυασμών

            ArrayList r = new ArrayList();
            int n = 0;
            int k = 0;

            //Βρίσκουμε το πλήθος των φορτίσεων της φάσης κατασκευής που συμμετέχουν στους συνδυασμούς
            for (int l = 0; l < nloads; l++)
            {
                lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lcase.LoadType == LOAD_TYPE.Qser || lcase.LoadType == LOAD_TYPE.G)
                    {
                        // k counts the before-concrete G and Qser cases, which are the rows the
                        // filling loop walks with n.
                        k++;
                    }
                }
            }
            // With k equal to 0 no patterns are produced and no SLS construction-phase combination
            // is created.
            qcomb = new int[k];
            //Καλούμε την μέθοδο που δημιουργεί τον πίνακα συνδυασμών
            if (k > 0)
                Generate_Commbinations_Recursive(0,k, ncalses, qcomb, ref r);

            //Δημιουργούμε τους συνδυασμούς ενός προς ένα
            for (int j = 0; j < r.Count; j++)
            {
                // Unlike the ULS construction generator, there is no outer loop over loading cases
                // and no leading case. Each pattern gives one pair of combinations, and each Qser
                // is simply on (1) or off (0) by its pattern value.
                comb = new Combination(res.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                LIMIT_STATE.SLS, rConstruction.Mediator);
                add = new AddCommandBase(rConstruction, comb, false);
                add.Execute();
                comb.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
                comb.Type = COMB_TYPE.BASIC;

                for (int l = 0; l < nloads; l++)
                {
                    lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                    if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                    {
                        if (lcase.LoadType == LOAD_TYPE.G || lcase.LoadType == LOAD_TYPE.Qser)
                        {
                            dr = comb.CombinationTable.Rows.Find(lcase.Name);
                            // A G row gets 1, scaled for self-weight by pw/pr and rounded to 4
                            // decimals as in the ULS construction phase.
                            if (lcase.LoadType == LOAD_TYPE.G && lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                            {
                                dr[1] = 1;

                                //Διόρθωση των συντελεστών του βασικού συνδυασμού για τα ιδιοβάρη.
                                if (lcase.IsSelfWeights)
                                {
                                    double pw = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 2.038735983690112e-06);
                                    double pr = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 1.019367991845056e-06);
                                    dr[1] = Math.Round(pw * (double)dr[1] / pr, 4);
                                }
                            }
                            else if (lcase.LoadType == LOAD_TYPE.Qser)
                            {
                                // The Qser coefficient comes straight from the pattern value, with
                                // no Psi factor.
                                dr[1] = y1[((int[])r[j])[n]];
                            }
                            // n advances on both G and Qser rows so that each row reads its own
                            // pattern position.
                            n++;
                        }
                    }
                }
                

                //Ο συνδυασμός διαγράφεται αν υπάρχει ήδη ή αν περιέχει περισσότερες
                //από μία μεταβλητές φορτίσεις.
                if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref comb) || Check_If_Comb_IsManyQsers(ref rConstruction, ref comb))
                {
                    // For example, with G1, Q1 and Q2, pattern values 0 for both Qsers give two
                    // nonzero Qser rows and the combination is deleted. Patterns that differ only
                    // in G1's value give equal tables, because G rows ignore the pattern, so the
                    // later ones are deleted as duplicates.
                    Component vcomb = comb;                    
                    rConstruction.Select(comb, false);
                    rConstruction.DeleteElement(ref vcomb);
                    counter--;
                }
                else
                {
                    combinations.Add(add);
                }

                // n is reset so that the twin and the next pattern start reading at position 0.
                n = 0;


                //Συνδυασμοί χωρίς φορτίο
                comb = new Combination(res.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                LIMIT_STATE.SLS, rConstruction.Mediator);
                // The without-load twin writes only the G rows, with the same self-weight scaling.
                // Those values are the same for every pattern, so only the unwritten Qser rows
                // could tell these twins apart.
                add = new AddCommandBase(rConstruction, comb, false);
                add.Execute();
                comb.Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
                comb.Type = COMB_TYPE.BASIC;
                for (int l = 0; l < nloads; l++)
                {
                    lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                    if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION &&
                        lcase.LoadType == LOAD_TYPE.G)
                    {
                        dr = comb.CombinationTable.Rows.Find(lcase.Name);
                        dr[1] = 1;

                        //Διόρθωση των συντελεστών του βασικού συνδυασμού για τα ιδιοβάρη.
                        if (lcase.IsSelfWeights)
                        {
                            double pw = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 2.038735983690112e-06);
                            double pr = -(rConstruction.ActiveSlab.Materials.Concreterhoc / 100 + 1.019367991845056e-06);
                            dr[1] = Math.Round(pw * (double)dr[1] / pr, 4);
                        }
    
                        n++;
                    }
                }

                // Only uniqueness is checked for the twin, since it writes no Qser coefficient.
                if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref comb))
                {
                    Component vcomb = comb;
                    rConstruction.Select(comb, false);
                    rConstruction.DeleteElement(ref vcomb);
                    counter--;
                }
                else
                {
                    combinations.Add(add);
                }

                n = 0;
            }
            return combinations;
        }

        /// <summary>
        /// Παραγωγή των βασικών συνδυασμών της SLS φάσης ανάμεικτης κατασκευής.
        /// </summary>
        private static ArrayList Generate_Automatic_SLS_Mixed_Phase_Combinations(ref Construction rConstruction)
        {
            Resourcer res = rConstruction.Mediator.Resources;
            ArrayList combinations = new ArrayList();
            AddCommandBase add = null;
            EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase mirroredLoadingCase = null;
            Combination comb = null;
            DataRow dr = null;
            DatabaseFacade db = new DatabaseFacade();

            // The SLS mixed phase uses G and S as fixed rows and Q, Sn, W and T as variable rows,
            // with no mirror or phase filter.
            int nloads = ((Component)rConstruction.ActiveSlab.LoadingCases).NumberOfChildren;
            // A non-leading variable row takes its Psi0 times 1 for a pattern value of 0, or times
            // 0 for a value of 1.
            double[] y1 = { 1, 0 };        //Συντελεστές για το Μεταβλητό Φορτίο
            int ncalses = 2;               //Αριθμός περιπτώσεων κάθε φορτίου
            // qindex is the position of the leading variable among the Q, Sn, W and T cases; each
            // round leads with its own outer case.
            int qindex = 0;                //Μετρητής της θέσης του $Q ώστε να πέρυει ο σωστός συντελεστής φόρτισης
            int qlcaseCount = 0;           //Αθροιστής των φορτίων ώστε να παρθούν οι σωστές τιμές ψ, σύμφωνα του πίνακα 4.2
            int[] qcomb;                   //Βοηθητικός πίνακας για την αναδρομική παραγωγή των συνδυασμών

            ArrayList r = new ArrayList();
            ArrayList psi2s = new ArrayList();
            int qloadsCount = 0;
            int n = 0;
            int k = 0;

            //Βρίσκουμε το πλήθος των φορτίσεων που συμμετέχουν στους συνδυασμούς
            for (int l = 0; l < nloads; l++)
            {
                // k counts the G, S, Q, Sn, W and T cases of any phase, mirror ones included. The
                // filling loop advances n over the same six types, so pattern positions line up.
                LoadingCase lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (
                  lcase.LoadType == LOAD_TYPE.G || lcase.LoadType == LOAD_TYPE.S ||
                  lcase.LoadType == LOAD_TYPE.Q || lcase.LoadType == LOAD_TYPE.Sn || lcase.LoadType == LOAD_TYPE.W ||
                  lcase.LoadType == LOAD_TYPE.T)
                {
                    //Ανάλογα με το είδος του φορτίου που λαμβάνεται επιλέγεται ένα ψ-value από 
                    //την ανάλογη κλάση της DatabaseFacade. Ολα τα ψ-values αποθηκεύονται σε έναν
                    //ιδιαίτερο πίνακα για μελλοντική χρήση.
                    k++;
                }
                // Psi0 is looked up per variable case, by building type for Q and from the snow,
                // wind or temperature source otherwise. psi2s holds one value per variable case in
                // load-case order.
                if (lcase.LoadType == LOAD_TYPE.Q)
                {
                    qloadsCount++;
                    psi2s.Add(db.Get_Psi_Value(rConstruction.ActiveSlab.BuildingType, PSI_SELECTOR.Psi0,
                    rConstruction.ActiveSlab.Roof_Or_Floor));
                }
                else if (lcase.LoadType == LOAD_TYPE.Sn)
                {
                    qloadsCount++;
                    // The Altitude > 1000000 test chooses the snow source here just as it does in
                    // the ULS generators.
                    if (rConstruction.Altitude > 1000000)
                        psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Above_1000, PSI_SELECTOR.Psi0));
                    else
                        psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Snow_Below_1000, PSI_SELECTOR.Psi0));
                }
                else if (lcase.LoadType == LOAD_TYPE.W)
                {
                    qloadsCount++;
                    psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Wind, PSI_SELECTOR.Psi0));
                }
                else if (lcase.LoadType == LOAD_TYPE.T)
                {
                    qloadsCount++;
                    psi2s.Add(db.Get_Psi_Value(PSI_SOURCE_SELECTOR.Temperature, PSI_SELECTOR.Psi0));
                }
            }
            // When k is 0 there are no patterns, so no SLS mixed-phase combination is created.
            qcomb = new int[k];
            //Καλούμε την μέθοδο που δημιουργεί τον πίνακα συνδυασμών
            if (k > 0)
                Generate_Commbinations_Recursive(0,k, ncalses, qcomb, ref r);

            //Δημιουργούμε τους συνδυασμούς ενός προς ένα
            for (int l = 0; l < nloads; l++)
            {
                // Rounds run only for the variable cases Q, Sn, W and T, so no round is spent on G
                // or S. Since qindex advances once per round, the round of a case leads with that
                // same case.
                LoadingCase lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[l];
                if (lcase.LoadType == LOAD_TYPE.Q ||
                    lcase.LoadType == LOAD_TYPE.Sn || lcase.LoadType == LOAD_TYPE.W ||
                    lcase.LoadType == LOAD_TYPE.T)
                {
                    for (int j = 0; j < r.Count; j++)
                    {
                        // The name uses the shared counter, which the deletions below give back.
                        comb = new Combination(res.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                        LIMIT_STATE.SLS, rConstruction.Mediator);
                        add = new AddCommandBase(rConstruction, comb, false);
                        add.Execute();
                        comb.Phase = CONSTRUCTION_PHASE.MIXED;
                        comb.Type = COMB_TYPE.BASIC;

                        //Συνδυασμοί με φορτίο
                        for (int i = 0; i < nloads; i++)
                        {
                            mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[i];
                            if (mirroredLoadingCase.LoadType == LOAD_TYPE.G || mirroredLoadingCase.LoadType == LOAD_TYPE.S ||
                                mirroredLoadingCase.LoadType == LOAD_TYPE.Q || mirroredLoadingCase.LoadType == LOAD_TYPE.Sn ||
                                mirroredLoadingCase.LoadType == LOAD_TYPE.W || mirroredLoadingCase.LoadType == LOAD_TYPE.T)
                            {
                                dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                // G and S rows get 1 whatever their pattern value.
                                if (mirroredLoadingCase.LoadType == LOAD_TYPE.G || mirroredLoadingCase.LoadType == LOAD_TYPE.S)
                                {
                                    dr[1] = 1;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Q)
                                {
                                    // The leading case gets 1, and every other variable case gets
                                    // its Psi0 times 1 or 0. For example, with G1, Q1 and Sn1 in
                                    // Q1's round and Sn1's pattern value 0, Q1 gets 1 and Sn1 gets
                                    // its snow Psi0.
                                    if (qlcaseCount != qindex)
                                        dr[1] = (double)psi2s[qlcaseCount] * y1[((int[])r[j])[n]];
                                    else
                                        dr[1] = 1;
                                    qlcaseCount++;
                                }
                                else if (mirroredLoadingCase.LoadType == LOAD_TYPE.Sn || mirroredLoadingCase.LoadType == LOAD_TYPE.W ||
                                    mirroredLoadingCase.LoadType == LOAD_TYPE.T)
                                {
                                    if (qlcaseCount != qindex)
                                        dr[1] = (double)psi2s[qlcaseCount] * y1[((int[])r[j])[n]];
                                    else
                                        dr[1] = 1;
                                    qlcaseCount++;
                                }
                                // n advances on all six counted types, including G and S, whose
                                // values are never used.
                                n++;
                            }
                        }

                        // The counters are reset before the twin, which reads neither of them.
                        qlcaseCount = 0;
                        n = 0;

                        // Only the uniqueness check applies here, with no Qser-count check, so
                        // several nonzero variable rows may remain together.
                        if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref comb))
                        {
                            Component vcomb = comb;
                            rConstruction.Select(comb, false);
                            rConstruction.DeleteElement(ref vcomb);
                            counter--;
                        }
                        else
                        {
                            combinations.Add(add);
                        }

                        //Συνδυασμοί χωρίς φορτίο
                        comb = new Combination(res.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++, new Vector(0, 0, 0),
                        LIMIT_STATE.SLS, rConstruction.Mediator);
                        // The without-load twin writes only G and S rows, set to 1, and reads no
                        // pattern. It is the same for every pattern, so after the first one it is
                        // deleted as a duplicate whenever the unwritten rows match.
                        add = new AddCommandBase(rConstruction, comb, false);
                        add.Execute();
                        comb.Phase = CONSTRUCTION_PHASE.MIXED;
                        comb.Type = COMB_TYPE.BASIC;

                        for (int i = 0; i < nloads; i++)
                        {
                            mirroredLoadingCase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[i];
                            if (
                                mirroredLoadingCase.LoadType == LOAD_TYPE.G || mirroredLoadingCase.LoadType == LOAD_TYPE.S)
                            {
                                dr = comb.CombinationTable.Rows.Find(mirroredLoadingCase.Name);
                                dr[1] = 1;
                            }
                        }
                        qlcaseCount = 0;
                        if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref comb))
                        {
                            Component vcomb = comb;
                            rConstruction.Select(comb, false);
                            rConstruction.DeleteElement(ref vcomb);
                            counter--;
                        }
                        else
                        {
                            combinations.Add(add);
                        }
                    }
                    // qindex advances once per variable round, so the next round leads with the
                    // next variable case.
                    qindex++;
                }
            }
            return combinations;
        }

        /// <summary>
        /// Ελέγχει αν ο συνδυασμός του συγκεκριμένου ορίου λειτουργικότητας που προέκυψε είναι αντίγραφο
        /// κάποιου άλλου που υπάρχει στο σύνολο αυτόν εμφάνισης του συγκεκριμένου ορίου λειτουργικότητας.
        /// </summary>
        private static bool Check_If_SLS_Combination_Is_Unique(ref Construction rConstruction, ref Combination inCombination)
        {
            // The check returns true when no stored SLS combination matches the candidate and
            // false on the first full match.
            Combination comb = null;
            int n = 0;
            // The candidate is compared with every stored SLS combination except the one with its
            // own name, row by row by position in column 1, using VELRANEX_Math.CompareDouble. n
            // counts the equal rows from the start and is reset after a mismatch.
            for (int i = 0; i < rConstruction.ActiveSlab.SLSCombinations.NumberOfChildren; i++)
            {
                comb = (Combination)rConstruction.ActiveSlab.SLSCombinations[i];
                // The row count comes from the stored combination, so the candidate's table must
                // have at least as many rows, in the same row order.
                int nloads = comb.CombinationTable.Rows.Count;
                if (comb.Name != inCombination.Name)
                {
                    for (int j = 0; j < nloads; j++)
                    {
                        double d1 = (double)comb.CombinationTable.Rows[j][1];
                        double d2 = (double)inCombination.CombinationTable.Rows[j][1];
                        if (VELRANEX_Math.CompareDouble(d1,d2, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != COMPARISON.EQUAL)
                            break;
                        n++;
                    }
                    // When every row is equal the candidate is a duplicate and false is returned
                    // at once. For example, stored values 1 and 0.7 against candidate values 1 and
                    // 0.7 give n = 2 = nloads.
                    if (n == nloads)
                        return false;
                    else
                        n = 0;
                }
            }
            // Reaching the end means no other SLS combination matched, including the case where
            // the candidate is the only one.
            return true;
        }

        /// <summary>
        /// Ελέγχει αν το φορτίο του συγκεκριμένου συνδυασμού είναι πάνω από 1 μεταβλητό. Αυτό συμβαίνει γιατι σε αυτές τις περιπτώσεις
        /// υπάρχει πεππλέονασμός ενός ήδη υπάρχων συνδυασμού που προκείπτει από το άλλο όριο λειτουργικότητας.
        /// </summary>
        private static bool Check_If_Comb_IsManyQsers(ref Construction rConstruction, ref Combination inCombination)
        {
            // The check looks only at before-concrete Qser rows of the candidate and stops at the
            // second nonzero one.
            int nloads = rConstruction.ActiveSlab.LoadingCases.NumberOfChildren;
            DataRow dr = null;
            // This local counter hides the static field, so the check does not change the counter
            // used for naming combinations.
            int counter = 0;
            for (int i = 0; i < nloads; i++)
            {
                LoadingCase lcase = (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveSlab.LoadingCases[i];
                if (lcase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION &&
                    lcase.LoadType == LOAD_TYPE.Qser)
                {
                    // Rows are found by loading-case name, so every before-concrete Qser case
                    // needs a row in the candidate.
                    dr = inCombination.CombinationTable.Rows.Find(lcase.Name);
                    double temp = (double)dr[1];
                    // Zero is tested through CompareDouble rather than with ==, matching how the
                    // uniqueness checks compare values.
                    if (VELRANEX_Math.CompareDouble(temp, 0, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != COMPARISON.EQUAL)
                        counter++;
                    // The check returns early at the second nonzero row; for example, coefficients
                    // 1.5, 0 and 1.05 return true when the third is reached.
                    if (counter == 2)
                        return true;
                }
            }
            // False covers candidates with zero or one nonzero before-concrete Qser row.
            return false;
        }

        /// <summary>
        /// Ελέγχει αν ο συνδυασμός του συγκεκριμένου ορίου αστοχίας που προέκυψε είναι αντίγραφο
        /// κάποιου άλλου που υπάρχει ήδη στο σύνολο των ULS συνδυασμών.
        /// </summary>
        private static bool Check_If_ULS_Combination_Is_Unique(ref Construction rConstruction, ref Combination inCombination)
        {
            // Uses the same algorithm as the SLS check, run over ULSCombinations instead.
            Combination comb = null;
            int n = 0;
            // Every stored ULS combination is compared except the one named like the candidate.
            // Candidates are therefore checked against ULS combinations of all phases and types
            // built so far.
            for (int i = 0; i < rConstruction.ActiveSlab.ULSCombinations.NumberOfChildren; i++)
            {
                comb = (Combination)rConstruction.ActiveSlab.ULSCombinations[i];
                // The row count again comes from the stored combination, and rows are matched by
                // position, not by loading-case name.
                int nloads = comb.CombinationTable.Rows.Count;
                if (comb.Name != inCombination.Name)
                {
                    for (int j = 0; j < nloads; j++)
                    {
                        double d1 = (double)comb.CombinationTable.Rows[j][1];
                        double d2 = (double)inCombination.CombinationTable.Rows[j][1];
                        if (VELRANEX_Math.CompareDouble(d1, d2, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != COMPARISON.EQUAL)
                            break;
                        n++;
                    }
                    // A full match of all rows makes the candidate a duplicate, and the caller
                    // then deletes it.
                    if (n == nloads)
                        return false;
                    else
                        n = 0;
                }
            }
            // True means the candidate differs from every other ULS combination in at least one
            // row.
            return true;
        }
    }
}
