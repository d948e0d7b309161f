using System;
using System.Data;

using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;

using EC4.Tools.Tool_Column_Geometry_Checks.Objects;
using EC4.Tools.Tool_Geometry_Checks;
using EC4.Tools.Tool_Column_Bending_And_Compression.Objects;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;
using EC4.BaseTypes;

namespace EC4_Column.Operation_Objects
{
    /// <summary>
    /// Performs geometry check of column according to EC4 - for actual construction data and Bending_And_Compression and Compression_Resistance_and_Bending_Coefficients tools data
    /// This is processor class - connection to application is hidden via base class usage
    /// </summary>
    public class Geometry_Checks_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// processor used for calculation
        /// </summary>
        private Processor_Geometry_Checks m_Processor;

        /// <summary>
        /// tool dataset
        /// </summary>
        private DataSet m_Data;

        /// <summary>
        /// returns tool dataset
        /// </summary>
        public DataSet Data
        {
            get
            {
                // The section is looked up again on every read, so the cast follows the active
                // column's current section type, not the type used when the dataset was built.
                SectionType section = (SectionType)r_App.Document.Construction.Sections[r_Construction.ActiveColumn.Section_ID];

                if (section.Type == COLUMN_SECTION_TYPE.I_ENCLOSED)
                {
                    // Throws an invalid cast if the section type changed since RunCheck built
                    // m_Data for another type.
                    return (Geometry_Checks)m_Data;
                }

                return (Partially_Geometry_Checks)m_Data;
            }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="app">application reference</param>
        public Geometry_Checks_Check(EC4ColumnApplication app)
            : base(app)
        {
        }

        /// <summary>
        /// Performs full calculation processing:
        /// creates dataset for section type, populates it with construction and tool data
        /// and runs the geometry checks processor
        /// </summary>
        public void RunCheck(Bending_And_Compression b_and_c_data, Compression_Resistance_and_Bending_Coefficients crbc_data)
        {
            // Both the dataset choice here and the population in PopulateDataset read the active
            // column, so it must not change between them.
            Column column = r_Construction.ActiveColumn;
            SectionType section = (SectionType)r_App.Document.Construction.Sections[column.Section_ID];

            //based on section type pushes new dataset to m_Data
            if (section.Type == COLUMN_SECTION_TYPE.I_ENCLOSED)
            {
                // Each call replaces the previous dataset, so results from an earlier run are not
                // kept.
                m_Data = new Geometry_Checks();
            }

            // For any other section type m_Data keeps its previous value, which is null before the
            // first run.
            if (section.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED || Get_FilledTube(section) != null)
            {
                m_Data = new Partially_Geometry_Checks();
            }

            //populates dataset with current construction values

            PopulateDataset(ref m_Data, b_and_c_data, crbc_data);

            //creates processors
            m_Processor = new Processor_Geometry_Checks(m_Data);

            //runs calculations

            m_Processor.Process();
        }

        #region Private methods

        /// <summary>
        /// populates given tool dataset with construction values and tool data from other tools
        /// </summary>
        /// <param name="dataSet">tool dataset</param>
        /// <param name="b_and_c_data">Bending And Compression tool data</param>
        /// <param name="crbc_data">Compression Resistance and Bending Coefficients tool data</param>
        private void PopulateDataset(ref DataSet dataSet
            , Bending_And_Compression b_and_c_data
            , Compression_Resistance_and_Bending_Coefficients crbc_data)
        {
            // Only HE steel sections and filled tubes are populated; any other combination leaves
            // the dataset at its defaults and returns without error.
            I_SectionProfileFromDB profSteel;

            Column column = r_Construction.ActiveColumn;
            SectionType section = (SectionType)r_App.Document.Construction.Sections[column.Section_ID];

            // The dataset parameter is not used; values are written straight into m_Data, which
            // RunCheck must have created for this section type first.
            if (section.Type == COLUMN_SECTION_TYPE.I_ENCLOSED && section.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                I_Enclosed_ColumnProfile profCol = (I_Enclosed_ColumnProfile)section.SectionProfile;
                profSteel = (I_SectionProfileFromDB)section.SteelProfile;


                // Concrete cover in each direction is taken from the difference between the
                // encasing size and the steel size, then limited by the steel dimension.
                double c_y_max = Get_b_c_max(profSteel.b, Get_c_y(profCol.b_c, profSteel.b));
                double c_z_max = Get_h_c_max(profSteel.h, Get_c_z(profCol.h_c, profSteel.h));

                ((Geometry_Checks)m_Data).Input[0].A_s = Get_As(Math.PI * Math.Pow(profCol.d_s / 2, 2), profCol.Reinforcement_Rods);
                ((Geometry_Checks)m_Data).Input[0].delta = (double)crbc_data.Output[0].Delta;

                ((Geometry_Checks)m_Data).Input[0].h_c_max = c_z_max;
                ((Geometry_Checks)m_Data).Input[0].b_c_max = c_y_max;
                ((Geometry_Checks)m_Data).Input[0].c_z = Get_c_z(profCol.h_c, profSteel.h);
                ((Geometry_Checks)m_Data).Input[0].b = profSteel.b;
                ((Geometry_Checks)m_Data).Input[0].c_y = Get_c_y(profCol.b_c, profSteel.b);

                ((Geometry_Checks)m_Data).Input[0].lambda_y = (double)crbc_data.Output[0].lambda_y;
                ((Geometry_Checks)m_Data).Input[0].lambda_z = (double)crbc_data.Output[0].lambda_z;

                ((Geometry_Checks)m_Data).Input[0].A_c = profCol.b_c * profCol.h_c - profSteel.Area - Get_As(Math.PI * Math.Pow(profCol.d_s / 2, 2), profCol.Reinforcement_Rods);
                ((Geometry_Checks)m_Data).Input[0].d_s = profCol.d_s;
                ((Geometry_Checks)m_Data).Input[0].b_s = profCol.b_s;
                ((Geometry_Checks)m_Data).Input[0].h_s = profCol.h_s;

                // Return keeps the partially enclosed branch from running against a dataset of the
                // enclosed type.
                return;
            }

            if (section.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED && section.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                I_Partially_Enclosed_ColumnProfile profCol = (I_Partially_Enclosed_ColumnProfile)section.SectionProfile;
                profSteel = (I_SectionProfileFromDB)section.SteelProfile;

                // In a partially enclosed section the concrete fills only the steel outline, so
                // the maximum dimensions are the steel width and height and the covers are zero.
                double c_y_max = profSteel.b;
                double c_z_max = profSteel.h;

                ((Partially_Geometry_Checks)m_Data).Input[0].A_s = Get_As(Math.PI * Math.Pow(profCol.d_s / 2, 2), profCol.Reinforcement_Rods);
                ((Partially_Geometry_Checks)m_Data).Input[0].delta = (double)crbc_data.Output[0].Delta;

                ((Partially_Geometry_Checks)m_Data).Input[0].h_c_max = c_z_max;
                ((Partially_Geometry_Checks)m_Data).Input[0].b_c_max = c_y_max;
                ((Partially_Geometry_Checks)m_Data).Input[0].c_z = 0;
                ((Partially_Geometry_Checks)m_Data).Input[0].b = profSteel.b;
                ((Partially_Geometry_Checks)m_Data).Input[0].c_y = 0;

                ((Partially_Geometry_Checks)m_Data).Input[0].lambda_y = (double)crbc_data.Output[0].lambda_y;
                ((Partially_Geometry_Checks)m_Data).Input[0].lambda_z = (double)crbc_data.Output[0].lambda_z;

                ((Partially_Geometry_Checks)m_Data).Input[0].A_c = profSteel.b * profSteel.h - profSteel.Area - Get_As(Math.PI * Math.Pow(profCol.d_s / 2, 2), profCol.Reinforcement_Rods);
                ((Partially_Geometry_Checks)m_Data).Input[0].d_s = profCol.d_s;
                ((Partially_Geometry_Checks)m_Data).Input[0].b_s = profCol.b_s;
                ((Partially_Geometry_Checks)m_Data).Input[0].h_s = profCol.h_s;

                ((Partially_Geometry_Checks)m_Data).Input[0].fy = r_App.DatabaseAccess.GetSteel_fy(column.Materials.SectionSteelGrade, profSteel.tw);
                ((Partially_Geometry_Checks)m_Data).Input[0].tf = profSteel.tf;

                // fy is read for the section steel grade at web thickness tw and passed with tf,
                // inputs the enclosed branch does not set.
                return;
            }

            FilledTube tube = Get_FilledTube(section);
            if (tube != null)
            {
                // A filled tube is checked as the sections whose concrete lies within the steel:
                // its inside, its rods (a round tube's on a circle of d_reinf), and its wall h/t.
                Partially_Geometry_Checks.InputRow input = ((Partially_Geometry_Checks)m_Data).Input[0];
                input.A_s = tube.A_s;
                input.delta = (double)crbc_data.Output[0].Delta;
                input.h_c_max = tube.h - 2 * tube.t;
                input.b_c_max = tube.b - 2 * tube.t;
                input.b = tube.h;
                input.lambda_y = (double)crbc_data.Output[0].lambda_y;
                input.lambda_z = (double)crbc_data.Output[0].lambda_z;
                input.A_c = tube.A_c;
                input.d_s = tube.d_s;
                input.b_s = tube.section == 2 ? tube.d_reinf : tube.b_s;
                input.h_s = tube.section == 2 ? tube.d_reinf : tube.h_s;
                input.fy = r_App.DatabaseAccess.GetSteel_fy(column.Materials.SectionSteelGrade, tube.t);
                input.tf = tube.t;
                input.tube = tube.section;
            }
        }

        #endregion
    }
}
