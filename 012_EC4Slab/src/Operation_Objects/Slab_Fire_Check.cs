/**
 * Clase principal de la clase de operación empleada en el tool "Slab to Fire Load Bearing capacity Check".
 * Recibe la section activa y busca los SectionID de las regiones que componen el forjado.
 * Lo pasa todo al tool, y copia la respuesta al struct auxiliar que contiene Slab_FireCheckInfo.
 * Al mundo exterior, sólo le sale el array de Slab_FireCheckInfo.
 */

using System;
using System.Collections;
using System.Data;

using EC4.Tools.Tool_Slab_Fire.Objects_Tool_Slab_Fire;
using EC3.BaseTypes;
using Global_Classes;

namespace EC4_Slab.Operation_Objects
{
    /** Main class used by the Slab to Fire Load Bearing capacity Check
     * <remarks>
     * Declaration of local variables.
     * </remarks>
     */
    public class Slab_Fire_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// The slab is taken from ActiveSubRoot once, at construction; later changes of the active
        /// sub-root are not seen by this object.
        /// </summary>
        private EC4_Slab.Construction_Data_Structure.Composite_Children.Slab p_activeSlab;
        private Slab_Fire p_data;
        /// <summary>
        /// Built once in the constructor; each Section_ID appears only once, in the order of the
        /// first region that uses it.
        /// </summary>
        private ArrayList p_SectionsIDsInUse;			// Array of strings with the SectionID of all regions with different SectionID and belonging to active slab
        private int p_noOfSectionsInUse;				// How many of them, for convenience.
        private int p_noOfRegions;

        /* ****************** */
        /* CONSTRUCTOR METHOD */
        /* ****************** */
        /** Constructor method.
		 */
        public Slab_Fire_Check(EC4_Slab.EC4SlabApp.EC4SlabApplication app)
            : base(app)
        {
            p_data = new Slab_Fire();
            p_activeSlab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)(app.Document.Construction.ActiveSubRoot);
            // This count is read before get_SectionsIDsInUse runs, because that method loops over
            // it.
            p_noOfRegions = p_activeSlab.SectionRegions.NumberOfChildren;

            // The ID list must be filled before Collect_Input_Info runs, because that method sizes
            // its array from p_noOfSectionsInUse.
            p_SectionsIDsInUse = new ArrayList(get_SectionsIDsInUse());	// First, get SectionIDs in use.
            p_noOfSectionsInUse = p_SectionsIDsInUse.Count;				// Then, how many Section have been used?
        }

        /* **************** */
        /* BEHAVIOUR METHOD */
        /* **************** */
        /** To fill a DataSet and process it, using the appropiate tool located in Tool_Slab_Fire cs file.
		 * <remarks>
		 * Fills p_data DataSet.
		 * Process p_data.
		 * Retrieve p_data again, in case it has been changed by any issue during processint at the Tool.
		 * In case of catching any exception, it fills p_data with an error code that can be caught at the GUI.
		 * </remarks>
		 */
        private void run_Processor()
        {
            // There is one input entry per distinct SectionID, not per region. For example, five
            // regions that share two sections give two entries.
            FireCheckInput[] myProcessorInput = Collect_Input_Info();	// Gets the input that has been gathered from current implementation
            int Input_Count = myProcessorInput.Length;

            // A fresh DataSet is built on every run so rows from an earlier run do not carry over.
            // This relies on a new Slab_Fire holding fewer rows than are needed.
            p_data = new Slab_Fire();			// Reinstantiate p_data object, for some reason is not working when covering its entirety.
            // Every table gets the same number of rows as the input, so row i of Output, Error and
            // the other tables lines up with input row i.
            if (p_data.Tables["Input"].Rows.Count < Input_Count)
            {
                int rowsToAdd = Input_Count - p_data.Tables["Input"].Rows.Count;
                for (; rowsToAdd > 0; rowsToAdd--)	// As much rows as required
                {
                    p_data.Tables["Input"].Rows.Add(p_data.Tables["Input"].NewRow());
                    p_data.Tables["Output"].Rows.Add(p_data.Tables["Output"].NewRow());
                    p_data.Tables["Error"].Rows.Add(p_data.Tables["Error"].NewRow());
                    p_data.Tables["PrettyOutput"].Rows.Add(p_data.Tables["PrettyOutput"].NewRow());
                    p_data.Tables["Messages"].Rows.Add(p_data.Tables["Messages"].NewRow());
                }
            }

            // The typed accessor p_data.Input[n] needs the rows added above. If there were fewer
            // rows, it would throw before the processor runs.
            for (int input_row = 0; input_row < Input_Count; input_row++)	//Fill input with n DataRow, with n = SectionID
            {
                p_data.Input[input_row].h_c1 = myProcessorInput[input_row].hc1;
                p_data.Input[input_row].h_c2 = myProcessorInput[input_row].hc2;
                p_data.Input[input_row].b1 = myProcessorInput[input_row].b1;
                p_data.Input[input_row].b2 = myProcessorInput[input_row].b2;
                p_data.Input[input_row].b3 = myProcessorInput[input_row].b3;
                p_data.Input[input_row].SectionID = myProcessorInput[input_row].Section_ID;
            }

            EC4.Tools.Tool_Slab_Fire.Processor_Slab_Fire myProcessor = new EC4.Tools.Tool_Slab_Fire.Processor_Slab_Fire(p_data);
            try
            {
                // On success, p_data is replaced by a copy of the processor's data, so the caller
                // sees the tool's output tables.
                myProcessor.Process();
                p_data = (Slab_Fire)myProcessor.GetData().Copy();
            }
            catch (Exception x)
            {
                // Errors are always written to row 0 of the Error table. This assumes at least one
                // input row exists; with no sections, the Error table has no rows and this line
                // throws out of the handler.
                p_data.Tables["Error"].Rows[0]["flag"] = true;
                // When the processor wraps its exception, the inner one holds the useful message,
                // so it is reported in place of the wrapper.
                if (x.InnerException != null)
                {
                    p_data.Tables["Error"].Rows[0]["ExceptionMessage"] = x.InnerException.Message;
                    p_data.Tables["Error"].Rows[0]["BaseException"] = x.InnerException.GetBaseException().ToString();
                    p_data.Tables["Error"].Rows[0]["StackTrace"] = x.InnerException.StackTrace;
                }
                else
                {
                    p_data.Tables["Error"].Rows[0]["ExceptionMessage"] = x.Message;
                    p_data.Tables["Error"].Rows[0]["BaseException"] = x.GetBaseException().ToString();
                    p_data.Tables["Error"].Rows[0]["StackTrace"] = x.StackTrace;
                }

                // All Output cells are nulled so partial results from a failed run cannot be read
                // as valid. Errors while doing this are swallowed so the error flag set above is
                // kept.
                try
                {
                    for (int i = p_data.Tables["Output"].Rows.Count; i > 0; i--)
                        for (int j = p_data.Tables["Output"].Columns.Count; j > 0; j--)
                            p_data.Tables["Output"].Rows[i - 1][j - 1] = DBNull.Value;
                }
                catch (Exception)
                {
                }
            }
        }

        /**
		 * Gets Sections ID in use with current slab object.
		 * Returns the ID strings of such Sections.
		 */
        private string[] get_SectionsIDsInUse()
        {
            ArrayList sectionIDsInUse = new ArrayList();
            // This is a linear Contains on each region, which is fine for the small number of
            // regions in one slab.
            for (int i = 0; i < p_noOfRegions; i++)
            {
                // If Section_ID exists in any other Region, do not add it
                // As much SectionIDsInUse as majors the number of Regions
                if (!sectionIDsInUse.Contains(((EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion)p_activeSlab.SectionRegions[i]).Section_ID))
                    sectionIDsInUse.Add(((EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion)p_activeSlab.SectionRegions[i]).Section_ID);
            }

            // Return the ID strings of such Sections
            return (string[])sectionIDsInUse.ToArray(typeof(string));
        }

        /**
		 * Gathers the input that is to be set up in the Fire tool.
		 * Returns an FireCheckInput struct with it.
		 */
        private FireCheckInput[] Collect_Input_Info()
        {
            // Entries keep the same order as p_SectionsIDsInUse, so input row i matches the i-th
            // distinct section.
            FireCheckInput[] fireCheckInput = new FireCheckInput[p_noOfSectionsInUse];

            for (int i = 0; i < p_noOfSectionsInUse; i++)
            {
                string secID = (string)p_SectionsIDsInUse[i];
                FireCheckInput theSectionInThisRegion = get_FireSectionInput(secID); // Return an FireCheckInput with all neccessary parameters
                fireCheckInput[i] = theSectionInThisRegion;
            }
            return fireCheckInput;
        }

        /**
		 * Given a SectionID, return a FireCheckInput struct with the parameters needed by the Fire Tool.
		 */
        private FireCheckInput get_FireSectionInput(string Section_ID)
        {
            FireCheckInput fireCheckInput;
            if (p_SectionsIDsInUse.Contains(Section_ID))
            {			// If it contains such a SectionID
                EC4_Slab.Construction_Data_Structure.Section.SectionType theSection = (EC4_Slab.Construction_Data_Structure.Section.SectionType)r_App.Document.Construction.Sections[Section_ID];
                fireCheckInput.b1 = theSection.ISheet_bwe;
                fireCheckInput.b2 = theSection.ISheet_tw;
                fireCheckInput.b3 = theSection.ISheet_bwc;
                // hc1 is the concrete height above the sheet (total minus sheet height), and hc2
                // is the sheet height. For example, 120 total with a 60 sheet gives hc1 = 60 and
                // hc2 = 60.
                fireCheckInput.hc1 = theSection.ConcreteHeight - theSection.ISheet_H;
                fireCheckInput.hc2 = theSection.ISheet_H;
                fireCheckInput.Section_ID = theSection.ID;
            }
            else						// If it does not contain such a SectionID (this should not happen, but just in case)
            {
                fireCheckInput.b1 = 0;
                fireCheckInput.b2 = 0;
                fireCheckInput.b3 = 0;
                fireCheckInput.hc1 = 0;
                fireCheckInput.hc2 = 0;
                fireCheckInput.Section_ID = "";
            }
            return fireCheckInput;
        }

        /* ************** */
        /* PUBLIC METHODS */
        /* ************** */
        /**
		 * Checks the sections against fire.
		 * Call Processor and fetches output.
		 * Returns a virgin array where all output is passed.
		 */
        public FireCheckSectionInfo[] Check_Fire()
        {
            // The processor must run first, because the loop below reads p_data.Output as that run
            // left it.
            run_Processor();

            FireCheckSectionInfo theFireSection;
            ArrayList resultingFire = new ArrayList();

            // After a caught failure the Output rows are still there but hold DBNull, so such rows
            // are skipped before the typed reads below.
            int outputRowsCount = ((System.Data.DataTable)(p_data.Output)).Rows.Count;
            for (int i = 0; i < outputRowsCount; i++)
            {
                DataRow outputRow = ((System.Data.DataTable)(p_data.Output)).Rows[i];
                if (outputRow.IsNull("out_SectionID") || outputRow.IsNull("geo_check") || outputRow.IsNull("ti"))
                    continue;
                theFireSection.SectionID = p_data.Output[i].out_SectionID;

                if (p_data.Output[i].geo_check)
                {
                    theFireSection.geo_check = r_App.Document.Construction.Mediator.Resources.GetString("MSG_GEO_CHECK_RESULTS_SUC");	//"Successful";
                }
                else
                {
                    theFireSection.geo_check = r_App.Document.Construction.Mediator.Resources.GetString("MSG_GEO_CHECK_RESULTS_FAIL");	//"Fail";
                }
                // A new CCS_Number is made for each row because the struct is copied into the
                // list. Sharing one instance would make every entry point at the same time value.
                theFireSection.ti = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UTIME); // ti is a new time Number. Make it accessible to OUT module
                theFireSection.ti.InternalValue = p_data.Output[i].ti;

                resultingFire.Add(theFireSection);
            }

            return (FireCheckSectionInfo[])resultingFire.ToArray(typeof(FireCheckSectionInfo));
        }

    } // Final de la clase de operación

} // Fin del namespace
