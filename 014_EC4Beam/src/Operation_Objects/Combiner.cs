/*
 * Builds the automatic load combinations of the active beam. Each generator walks the beam's
 * loading cases and creates Combination objects through executed AddCommandBase commands, then
 * writes a factor into column 1 of the table row it finds by loading-case name. The entry point
 * first takes the removal commands for existing combinations, then runs the SLS and ULS generators
 * in a fixed order, the fire one only on request, and last copies factors into mirror rows of
 * mixed-phase ULS combinations. Several generators pick per-load factors through index arrays from
 * Generate_Commbinations_Recursive and delete a new combination whose factors match an existing
 * one of the same limit state. The static counter numbers names within one family and is reset by
 * the entry point before each generator.
 */
namespace EC4_Beam.Operation_Objects
{
	public partial class Combiner : OperationBase
    {
        #region Fields

        /// <summary>
        /// Number appended to the next combination name. Generators post-increment it when naming
        /// and decrement it when a duplicate is deleted, so a deleted number is reused by the next
        /// combination. Being static, its value carries across calls and from one generator to the
        /// next unless reset, which the entry point does before each generator.
        /// </summary>
        private static int counter = 0;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Holds no state; every combination method here is static and works on the construction
        /// passed in.
        /// </summary>
        public Combiner()
        {
            
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Replaces the active beam's combinations with a generated set and returns commands in
        /// production order: the removal commands from BatchDeleter first, then the add commands
        /// each generator kept. Fire combinations are made only when generateFire is true. Add
        /// commands of combinations deleted as duplicates were executed but are not in the returned
        /// list.
        /// </summary>
        public static System.Collections.ArrayList GenerateAutomaticCombinations(ref Construction_Data_Structure.Construction rConstruction, bool generateFire, Global_Classes.Database_Access.DatabaseFacade db)
        {
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            // Removal commands come first in the returned list, ahead of every add command.
            commands.AddRange(BatchDeleter.RemoveCombinations(rConstruction));
            // Resetting before each generator makes every family start its names at 0. SLS and ULS
            // construction combinations share the NAME_CONSTRUCTION_PHASE_BASIC prefix, so both
            // can hold a combination ending in " 0". The uniqueness checks look only within one
            // limit state's list, so that shared name does not affect them.
            counter = 0;
            commands.AddRange(Generate_Automatic_SLS_Construction_Phase_Combinations(ref rConstruction));
            counter = 0;
            commands.AddRange(Generate_Automatic_SLS_Mixed_Phase_Combinations(ref rConstruction, db));
            counter = 0;
            commands.AddRange(Generate_Automatic_ULS_Construction_Phase_Combinations(ref rConstruction, db));
            counter = 0;
            commands.AddRange(Generate_Automatic_ULS_Mixed_Phase_Basic_Combinations(ref rConstruction, db));
            counter = 0;
            commands.AddRange(Generate_Automatic_ULS_Mixed_Phase_Accidental_Combinations(ref rConstruction, db));
            // Fire combinations are the only optional family; when skipped, counter keeps the
            // value left by the accidental generator.
            if (generateFire)
            {
                counter = 0;
                commands.AddRange(Generate_Automatic_ULS_Mixed_Phase_Fire_Combinations(ref rConstruction, db));
            }
            // Runs after every generator, so the factors it copies come from finished tables. It
            // reaches every ULS combination whose Phase is MIXED, which includes the basic,
            // accidental and fire ones made above.
            Set_Automatic_ULS_Mixed_Phase_Mirror_Combinations_Values(ref rConstruction);
            // The mediator is notified once, after the whole set of combinations is in place.
            rConstruction.Mediator.NotifyAdd();
            // Re-applies the current selection, after the generators deselected each duplicate
            // they deleted.
            rConstruction.Select(rConstruction.Selected, true);
            return commands;
        }

        /// <summary>
        /// Makes construction-phase ULS basic combinations from loading cases applied before
        /// concrete that are of type G or Qser. For every such case and every choice array in Col
        /// it builds two combinations: one with all those G and Qser rows set, and a companion with
        /// only the G rows set. Each is compared with the beam's ULS combinations; a match is
        /// deleted, otherwise its command is returned.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_ULS_Construction_Phase_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            string sLID = resources.GetString("NAME_CONCRETE_SELF_WEIGHT_LC");
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            // Read once; every loop below indexes BeamLoadingCases by position up to this count
            // and casts each child to LoadingCase.
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            // Two-element factor pairs chosen by the 0 or 1 stored in a choice array: G takes 1.35
            // or 1.00, concrete self-weight 1.50 or 1.00, and an accompanying Qser 1.50 or 0.00
            // before its psi0 multiplier.
            double[] vFactors = { 1.35, 1.00 };
            double[] vFactorsSW = { 1.50, 1.00 };
            double[] vFactorsVLoad = { 1.50, 0.00 };
            // Number of choices per load, matching the length of each factor array, so every value
            // in a choice array must be 0 or 1.
            int scount = 2;
            // countVLoad is the number of qualifying cases and the length of each choice array;
            // countVLoadWeather counts the Qser cases the outer loop has already passed and marks
            // which Qser is leading.
            int countVLoad = 0;
            int countVLoadWeather = 0;
            int indices = 0;
            System.Collections.ArrayList Col = new System.Collections.ArrayList();
            System.Collections.ArrayList ColWeather = new System.Collections.ArrayList();
            int qVLoad = 0;
            // Position of the current Qser among qualifying Qser rows inside one combination; it
            // indexes ColWeather and is compared with countVLoadWeather.
            int qCounter = 0;
            // First pass: counts the qualifying cases and collects one psi0 per Qser case, before
            // any combination exists.
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        countVLoad++;
                        if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser)
                        {
                            qVLoad++;
                            // Added in loading-case order, so ColWeather[n] belongs to the n-th
                            // qualifying Qser case. Every entry comes from the same lookup on the
                            // beam's building type and roof-or-floor setting.
                            ColWeather.Add(db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi0, rConstruction.ActiveBeam.Roof_Or_Floor));
                        }
                    }
                }
            }
            // Scratch array with one slot per qualifying case for the recursive generator. With no
            // qualifying case the generator is not called, Col stays empty and the loop below
            // makes no combination.
            int[] combinations = new int[countVLoad];
            if (countVLoad > 0)
            {
                Generate_Commbinations_Recursive(0,
                countVLoad, scount, combinations, ref Col);
            }
        // Second pass: every qualifying case acts in turn as the outer case, and it changes only
        // which Qser counts as leading. Example with G1, Q1, Q2, all before concrete: while the
        // outer case is G1 or Q1 the leading Qser is Q1, and while it is Q2 it is Q2. The G1 and
        // Q1 passes therefore produce equal tables, and the later copies are deleted as
        // duplicates.
        for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        for (int j = 0; j < Col.Count; j++)
                        {
                            // The name takes counter before its increment, so after the reset the
                            // first combination of this family ends in " 0". The add command runs
                            // before any factor is written, and the factors are filled in
                            // afterwards.
                            combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++,
                                new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                            command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                            command.Execute();
                            combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION;
                            combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                            for (int k = 0; k < count; k++)
                            {
                                Construction_Data_Structure.Composite_Children.LoadingCase lcc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                                if (lcc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                                {
                                    if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser || lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                    {
                                        // Rows.Find searches by the table's primary key with the
                                        // loading-case name. A name with no row gives null, and
                                        // the assignment below then throws.
                                        row = combination.CombinationTable.Rows.Find(lcc.Name);
                                        if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser)
                                        {
                                            // The Qser whose position equals countVLoadWeather is
                                            // leading and takes the full 1.50. Every other Qser is
                                            // accompanying and gets psi0 times 1.50 or 0.00 from
                                            // its choice. Example: psi0 0.7 with choice 0 gives
                                            // 1.05, and with choice 1 gives 0.
                                            if (qCounter != countVLoadWeather)
                                            {
                                                row[1] = ((double)ColWeather[qCounter]) * vFactorsVLoad[((int[])Col[j])[indices]];
                                            }
                                            else
                                            {
                                                row[1] = vFactorsVLoad[0];
                                            }
                                            qCounter++;
                                        }
                                        else if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                        {
                                            // G takes 1.35 or 1.00; the concrete self-weight case
                                            // then overrides this with 1.50 or 1.00 for the same
                                            // choice.
                                            row[1] = vFactors[((int[])Col[j])[indices]];
                                            if (lcc.IsConcreteSelf)
                                            {
                                                row[1] = vFactorsSW[((int[])Col[j])[indices]];
                                            }
                                        }
                                        // Advances once per qualifying row, G or Qser, so the n-th
                                        // qualifying case reads position n of the choice array.
                                        indices++;
                                    }
                                }
                            }
                            // Compares the finished table against every other ULS combination. A
                            // match is deselected and deleted, and its command is left out of the
                            // result.
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref combination))
                            {
                                Global_Classes.Component comp = combination;
                                rConstruction.Select(combination, false);
                                rConstruction.DeleteElement(ref comp);
                                // Hands the name number back. Example: the duplicate was named
                                // "... 3" and counter became 4; it drops back to 3, so the next
                                // combination is named "... 3" again.
                                counter--;
                            }
                            else
                            {
                                commands.Add(command);
                            }
                            // Both positions must return to zero before the companion combination,
                            // which starts reading the same choice array from its first slot.
                            qCounter = 0;
                            indices = 0;
                            // Companion combination for the same choice array, in which only
                            // before-concrete G rows are written and Qser rows are not assigned.
                            // Because indices counts only G rows in this loop, the n-th G case
                            // reads position n of the choice array.
                            combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++,
                                new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                            command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                            command.Execute();
                            combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION;
                            combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                            for (int k = 0; k < count; k++)
                            {
                                Construction_Data_Structure.Composite_Children.LoadingCase lccc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                                if (lccc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION && lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                {
                                    row = combination.CombinationTable.Rows.Find(lccc.Name);
                                    row[1] = vFactors[((int[])Col[j])[indices]];
                                    if (lccc.IsConcreteSelf)
                                    {
                                        row[1] = vFactorsSW[((int[])Col[j])[indices]];
                                    }
                                    indices++;
                                }
                            }
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref combination))
                            {
                                //Delete
                                Global_Classes.Component comp = combination;
                                rConstruction.Select(combination, false);
                                rConstruction.DeleteElement(ref comp);
                                counter--;
                            }
                            else
                            {
                                commands.Add(command);
                            }
                            qCounter = 0;
                            indices = 0;
                        }
                        // Counted only after the outer Qser case has produced its combinations, so
                        // during its own pass that Qser is the leading one.
                        if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION && lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser)
                        {
                            countVLoadWeather++;
                        }
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// Makes mixed-phase ULS basic combinations from the non-mirror G, Q, Sn and W cases of
        /// every application phase. For each such outer case and each choice array it builds one
        /// combination with all those rows set and a companion with only the G rows set. Each is
        /// checked for duplicates against the beam's ULS combinations.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_ULS_Mixed_Phase_Basic_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            // G takes 1.35 or 1.00; imposed, snow and wind each take 1.50 or 0.00 before the psi0
            // multiplier. No separate self-weight factor is used in this phase.
            double[] vFactors = { 1.35, 1.00 };
            double[] vFactorVLoad = { 1.50, 0.00 };
            double[] vFactorSload = { 1.50, 0.00 };
            double[] vFactorSWload = { 1.50, 0.00 };
            int scount = 2;
            int countBasicLoads = 0;
            int indices = 0;
            System.Collections.ArrayList Col = new System.Collections.ArrayList();
            System.Collections.ArrayList ColWeather = new System.Collections.ArrayList();
            // countLoads is incremented but not read below. countLoadsOriginal counts the
            // non-mirror variable cases the outer loop has passed, and qCounter is the position of
            // the current variable row inside one combination.
            int countLoads = 0;
            int countLoadsOriginal = 0;
            int qCounter = 0;
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q ||
                    lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                {
                    // Mirror cases are left out of the count, so the choice arrays have one slot
                    // per non-mirror G, Q, Sn or W case.
                    if (!lc.IsMirror)
                    {
                        countBasicLoads++;
                    }
                }
                // A psi0 is added for every Q, Sn and W case in list order, with no mirror test.
                // qCounter below indexes this list.
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                {
                    countLoads++;
                    ColWeather.Add(db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi0, rConstruction.ActiveBeam.Roof_Or_Floor));
                }
                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                {
                    countLoads++;
                    // Altitude above 1000000 selects the Snow_Above_1000 source; anything else,
                    // zero included, selects Snow_Below_1000.
                    if (rConstruction.Altitude > 1000000)
                    {
                        ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                    }
                    else
                    {
                        ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                    }
                }
                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                {
                    countLoads++;
                    ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                }
            }

            // One slot per counted case; with none, Col stays empty and the loop below makes
            // nothing.
            int[] combinations = new int[countBasicLoads];
            if (countBasicLoads > 0)
            {
                Generate_Commbinations_Recursive(0,
                countBasicLoads, scount, combinations, ref Col);
            }
            // Every non-mirror G, Q, Sn or W case becomes the outer case in turn; only a variable
            // outer case moves countLoadsOriginal, which picks the leading variable load.
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn ||
                    lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                {
                    if (!lc.IsMirror)
                    {
                        for (int j = 0; j < Col.Count; j++)
                        {
                            combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++,
                                new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                            command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                            command.Execute();
                            combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                            combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                            for (int k = 0; k < count; k++)
                            {
                                Construction_Data_Structure.Composite_Children.LoadingCase lcc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                                if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q ||
                                lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                                {
                                    if (!lcc.IsMirror)
                                    {
                                        row = combination.CombinationTable.Rows.Find(lcc.Name);
                                        if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                        {
                                            // G always takes 1.35 or 1.00 from its choice here.
                                            row[1] = vFactors[((int[])Col[j])[indices]];
                                        }
                                        else if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                                        {
                                            // The variable row whose position equals
                                            // countLoadsOriginal is leading and takes 1.50; others
                                            // take psi0 times 1.50 or 0.00. Example with Q then W,
                                            // with the outer case W: countLoadsOriginal is 1, so Q
                                            // gets psi0 times its factor and W gets 1.50.
                                            if (qCounter != countLoadsOriginal)
                                            {
                                                row[1] = ((double)ColWeather[qCounter]) * vFactorVLoad[((int[])Col[j])[indices]];
                                            }
                                            else
                                            {
                                                row[1] = vFactorVLoad[0];
                                            }
                                            qCounter++;
                                        }
                                        else if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                                        {
                                            // Same leading rule for snow; qCounter is shared
                                            // across Q, Sn and W, so the position counts all
                                            // variable rows together.
                                            if (qCounter != countLoadsOriginal)
                                            {
                                                row[1] = ((double)ColWeather[qCounter]) * vFactorSload[((int[])Col[j])[indices]];
                                            }
                                            else
                                            {
                                                row[1] = vFactorSload[0];
                                            }
                                            qCounter++;
                                        }
                                        else if (lcc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                                        {
                                            // Wind uses its own pair, with the same leading rule
                                            // and the same shared position.
                                            if (qCounter != countLoadsOriginal)
                                            {
                                                row[1] = ((double)ColWeather[qCounter]) * vFactorSWload[((int[])Col[j])[indices]];
                                            }
                                            else
                                            {
                                                row[1] = vFactorSWload[0];
                                            }
                                            qCounter++;
                                        }
                                        // Advances for every non-mirror row written, so positions
                                        // in the choice array line up with the counted cases.
                                        indices++;
                                    }
                                }
                            }
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref combination))
                            {
                                //Delete
                                Global_Classes.Component comp = combination;
                                rConstruction.Select(combination, false);
                                rConstruction.DeleteElement(ref comp);
                                counter--;
                            }
                            else
                            {
                                commands.Add(command);
                            }
                            qCounter = 0;
                            indices = 0;
                            // Companion with only G rows written from the same choice array;
                            // variable rows are not assigned, while indices still advances over
                            // them so G reads the same slot as in the first combination.
                            combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++,
                                new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                            command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                            command.Execute();
                            combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                            combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                            for (int k = 0; k < count; k++)
                            {
                                Construction_Data_Structure.Composite_Children.LoadingCase lccc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                                if (lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q ||
                                lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                                {
                                    if (!lccc.IsMirror)
                                    {
                                        row = combination.CombinationTable.Rows.Find(lccc.Name);
                                        if (lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                        {
                                            row[1] = vFactors[((int[])Col[j])[indices]];
                                        }
                                        indices++;
                                    }
                                }
                            }
                            // Reset before the check; the check itself does not use these
                            // positions.
                            qCounter = 0;
                            indices = 0;
                            if (!Check_If_ULS_Combination_Is_Unique(ref rConstruction, ref combination))
                            {
                                //Delete
                                Global_Classes.Component comp = combination;
                                rConstruction.Select(combination, false);
                                rConstruction.DeleteElement(ref comp);
                                counter--;
                            }
                            else
                            {
                                commands.Add(command);
                            }
                        }
                        // Counted after the outer case finishes, so during its own pass that
                        // variable case is the leading one.
                        if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                        {
                            if (!lc.IsMirror)
                            {
                                countLoadsOriginal++;
                            }
                        }
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// For every mixed-phase ULS combination, copies the factor of each before-concrete G case
        /// into the row of a mirror case, pairing the n-th such G case with the n-th mirror case in
        /// loading-case order. It does nothing when the beam has no temporary supports. Rows are
        /// addressed by position, so row i is taken to be the row of loading case i.
        /// </summary>
        private static void Set_Automatic_ULS_Mixed_Phase_Mirror_Combinations_Values(ref Construction_Data_Structure.Construction rC)
        {
            Construction_Data_Structure.Composite_Children.LoadingCase lc;
            Construction_Data_Structure.Leaf_Children.Combination comb;
            // tempSupp counts the before-concrete G cases handled so far and selects which mirror
            // case to pair with; searchIndex is the position of that mirror case.
            int tempSupp = 0;
            int searchIndex = 0;
            if (rC.ActiveBeam.BeamTempSupports.NumberOfChildren > 0)
            {
                for (int i = 0; i < rC.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
                {
                    lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rC.ActiveBeam.BeamLoadingCases[i];
                    if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION && lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        int currFlag = 0;
                        // Finds the tempSupp-th mirror case. Example: cases G(0), Q(1), M(2), M(3)
                        // with one before-concrete G give searchIndex 2, so row 0 is copied into
                        // row 2. If there are fewer mirror cases, searchIndex keeps its previous
                        // value, 0 at first.
                        for (int j = 0; j < rC.ActiveBeam.BeamLoadingCases.NumberOfChildren; j++)
                        {
                            if (((Construction_Data_Structure.Composite_Children.LoadingCase)rC.ActiveBeam.BeamLoadingCases[j]).IsMirror)
                            {
                                if (currFlag != tempSupp)
                                {
                                    currFlag++;
                                }
                                else
                                {
                                    searchIndex = j;
                                    break;
                                }
                            }
                        }
                        for (int j = 0; j < rC.ActiveBeam.BeamULSCombinations.NumberOfChildren; j++)
                        {
                            comb = (Construction_Data_Structure.Leaf_Children.Combination)rC.ActiveBeam.BeamULSCombinations[j];
                            if (comb.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                            {
                                // Skips tables too short to have the target row.
                                if (comb.CombinationTable.Rows.Count > searchIndex)
                                {
                                    comb.CombinationTable.Rows[searchIndex][1] = comb.CombinationTable.Rows[i][1];
                                }
                            }
                        }
                        tempSupp++;
                    }
                }
            }
        }

        /// <summary>
        /// Makes one mixed-phase ULS fire combination per non-mirror W, Sn or Q case, taken in
        /// loading-case order. Every command is returned, as there is no duplicate check here. Rows
        /// of mirror cases are not written.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_ULS_Mixed_Phase_Fire_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            // scount is the position of the variable load that takes psi1 in the current
            // combination; countt is the position of the current variable row inside it.
            int scount = 0;
            int countt = 0;
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                {
                    if (!lc.IsMirror)
                    {
                        combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_FIRE") + " " + counter++,
                            new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                        command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                        command.Execute();
                        // Added at once, without a uniqueness check, so each outer variable case
                        // always yields one fire combination.
                        commands.Add(command);
                        combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                        combination.Type = EC4.BaseTypes.COMB_TYPE.FIRE;
                        for (int j = 0; j < count; j++)
                        {
                            // Overwrites the outer lc; the outer loop re-reads its case at the
                            // start of each iteration, so this does not change which cases it
                            // visits.
                            lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[j];
                            if (!lc.IsMirror)
                            {
                                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    // Permanent loads take factor 1 in every fire combination.
                                    row[1] = 1;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    // The variable row at position scount takes psi1, every other
                                    // one psi2. Example with Q then Sn: the first combination
                                    // gives Q psi1 and Sn psi2, the second gives Q psi2 and Sn
                                    // psi1.
                                    if (countt == scount)
                                    {
                                        row[1] = db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi1, rConstruction.ActiveBeam.Roof_Or_Floor);
                                    }
                                    else
                                    {
                                        row[1] = db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi2, rConstruction.ActiveBeam.Roof_Or_Floor);
                                    }
                                    countt++;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    // The same altitude threshold as the basic combinations
                                    // chooses the snow source; only the psi1 or psi2 selector
                                    // differs.
                                    if (rConstruction.Altitude > 1000000)
                                    {
                                        if (countt == scount)
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                        }
                                        else
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                        }

                                    }
                                    else
                                    {
                                        if (countt == scount)
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                        }
                                        else
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                        }
                                    }
                                    countt++;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    if (countt == scount)
                                    {
                                        row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                    }
                                    else
                                    {
                                        row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                    }
                                    countt++;
                                }
                            }
                        }
                        // Moves the psi1 slot to the next variable load for the next combination
                        // and restarts the row position.
                        scount++;
                        countt = 0;
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// Makes one mixed-phase ULS accidental combination per non-mirror W, Sn or Q case, with
        /// the same psi1 or psi2 rotation as the fire combinations. G and A rows take 1 in every
        /// one of them. Commands are returned without a uniqueness check.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_ULS_Mixed_Phase_Accidental_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            int scount = 0;
            int countt = 0;
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                {
                    if (!lc.IsMirror)
                    {
                        combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_ACCIDENTAL") + " " + counter++,
                            new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
                        command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                        command.Execute();
                        commands.Add(command);
                        combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                        combination.Type = EC4.BaseTypes.COMB_TYPE.ACCIDENTAL;
                        for (int j = 0; j < count; j++)
                        {
                            lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[j];
                            if (!lc.IsMirror)
                            {
                                // Accidental cases are written in every combination but do not
                                // produce a combination of their own.
                                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.A)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    row[1] = 1;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    // The variable row at position scount takes psi1, the rest
                                    // psi2, so each combination has exactly one psi1 variable
                                    // load.
                                    if (countt == scount)
                                    {
                                        row[1] = db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi1, rConstruction.ActiveBeam.Roof_Or_Floor);
                                    }
                                    else
                                    {
                                        row[1] = db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi2, rConstruction.ActiveBeam.Roof_Or_Floor);
                                    }
                                    countt++;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    if (rConstruction.Altitude > 1000000)
                                    {
                                        if (countt == scount)
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                        }
                                        else
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                        }

                                    }
                                    else
                                    {
                                        if (countt == scount)
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                        }
                                        else
                                        {
                                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                        }
                                    }
                                    countt++;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    if (countt == scount)
                                    {
                                        row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi1);
                                    }
                                    else
                                    {
                                        row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                                    }
                                    countt++;
                                }
                            }
                        }
                        // Advances the psi1 slot per outer variable case, so the n-th combination
                        // uses psi1 for the n-th variable load.
                        scount++;
                        countt = 0;
                    }
                }
            }
            return commands;
        }
        private static System.Collections.ArrayList Generate_Automatic_ULS_Mixed_Phase_Seismic_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_SEISMIC") + " " + counter++,
                new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.ULS, rConstruction.Mediator);
            command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
            command.Execute();
            commands.Add(command);
            combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
            combination.Type = EC4.BaseTypes.COMB_TYPE.SEISMIC;
            for (int j = 0; j < count; j++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[j];
                if (!lc.IsMirror)
                {
                    if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                    {
                        row = combination.CombinationTable.Rows.Find(lc.Name);
                        row[1] = db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi2, rConstruction.ActiveBeam.Roof_Or_Floor);
                    }
                    else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                    {
                        row = combination.CombinationTable.Rows.Find(lc.Name);
                        if (rConstruction.Altitude > 1000000)
                        {
                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                        }
                        else
                        {
                            row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                        }
                    }
                    if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                    {
                        row = combination.CombinationTable.Rows.Find(lc.Name);
                        row[1] = db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi2);
                    }
                    else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.E || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        row = combination.CombinationTable.Rows.Find(lc.Name);
                        row[1] = 1;
                    }
                }
            }
            return commands;
        }

        /// <summary>
        /// Makes construction-phase SLS combinations from before-concrete G and Qser cases. Unlike
        /// the ULS generators, it loops only over the choice arrays, making two combinations per
        /// array: one with G rows at 1 and Qser rows at 1.00 or 0.00, and a companion with only G
        /// rows set.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_SLS_Construction_Phase_Combinations(ref Construction_Data_Structure.Construction rConstruction)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            System.Data.DataRow row = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            // Both G factors are 1.00, so G rows end up at 1 whichever choice is read; Qser
            // switches between 1.00 and 0.00.
            double[] vFactors = { 1.00, 1.00 };
            double[] vFactorsVLoad = { 1.00, 0.00 };
            int scount = 2;
            int countVLoad = 0;
            int indices = 0;
            System.Collections.ArrayList Col = new System.Collections.ArrayList();
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        countVLoad++;
                    }
                }
            }
            // One slot per qualifying case; with none, Col stays empty and no SLS construction
            // combination is made.
            int[] combinations = new int[countVLoad];
            if (countVLoad > 0)
            {
                Generate_Commbinations_Recursive(0,
                countVLoad, scount, combinations, ref Col);
            }
            // Iterates choice arrays only, so the number of candidates is twice the number of
            // entries in Col before duplicates are removed.
            for (int i = 0; i < Col.Count; i++)
            {
                combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++,
                    new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.SLS, rConstruction.Mediator);
                command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                command.Execute();
                combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION;
                combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                for (int k = 0; k < count; k++)
                {
                    lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                    if (lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                    {
                        if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                        {
                            row = combination.CombinationTable.Rows.Find(lc.Name);
                            // The phase test repeats the outer one; only the load type decides the
                            // factor.
                            if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G && lc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                            {
                                row[1] = 1;
                            }
                            else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser)
                            {
                                // Qser has no psi multiplier here: choice 0 gives 1.00, choice 1
                                // gives 0.00.
                                row[1] = ((double)vFactorsVLoad[((int[])Col[i])[indices]]);
                            }
                            // Advances for every qualifying row, G or Qser, so slot positions
                            // match the counting pass.
                            indices++;
                        }
                    }
                }
                // Duplicates are checked against SLS combinations only. Only a kept combination's
                // command goes into the list.
                if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref combination))
                {
                    //Delete
                    Global_Classes.Component comp = combination;
                    rConstruction.Select(combination, false);
                    rConstruction.DeleteElement(ref comp);
                    counter--;
                }
                else
                {
                    commands.Add(command);
                }
                // Reset so the companion reads its choice array from the first slot.
                indices = 0;
                // Companion with only before-concrete G rows written; indices counts G rows alone,
                // so the n-th G case reads slot n.
                combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_CONSTRUCTION_PHASE_BASIC") + " " + counter++,
                    new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.SLS, rConstruction.Mediator);
                command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                command.Execute();
                combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION;
                combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                for (int k = 0; k < count; k++)
                {
                    Construction_Data_Structure.Composite_Children.LoadingCase lccc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                    if (lccc.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION && lccc.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                    {
                        row = combination.CombinationTable.Rows.Find(lccc.Name);
                        row[1] = vFactors[((int[])Col[i])[indices]];
                        indices++;
                    }
                }
                if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref combination))
                {
                    //Delete
                    Global_Classes.Component comp = combination;
                    rConstruction.Select(combination, false);
                    rConstruction.DeleteElement(ref comp);
                    counter--;
                }
                else
                {
                    commands.Add(command);
                }
                // Ready for the next choice array.
                indices = 0;
            }
            return commands;
        }

        /// <summary>
        /// Makes mixed-phase SLS combinations from G, S, Q, Sn, W and T cases, with no mirror test.
        /// For each variable outer case (Q, Sn, W or T) and each choice array it builds one
        /// combination with G and S at 1 and variable loads at psi0 or 1, and a companion with only
        /// G and S set.
        /// </summary>
        private static System.Collections.ArrayList Generate_Automatic_SLS_Mixed_Phase_Combinations(ref Construction_Data_Structure.Construction rConstruction, Global_Classes.Database_Access.DatabaseFacade db)
        {
            EC4.BaseTypes.Resourcer resources = rConstruction.Mediator.Resources;
            System.Collections.ArrayList commands = new System.Collections.ArrayList();
            Global_Classes.AddCommandBase command = null;
            Construction_Data_Structure.Leaf_Children.Combination combination = null;
            Construction_Data_Structure.Composite_Children.LoadingCase lc = null;
            System.Data.DataRow row = null;
            int count = rConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren;
            // Accompanying variable loads get psi0 times 1.00 or 0.00, so a choice either keeps
            // psi0 or drops the load.
            double[] vFactors = { 1.00, 0.00 };
            int scount = 2;
            int countBasicLoads = 0;
            int indices = 0;
            System.Collections.ArrayList Col = new System.Collections.ArrayList();
            System.Collections.ArrayList ColWeather = new System.Collections.ArrayList();
            int countLoads = 0;
            int countLoadsOriginal = 0;
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                // The count includes S and T and every mirror case, so the choice arrays have one
                // slot per such case.
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.S ||
                    lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn ||
                    lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                {
                    countBasicLoads++;
                }
                // countLoads is incremented but not read below; ColWeather gets one psi0 per
                // variable case in list order.
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                {
                    countLoads++;
                    ColWeather.Add(db.Get_Psi_Value(rConstruction.ActiveBeam.BuildingType, EC4.BaseTypes.PSI_SELECTOR.Psi0, rConstruction.ActiveBeam.Roof_Or_Floor));
                }
                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                {
                    countLoads++;
                    if (rConstruction.Altitude > 1000000)
                    {
                        ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Above_1000, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                    }
                    else
                    {
                        ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Snow_Below_1000, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                    }
                }
                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                {
                    countLoads++;
                    ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Wind, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                }
                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                {
                    countLoads++;
                    // Temperature loads take their psi0 from the Temperature source with no
                    // building or altitude input.
                    ColWeather.Add(db.Get_Psi_Value(EC4.BaseTypes.PSI_SOURCE_SELECTOR.Temperature, EC4.BaseTypes.PSI_SELECTOR.Psi0));
                }
            }
            int[] combinations = new int[countBasicLoads];
            if (countBasicLoads > 0)
            {
                Generate_Commbinations_Recursive(0,
                countBasicLoads, scount, combinations, ref Col);
            }
            // Position of the current variable row inside one combination, compared with
            // countLoadsOriginal to find the leading load.
            int qCounter = 0;
            for (int i = 0; i < count; i++)
            {
                lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[i];
                // Only variable cases act as outer cases here; G and S cases never start a pass.
                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                {
                    for (int j = 0; j < Col.Count; j++)
                    {
                        combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++,
                           new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.SLS, rConstruction.Mediator);
                        command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                        command.Execute();
                        combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                        combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                        for (int k = 0; k < count; k++)
                        {
                            lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                            if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q ||
                                lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.S ||
                                lc.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                            {
                                // Permanent and S loads take 1 regardless of the choice array, but
                                // still advance indices.
                                if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.S)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    row[1] = 1;
                                }
                                else if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Q || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.W || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                                {
                                    row = combination.CombinationTable.Rows.Find(lc.Name);
                                    // The variable row at position countLoadsOriginal is leading
                                    // and takes 1; the rest take psi0 or 0. Example: psi0 0.6 with
                                    // choice 0 gives 0.6, with choice 1 gives 0.
                                    if (qCounter != countLoadsOriginal)
                                    {
                                        row[1] = ((double)ColWeather[qCounter]) * vFactors[((int[])Col[j])[indices]];
                                    }
                                    else
                                    {
                                        row[1] = 1;
                                    }
                                    qCounter++;
                                }
                                // Advances for every listed type, keeping slot positions aligned
                                // with the counting pass.
                                indices++;
                            }
                        }
                        qCounter = 0;
                        indices = 0;
                        if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref combination))
                        {
                            //Delete
                            Global_Classes.Component comp = combination;
                            rConstruction.Select(combination, false);
                            rConstruction.DeleteElement(ref comp);
                            counter--;
                        }
                        else
                        {
                            commands.Add(command);
                        }
                        // Companion with only G and S rows at 1. It does not depend on the choice
                        // array, so it comes out the same on every pass, and the checks delete
                        // every copy after the first.
                        combination = new Construction_Data_Structure.Leaf_Children.Combination(resources.GetString("NAME_MIXED_PHASE_BASIC") + " " + counter++,
                           new Global_Classes.Vector(0, 0, 0), EC4.BaseTypes.LIMIT_STATE.SLS, rConstruction.Mediator);
                        command = new Global_Classes.AddCommandBase(rConstruction, combination, false);
                        command.Execute();
                        combination.Phase = EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED;
                        combination.Type = EC4.BaseTypes.COMB_TYPE.BASIC;
                        for (int k = 0; k < count; k++)
                        {
                            lc = (Construction_Data_Structure.Composite_Children.LoadingCase)rConstruction.ActiveBeam.BeamLoadingCases[k];
                            if (lc.LoadType == EC4.BaseTypes.LOAD_TYPE.G || lc.LoadType == EC4.BaseTypes.LOAD_TYPE.S)
                            {
                                row = combination.CombinationTable.Rows.Find(lc.Name);
                                row[1] = 1;
                            }
                        }
                        // These resets leave the positions clear for the next choice array.
                        qCounter = 0;
                        indices = 0;
                        if (!Check_If_SLS_Combination_Is_Unique(ref rConstruction, ref combination))
                        {
                            //Delete
                            Global_Classes.Component comp = combination;
                            rConstruction.Select(combination, false);
                            rConstruction.DeleteElement(ref comp);
                            counter--;
                        }
                        else
                        {
                            commands.Add(command);
                        }
                    }
                    // Moves the leading position to the next variable load after this outer case
                    // has produced all its combinations.
                    countLoadsOriginal++;
                }
            }
            return commands;
        }

        /// <summary>
        /// Checks if a SLS combination is unique or not.
        /// </summary>
        /// <param name="rConstruction">The construction that the check will be performed.</param>
        /// <param name="inCombination">The specificSLS combination that the check will be performed.</param>
        private static bool Check_If_SLS_Combination_Is_Unique(ref Construction_Data_Structure.Construction rConstruction, ref Construction_Data_Structure.Leaf_Children.Combination inCombination)
        {
            // cb holds the existing combination being compared; equalVals counts matching rows
            // from the start of its table.
            Construction_Data_Structure.Leaf_Children.Combination cb = null;
            int equalVals = 0;
            // Scans the beam's SLS list only, so an equal ULS combination does not count as a
            // duplicate.
            for (int i = 0; i < rConstruction.ActiveBeam.BeamSLSCombinations.NumberOfChildren; i++)
            {
                cb = (Construction_Data_Structure.Leaf_Children.Combination)rConstruction.ActiveBeam.BeamSLSCombinations[i];
                // The row count comes from the existing combination, and the candidate's rows are
                // read by the same positions.
                var rows = cb.CombinationTable.Rows.Count;
                // Skips any combination with the candidate's name, which excludes the candidate
                // itself when it is already in the list.
                if (cb.Name != inCombination.Name)
                {
                    for (int j = 0; j < rows; j++)
                    {
                        // Direct casts: a cell must hold a boxed double, otherwise the unboxing
                        // throws.
                        double value1 = (double)cb.CombinationTable.Rows[j][1];
                        double value2 = (double)inCombination.CombinationTable.Rows[j][1];

                        // Equality is decided by CCS_Math.CompareDouble with UNDEFINED units; the
                        // first row that differs ends the comparison with this combination.
                        if (Global_Classes.CCS_Math.CompareDouble(value1, value2, Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != Global_Classes.COMPARISON.EQUAL)
                        {
                            break;
                        }
                        equalVals++;
                    }
                    // Every row matched, so the candidate is a duplicate. An existing table with
                    // zero rows also gives 0 == 0 and counts as a match.
                    if (equalVals == rows)
                    {
                        return false;
                    }
                    else
                    {
                        // Cleared before the next combination so partial matches do not add up.
                        equalVals = 0;
                    }
                }
            }
            // Reached only when no other combination matched on every row.
            return true;
        }


        /// <summary>
        /// Checks if a ULS combination is unique or not.
        /// </summary>
        /// <param name="rConstruction">The construction that the check will be performed.</param>
        /// <param name="inCombination">The specificULS combination that the check will be performed.</param>
        private static bool Check_If_ULS_Combination_Is_Unique(ref Construction_Data_Structure.Construction rConstruction, ref Construction_Data_Structure.Leaf_Children.Combination inCombination)
        {
            // Same algorithm as the SLS check, with cb and equalVals playing the same roles.
            Construction_Data_Structure.Leaf_Children.Combination cb = null;
            int equalVals = 0;
            // Scans only the ULS list; construction and mixed, basic, accidental and fire
            // combinations are all compared with one another.
            for (int i = 0; i < rConstruction.ActiveBeam.BeamULSCombinations.NumberOfChildren; i++)
            {
                cb = (Construction_Data_Structure.Leaf_Children.Combination)rConstruction.ActiveBeam.BeamULSCombinations[i];
                // Rows are compared by position up to the existing table's count, so both tables
                // are taken to list loading cases in the same order.
                var rows = cb.CombinationTable.Rows.Count;
                // A combination sharing the candidate's name is skipped; after a reset, a family's
                // names can match names from another family, and such a combination is then never
                // compared.
                if (cb.Name != inCombination.Name)
                {
                    for (int j = 0; j < rows; j++)
                    {
                        double value1 = (double)cb.CombinationTable.Rows[j][1];
                        double value2 = (double)inCombination.CombinationTable.Rows[j][1];

                        // The first differing row stops the scan for this combination.
                        if (Global_Classes.CCS_Math.CompareDouble(value1, value2, Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) != Global_Classes.COMPARISON.EQUAL)
                        {
                            break;
                        }
                        equalVals++;
                    }
                    // A full match, or an existing table with no rows, makes the candidate a
                    // duplicate and the caller deletes it.
                    if (equalVals == rows)
                    {
                        return false;
                    }
                    else
                    {
                        equalVals = 0;
                    }
                }
            }
            // No other ULS combination matched on every row, so the caller keeps the candidate and
            // returns its command.
            return true;
        }

        #endregion Methods
    }
}
