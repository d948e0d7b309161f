using System;
using System.Collections.Generic;
using BuildingApp.BuildingStruct.Section.SteelProfiles;
using BuildingKernel;
using MVPVisitors.mvpVisitor;
using PassiveView;

using BuildingApp;
using PassiveView.Workplane;
using devDept.Eyeshot;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Visitor for geometry of steel profiles
    /// </summary>
    public class SteelProfileMVPOglVisitor : BuildingKernel.VisitorBase
    {
        #region Public Properties

        /// <summary>
        /// array of 2D profile data
        /// </summary>
        private Point2D[] profileIn = null;       // data for steel profile solid geoemtry
        /// <summary>
        /// Both outlines are replaced only when a supported shape yields at least one outer point,
        /// so a failed or ignored visit leaves the previous profile's points in place.
        /// </summary>
        private Point2D[] profileOut = null;       // data for steel profile solid geoemtry

        /// <summary>
        /// The inner outline is null for a section whose outline has no inner points.
        /// </summary>
        public Point2D[] GeneratedDataIn
        {
            get
            {
                return (profileIn);
            }
        }
        /// <summary>
        /// The outer outline holds one Point2D per point produced for the last profile that
        /// produced one.
        /// </summary>
        public Point2D[] GeneratedDataOut
        {
            get
            {
                return (profileOut);
            }
        }

        #endregion  // public members

        #region Constructors

        // constructor



        public SteelProfileMVPOglVisitor()
        {
        }
        #endregion  // constructors
         /// <summary>
        /// Visit is the visitor. It accepts any host object but transfers only hosts of type SteelProfile
        /// and ignores the call if the host object is not of the correct type.
        /// 
        /// The visit function recognizes the steel profile type. Currently irolled, SHS, RHS and CHS steel implemented.
        /// </summary>
        /// <param name="host"></param>
        public override void Visit(object host)
        {
            // A non-SteelProfile host returns without touching the outlines, so callers see
            // whatever the previous visit left.
            if (!(host is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile))
            {
                //
                // Validation failed. Ignore call
                //
                return;
            }
            BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile profile = host as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfile;

            // Every type test below runs independently, so a profile that is more than one of
            // these types is handled by each matching branch, and the last one to produce points
            // wins.
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled)
            {
                SteelProfileIRolled(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled);
            }
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS)
            {
                SteelProfileCHS(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS);
            }
            // IPN, L, L2 and UPN throw; the exception leaves this method and reaches whoever
            // called Visit.
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIPN)
            {
                SteelProfileIPN(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIPN);
            }

            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL)
            {
                SteelProfileL(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL);
            }
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL2)
            {
                SteelProfileL2(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL2);
            }
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS)
            {
                SteelProfileRHS(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS);
            }
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS)
            {
                SteelProfileSHS(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS);
            }
            if (profile is BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileUPN)
            {
                SteelProfileUPN(profile as BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileUPN);
            }
        }

        /// <summary>
        /// Visit function for SHS steel profile
        /// </summary>
        /// <param name="prof"></param>
        private void SteelProfileSHS(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileSHS prof)
        {
            // dimensions for geoemtry
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();
            // The width is used for both sides of the square, and the wall thickness is its only
            // other input.
            SectionsUI.SectionOutline.RHSProfile((float)prof.H, (float)prof.H, (float)prof.T, ref dataOut, ref dataIn);

            // create geometry
            GenerateProfiles(dataOut,dataIn);
        }

        /// <summary>
        /// Visit function for RHS steel profile
        /// </summary>
        /// <param name="prof"></param>
        private void SteelProfileRHS(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileRHS prof)
        {
            // dimensions for geoemtry
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();
            // Unlike the SHS case, width and height are passed separately.
            SectionsUI.SectionOutline.RHSProfile((float)prof.H, (float)prof.B, (float)prof.T, ref dataOut, ref dataIn);

            // create geometry
            GenerateProfiles(dataOut, dataIn);
        }

        /// <summary>
        /// Visit function for UPN steel profile
        /// </summary>
        /// <param name="prof"></param>
        private void SteelProfileUPN(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileUPN prof)
        {
            throw new Exception("Not currently supported");
        }

        /// <summary>
        /// Visit function for L2 steel profile
        /// </summary>
        /// <param name="steelProfileL2"></param>
        private void SteelProfileL2(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL2 steelProfileL2)
        {
            throw new Exception("Not currently supported");
        }

        /// <summary>
        /// Visit function for L steel profile
        /// </summary>
        /// <param name="steelProfileL"></param>
        private void SteelProfileL(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileL steelProfileL)
        {
            throw new Exception("Not currently supported");
        }

        /// <summary>
        /// Visit function for IPN steel profile
        /// </summary>
        /// <param name="steelProfileIPN"></param>
        private void SteelProfileIPN(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIPN steelProfileIPN)
        {
            throw new Exception("Not currently supported");
        }

        /// <summary>
        /// Visit function for CHS steel profile
        /// </summary>
        /// <param name="prof"></param>
        private void SteelProfileCHS(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileCHS prof)
        {
            List<System.Drawing.PointF> dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();
            // The outer radius is half the diameter and the inner radius is that minus the wall
            // thickness, for example D = 100, T = 5 gives 50 and 45.
            SectionsUI.SectionOutline.CHSProfile((float)prof.D/2, (float)prof.D/2-(float)prof.T, ref dataOut, ref dataIn);

            // create geometry
            GenerateProfiles(dataOut, dataIn);
        }

 
        /// <summary>
        /// generates outter and inner profile points
        /// </summary>
        /// <param name="dataOut"></param>
        /// <param name="dataIn"></param>
        /// <returns>true on success</returns>
        private bool GenerateProfiles(List<System.Drawing.PointF> dataOut, List<System.Drawing.PointF> dataIn)
        {
            // An empty outer outline returns false before anything is assigned, so both arrays
            // keep their earlier contents; the callers ignore the returned value.
            int n = dataOut.Count;
            if (n <= 0)
                return (false);

            // A new array is allocated on each call, so arrays already handed out through the
            // properties keep the older points.
            profileOut = new Point2D[n];
            for (int i = 0; i < n; i++)
            {
                // Each PointF is turned into an Eyeshot Point2D through an explicit conversion,
                // one for one and in the same order.
                profileOut[i] = (Point2D)dataOut[i];
            }
            // The inner outline is cleared first, so an empty or null inner list leaves it null
            // instead of showing the previous profile's hole.
            profileIn = null;
            if (dataIn != null)
            {
                n = dataIn.Count;
                if (n > 0)
                {
                    profileIn = new Point2D[n];
                    for (int i = 0; i < n; i++)
                    {
                        profileIn[i] = (Point2D)dataIn[i];
                    }
                }
            }
            return (true);
        }

        /// <summary>
        /// Visit function for irolled steel profile
        /// </summary>
        /// <param name="prof"></param>
        private void SteelProfileIRolled(BuildingApp.BuildingStruct.Section.SteelProfiles.SteelProfileIRolled prof)
        {
            // dimensions for geoemtry
            List<System.Drawing.PointF>  dataOut = new List<System.Drawing.PointF>();
            List<System.Drawing.PointF> dataIn = new List<System.Drawing.PointF>();
            // Height, width, flange thickness and web thickness are narrowed to float because the
            // outline points are single precision.
            SectionsUI.SectionOutline.IProfile((float)prof.H, (float)prof.B, (float)prof.Tweb,
                (float)prof.Tflange,  ref dataOut, ref dataIn);

            // create geometry
            GenerateProfiles(dataOut, dataIn);
        }

   }
}
