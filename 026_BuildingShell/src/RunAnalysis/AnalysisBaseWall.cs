/*
 * Turns a base wall given by a top line and a bottom line into bar data for analysis: a height, a
 * width, two diagonal lines, a top line and an equivalent diagonal area. FixData must run first,
 * after TopLine, BottomLine, Tw and poisson_ratio are set, because it creates the three line
 * objects. Make then replaces their end nodes with nodes taken from a collection.
 */
using System;
using BuildingStruct;
using BuildingMath;
using BuildingMath.Math;
using BuildingGeometry;
using BasicOperations;
using BuildingBasicStructuralElements;
using BuildingApp;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingKernel;

namespace BuildingShell.RunAnalysis
{
    class AnalysisBaseWall
    {
        public string TopFinalLineID = "";
        public string Material;
        public string WallName;
        public double poisson_ratio;
        public string Name;
        public ILine TopLine;
        public ILine BottomLine;
        public ILine TopLeftBottomRightLine, TopRightBottomLeftLine;
        public ILine TopFinalLine;

        public double Hw; // height of the base wall
        public double Tw; // tw is thikness which we define eqiv beam with it 
        public double W;
        public double Area_Horizontal;
        public double Area_X; // area equivlant beam  we put in to get shear stiphnnes 

        internal void FixData ()
        {
            // The height is the Z difference between the two start nodes.
            double _h = this.TopLine.SNode.Z - this.BottomLine.SNode.Z;

            Hw = _h;

            //calculate W nad initialize Area Horizontal
            this.W = this.TopLine.Length();

            //extract nodes
            Node _TopLine_SNode = new Node(this.TopLine.SNode);
            Node _TopLine_ENode = new Node(this.TopLine.ENode);
            Node _BottomLine_SNode = new Node(this.BottomLine.SNode);
            Node _BottomLine_ENode = new Node(this.BottomLine.ENode);

            Vector3D _temp = _TopLine_SNode.V - _BottomLine_SNode.V;

            //get vertical line
            if (Math.Abs(_temp.GetLength() - _h) > BuildingMath.Geometry._Comparison_Len_Tolerance)
            {
                Node temp_node = _BottomLine_SNode;
                _BottomLine_SNode = _BottomLine_ENode;
                _BottomLine_ENode = temp_node;
            }

            this.TopLeftBottomRightLine = new BuildingGeometry.Line(_TopLine_SNode, _BottomLine_ENode);
            this.TopRightBottomLeftLine = new BuildingGeometry.Line(_BottomLine_SNode, _TopLine_ENode);
            this.TopFinalLine = new BuildingGeometry.Line(_TopLine_SNode, _TopLine_ENode);
            this.Area_Horizontal = 1e2;

            //begin area X
            double _sin_theta = this.W / Math.Sqrt(this.W * this.W + this.Hw * this.Hw);

            // Area_X = Tw·W²/(4(1+ν)·Hw·sin³θ); for W = 3, Hw = 4 (sinθ = 0.6), ν = 0.3 and Tw =
            // 0.01 the denominator is 4.4928 and Area_X is about 0.02.
            double _denom = Math.Pow(_sin_theta, 3) * 4 * (1 + this.poisson_ratio) * this.Hw;

            // A denominator at or below the tolerance leaves Area_X at its earlier value.
            if (_denom > BuildingMath.Geometry._Comparison_General_Tolerance)
                // equalization horizontal as the steel shear wall thickness
                this.Area_X = Tw * this.W * this.W / (_denom);
        }

        internal void Make (NodeCollection _NodeCollection)
        {
            // The collection needs at least four nodes, ordered as first diagonal start and end,
            // then second diagonal start and end; the top line then runs between the first and the
            // fourth.
            this.TopLeftBottomRightLine.SNode = _NodeCollection[0];
            this.TopLeftBottomRightLine.ENode = _NodeCollection[1];

            this.TopRightBottomLeftLine.SNode = _NodeCollection[2];
            this.TopRightBottomLeftLine.ENode = _NodeCollection[3];
            
            this.TopFinalLine.SNode = this.TopLeftBottomRightLine.SNode;
            this.TopFinalLine.ENode = this.TopRightBottomLeftLine.ENode;


        }

    }

}
