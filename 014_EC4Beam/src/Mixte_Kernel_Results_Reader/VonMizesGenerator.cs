/*
 * Produces, for each member of the active beam, a combined stress value at its start node and at
 * its end node. It locates the section region enclosing the member and linearly interpolates that
 * section type's H, tu and tl between ProfileStart and ProfileEnd at the node's relative position.
 * It then interpolates between two SIGMA slots through the depth using those sizes. Finally it
 * combines the result with SIGMA[12] or SIGMA[13] as sqrt(3·NormalStress² + Sigma²). GenerateUpper
 * and GenerateLower return the points in internal units, and ResultsReader converts them
 * afterwards.
 */
using System;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;
using System.Drawing;
using Global_Classes;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Operation_Objects;
using EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam.Mixte_Kernel_Results_Reader
{
    public class VonMizesGenerator
    {
        Construction r_Construction;
        MeshedData r_MeshedModel;
        STRESSES_REC[] m_StressRes;
        Beam r_Beam;

        public VonMizesGenerator(Construction inC, STRESSES_REC[] stressRes)
        {
            r_Construction = inC;
            r_MeshedModel = inC.ActiveBeam.MeshedModel;
            m_StressRes = stressRes;
            r_Beam = inC.ActiveBeam;
        }
        /// <summary>
        /// Points alternate start node and end node for each member. StressRes is indexed like
        /// Members, so it needs at least as many entries.
        /// </summary>
        public PointF[] GenerateUpper()
        {
            PointF[] points = new PointF[r_MeshedModel.Members.Length*2];
            int pointsCounter = 0;

            for (int i = 0; i < r_MeshedModel.Members.Length; i++)
            {
                points[pointsCounter].X = (float)r_MeshedModel.Members[i].StartNode.Coordinate;
                points[pointsCounter].Y = (float)GetVonMiza(r_MeshedModel.Members[i], m_StressRes[i], false, false);
                pointsCounter++;
                points[pointsCounter].X = (float)r_MeshedModel.Members[i].EndNode.Coordinate;
                points[pointsCounter].Y = (float)GetVonMiza(r_MeshedModel.Members[i], m_StressRes[i], true, false);
                pointsCounter++;
            }

            return points;
        }
        public PointF[] GenerateLower()
        {
            PointF[] points = new PointF[r_MeshedModel.Members.Length * 2];
            int pointsCounter = 0;

            for (int i = 0; i < r_MeshedModel.Members.Length; i++)
            {
                points[pointsCounter].X = (float)r_MeshedModel.Members[i].StartNode.Coordinate;
                points[pointsCounter].Y = (float)GetVonMiza(r_MeshedModel.Members[i], m_StressRes[i], false, true);
                pointsCounter++;
                points[pointsCounter].X = (float)r_MeshedModel.Members[i].EndNode.Coordinate;
                points[pointsCounter].Y = (float)GetVonMiza(r_MeshedModel.Members[i], m_StressRes[i], true, true);
                pointsCounter++;
            }

            return points;
        }

        /// <summary>
        /// leftRight false means the start node and true means the end node. upperLower false means
        /// the upper level and true means the lower level.
        /// </summary>
        public double GetVonMiza(Member m, STRESSES_REC s, bool leftRight, bool upperLower)
        {
            Double BGLeft, BGRight, H;

            // BGRight receives tl and BGLeft receives tu, and they are passed back as tu and tl,
            // so the values stay paired correctly.
            Get_Interp_Dims(out H, out BGRight, out BGLeft, leftRight, m);

            Double Sigma = Get_Stress_Int(s, H, BGLeft, BGRight, leftRight, upperLower);

            double NormalStress;
            if (!leftRight)
            {
                // Slots 12 and 13 are the same pair that PlotStresses plots for AME.
                NormalStress = s.SIGMA[12];
            }
            else
            {
                NormalStress = s.SIGMA[13];
            }

            // For example, NormalStress = 10 and Sigma = 40 give sqrt(300 + 1600) ≈ 43.6.
            double vonMiza = Math.Sqrt((3 * Math.Pow(NormalStress, 2) + Math.Pow(Sigma, 2)));

            return vonMiza;
        }

        private void Get_Interp_Dims(out Double H, out Double tl, out Double tu, bool leftRight, Member m)
        {
            int i;
            Double Beta;

            SectionRegion sectionRegion = null;

            SectionType sT = null;

            // The first region that encloses the member wins. If no region encloses it, sT stays
            // null and the interpolation below throws, so the caller must ensure every member lies
            // inside some region.
            for (i = 0; i < r_Beam.SectionRegions.NumberOfChildren; i++)
            {
                sectionRegion = (SectionRegion)r_Beam.SectionRegions[i];
                if (CheckIfMemberIsEnclosed(ref m, sectionRegion.Position.X, sectionRegion.Position.X+sectionRegion.Length))
                {
                    sT = (SectionType)r_Construction.Sections[sectionRegion.Section_ID];
                    break;
                }
            }
            if (!leftRight)
            {
                Beta = m.StartNode.Coordinate - sectionRegion.Position.X;
            }
            else
            {
                Beta = m.EndNode.Coordinate - sectionRegion.Position.X;
            }

            // Beta is the node's fraction along the region. For example, a region at X = 2 with
            // Length = 4 and a node at 3 gives Beta = 0.25, so an H of 300 at the start and 500 at
            // the end interpolates to 350.
            Beta = Beta / sectionRegion.Length;

            tu = sT.ProfileStart.tu + (sT.ProfileEnd.tu - sT.ProfileStart.tu) * Beta;
            tl = sT.ProfileStart.tl + (sT.ProfileEnd.tl - sT.ProfileStart.tl) * Beta;
            H = sT.ProfileStart.H + (sT.ProfileEnd.H - sT.ProfileStart.H) * Beta;
        }

        // Interpolate X-y to yield stress
        private Double Get_Stress_Int(STRESSES_REC s, Double H, Double tu, Double tl, bool leftRight, bool upperLower)
        {
            // YU is the depth fraction from the lower slot toward the upper slot. The upper level
            // uses tu/H, and the lower level uses (H − tl)/H.
            Double YU;
            if (!upperLower)
            {
                YU = tu / H;
            }
            else
            {
                YU = (H - tl) / H;
            }
            Double y1, y2;
            if (!leftRight)
            {
                y1 = s.SIGMA[0];
                y2 = s.SIGMA[1];
            }
            else
            {
                y1 = s.SIGMA[4];
                y2 = s.SIGMA[5];
            }
            // YU = 1 returns y1 and YU = 0 returns y2. y1 and y2 are the slots PlotStresses labels
            // STEEL_UPPER and STEEL_LOWER. For example, H = 400, tu = 20, y1 = 100 and y2 = −60
            // give −60 + 160·0.05 = −52.
            return y2 + (y1 - y2) * YU;
        }

        private bool CheckIfMemberIsEnclosed(ref Member m, double startPosition, double endPosition)
        {
            return UtilityFunctions.CheckIfMemberIsEnclosed(ref m, startPosition, endPosition, r_Construction);
        }
    }
}
