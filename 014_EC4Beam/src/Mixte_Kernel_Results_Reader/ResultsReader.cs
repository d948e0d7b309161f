/*
 * Supplies ResultsReaderBase with sizes and coordinates taken from the active beam's meshed model:
 * node, support and member counts, the run tag, and member end coordinates. PlotStresses reads one
 * stress record per member through ReadStresses and turns it into two plot points per member, one
 * at the start coordinate and one at the end coordinate. The Y values come either from chosen
 * SIGMA slots or from VonMizesGenerator, and both coordinates are converted to external units with
 * CCS_UNITS.U_I2E. Every lookup casts r_Construction to Construction, so any other construction
 * type fails the cast.
 */
using System.Drawing;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;
using Global_Classes;

namespace EC4_Beam.Mixte_Kernel_Results_Reader
{
    public class ResultsReader : ResultsReaderBase
    {
        #region Properties

        /// <summary>
        /// These counts are read afresh from ActiveBeam on each access, so they always describe the
        /// beam that is active at call time.
        /// </summary>
        protected override int NodesLength
        {
            get
            {
                return ((Construction)r_Construction).ActiveBeam.MeshedModel.Nodes.Length;
            }
        }
        protected override int NoOfSupports
        {
            get
            {
                return ((Construction)r_Construction).ActiveBeam.BeamSupports.NumberOfChildren;
            }
        }
        protected override int MembersLength
        {
            get
            {
                return ((Construction)r_Construction).ActiveBeam.MeshedModel.Members.Length;
            }
        }
        protected override RUN_TAG run_tag
        {
            get
            {
                return ((Construction)r_Construction).ActiveBeam.MeshedModel.RunTag;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Member index i here is the same index PlotStresses uses for StressRes[i], so stress
        /// records are taken to be ordered like MeshedModel.Members.
        /// </summary>
        protected override double StartNodeCoord(int i)
        {
            return ((Construction)r_Construction).ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate;
        }
        protected override double EndNodeCoord(int i)
        {
            return ((Construction)r_Construction).ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate;
        }
        protected override double Node(int i)
        {
            return ((Construction)r_Construction).ActiveBeam.MeshedModel.Nodes[i];
        }

        #endregion

        #region Constructor
        public ResultsReader(ConstructionBase rConstruction)
            : base(rConstruction)
        { }
        #endregion

        /// <summary>
        /// The result has two points per member, in member order: start coordinate then end
        /// coordinate. The which argument is passed unchanged to ReadStresses.
        /// </summary>
        public PointF[] PlotStresses(RESULT_SOURCE selection, STRESSES_SELECTOR stress_Sel, int which, out bool succeeded)
        {
            PointF[] points;
            STRESSES_REC[] StressRes;

            int pointsCounter = 0;//indexer for functions for better computation speed
            int start = 0; // start index to store normal stresses in points
            int end = 0; // end index to store normal stresses in point
            succeeded = true;

            try
            {
                StressRes = ReadStresses(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which);
            }
            catch
            {
                // Any exception from the path lookup or the read is swallowed here. Callers must
                // check succeeded, and on failure they receive an empty array, not null.
                succeeded = false;
                return new PointF[0];
            }

            // Von Mises points come back from the generator in internal units, so this flag
            // triggers a conversion pass after the branch.
            bool IsVonMisesGenerated = false;
            if (stress_Sel == STRESSES_SELECTOR.VON_MIZES_UPPER)
            {
                VonMizesGenerator vonMises = new VonMizesGenerator((Construction)r_Construction, StressRes);
                points = vonMises.GenerateUpper();
                IsVonMisesGenerated = true;
            }
            else if (stress_Sel == STRESSES_SELECTOR.VON_MIZES_LOWER)
            {
                VonMizesGenerator vonMises = new VonMizesGenerator((Construction)r_Construction, StressRes);
                points = vonMises.GenerateLower();
                IsVonMisesGenerated = true;
            }
            else
            {
                // The selector picks a pair of SIGMA slots: the first is plotted at the member's
                // start node and the second at its end node. For example, STEEL_LOWER plots
                // SIGMA[1] at the start and SIGMA[5] at the end. A selector that matches no case
                // leaves both indices at 0.
                points = new PointF[MembersLength * 2];
                switch (stress_Sel)
                {
                    case STRESSES_SELECTOR.STEEL_UPPER:
                        start = 0;
                        end = 4;
                        break;
                    case STRESSES_SELECTOR.STEEL_LOWER:
                        start = 1;
                        end = 5;
                        break;
                    case STRESSES_SELECTOR.CONCRETE_UPPER:
                        start = 2;
                        end = 6;
                        break;
                    case STRESSES_SELECTOR.CONCRETE_LOWER:
                        start = 3;
                        end = 7;
                        break;
                    case STRESSES_SELECTOR.REINFORCEMENT_UPPER:
                        start = 8;
                        end = 10;
                        break;
                    case STRESSES_SELECTOR.REINFORCEMENT_LOWER:
                        start = 9;
                        end = 11;
                        break;
                    case STRESSES_SELECTOR.AME:
                        start = 12;
                        end = 13;
                        break;
                }
                for (int i = 0; i < MembersLength; i++)
                {

                    // Stress goes through the pressure conversion and position through the length
                    // conversion, both from internal to external units.
                    points[pointsCounter].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, StressRes[i].SIGMA[start]);

                    points[pointsCounter].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));

                    pointsCounter++;

                    points[pointsCounter].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, StressRes[i].SIGMA[end]);

                    points[pointsCounter].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));

                    pointsCounter++;
                }
            }
            // pointsCounter is still 0 here, because only the else branch advances it. This pass
            // therefore converts the generator's points in place, from the first point to the
            // last.
            if (IsVonMisesGenerated)
            {
                for (int i = 0; i < MembersLength; i++)
                {
                    points[pointsCounter].X = (float)CCS_UNITS.U_I2E(
                        DERIVATIVE_PHYSICAL_UNITS.ULENGTH, points[pointsCounter].X);
                    points[pointsCounter].Y = (float)CCS_UNITS.U_I2E(
                        DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, points[pointsCounter].Y);
                    pointsCounter++;
                    points[pointsCounter].X = (float)CCS_UNITS.U_I2E(
                        DERIVATIVE_PHYSICAL_UNITS.ULENGTH, points[pointsCounter].X);
                    points[pointsCounter].Y = (float)CCS_UNITS.U_I2E(
                        DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, points[pointsCounter].Y);
                    pointsCounter++;
                }
            }
            return points;
        }
    }
}
