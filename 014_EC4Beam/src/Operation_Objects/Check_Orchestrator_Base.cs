/*
 * Base for check operations. It keeps the application and its Construction and offers lookups over
 * the active beam's meshed members. The lookups cover range enclosure tests, with and without
 * tolerance, and end moments and shears taken from per-member force records. They also find the
 * first and last member inside a range and the SectionType of a member. Node matching uses half
 * the minimum member length as a tolerance. r_Construction is captured once in the constructor,
 * while RM and Res are resolved through r_App on every access.
 */
using System;
using System.Linq;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Section;
using Global_Classes;
using EC4_Beam.Mixte_Kernel_Results_Reader;

namespace EC4_Beam.Operation_Objects
{
    public abstract class Check_Orchestrator_Base: OperationBase
    {
        protected Resourcer RM { get { return r_App.Document.Construction.Mediator.Resources; } }
        protected Construction r_Construction;
        protected EC4BeamApplication r_App;

        protected ResultsReader Res { get { return r_App.KernelFacade.Results; } }

        #region Construction

        public Check_Orchestrator_Base(EC4BeamApplication app)
        {
            // The document's construction must be a Construction, or the cast throws here at
            // creation time.
            r_Construction = (Construction)app.Document.Construction;
            r_App = app;
        }

        #endregion

        #region Useful functions


        /// <summary>
        /// Retruns true if member is inside position
        /// </summary>
        /// <param name="m">Member</param>
        /// <param name="startPosition">Start of positions</param>
        /// <param name="endPosition">End of position</param>
        /// <returns>True if members is inside position</returns>
        protected bool CheckIfMemberIsEnclosed(ref Member m, double startPosition, double endPosition)
        {
            return UtilityFunctions.CheckIfMemberIsEnclosed(ref m, startPosition, endPosition, r_Construction);
        }
        protected bool CheckIfEnclosedTol(double startSmallPosition, double endSmallPosition, double startBigPosition, double endBigPosition)
        {
            bool start = false;
            bool end = false;

            // The tolerance is half of MeshedModel.MinMemberLength; the force lookups below use
            // ActiveBeam.MinMemberLength instead. For example, with a tolerance of 0.1, a small
            // range [0.95, 2] inside a big range [1, 3] passes: |0.95 − 1| = 0.05 is under 0.1,
            // and 3 − 0.1 = 2.9 is above 2.
            if (Math.Abs(startSmallPosition - startBigPosition) < r_Construction.ActiveBeam.MeshedModel.MinMemberLength / 2 || startBigPosition + r_Construction.ActiveBeam.MeshedModel.MinMemberLength / 2 < startSmallPosition)
            {
                start = true;
            }

            if (Math.Abs(endSmallPosition - endBigPosition) < r_Construction.ActiveBeam.MeshedModel.MinMemberLength / 2 || endBigPosition - r_Construction.ActiveBeam.MeshedModel.MinMemberLength / 2 > endSmallPosition)
            {
                end = true;
            }

            if (start)
            {
                if (end)
                {
                    return true;
                }
            }
            return false;
        }
        protected bool CheckIfEnclosedAbs(double startSmallPosition, double endSmallPosition, double startBigPosition, double endBigPosition)
        {
            bool start = false;
            bool end = false;

            // The absolute difference is ≤ 0 only when the values are equal. The test therefore
            // reduces to an inclusive startBig ≤ startSmall and endSmall ≤ endBig, with no
            // tolerance.
            if (Math.Abs(startSmallPosition - startBigPosition) <= 0 || startBigPosition < startSmallPosition)
            {
                start = true;
            }

            if (Math.Abs(endSmallPosition - endBigPosition) <= 0 || endBigPosition > endSmallPosition)
            {
                end = true;
            }

            if (start)
            {
                if (end)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Takes the first member whose start node lies within the tolerance of StartPosition. If
        /// no member matches, the result is 0, which looks the same as a real zero moment.
        /// </summary>
        protected double GetM_Left(double StartPosition, ref FORCES_REC[] input)
        {
            double M = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                //tol
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    // Start-end slot pairs in EFFORL are six apart: 1 and 7 for shear, 5 and 11
                    // for moment. Here the left moment is negated, while GetV_Right negates the
                    // right shear.
                    M = -input[i].EFFORL[5];
                    break;
                }
            }
            return M;
        }
        /// <summary>
        /// Mirrors GetM_Left, but matches on each member's end node and returns EFFORL[11]
        /// unchanged.
        /// </summary>
        protected double GetM_Right(double EndPosition, ref FORCES_REC[] input)
        {
            double M = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < 
r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    M = input[i].EFFORL[11];
                    break;
                }
            }
            return M;
        }
        protected double GetV_Left(double StartPosition, ref FORCES_REC[] input)
        {
            double V = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                //tol
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    V = input[i].EFFORL[1];
                    break;
                }
            }
            return V;
        }
        protected double GetV_Right(double EndPosition, ref FORCES_REC[] input)
        {
            double V = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    // Returns 0 when no end node matches EndPosition.
                    V = -input[i].EFFORL[7];
                    break;
                }
            }
            return V;
        }
        protected int GetFirstMemberIndex(double start, double end)
        {
            // Index 0 is returned both when member 0 is the first enclosed member and when no
            // member is enclosed.
            int c = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[i], start, end))
                {
                    c = i;
                    break;
                }

            }
            return c;
        }
        /// <summary>
        /// The enclosed run is assumed to be contiguous. For example, if members 3 through 6 of 10
        /// are enclosed, the first loop gives c = 3 and the second stops at i = 7, giving 6. If no
        /// member is enclosed, the second loop fails at i = 0 and returns −1.
        /// </summary>
        protected int GetLastMemberIndex(double start, double end)
        {
            int c = 0, e = 0;

            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[i], start, end))
                {
                    c = i;
                    break;
                }
            }
            for (int i = c; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (!CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[i], start, end))
                {
                    e = i - 1;
                    break;
                }
                else if (i == r_Construction.ActiveBeam.MeshedModel.Members.Length-1)
                {
                    // The run reaches the last member, so the last index is returned.
                    e = i;
                    break;
                }
            }
            return e;
        }
        
        /// <summary>
        /// Gets section type from member and section regions.
        /// </summary>
        /// <param name="MemberIndex">Index of member</param>
        /// <returns>SectionType</returns>
        protected SectionType GetSectionType(int MemberIndex)
        {
            // The member's Section indexes MeshedModel.Sections, and that entry's Name is the key
            // into r_Construction.Sections, so the names must match.
            Member m = r_Construction.ActiveBeam.MeshedModel.Members[MemberIndex];
            string name = r_Construction.ActiveBeam.MeshedModel.Sections[m.Section].Name;
            return (SectionType)r_Construction.Sections[name];
        }

        #endregion
    }
}
