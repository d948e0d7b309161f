/*
 * Builds the design shear resistance curve along the active slab so it can be plotted against
 * internal shear. The constructor caches the active slab, the construction and the kernel results
 * reader. The section-geometry getters feed get_rho and get_kv, and both feed get_taph_Rd, whose
 * stress get_VRd multiplies by b0 and d. get_upper_VRd_Array walks the meshed members, picking a
 * section region per span and a sheet or rebar basis per node from the ULS shear.
 * get_plot_VRd_Array then converts those points to display units and sets their sign.
 */
namespace EC4_Slab_Dll.Operations.Check_Orchestrators
{
    using EC4_Slab.Construction_Data_Structure;
    using EC4_Slab.Construction_Data_Structure.Composite_Children;
    using EC4_Slab.Construction_Data_Structure.Leaf_Children;
    using EC4_Slab.Meshed_Data_Structure;
    using EC4_Slab.Mixte_Kernel_Results_Reader;
    using EC4_Slab.Operation_Objects;
    using System.Drawing;
    using Global_Classes;
    public class Shear_Bounds_Check : Check_Orchestrator_Base
    {
        private ResultsReader m_Res;
        private Slab activeSlab;
        private Construction construction;
        public Shear_Bounds_Check(EC4_Slab.EC4SlabApp.EC4SlabApplication app)
            : base(app)
        {
            // ActiveSubRoot is cast straight to Slab, so the constructor throws
            // InvalidCastException if the active sub-root is anything else.
            this.activeSlab = (Slab)app.Document.Construction.ActiveSubRoot;
            this.construction = (Construction)app.Document.Construction;
            this.m_Res = app.KernelFacade.Results;
        }
        #region Utilities
        public double get_b0(string current_Section_ID)
        {
            double result = 0.0;
            double b1 = this.get_b1(current_Section_ID);
            double b2 = this.get_b2(current_Section_ID);
            double b3 = this.get_b3(current_Section_ID);
            // Simplifies to 0.5 * (b1 + 2*b3 - b2). Example: b1 = 100, b2 = 20, b3 = 60 gives 0.5
            // * (60 + 140) = 100.
            result = 0.5 * (b3 + (b1 + b3 - b2));
            return result;
        }
        public double get_b1(string current_Section_ID)
        {
            return this.get_currentSection(current_Section_ID).ISheet_bwe;
        }
        public double get_b2(string current_Section_ID)
        {
            return this.get_currentSection(current_Section_ID).ISheet_tw;
        }
        public double get_b3(string current_Section_ID)
        {
            return this.get_currentSection(current_Section_ID).ISheet_bwc;
        }
        public double get_h_c1(string current_Section_ID)
        {
            return this.get_currentSection(current_Section_ID).ConcreteHeight - this.get_currentSection(current_Section_ID).ISheet_H;
        }
        public double get_h_c2(string current_Section_ID)
        {
            return this.get_currentSection(current_Section_ID).ISheet_H;
        }
        public EC4_Slab.Construction_Data_Structure.Section.SectionType get_currentSection(string current_Section_ID)
        {
            // The section ID is looked up in Sections and cast to SectionType. Every geometry
            // getter above goes through here, so each call repeats the lookup.
            return (EC4_Slab.Construction_Data_Structure.Section.SectionType)this.construction.Sections[current_Section_ID];
        }
        public double get_h_eff(int SlabRegionIndex)
        {
            // Region index to section ID, the same steps as in get_rho, get_kv and get_VRd.
            var current_Section_ID = ((SectionRegion)((Component)this.activeSlab.SectionRegions)[SlabRegionIndex]).Section_ID;
            double b1 = this.get_b1(current_Section_ID);
            double b2 = this.get_b2(current_Section_ID);
            double b3 = this.get_b3(current_Section_ID);
            double h_c1 = this.get_h_c1(current_Section_ID);
            double h_c2 = this.get_h_c2(current_Section_ID);
            // The concrete above the sheet plus half the rib height, weighted by the width ratio
            // (b1 + 2*b3 - b2) / (b1 + b3). Example: h_c1 = 60, h_c2 = 50, b1 = 100, b2 = 20, b3 =
            // 60 gives 60 + 25 * 200/160 = 91.25.
            return h_c1 + 0.5*h_c2*((b1 + 2*b3 - b2)/(b1 + b3));
        }
        public double get_taph_Rd(double rho, double k)
        {
            var fck = this.activeSlab.Materials.ConcreteStrengthClassfck;
            // Minimum shear stress, used as a floor for the result. Example: k = 2, fck = 25 gives
            // 0.035 * 2.828 * 5, about 0.495, so the 0.702 in the example below stands.
            double tMin = 0.035 * System.Math.Pow(k,1.5) * System.Math.Pow(fck,0.5);
            var C = 0.18/this.construction.gamma_c;
            // Shear stress from the reinforcement ratio: (0.18 / gamma_c) * k * (100 * rho *
            // fck)^(1/3). Example: gamma_c = 1.5, k = 2, rho = 0.01, fck = 25 gives 0.12 * 2 *
            // 25^(1/3), about 0.702.
            double u = C * k *System.Math.Pow(100.0*rho*fck,0.3333333333333333);
            if (u < tMin)
            {
                u = tMin;
            }
            return u;
        }
        public double get_rho(int SlabRegionIndex, bool getSheet)
        {
            var current_Section_ID = ((SectionRegion)((Component)this.activeSlab.SectionRegions)[SlabRegionIndex]).Section_ID;
            double Ae = 0.0;
            if (getSheet)
            {
                Ae = this.get_currentSection(current_Section_ID).ISheet_Aeff;
            }
            else
            {
                // With the rebar basis, the area is ArmatureAs1 times the summed widths bwc + bwe.
                // It is not the sheet's effective area.
                Ae = this.get_currentSection(current_Section_ID).ArmatureAs1 * (this.get_currentSection(current_Section_ID).ISheet_bwc + this.get_currentSection(current_Section_ID).ISheet_bwe);
            }
            double b0 = this.get_b0(current_Section_ID);
            double h_c1 = this.get_h_c1(current_Section_ID);
            double h_c2 = this.get_h_c2(current_Section_ID);
            // d is the full slab depth less the tension element's depth: the sheet's effective
            // centroid or Armature1Pos. get_kv and get_VRd compute the same d on the same basis.
            double d = h_c1 + h_c2;
            if (getSheet)
            {
                d = d - this.get_currentSection(current_Section_ID).ISheet_zG_eff;
            }
            else
            {
                d = d - this.get_currentSection(current_Section_ID).Armature1Pos;
            }
            double temp = Ae/(b0*d);
            // The ratio is capped at 0.02. Example: Ae = 300, b0 = 100, d = 100 gives 0.03, so
            // 0.02 is returned. A zero b0 * d with positive Ae gives infinity, which is also
            // clamped to 0.02.
            return (System.Math.Min(temp,0.02));
        }
        public double get_kv(int SlabRegionIndex, bool getSheet)
        {
            var current_Section_ID = ((SectionRegion)((Component)this.activeSlab.SectionRegions)[SlabRegionIndex]).Section_ID;
            double h_c1 = this.get_h_c1(current_Section_ID);
            double h_c2 = this.get_h_c2(current_Section_ID);
            double d = h_c1 + h_c2;
            if (getSheet)
            {
                d = d - this.get_currentSection(current_Section_ID).ISheet_zG_eff;
            }
            else
            {
                d = d - this.get_currentSection(current_Section_ID).Armature1Pos;
            }
            // Size factor k = 1 + sqrt(200 / d), capped at 2.0. Example: d = 200 gives k = 2. d must be positive
            // or the square root is NaN.
            return System.Math.Min(1.0 + System.Math.Pow(200.0 / d,0.5), 2.0);
        }
        public double get_VRd(int SlabRegionIndex, bool getSheet)
        {
            var current_Section_ID = ((SectionRegion)((Component)this.activeSlab.SectionRegions)[SlabRegionIndex]).Section_ID;
            double h_c1 = this.get_h_c1(current_Section_ID);
            double h_c2 = this.get_h_c2(current_Section_ID);
            double d = h_c1 + h_c2;
            if (getSheet)
            {
                d = d - this.get_currentSection(current_Section_ID).ISheet_zG_eff;
            }
            else
            {
                d = d - this.get_currentSection(current_Section_ID).Armature1Pos;
            }
            double b0 = this.get_b0(current_Section_ID);
            double k = this.get_kv(SlabRegionIndex, getSheet);
            double rho = this.get_rho(SlabRegionIndex, getSheet);
            double taph_Rd = this.get_taph_Rd(rho, k);
            // Resistance is width times depth times stress. Example: b0 = 100, d = 200, stress
            // 0.702 gives 14040 in the section's units.
            return (b0 * d * taph_Rd);
        }
        public PointF[] get_upper_VRd_Array(out bool succeeded, int combinIndex)
        {
            double reactionCriticalDistance = 0.0;
            // The 10.0 threshold applies only when there are exactly two supports, one at X = 0
            // and the other at the slab length, in either order. Otherwise the threshold stays 0.
            if (((Component)this.activeSlab.Supports).NumberOfChildren == 2)
            {
                var support1 = (Support)((Component)this.activeSlab.Supports)[0];
                var support2 = (Support)((Component)this.activeSlab.Supports)[1];
                if ((support1.Position.X == 0.0 && support2.Position.X == this.activeSlab.Length) || (support2.Position.X == 0.0 && support1.Position.X == this.activeSlab.Length))
                {
                    reactionCriticalDistance = 10.0;
                }
            }
            try
            {
                MeshedData meshedModel = this.activeSlab.MeshedModel;
                var membersCount = meshedModel.Members.Length;
                // Two points per member, start then end, so the force array is read at the same
                // running arrayIndex.
                var currentPoints = new PointF[2 * membersCount];
                succeeded = true;
                // Shear forces (FY) for the requested ULS combination. An error inside the try,
                // such as an index past the end of the force array or the region list, leads to
                // the catch below.
                var inputPointsToMember = this.m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.FY, combinIndex, out succeeded);
                int SectionRegionIndex = -1;
                int arrayIndex = 0;
                double VRd = 0.0;
                for (var i = 0; i < membersCount; i++)
                {
                    var isSupported = meshedModel.Members[i].StartNode.HasSupport;
                    // A new section region starts at the first member and at every member whose
                    // start node is supported. Regions must be listed in support order, one per
                    // span.
                    if (isSupported || i == 0)
                    {
                        SectionRegionIndex = SectionRegionIndex + 1;
                    }
                    var getSheet = false;
                    // A node whose shear is below the threshold uses the sheet basis; otherwise
                    // rebar is used. With a threshold of 0 this picks out negative shear.
                    if (inputPointsToMember[arrayIndex].Y < reactionCriticalDistance)
                    {
                        getSheet = true;
                    }
                    VRd = get_VRd(SectionRegionIndex,getSheet);
                    currentPoints[arrayIndex].X = (float)meshedModel.Members[i].StartNode.Coordinate;
                    currentPoints[arrayIndex].Y = (float)VRd;
                    arrayIndex++;
                    getSheet = false;
                    if (inputPointsToMember[arrayIndex].Y < reactionCriticalDistance)
                    {
                        getSheet = true;
                    }
                    // Both ends of a member use the same region; only the sheet or rebar basis can
                    // differ between them.
                    VRd = get_VRd(SectionRegionIndex,getSheet);                  
                    currentPoints[arrayIndex].X = (float)meshedModel.Members[i].EndNode.Coordinate;
                    currentPoints[arrayIndex].Y = (float)VRd;
                    arrayIndex++;
                }
                succeeded = true;
                return currentPoints;
            }
            catch (System.Exception)
            {
                // Any exception gives an empty array with succeeded false, not a partial result.
                succeeded = false;
                return new PointF[0];
            }
        }
        public PointF[] get_plot_VRd_Array(out bool succeeded, bool positive,int index)
        {
            float signTransform = 1.0f;
            if (!positive)
            {
                signTransform = -1.0f;
            }
            // On failure the array is empty, so the loop does nothing and succeeded passes through
            // unchanged.
            var inputPoints = this.get_upper_VRd_Array(out succeeded,index);
            for (int i = 0; i < inputPoints.Length; i++)
            {
                inputPoints[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, inputPoints[i].X);
                // Both coordinates are converted from internal to external units, length for X and
                // force for Y. Y is negated when positive is false to draw the lower bound.
                inputPoints[i].Y = signTransform * (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, inputPoints[i].Y);
            }
            return inputPoints;
        }
        #endregion
    }
}
