/*
 * Walks a building model as a visitor and collects the lines and points for its members into one
 * Eyeshot block shown in an MViewProf control. Visit dispatches on the exact runtime type name of
 * the host. Building creates the shared block and recurses through Composite, which calls Accept
 * on each child so control returns to Visit. Only after the recursion does Building add the block
 * and a reset-transform reference to the control. Beams, columns, strip foundations and bracing
 * elements become segments between consecutive nodes, vertical ones also get a small cross at
 * their first node, and supports and base elements become points, with a text label built for each
 * and passed to _addLabel.
 */
using System;
using MVP_Ogl;
using System.Drawing;
using static BasicOperations.ConfigurationAdapter;
using devDept.Eyeshot;
using devDept.Eyeshot.Standard;
using devDept.Eyeshot.Labels;
using BuildingKernel;
using BuildingStruct;
using BuildingGeometry;
using Line = devDept.Eyeshot.Standard.Line;
using Point = devDept.Eyeshot.Standard.Point;
using Transformation = devDept.Eyeshot.Geometry.Transformation;

namespace ViewLayer.Visitor
{
    public class LinearBuidlingOglVisitor : VisitorBase
    {
        private Color m_Color = ColorAdapter.BuildingLinearColor;
        private Color m_TextColor = ColorAdapter.BuildingLinearColorText;
        MViewProf m_MVP;
        /// <summary>
        /// Shared block filled by every element handler; it is created only in Building, so the
        /// visit must start at a Building host or the handlers find it null.
        /// </summary>
        Block m_block = null;

        public LinearBuidlingOglVisitor(object target)
        {
            if (!(target is MViewProf))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = target as MViewProf;
        }

        public override void Visit(object host)
        {
            // Matching uses GetType().Name rather than type tests, so a subclass with another name
            // reaches no case; Root, SegmentsContainer and Composite are all cast to Composite and
            // traversed.
            switch (host.GetType().Name)
            { 
                case "Building":
                    Building((Building)host);
                    break;  
                case "Root":
                case "SegmentsContainer":
                case "Composite":   
                    Composite((Composite)host);
                    break;                            
                case "SteelBeam":
                case "CompositeBeam":
                    Beam((Beam)host);
                    break;   
                case "ConcreteBeam":
                    ConcreteBeam((ConcreteBeam)host);
                    break;
                case "BaseElement":
                    BaseElement((BaseElement)host);
                    break;
                case "StripFoundation":
                    StripFoundation((StripFoundation)host);
                    break;
                case "Bracing":
                    Bracing((Bracing)host);
                    break;                                 
                case "ConcreteColumn":       
                case "SteelColumn":       
                    Column((Column)host);
                    break;
                case "Support":
                    Support((Support)host);
                    break;             

                // Leaf, ShearWall, Deck and CompositeSlab are matched but add no entities.
                case "Leaf":
                    Leaf((Leaf)host);
                    break;
                case "ShearWall":
                    break;
                case "Deck":
                    break;
                case "CompositeSlab":
                    break;


            }
        }
        private void _addLabel(TextOnly label)
        {
        }
        private void Support(Support support)
        {
            ContentAlignment align = ContentAlignment.MiddleCenter;

               // The support is drawn as a single point at its supported node in the linear
               // colour.
               Point point = new Point(support.SupportedNode.X, support.SupportedNode.Y, support.SupportedNode.Z, m_Color);
                m_block.Entities.Add(point);

                // The label is created at the origin with empty text; its anchor and text are set
                // from the support right after.
                TextOnly label = new TextOnly(0.0, 0.0, 0.0, "", new Font("Tahoma", 8.25f), m_TextColor, align);

                label.AnchorPoint = new devDept.Eyeshot.Point3D(support.SupportedNode.X, support.SupportedNode.Y, support.SupportedNode.Z);
                label.Text = support.Name;
                _addLabel(label);

        }   
        
        private void BaseElement(BaseElement b)
        {
            ContentAlignment align = ContentAlignment.MiddleCenter;

            // Same point-and-label scheme as Support, using the element's own node and name.
            Point point = new Point(b.Node.X, b.Node.Y, b.Node.Z, m_Color);
            m_block.Entities.Add(point);

            TextOnly label = new TextOnly(0.0, 0.0, 0.0, "", new Font("Tahoma", 8.25f), m_TextColor, align);
            label.AnchorPoint = new devDept.Eyeshot.Point3D(b.Node.X, b.Node.Y, b.Node.Z);
            label.Text=b.Name;
            _addLabel(label);         
            
        }
        private void Beam(Beam beam)
        {
            LinearElementRevised(beam);         
        }
        private void Bracing(Bracing elem)
        {
            // Each child of BracingElements is cast to BracingElement and drawn like any other
            // linear element.
            int brCount = elem.BracingElements.NumberOfChildren;
            for (int j = 0; j < brCount; j++)
            {
                BracingElement bel = (BracingElement)elem.BracingElements[j];
                AddLinesToBlock(bel);
            }            
        }
        private void ConcreteBeam(ConcreteBeam elem)
        {
            LinearElementRevised(elem);       

            
        }
        private void StripFoundation(StripFoundation elem)
        {            
            LinearElementRevised(elem);
        }
        private void LinearElementRevised(BuildingStruct.LinearElement elem)
        {
            AddLinesToBlock(elem);
        }
        private void AddLinesToBlock(BuildingStruct.LinearElement elem)
        {
            // Total length of each arm of the cross that marks vertical members, so each arm
            // reaches 75 either side of the first node.
            double barchartDimension = 150;            
            // Verticality is read before SortNodes is called on the element's own line; the
            // segments and the cross below use the node order SortNodes leaves.
            bool isVertical = elem.Line.IsVertical();
            
            elem.Line.SortNodes();
            
            int count = elem.Line.Count;           
            // n nodes give n-1 segments; e.g. a column line with 3 nodes yields 2 lines, and a
            // line with fewer than 2 nodes yields none.
            for (int j = 0; j < count-1; j++)
            {
                Line line = new Line(elem.Line[j].X, elem.Line[j].Y, elem.Line[j].Z, elem.Line[j + 1].X, elem.Line[j + 1].Y, elem.Line[j + 1].Z, m_Color);
                line.LineWeight = 2;
                m_block.Entities.Add(line);
            }
            
            // A vertical member gets two lines in the horizontal plane at its first node, one
            // along X and one along Y; e.g. a first node at (1000, 2000, 0) gives (925, 2000,
            // 0)-(1075, 2000, 0) and (1000, 1925, 0)-(1000, 2075, 0).
            if (isVertical)
            {
                int size = elem.Line.Count - 1;
                var start = new devDept.Eyeshot.Point3D(elem.Line[0].X, elem.Line[0].Y, elem.Line[0].Z);
                var end = new devDept.Eyeshot.Point3D(elem.Line[size].X, elem.Line[size].Y, elem.Line[size].Z);

                devDept.Eyeshot.Point3D p1 = new devDept.Eyeshot.Point3D(start.X - barchartDimension / 2, start.Y, start.Z);
                devDept.Eyeshot.Point3D p2 = new devDept.Eyeshot.Point3D(start.X + barchartDimension / 2, start.Y, start.Z);
                devDept.Eyeshot.Point3D p3 = new devDept.Eyeshot.Point3D(start.X, start.Y - barchartDimension / 2, start.Z);
                devDept.Eyeshot.Point3D p4 = new devDept.Eyeshot.Point3D(start.X, start.Y + barchartDimension / 2, start.Z);

                Line parallel1 = new Line(p1, p2, m_Color);

                Line parallel2 = new Line(p3, p4, m_Color);

                m_block.Entities.Add(parallel1);
                m_block.Entities.Add(parallel2);

            }
            // The label is anchored at the middle point of the element's line and carries the
            // element name.
            BuildingGeometry.IPoint middlepoint = elem.Line.GetMiddle();
            ContentAlignment align = ContentAlignment.MiddleCenter;

            TextOnly label = new TextOnly(0.0, 0.0, 0.0, "", new Font("Tahoma", 8.25f), m_TextColor, align);
            label.AnchorPoint = new devDept.Eyeshot.Point3D(middlepoint.X, middlepoint.Y, middlepoint.Z);
            label.Text = elem.Name;
            
            _addLabel(label);   
        }
        protected void Column(Column column)
        {                
            LinearElementRevised(column);       
        }
        
        private void Building(Building building)
        {
            // The block name "block" is fixed, and the reference below finds the block by that
            // same name.
            m_block = new Block("block");
            // The building is passed as a Composite, so all its children are visited and fill
            // m_block before the block is added to the control.
            Composite(building);
            m_MVP.Blocks.Add(m_block);
            Transformation transf = new Transformation();
            transf.Reset();            
            BlockReference blockReference = new BlockReference(transf, "block");                    
            
            m_MVP.Entities.Add(blockReference);            
        }

        private void Composite(Composite host)
        {
            // Each child's Accept calls back into Visit with that child, which gives the
            // name-based dispatch above and recursion into nested composites.
            for (int i = 0; i < host.NumberOfChildren; i++)
                host[i].Accept(this);
        }

        private void Leaf(Leaf host)
        {
        }
    }
}
