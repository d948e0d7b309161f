/*
 * Runs a bending-and-compression design calculation on a DataSet that holds both the inputs and
 * the results. The constructor stores the dataset and creates the designer through pCreate.
 * Process first clears the result tables when the dataset is a Bending_And_Compression object,
 * then passes the same dataset to the designer's Calculate. Any exception is written into the
 * first row of the Error table. GetData returns that same dataset, so callers read results and
 * errors from the object they passed in.
 */
using System;

namespace EC4.Tools.Tool_Bending_And_Compression
{
    public class Processor_Bending_And_Compression : EC3.BaseTypes.Processor
    {
        protected EC3.BaseTypes.Design m_design;
        protected System.Data.DataSet m_data;

        // Konstruktor tvídy
        public Processor_Bending_And_Compression(System.Data.DataSet data)
        {
            m_data = data;
            pCreate();
        }

        // Vrací data výpočtu (parametry, výsledky a chyby)
        public override System.Data.DataSet GetData()
        {
            return m_data;
        }

        // Provede pořadové kroky při výpočtu
        public override void Process()
        {

            // The runtime type name is compared as a string, so any other dataset type skips the
            // reset and goes straight to the calculation.
            switch (m_data.GetType().Name)
            {
                case "Bending_And_Compression":

                    ((EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression)m_data).Output.InitVars();
                    ((EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression)m_data).Error.InitVars();
                    ((EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression)m_data).PrettyOutput.InitVars();
                    ((EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression)m_data).Messages.InitVars();
                    break;
            }

            try
            {
                // The designer reads inputs from the dataset and writes its results back into it,
                // so nothing is returned here.
                m_design.Calculate(m_data);

            }

            catch (Exception Ex)
            {
                // This writes to row 0, so the Error table must already hold a row; the
                // Bending_And_Compression constructor adds one.
                m_data.Tables["Error"].Rows[0]["flag"] = true;

                // When the exception wraps another, the inner exception's message, base exception
                // and stack trace are stored instead of the outer one's.
                if (Ex.InnerException != null)
                {
                    m_data.Tables["Error"].Rows[0]["ExceptionMessage"] = Ex.InnerException.Message;
                    m_data.Tables["Error"].Rows[0]["BaseException"] = Ex.InnerException.GetBaseException().ToString();
                    m_data.Tables["Error"].Rows[0]["StackTrace"] = Ex.InnerException.StackTrace;
                }
                else
                {
                    m_data.Tables["Error"].Rows[0]["ExceptionMessage"] = Ex.Message;
                    m_data.Tables["Error"].Rows[0]["BaseException"] = Ex.GetBaseException().ToString();
                    m_data.Tables["Error"].Rows[0]["StackTrace"] = Ex.StackTrace;
                }
            }
        }

        protected void pCreate()
        {
           // pCreate runs from the constructor, so m_design is set before Process can use it.
           m_design = new EC4.Tools.Tool_Column_Design_Bending_And_Compression.Designers.Design_Bending_And_Compression();
        }
    }
}
