using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;

using BasicOperations.Point2D;

using BuildingKernel;
using PassiveView.Workplane;
using ViewLayer.Visitor;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;


namespace ViewLayer.Visitor {
    //*******
    // Revision for MVP pattern
    //*******
    public class ConcreteProfileMVPOglVisitor : VisitorBase
    {
        private devDept.Eyeshot.Point2D[] profileIn;
        private devDept.Eyeshot.Point2D[] profileOut;

        public devDept.Eyeshot.Point2D[] GeneratedDataIn  // the visitors results
        {
            get { return this.profileIn; }
        }
        public devDept.Eyeshot.Point2D[] GeneratedDataOut  // the visitors results
        {
            get { return this.profileOut; }
        }
        
        //////////member attributes of this adapter-like visitor ///////////
        
        private ConcreteProfileVisitor help_visitor;

        /// <summary>
        /// The flag is only passed on to the helper visitor that computes the outline.
        /// </summary>
        public ConcreteProfileMVPOglVisitor(bool centralized)
        {
            this.help_visitor = new ConcreteProfileVisitor(centralized);
        }

        // possible input (concreteProfile)
        public  override void Visit(Object host)
        {
            // Any host that is not a ConcreteProfile is ignored and the previous results are kept.
            if (!(host is ConcreteProfile))
            return;
            
            // Adapter pattern: Here we reuse the visitor BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter
            ((VisitorBase)this.help_visitor).Visit(host);  // invoke the adapter
            // The helper's list becomes the outer outline; an empty list is passed as the inner
            // one, so profileIn always ends up null after a visit.
            List<BasicOperations.Point2D.Point2D> out_points = this.help_visitor.GeneratedData;

            // Finally we copy the data to our own format
            GenerateProfiles(out_points, new List<BasicOperations.Point2D.Point2D>());

        }

        //***
        // Initialise profileOut and profileIn by reading coordinates from the lists dataOut and dataIn
        // dataOut, dataIn: lists of 2D points
        //***
        private bool GenerateProfiles(List<BasicOperations.Point2D.Point2D> dataOut, List<BasicOperations.Point2D.Point2D> dataIn)
        {
            int count = dataOut.Count;

            // An empty outline leaves both arrays exactly as the previous visit left them, so
            // stale results stay readable.
            if (count <= 0)
                return false;

            // A fresh array each visit, so arrays handed out earlier by GeneratedDataOut are not
            // overwritten.
            profileOut = new devDept.Eyeshot.Point2D[count];

            for (int i = 0; i < count; i++)
            {
                profileOut[i] = new devDept.Eyeshot.Point2D(dataOut[i].X, dataOut[i].Y);
            }

            // Cleared before the inner copy so a visit without inner points never keeps the last
            // visit's opening.
            profileIn = null;
            // in profile
            if (dataIn != null)
            {
                count = dataIn.Count;

                // A null or empty inner list both give profileIn as null, never a zero-length
                // array.
                if (count > 0)
                {
                    profileIn = new devDept.Eyeshot.Point2D[count];
                    for (int i = 0; i < count; i++)
                    {
                        profileIn[i] = new devDept.Eyeshot.Point2D(dataIn[i].X, dataIn[i].Y);
                    }
                }
            }


            return true;
        }
    }
}
