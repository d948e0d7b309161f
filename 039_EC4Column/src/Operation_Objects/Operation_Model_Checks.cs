using System;
using System.Text;
using System.Windows.Forms;

namespace EC4_Column.Operation_Objects
{
    /// <summary>
    /// Shared base of the column checks: it keeps the application and its construction, cast to the
    /// column type, and offers static section geometry and helpers that reduce a loading case's
    /// force arrays.
    /// </summary>
    public abstract class Check_Orchestrator_Base : OperationBase
    {
        /// <summary>
        /// The application's construction cast to the column type. It must stay in step with r_App;
        /// the constructor and Change_ColumnApp both set the two together.
        /// </summary>
        protected Construction_Data_Structure.Construction r_Construction;
        protected EC4ColumnApp.EC4ColumnApplication r_App;

        /// <summary>
        /// Read through r_App on each access, so it follows the document the application holds now,
        /// not r_Construction.
        /// </summary>
        protected EC4.BaseTypes.Resourcer RM { get { return r_App.Document.Construction.Mediator.Resources; } }
        /// <summary>
        /// Reads the document's ActiveSubRoot, which is not the same path as
        /// r_Construction.ActiveColumn used by PopulateDataset. The cast throws if the active
        /// sub-root is not a Column.
        /// </summary>
        protected Construction_Data_Structure.Composite_Children.Column ActiveColumn { get { return (EC4_Column.Construction_Data_Structure.Composite_Children.Column)r_App.Document.Construction.ActiveSubRoot; } }

        public Check_Orchestrator_Base(EC4ColumnApp.EC4ColumnApplication app)
        {
            // The explicit cast throws if the document holds a construction of another type.
            r_Construction = (EC4_Column.Construction_Data_Structure.Construction)app.Document.Construction;
            r_App = app;
        }

        public void Change_ColumnApp(EC4ColumnApp.EC4ColumnApplication app)
        {
            // r_App is set first because r_Construction is read from it on the next line.
            r_App = app;
            r_Construction = (EC4_Column.Construction_Data_Structure.Construction)r_App.Document.Construction;
        }

        /// <summary>
        /// Full concrete depth is the steel depth plus the cover on both flanges; e.g. h = 300 and
        /// c_z = 90 give 480.
        /// </summary>
        protected static double Get_h_c_max(double h, double c_z)
        {
            return h + 2 * c_z;
        }

        protected static double Get_b_c_max(double b, double c_y)
        {
            return b + 2 * c_y;
        }

        /// <summary>
        /// The cover on each side is half the excess of the concrete width over the steel width,
        /// capped at 0.4 b; e.g. b = 200 and b_c = 400 give 100, capped to 80. Only an upper cap
        /// applies, so b_c &lt; b yields a negative cover.
        /// </summary>
        protected static double Get_c_y(double b_c, double b)
        {
            double retVal = 0;
            retVal = (b_c - b) / 2;
            if (retVal > 0.4 * b)
            {
                retVal = 0.4 * b;
            }
            return retVal;
        }

        /// <summary>
        /// Works like Get_c_y but with a cap of 0.3 h: h = 300 and h_c = 500 give 100, capped to
        /// 90.
        /// </summary>
        protected static double Get_c_z(double h_c, double h)
        {
            double retVal = 0;
            retVal = (h_c - h) / 2;
            if (retVal > 0.3 * h)
            {
                retVal = 0.3 * h;
            }
            return retVal;
        }

        /// <summary>
        /// A concrete-filled tube as the checks take it: the tube's outer size h x b (a round one d
        /// x d), wall t, inner corner radius r, area and second moments, its rods (one of diameter
        /// d_s, their layout as the kernel reads it) and the concrete that fills it.
        /// </summary>
        protected class FilledTube
        {
            /// <summary>
            /// section is 1 for a rectangular tube and 2 for a round one; rods holds the layout
            /// enum as an integer.
            /// </summary>
            public int section, rods;
            /// <summary>
            /// r, h_s, b_s and r_s are set only for a rectangular tube, and d_reinf only for a
            /// round one; the fields that are not set stay 0.
            /// </summary>
            public double h, b, t, r, A_a, I_y, I_z, d_s, A_si, A_s, A_c, h_s, b_s, r_s, d_reinf;
        }

        /// <summary>
        /// The section's filled tube, or null for an I section.
        /// </summary>
        protected static FilledTube Get_FilledTube(Construction_Data_Structure.Section.SectionType section)
        {
            // Allocated before the type test and dropped when the section is neither kind of tube.
            FilledTube tube = new FilledTube();
            // Both the concrete outline and the steel must be of the matching standard type,
            // because the casts below rely on that.
            if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD)
            {
                Construction_Data_Structure.Section.Rectangular_SectionProfileFromDB steel = (Construction_Data_Structure.Section.Rectangular_SectionProfileFromDB)section.SteelProfile;
                Construction_Data_Structure.Section.Rectangular_ColumnProfile concrete = (Construction_Data_Structure.Section.Rectangular_ColumnProfile)section.SectionProfile;
                tube.section = 1;
                tube.h = steel.h; tube.b = steel.b; tube.t = steel.t; tube.r = steel.r;
                tube.I_y = steel.I_y; tube.I_z = steel.I_z;
                tube.rods = (int)concrete.Reinforcement_Rods;
                tube.d_s = concrete.d_s;
                tube.h_s = concrete.h_s; tube.b_s = concrete.b_s; tube.r_s = concrete.r_s;
                // Inner rectangle minus the four rounded corners, each cutting r² - πr²/4; e.g. h
                // = 200, b = 100, t = 10, r = 5 give 180·80 - 0.858·25 ≈ 14378.5. Rods are
                // subtracted further down.
                tube.A_c = (tube.h - 2 * tube.t) * (tube.b - 2 * tube.t) - (4 - Math.PI) * tube.r * tube.r;
            }
            else if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD)
            {
                Construction_Data_Structure.Section.Round_SectionProfileFromDB steel = (Construction_Data_Structure.Section.Round_SectionProfileFromDB)section.SteelProfile;
                Construction_Data_Structure.Section.Round_ColumnProfile concrete = (Construction_Data_Structure.Section.Round_ColumnProfile)section.SectionProfile;
                tube.section = 2;
                tube.h = tube.b = steel.d; tube.t = steel.t;
                // a round tube bends alike about both axes
                tube.I_y = tube.I_z = steel.I_y;
                tube.rods = (int)concrete.Reinforcement_Rods;
                tube.d_s = concrete.d_s;
                tube.d_reinf = concrete.d_reinf;
                // Inner circle of diameter d - 2t; e.g. d = 200 and t = 10 give π·180²/4 ≈ 25447.
                tube.A_c = Math.PI * Math.Pow(tube.h - 2 * tube.t, 2) / 4;
            }
            else
            {
                return null;
            }
            tube.A_a = section.SteelProfile.Area;
            // Area of one rod from its diameter; d_s = 20 gives π·10² ≈ 314.2.
            tube.A_si = Math.PI * Math.Pow(tube.d_s / 2, 2);
            // The rod count is the length of the position array the kernel builds over the inner
            // size, so it follows the kernel's reading of the layout; four rods of 314.2 give A_s
            // ≈ 1256.6.
            tube.A_s = tube.A_si * EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Filled_Tube.Get_rods(
                tube.section == 2, tube.rods, tube.h - 2 * tube.t, tube.b - 2 * tube.t, tube.h_s, tube.b_s, tube.r_s, tube.d_reinf, true).Length;
            // The concrete area is kept net of the rods, and the checks pass this net value on
            // unchanged.
            tube.A_c -= tube.A_s;
            return tube;
        }

        /// <summary>
        /// Total rod area is the count the layout implies times one rod's area; 8 rods, in corners
        /// or not, both count 8. A layout not listed gives n_s = -1, so the result is -Asi.
        /// </summary>
        protected double Get_As(double Asi, EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS rods)
        {
            int n_s;

            switch (rods)
            {
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS: n_s = 4; break;
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._6_RODS: n_s = 6; break;
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS_IN_CORNERS:
                case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS: n_s = 8; break;
                default: n_s = -1; break;
            }

            return n_s * Asi;
        }

        /// <summary>
        /// Enclosed-section overload: vertical and horizontal variants of one count map to the same
        /// number, and an unlisted layout again gives -Asi.
        /// </summary>
        protected double Get_As(double Asi, EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS rods)
        {
            int n_s;

            switch (rods)
            {
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._4_RODS: n_s = 4; break;
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL: n_s = 6; break;
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._8_RODS: n_s = 8; break;
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL: n_s = 10; break;
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS: n_s = 12; break;
                case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS: n_s = 20; break;
                default: n_s = -1; break;
            }

            return n_s * Asi;
        }

        /// <summary>
        /// The magnitude of the largest-magnitude entry of Fx; an empty array gives 0.
        /// </summary>
        protected double Get_Max_F_x(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            return Math.Abs(GetMax(lc.Fx));
        }

        /// <summary>
        /// PopulateDataset uses this as V_y_Ed.
        /// </summary>
        protected double Get_Max_F_y(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            return Math.Abs(GetMax(lc.Fy));
        }

        /// <summary>
        /// PopulateDataset uses this as V_z_Ed.
        /// </summary>
        protected double Get_Max_F_z(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            return Math.Abs(GetMax(lc.Fz));
        }

        /// <summary>
        /// Moment at the position where |Fx| peaks. My and Mz are indexed with Fx's index, so they
        /// must be aligned with Fx and at least as long.
        /// </summary>
        protected double Get_M_y_for_max_f_x(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            return Math.Abs(lc.My[Get_Max_F_x_index(lc)]);
        }

        protected double Get_M_z_for_max_f_x(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            return Math.Abs(lc.Mz[Get_Max_F_x_index(lc)]);
        }

        /// <summary>
        /// Index of the largest |Fx|. The &gt;= test makes the last of tied entries win, e.g. Fx =
        /// {-50, 30, 50} gives 2 and Fx = {0, 0} gives 1; an empty Fx gives 0.
        /// </summary>
        private int Get_Max_F_x_index(Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            double maxVal = 0;
            int retVal = 0;
            for (int j = 0; j < lc.Fx.Length; j++)
            {
                if (Math.Abs(lc.Fx[j]) >= Math.Abs(maxVal))
                {
                    maxVal = lc.Fx[j];
                    retVal = j;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the signed entry with the largest magnitude, the last one among ties, and
        /// callers take Math.Abs of it. All zeros or an empty array give 0.
        /// </summary>
        private double GetMax(double[] vals)
        {
            double maxVal = 0;
            for (int j = 0; j < vals.Length; j++)
            {
                if (Math.Abs(vals[j]) >= Math.Abs(maxVal))
                {
                    maxVal = vals[j];
                }
            }

            return maxVal;
        }
    }

    /// <summary>
    /// Fills and runs the bending-and-compression processor for the active column, shows processor
    /// errors in a message box and exposes the I_s and I_c outputs.
    /// </summary>
    public class Bending_And_Compression_Check : Check_Orchestrator_Base
    {
        private EC4.Tools.Tool_Bending_And_Compression.Processor_Bending_And_Compression m_Processor;
        private EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression m_Data;

        /// <summary>
        /// Null until RunCheck has run; afterwards it is the latest run's dataset, holding both
        /// inputs and outputs.
        /// </summary>
        public EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression Data
        {
            get { return m_Data; }
        }

        public Bending_And_Compression_Check(EC4ColumnApp.EC4ColumnApplication app)
            : base(app)
        {
        }

        public void RunCheck(ref Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            // A new dataset per run, so fields one section type fills never carry over into a run
            // for another type.
            m_Data = new EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression();

            this.PopulateDataset(ref m_Data, ref lc);

            // The processor works on m_Data itself, so Output and Error are read back from it
            // after Process.
            m_Processor = new EC4.Tools.Tool_Bending_And_Compression.Processor_Bending_And_Compression(m_Data);
            m_Processor.Process();

            // Only the first error entry is checked, and the method returns normally whether or
            // not an error is shown.
            if (m_Data.Error[0].flag)
            { 
                // A fresh Resourcer is made here instead of using the RM property, which this
                // local hides.
                EC4.BaseTypes.Resourcer RM = new EC4.BaseTypes.Resourcer();
                // The neutral-axis failure is picked out by exact comparison with the processor's
                // message text; any other text gets the generic message.
                if (m_Data.Error[0].ExceptionMessage == "Error: CODE_0001 neutral axis bounds violation!")
                {
                    string strMessage = RM.GetString("MSG_NEUTRAL_AXIS_BOUNDS_VIOLATION_COLUMN");
                    MessageBox.Show(strMessage, "CCES", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string strMessage = RM.GetString("MSG_UNEXPECTED_ERROR_COLUMN");
                    MessageBox.Show(strMessage, "CCES", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void PopulateDataset(
            ref EC4.Tools.Tool_Column_Bending_And_Compression.Objects.Bending_And_Compression dataSet,
            ref Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            Construction_Data_Structure.Section.I_SectionProfileFromDB steelProfile;
            // The column comes from r_Construction.ActiveColumn, and its section is looked up in
            // the document's Sections by Section_ID.
            Construction_Data_Structure.Composite_Children.Column col = r_Construction.ActiveColumn;
            Construction_Data_Structure.Section.SectionType section = (Construction_Data_Structure.Section.SectionType)r_App.Document.Construction.Sections[col.Section_ID];
            // I-section steel in enclosed or partially enclosed sections and filled tubes fill the
            // input; any other combination leaves the input at the defaults of a new dataset.
            if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                Construction_Data_Structure.Section.I_Enclosed_ColumnProfile concreteProfile = (Construction_Data_Structure.Section.I_Enclosed_ColumnProfile)section.SectionProfile;
                steelProfile = (Construction_Data_Structure.Section.I_SectionProfileFromDB)section.SteelProfile;

                // The cover is capped before the outline is built; e.g. b = 200 with b_c = 400
                // gives 360, and h = 300 with h_c = 500 gives 480.
                double b_c_max = Get_b_c_max(steelProfile.b, Get_c_y(concreteProfile.b_c, steelProfile.b));
                double h_c_max = Get_h_c_max(steelProfile.h, Get_c_z(concreteProfile.h_c, steelProfile.h));

                dataSet.Input[0].h = steelProfile.h;
                dataSet.Input[0].t_f = steelProfile.tf;
                dataSet.Input[0].b = steelProfile.b;
                dataSet.Input[0].t_w = steelProfile.tw;
                dataSet.Input[0].b_c_max = b_c_max;
                dataSet.Input[0].h_c_max = h_c_max;

                dataSet.Input[0].A_si = Math.PI * Math.Pow(concreteProfile.d_s / 2, 2);
                dataSet.Input[0].A_s = Get_As(dataSet.Input[0].A_si, concreteProfile.Reinforcement_Rods);

                // Each design strength is a characteristic value divided by the construction's
                // partial factor. The steel yield strength is looked up by grade and web
                // thickness.
                dataSet.Input[0].f_sd = col.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s;
                dataSet.Input[0].f_ad = r_App.DatabaseAccess.GetSteel_fy(col.Materials.SectionSteelGrade, steelProfile.tw) / r_Construction.gamma_m0;
                dataSet.Input[0].f_cd = col.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c;

                dataSet.Input[0].A_a = steelProfile.Area;
                // The concrete area is the capped outline less steel and rods, e.g. 360·480 =
                // 172800, minus the profile area, minus 1256.6 for four rods with d_s = 20.
                dataSet.Input[0].A_c = (b_c_max * h_c_max) - steelProfile.Area - Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
                dataSet.Input[0].h_s = concreteProfile.h_s;
                dataSet.Input[0].b_s = concreteProfile.b_s;
                dataSet.Input[0].r_s = concreteProfile.r_s;
                dataSet.Input[0].rods = (int)concreteProfile.Reinforcement_Rods;
                dataSet.Input[0].r = steelProfile.r;

                dataSet.Input[0].hta = 1.0;

                dataSet.Input[0].I_a_y = steelProfile.I_y;
                dataSet.Input[0].I_a_z = steelProfile.I_z;

                // Each shear is the peak magnitude over the whole loading case, taken on its own
                // and not at one common position.
                dataSet.Input[0].V_z_Ed = this.Get_Max_F_z(lc);
                dataSet.Input[0].V_y_Ed = this.Get_Max_F_y(lc);
            }

            else if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile concreteProfile = (Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile)section.SectionProfile;
                steelProfile = (Construction_Data_Structure.Section.I_SectionProfileFromDB)section.SteelProfile;

                // Partially enclosed concrete lies within the steel outline, so the steel's b x h
                // is the concrete box, with no cover.
                double b_c_max = steelProfile.b;
                double h_c_max = steelProfile.h;

                dataSet.Input[0].h = steelProfile.h;
                dataSet.Input[0].t_f = steelProfile.tf;
                dataSet.Input[0].b = steelProfile.b;
                dataSet.Input[0].t_w = steelProfile.tw;
                dataSet.Input[0].b_c_max = b_c_max;
                dataSet.Input[0].h_c_max = h_c_max;

                dataSet.Input[0].A_si = Math.PI * Math.Pow(concreteProfile.d_s / 2, 2);
                dataSet.Input[0].A_s = Get_As(dataSet.Input[0].A_si, concreteProfile.Reinforcement_Rods);

                dataSet.Input[0].f_sd = col.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s;
                dataSet.Input[0].f_ad = r_App.DatabaseAccess.GetSteel_fy(col.Materials.SectionSteelGrade, steelProfile.tw) / r_Construction.gamma_m0;
                dataSet.Input[0].f_cd = col.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c;

                dataSet.Input[0].A_a = steelProfile.Area;
                // The concrete area is the steel's b·h less the steel and rod areas.
                dataSet.Input[0].A_c = (b_c_max * h_c_max) - steelProfile.Area - Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
                dataSet.Input[0].h_s = concreteProfile.h_s;
                dataSet.Input[0].b_s = concreteProfile.b_s;
                dataSet.Input[0].r_s = concreteProfile.r_s;
                dataSet.Input[0].rods = (int)concreteProfile.Reinforcement_Rods;
                dataSet.Input[0].r = steelProfile.r;

                dataSet.Input[0].hta = 1.0;

                dataSet.Input[0].I_a_y = steelProfile.I_y;
                dataSet.Input[0].I_a_z = steelProfile.I_z;

                dataSet.Input[0].V_z_Ed = this.Get_Max_F_z(lc);
                dataSet.Input[0].V_y_Ed = this.Get_Max_F_y(lc);
            }
            else if (Get_FilledTube(section) != null)
            {
                FilledTube tube = Get_FilledTube(section);

                // Tells the processor which tube it is: 1 for rectangular, 2 for round.
                dataSet.Input[0].section = tube.section;
                dataSet.Input[0].h = tube.h;
                dataSet.Input[0].b = tube.b;
                dataSet.Input[0].t = tube.t;
                dataSet.Input[0].r = tube.r;
                // A tube's concrete box is its inner size, with the wall removed from both sides.
                dataSet.Input[0].h_c_max = tube.h - 2 * tube.t;
                dataSet.Input[0].b_c_max = tube.b - 2 * tube.t;
                dataSet.Input[0].A_si = tube.A_si;
                dataSet.Input[0].A_s = tube.A_s;
                dataSet.Input[0].rods = tube.rods;
                dataSet.Input[0].h_s = tube.h_s;
                dataSet.Input[0].b_s = tube.b_s;
                dataSet.Input[0].r_s = tube.r_s;
                dataSet.Input[0].d_reinf = tube.d_reinf;

                dataSet.Input[0].f_sd = col.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s;
                // For a tube, the yield strength is looked up by the wall thickness t.
                dataSet.Input[0].f_ad = r_App.DatabaseAccess.GetSteel_fy(col.Materials.SectionSteelGrade, tube.t) / r_Construction.gamma_m0;
                dataSet.Input[0].f_cd = col.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c;
                dataSet.Input[0].A_a = tube.A_a;
                dataSet.Input[0].A_c = tube.A_c;
                dataSet.Input[0].I_a_y = tube.I_y;
                dataSet.Input[0].I_a_z = tube.I_z;

                dataSet.Input[0].V_z_Ed = this.Get_Max_F_z(lc);
                dataSet.Input[0].V_y_Ed = this.Get_Max_F_y(lc);
            }
        }

        /// <summary>
        /// Valid only after RunCheck, since m_Data is null before it and this throws. Reads the
        /// first output record.
        /// </summary>
        public double Get_I_s_y()
        {
            return m_Data.Output[0].I_s_y;
        }

        /// <summary>
        /// Same precondition as Get_I_s_y.
        /// </summary>
        public double Get_I_s_z()
        {
            return m_Data.Output[0].I_s_z;
        }

        /// <summary>
        /// Same precondition as Get_I_s_y; reads the concrete value.
        /// </summary>
        public double Get_I_c_y()
        {
            return m_Data.Output[0].I_c_y;
        }

        public double Get_I_c_z()
        {
            return m_Data.Output[0].I_c_z;
        }
    }

    /// <summary>
    /// Fills and runs the compression-resistance and bending-coefficients processor. fi_t and the
    /// I_s and I_c values come from the caller and are not computed here.
    /// </summary>
    public class Compression_Resistance_and_Bending_Coefficients_Check : Check_Orchestrator_Base
    {
        private EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients.Processor_Compression_Resistance_and_Bending_Coefficients m_Processor;
        private EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients m_Data;

        public EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients Data
        {
            get { return m_Data; }
        }

        public Compression_Resistance_and_Bending_Coefficients_Check(EC4ColumnApp.EC4ColumnApplication app)
            : base(app)
        {
        }

        /// <summary>
        /// No error check follows Process; callers read the results through Data.
        /// </summary>
        public void RunCheck(double fi_t, double inI_s_y, double inI_s_z, double inI_c_y, double inI_c_z, ref Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {
            // A fresh dataset each run, as in the bending check.
            m_Data = new EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients();

            this.PopulateDataset(ref m_Data, fi_t, inI_s_y, inI_s_z, inI_c_y, inI_c_z, ref lc);

            m_Processor = new EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients.Processor_Compression_Resistance_and_Bending_Coefficients(m_Data);
            m_Processor.Process();
        }

        private void PopulateDataset(
            ref EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects.Compression_Resistance_and_Bending_Coefficients dataSet,
            double fi_t, double inI_s_y, double inI_s_z, double inI_c_y, double inI_c_z,
            ref Construction_Data_Structure.Composite_Children.LoadingCase lc)
        {

            Construction_Data_Structure.Section.I_SectionProfileFromDB steelProfile;
            Construction_Data_Structure.Composite_Children.Column col = r_Construction.ActiveColumn;
            Construction_Data_Structure.Section.SectionType section = (Construction_Data_Structure.Section.SectionType)r_App.Document.Construction.Sections[col.Section_ID];

            // b_c and h_c stay 0 for a tube, whose own areas are used instead.
            double b_c = 0d;
            double h_c = 0d;
            // A tube's steel profile is no I section, so it gives null here.
            steelProfile = section.SteelProfile as Construction_Data_Structure.Section.I_SectionProfileFromDB;
            FilledTube tube = Get_FilledTube(section);

            if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                Construction_Data_Structure.Section.I_Enclosed_ColumnProfile concreteProfile = (Construction_Data_Structure.Section.I_Enclosed_ColumnProfile)section.SectionProfile;

                // Same capped outline as the bending check, e.g. 360 x 480 for b = 200, b_c = 400,
                // h = 300, h_c = 500.
                b_c = Get_b_c_max(steelProfile.b, Get_c_y(concreteProfile.b_c, steelProfile.b));
                h_c = Get_h_c_max(steelProfile.h, Get_c_z(concreteProfile.h_c, steelProfile.h));

                dataSet.Input[0].A_s = Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
                dataSet.Input[0].A_c = (b_c * h_c) - steelProfile.Area - Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
            }

            else if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED
                && section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
            {
                Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile concreteProfile = (Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile)section.SectionProfile;

                b_c = steelProfile.b;
                h_c = steelProfile.h;

                dataSet.Input[0].A_s = Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
                dataSet.Input[0].A_c = (b_c * h_c) - steelProfile.Area - Get_As(Math.PI * Math.Pow(concreteProfile.d_s / 2, 2), concreteProfile.Reinforcement_Rods);
            }
            else if (tube != null)
            {
                dataSet.Input[0].A_s = tube.A_s;
                dataSet.Input[0].A_c = tube.A_c;
            }

            // Strengths and stiffness inputs are filled for I-section steel and filled tubes; any
            // other steel type leaves them at dataset defaults.
            if (section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED
                    || section.Type == EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED || tube != null)
            {
                // Both tests must pass. An I-type outline with non-standard steel is skipped by
                // the first chain too, so its dataset keeps its defaults.
                if (section.SteelType == EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD || tube != null)
                {
                    double t = tube == null ? steelProfile.tw : tube.t;
                    dataSet.Input[0].A_a = section.SteelProfile.Area;

                    // Characteristic strengths are filled as given, and design values are filled
                    // next by dividing them by the partial factors.
                    dataSet.Input[0].f_sk = col.Materials.ConcreteReinforcingSteelGradefsk;
                    dataSet.Input[0].f_ck = col.Materials.ConcreteStrengthClassfck;
                    dataSet.Input[0].f_ak = r_App.DatabaseAccess.GetSteel_fy(col.Materials.SectionSteelGrade, t);

                    dataSet.Input[0].f_sd = col.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s;
                    dataSet.Input[0].f_cd = col.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c;
                    dataSet.Input[0].f_ad = r_App.DatabaseAccess.GetSteel_fy(col.Materials.SectionSteelGrade, t) / r_Construction.gamma_m0;

                    dataSet.Input[0].I_a_y = tube == null ? steelProfile.I_y : tube.I_y;
                    dataSet.Input[0].I_a_z = tube == null ? steelProfile.I_z : tube.I_z;
                    dataSet.Input[0].I_s_y = inI_s_y;
                    dataSet.Input[0].I_s_z = inI_s_z;
                    dataSet.Input[0].I_c_y = inI_c_y;
                    dataSet.Input[0].I_c_z = inI_c_z;

                    // E_cm and the column data below come from the ActiveColumn property, read
                    // from the document's ActiveSubRoot, while the strengths come from
                    // r_Construction.ActiveColumn.
                    dataSet.Input[0].E_cm = ActiveColumn.Materials.ConcreteStrengthClassEcm;
                    dataSet.Input[0].N_G_Ed_thru_N_Ed = lc.N_G_Ed_thru_N_Ed;
                    dataSet.Input[0].fi_t = fi_t;

                    dataSet.Input[0].E_a = ActiveColumn.Materials.SteelE;
                    // The reinforcement takes the same modulus as the section steel.
                    dataSet.Input[0].E_s = ActiveColumn.Materials.SteelE;
                    // K_e = 0.6 and, for an I section, the imperfection factors a_y = 0.34 and
                    // a_z = 0.49 are constants, independent of the section or the material.
                    dataSet.Input[0].K_e = 0.6;
                    // k_y is taken from the XY end-release factor and k_z from the XZ one.
                    dataSet.Input[0].k_y = ActiveColumn.End_ReleaseConditions_XY_Factor;
                    dataSet.Input[0].k_z = ActiveColumn.End_ReleaseConditions_XZ_Factor;
                    dataSet.Input[0].L = ActiveColumn.Length;
                    dataSet.Input[0].a_y = 0.34;
                    dataSet.Input[0].a_z = 0.49;
                    // Overrides both factors for tubes; e.g. A_s = 1256.6 over A_c = 25447 is
                    // about 0.049, giving 0.34, while 600 over 25447 (0.024) gives 0.21.
                    if (tube != null)
                    {
                        // A filled tube buckles on curve a with up to 3 % of rods, on curve b
                        // above (EN 1994-1-1 Table 6.5).
                        dataSet.Input[0].a_y = dataSet.Input[0].a_z = tube.A_s / tube.A_c <= 0.03 ? 0.21 : 0.34;
                    }
                }
            }
        }
    }
}
