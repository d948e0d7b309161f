/*
 * Runs the export and analysis steps of a calculation and reports progress through
 * MessageBroadcaster. ExportToInstant checks the model for errors, exports it through the handler
 * and writes a T3L file to a path from DirectoriesManager. RunInstant then needs the exported data
 * file, reads from it whether a quake run is requested, and drives StaticAnalyzer through export,
 * static analysis, load combinations and sway checks while relaying its progress messages.
 */
using System;
using BuildingShell.RunAnalysis;
using BuildingShell.Run;
using BasicOperations;
using BuildingKernel;
using BuildingStaticAnalysis;
using BuildingStaticAnalysis.T3L;

namespace CyteRen.Classes
{
    /// <summary>
    /// Pairs the calculation handler with the checker that validates the model before export; the
    /// handler must also implement IT3LConstruction, since both methods cast it.
    /// </summary>
    struct ExportToInstant_Struct
    {
        public IInstantCalculationHandler handler;
        public RunValidityChecker checker;
        public ExportToInstant_Struct(IInstantCalculationHandler handler, RunValidityChecker checker)
        {
            this.handler = handler;
            this.checker = checker;
        }
    }
    static class RunAnalysisFacade
    {
        internal static bool ExportToInstant(Resourcer m_Rm, ExportToInstant_Struct strct)
        {
            // Only an Errors result stops the export; any other check state lets it proceed.
            if (strct.checker.PerformErrorChecks() == RUN_CHECK_STATE.Errors)
                return false;

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("MSG_EXPORTING_TO_INSTANT"), MESSAGE_TYPE.INFORMATION);

            // If the handler's export fails, no T3L file is written and no finished message is
            // sent.
            if (!strct.handler.ExportToInstant())
                            return false;
            T3LGenerator t3l = new T3LGenerator((IT3LConstruction)strct.handler);

            // Paths are generated before T3L_FileFullPath is read, so the file is written to the
            // current instant directories.
            DirectoriesManager.Instance.GenerateInstantPaths();

            t3l.GenerateT3L(DirectoriesManager.Instance.T3L_FileFullPath);

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("MSG_EXPORTING_TO_INSTANT_FINISHED"), MESSAGE_TYPE.INFORMATION);
            return true;
        }
        /// <summary>
        /// Reads the exported data file into a ConstructionDataSet and returns the runQuake flag of
        /// its first ProjectInformation row; an empty table gives false.
        /// </summary>
        private static bool _runQuake(string file)
        {
            ConstructionDataSet constructionSet = new ConstructionDataSet();
            constructionSet.ReadXml(file);

            if (constructionSet.ProjectInformation.Rows.Count <= 0)
                return false;
            ConstructionDataSet.ProjectInformationRow prRow = (ConstructionDataSet.ProjectInformationRow)constructionSet.ProjectInformation.Rows[0];
            return prRow.runQuake;
        }
        internal static bool RunInstant(Resourcer m_Rm,
                   ExportToInstant_Struct strct)
        {
            // Without the data file written by the export step there is nothing to analyze, so the
            // run stops with an error message.
            if (!System.IO.File.Exists(DirectoriesManager.Instance.InstantDataFile))
            {
                MessageBroadcaster.AddMessage( 
                    m_Rm.GetResourceString( "MSG_RUN_IMPOSSIBLE_MISSING_EXPORTED_DATA_FILE" ), 
                    MESSAGE_TYPE.ERROR );
                return false;
            }

            MessageBroadcaster.AddMessage(
                m_Rm.GetResourceString( "MSG_RUN_STARTED" ), 
                MESSAGE_TYPE.INFORMATION );


            // The handler is attached to the static StaticAnalyzer event for this run only and
            // detached in finally, even on failure; the new delegate there has the same target and
            // method, so it matches for removal.
            BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.OnProgress += new BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.Progress(StaticAnalyzer_OnProgress);
            BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.SetAnasisDir(DirectoriesManager.Instance.AnasisDir);
            bool generalResult = false;
            try
            {
                bool runQuake = _runQuake(DirectoriesManager.Instance.InstantDataFile);

                T3LGenerator t3lGenerator = new T3LGenerator((IT3LConstruction)strct.handler);

                // The && chain runs static analysis only if the export for Anasis succeeds; if
                // either step fails, generalResult stays false and combinations and sway checks
                // are skipped.
                if (BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.ExportForAnasis
                    (DirectoriesManager.Instance.T3LDir, DirectoriesManager.Instance.T3L_FileName,
                    DirectoriesManager.Instance.T3LDir, DirectoriesManager.Instance.T3L_FileName,
                    t3lGenerator.HasDiaphragms, t3lGenerator.HasAEs)
                        && BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.RunStaticAnalysis
                                (DirectoriesManager.Instance.InstantDataFile, 
                                t3lGenerator.HasWalls,t3lGenerator.HasAEs,runQuake))
                {
                    generalResult = BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.RunCombinations(
                        DirectoriesManager.Instance.GetCombinations_XML(),
                        t3lGenerator.HasAEs, runQuake);
                    // &= on bools does not short-circuit: sway checks run even when combinations
                    // failed, and the result is true only if both succeed.
                    generalResult &= BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.RunSwayChecks();
                }
                   
            }
            catch
            {
                // Any exception in these steps becomes an error message instead of propagating;
                // the finished message below is sent either way.
                MessageBroadcaster.AddMessage(m_Rm.GetResourceString("MSG_ANALYSIS_STEP_FAILED"), MESSAGE_TYPE.ERROR);
            }
            finally
            {
                BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.OnProgress -= new BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.Progress(StaticAnalyzer_OnProgress);
            }

            MessageBroadcaster.AddMessage(m_Rm.GetResourceString("MSG_RUN_FINISHED"), MESSAGE_TYPE.INFORMATION);
            return generalResult;
        }

        /// <summary>
        /// Maps analyzer message kinds onto broadcaster types and falls back to information for any
        /// other kind; currentValue and MaxValue are not used.
        /// </summary>
        static void StaticAnalyzer_OnProgress(int currentValue, int MaxValue, BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.SA_MESSAGE type, string Message)
        {
            MESSAGE_TYPE mtype = MESSAGE_TYPE.INFORMATION;

            switch (type)
            {
                case BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.SA_MESSAGE.ERROR:
                    mtype = MESSAGE_TYPE.ERROR;
                    break;
                case BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.SA_MESSAGE.WARNING:
                    mtype = MESSAGE_TYPE.WARNING;
                    break;
                case BuildingStaticAnalysis.StaticAnalysis.StaticAnalyzer.SA_MESSAGE.INFO:
                    mtype = MESSAGE_TYPE.INFORMATION;
                    break;
            }

            MessageBroadcaster.AddMessage(Message, mtype);
        }

    }
}
