/*
 * Computes a creep coefficient for the active column. It copies the column's section geometry,
 * concrete strength, time settings and humidity into the single input row of a
 * Column_Creep_Coefficient dataset, then runs Processor_Column_Creep_Coefficient on that dataset.
 * RunCheck builds a fresh dataset and processor on every call, so each call replaces the previous
 * one. Get_fi_t_t_0 reads fi_t_t_0 from the output row of that same dataset object, so it has to
 * be called after RunCheck.
 */
using System;
using System.Data;

using EC4_Column.EC4ColumnApp;

using EC3.BaseTypes;
using EC4.BaseTypes;

using EC4.Tools.Tool_Column_Creep_Coefficient;
using EC4.Tools.Tool_Column_Creep_Coefficient.Objects_Column_Creep_Coefficient;

using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.Construction_Data_Structure.Composite_Children;

namespace EC4_Column.Operation_Objects
{
    public class Creep_Coefficient_Check : Check_Orchestrator_Base
    {
        private Processor_Column_Creep_Coefficient m_Processor;
        /// <summary>
        /// Null until the first RunCheck, so calling Get_fi_t_t_0 before then throws a
        /// NullReferenceException.
        /// </summary>
        private Column_Creep_Coefficient m_Data;
        
        public Creep_Coefficient_Check(EC4ColumnApplication app)
            : base(app)
        {
        }

        public void RunCheck()
        {
            m_Data = new Column_Creep_Coefficient();
            PopulateDataset(ref m_Data);;
            // The processor is given the dataset object itself, cast to DataSet, not a copy made
            // here.
            m_Processor = new Processor_Column_Creep_Coefficient((DataSet)m_Data);
            m_Processor.Process();         
        }

        /// <summary>
        /// Enclosed and partially enclosed profiles and filled tubes fill the input row; any other
        /// section type leaves the row as created, and the processor then runs on it unchanged.
        /// </summary>
        private void PopulateDataset(ref Column_Creep_Coefficient dataSet)
        {
            // The section is looked up by the active column's Section_ID, and the cast assumes
            // that entry is a SectionType.
            SectionType st = (SectionType)r_App.Document.Construction.Sections[ActiveColumn.Section_ID];
            if (st.Type == COLUMN_SECTION_TYPE.I_ENCLOSED)
            {
                I_Enclosed_ColumnProfile enclosed_profile = (I_Enclosed_ColumnProfile)st.SectionProfile;
                I_SectionProfileFromDB steel_profile = (I_SectionProfileFromDB)st.SteelProfile;

                // For enclosed profiles the outer dimensions come from the Check_Orchestrator_Base
                // helpers: h_c_max from the steel width b combined with the profile's b_c, and
                // b_c_max from the steel depth h combined with h_c.
                double h_c_max = Check_Orchestrator_Base.Get_b_c_max(steel_profile.b, Check_Orchestrator_Base.Get_c_y(enclosed_profile.b_c, steel_profile.b));
                double b_c_max = Check_Orchestrator_Base.Get_h_c_max(steel_profile.h, Check_Orchestrator_Base.Get_c_z(enclosed_profile.h_c, steel_profile.h));

                // Mean concrete strength is the characteristic class strength plus 8, so fck 30
                // gives f_cm 38.
                dataSet.Input[0].f_cm = ActiveColumn.Materials.ConcreteStrengthClassfck + 8;
                // u is twice the sum of the two outer dimensions; with
                // 400 and 300 it is 1400.
                dataSet.Input[0].u = (h_c_max + b_c_max) * 2;
                // Concrete area is the outer rectangle less the steel area and less what Get_As
                // returns for the rods. Get_As is given one rod's area π(d_s/2)², which for d_s =
                // 20 is about 314.16.
                dataSet.Input[0].A_c = h_c_max * b_c_max - steel_profile.Area - Get_As((Math.PI * Math.Pow(enclosed_profile.d_s / 2, 2)), enclosed_profile.Reinforcement_Rods);
                dataSet.Input[0].h_c_max = h_c_max;
                dataSet.Input[0].b_c_max = b_c_max;
                // A single step is used (n = 1), with length t_0 and T_Delta_t_i fixed at 20, and
                // the coefficient is requested at t = 30000.
                dataSet.Input[0].Delta_t_i = ActiveColumn.t_0;
                dataSet.Input[0].T_Delta_t_i = 20;
                dataSet.Input[0].n = 1;
                dataSet.Input[0].RH = ActiveColumn.Materials.RH;
                dataSet.Input[0].t_0 = ActiveColumn.t_0;
                dataSet.Input[0].t = 3e+4;
                // HT is passed on as its integer value.
                dataSet.Input[0].HT = (int)ActiveColumn.Materials.HT;
            }
            else if (st.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED)
            {
                I_Partially_Enclosed_ColumnProfile piecewise_partially_enclosed_profile = (I_Partially_Enclosed_ColumnProfile)st.SectionProfile;
                I_SectionProfileFromDB steel_profile = (I_SectionProfileFromDB)st.SteelProfile;

                // For partially enclosed profiles the outer dimensions are the steel profile's
                // own, with b as h_c_max and h as b_c_max. Everything else matches the enclosed
                // case.
                double h_c_max = steel_profile.b;
                double b_c_max = steel_profile.h;

                dataSet.Input[0].f_cm = ActiveColumn.Materials.ConcreteStrengthClassfck + 8;
                dataSet.Input[0].u = (h_c_max + b_c_max) * 2;
                dataSet.Input[0].A_c = h_c_max * b_c_max - steel_profile.Area - Get_As((Math.PI * Math.Pow(piecewise_partially_enclosed_profile.d_s / 2, 2)), piecewise_partially_enclosed_profile.Reinforcement_Rods);
                dataSet.Input[0].h_c_max = h_c_max;
                dataSet.Input[0].b_c_max = b_c_max;
                dataSet.Input[0].Delta_t_i = ActiveColumn.t_0;
                dataSet.Input[0].T_Delta_t_i = 20;
                dataSet.Input[0].n = 1;
                dataSet.Input[0].RH = ActiveColumn.Materials.RH;
                dataSet.Input[0].t_0 = ActiveColumn.t_0;
                dataSet.Input[0].t = 3e+4;
                dataSet.Input[0].HT = (int)ActiveColumn.Materials.HT;
            }
            else if (Get_FilledTube(st) != null)
            {
                // The concrete of a filled tube is the tube's inside, as wide as it is deep in a
                // round one.
                FilledTube tube = Get_FilledTube(st);
                // The wall thickness comes off both sides, so h 300 and t 10 give 280.
                double h_c_max = tube.h - 2 * tube.t;
                double b_c_max = tube.b - 2 * tube.t;

                dataSet.Input[0].f_cm = ActiveColumn.Materials.ConcreteStrengthClassfck + 8;
                dataSet.Input[0].u = (h_c_max + b_c_max) * 2;
                // Unlike the I-section cases, A_c is taken directly from the tube rather than
                // computed from the dimensions above.
                dataSet.Input[0].A_c = tube.A_c;
                dataSet.Input[0].h_c_max = h_c_max;
                dataSet.Input[0].b_c_max = b_c_max;
                dataSet.Input[0].Delta_t_i = ActiveColumn.t_0;
                dataSet.Input[0].T_Delta_t_i = 20;
                dataSet.Input[0].n = 1;
                dataSet.Input[0].RH = ActiveColumn.Materials.RH;
                dataSet.Input[0].t_0 = ActiveColumn.t_0;
                dataSet.Input[0].t = 3e+4;
                dataSet.Input[0].HT = (int)ActiveColumn.Materials.HT;
            }
        }

        /// <summary>
        /// Only valid after RunCheck; returns fi_t_t_0 from output row 0 of the dataset given to
        /// the processor.
        /// </summary>
        public double Get_fi_t_t_0()
        {
            return m_Data.Output[0].fi_t_t_0;
        }
    }
}
