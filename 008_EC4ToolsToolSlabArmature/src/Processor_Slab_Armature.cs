using System;
using System.Data;

using EC3.BaseTypes;

using EC4.Tools.Tool_Slab_Armature.Designers_Slab_Armature;

namespace EC4.Tools.Tool_Slab_Armature
{
    /// <summary>
    ///     Represents a <see cref="Design_Slab_Armature"/>   
    /// </summary>
    public class Processor_Slab_Armature : Processor
    {
        /// <summary>
        ///     <see cref="Design_Slab_Armature"/> 
        /// </summary>
        protected Design m_design;

        /// <summary>
        ///     <see cref="DataSet"/> 
        /// </summary>
        protected DataSet m_data;

        /// <summary>
        ///     The constructor of the class.
        /// </summary>
        public Processor_Slab_Armature(DataSet data)
        {
            // The DataSet is held by reference, so Process writes its results into the caller's
            // own object.
            m_data = data;
        
            pCreate();
        }

        /// <summary>
        /// Returns the <see cref="System.Data.DataSet"/>
        /// </summary>
        public override DataSet GetData()
        {
            return m_data;    
        }
    
        /// <summary>
        ///     Processes the origin Input Data.
        /// This method processes the origin <see cref="System.Data.DataSet"/>,
        /// and stores the results into the Output parts of the object.
        /// </summary>
        public override void Process()
        {
            // The clearing step runs only when the runtime type is exactly Slab_Armature. A
            // derived type with another name skips it but is still processed below.
            string m_name = this.m_data.GetType().Name;

            switch (m_name)
            {
                case "Slab_Armature":

                    {
                        // Poner las columnas a null (excepto las originales,
                        // es decir las que tiene el DataSet que hemos recibido).
                        // Con esto conseguimos que cada vez que ejecutemos el
                        // mismo proceso se nos queden las columnas antiguas que
                        // ya hay que tirar. Si no fuera por este "patch", el
                        // DataSet que tenemos a la salida tendría el DataTable de
                        // "Output" con columnas de cálculo anteriores y por tanto
                        // inservibles.
                        int cTables = ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Output.Columns.Count;
                        // Output, PrettyOutput and Messages columns are set to DBNull so results
                        // from an earlier run cannot remain in a row that this run does not
                        // overwrite.
                        foreach (Objects_Tool_Slab_Armature.Slab_Armature_Base.OutputRow row in
                            ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Output)
                        {
                            for (int iTable = 0; iTable < cTables; iTable++)
                                row[iTable] = DBNull.Value;
                        }
                        cTables = ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Error.Columns.Count;
                        foreach (Objects_Tool_Slab_Armature.Slab_Armature_Base.ErrorRow row in
                            ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Error)
                        {
                            // This test reads the type of the stored value. Only a Boolean value
                            // resets "flag" to false, and it sets "flag" by name whatever column
                            // iTable is. A DBNull value in that column is nulled instead.
                            for (int iTable = 0; iTable < cTables; iTable++)
                                if (row[iTable].GetType().FullName == "System.Boolean")
                                    row["flag"] = false;
                                else row[iTable] = DBNull.Value;
                        }

                        cTables = ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).PrettyOutput.Columns.Count;
                        foreach (Objects_Tool_Slab_Armature.Slab_Armature_Base.PrettyOutputRow row in
                            ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).PrettyOutput)
                        {
                            for (int iTable = 0; iTable < cTables; iTable++)
                                row[iTable] = DBNull.Value;
                        }
                        cTables = ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Messages.Columns.Count;
                        foreach (Objects_Tool_Slab_Armature.Slab_Armature_Base.MessagesRow row in
                            ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Messages)
                        {
                            for (int iTable = 0; iTable < cTables; iTable++)
                                row[iTable] = DBNull.Value;
                        }
                    }
                    break;
            }
            // Inicio del procesado del DataSet como tal
            {
                {
                    {
                        {

                            // Each input row is worked on separately. The copy and write-back
                            // below index every table by iRow, so every table needs at least as
                            // many rows as Input, or Rows[iRow] throws.
                            int cInputRows = ((Objects_Tool_Slab_Armature.Slab_Armature)m_data).Input.Count;
                            for (int iRow = 0; iRow < cInputRows; iRow++)
                            {
                                // Copy each input row into a brand new Data Set
                                Objects_Tool_Slab_Armature.Slab_Armature m_dataRow =
                                    new Objects_Tool_Slab_Armature.Slab_Armature();
                                // Tables and columns are matched by position, not by name. The
                                // target always has the same schema because it is the same
                                // Slab_Armature type.
                                int cTables = m_data.Tables.Count;
                                for (int iTable = 0; iTable < cTables; iTable++)
                                {
                                    int cColumns = m_data.Tables[iTable].Columns.Count;
                                    for (int iColumn = 0; iColumn < cColumns; iColumn++)
                                    {
                                        // Row 0 is the single row created by the Slab_Armature
                                        // constructor.
                                        m_dataRow.Tables[iTable].Rows[0][iColumn] =
                                            m_data.Tables[iTable].Rows[iRow][iColumn];
                                    }
                                }
                                // Process each row
                                m_design =
                                    new Designers_Slab_Armature.Design_Slab_Armature();
                                m_design.Calculate(m_dataRow);
                                // Copy each output row into its container
                                for (int iTable = 0; iTable < cTables; iTable++)
                                {
                                    int cColumns = m_data.Tables[iTable].Columns.Count;
                                    for (int iColumn = 0; iColumn < cColumns; iColumn++)
                                    {
                                        // The write-back covers every table, Input included, so
                                        // any change Calculate makes to the input values is copied
                                        // back as well.
                                        m_data.Tables[iTable].Rows[iRow][iColumn] =
                                            m_dataRow.Tables[iTable].Rows[0][iColumn];
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Fin del procesado del DataSet como tal
        }
    

        /// <summary>
        ///     Only called in the constructor, this method creates the 
        /// <see cref="Design_Slab_Armature"/> object.
        /// </summary>
        protected void pCreate()
        {
            m_design = new Designers_Slab_Armature.Design_Slab_Armature();
        }
    }
}
