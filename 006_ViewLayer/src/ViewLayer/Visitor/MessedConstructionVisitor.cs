/*
 * Draws a displaced analysis model into an animated draw area as three layers: the undeformed
 * structure, lines that swing between undeformed and displaced positions, and the displaced
 * structure. AnalysisModelFacade converts the data set's nodes once and draws the fixed "Input"
 * block and the animated lines from the original coordinates. It then overwrites the node list
 * with displaced nodes and draws the fixed "Output" block. Animated lines are xtendedLine entities
 * added straight to the control's entities, while fixed layers are blocks shown through
 * reset-transform references. Each animated line and each block reference is recorded in the
 * control's AnimationStateTable with its visibility state. The helper class converts analysis
 * nodes to building nodes and passes displacement results through.
 */
using AnalysisManagement;
using static BasicOperations.ConfigurationAdapter;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using BuildingShell;
using BuildingStaticAnalysis.T3L;
using BuildingStruct;
using DrawArea;
using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Standard;
using MVP_Ogl;
using OpenGL;
using PassiveView.Results;
using System;
using System.Collections.Generic;
using System.Drawing;
using Line = devDept.Eyeshot.Standard.Line;
using Node = BuildingBasicStructuralElements.Node;
using Transformation = devDept.Eyeshot.Geometry.Transformation;

namespace ViewLayer.Visitor
{
    /// <summary>
    /// Line that keeps its undeformed end points and their displacements, and on each draw places
    /// its ends at a fraction a of the displacement.
    /// </summary>
    internal class xtendedLine : Line
    {
        /// <summary>
        /// Copies of the undeformed end coordinates and of the displacement vector for each end;
        /// the base Line's points are rebuilt from these on every Draw.
        /// </summary>
        double dx1, dy1, dz1, dx2, dy2, dz2, x1, y1, z1, x2, y2, z2;
        /// <summary>
        /// Interpolation factor; it starts at 0, the undeformed position, and only Animate changes
        /// it.
        /// </summary>
        double a;
        /// <summary>
        /// Change of a per animation frame; its sign flips at each bound, so a sweeps back and
        /// forth between 0 and 1.
        /// </summary>
        double step = 0.1;

        public xtendedLine(double x1, double y1, double z1, double x2, double y2, double z2, double dx1, double dy1, double dz1, double dx2, double dy2, double dz2, Color color) : base(x1, y1, z1, x2, y2, z2, color)
        {
            this.dx1 = dx1;
            this.dy1 = dy1;
            this.dz1 = dz1;
            this.dx2 = dx2;
            this.dy2 = dy2;
            this.dz2 = dz2;
            this.x1 = x1;
            this.y1 = y1;
            this.z1 = z1;
            this.x2 = x2;
            this.y2 = y2;
            this.z2 = z2;
        }
        /// <summary>
        /// a rises by 0.1 per frame until it passes 1, is clamped to 1 and the step turns negative,
        /// then falls until it passes 0 and is clamped again, so one swing out and back takes about
        /// twenty frames.
        /// </summary>
        public override void Animate(int frameNumber)
        {
            a += step;
            if (a > 1)
            {
                a = 1;
                step *= -1;
                return;
            }

            if (a < 0)
            {
                a = 0;
                step *= -1;
            }
        }
        public override void Draw()
        {
            // Draw the line only if "animating" within correct interval
            if (a < 0 || a > 1)
                return;
            // The matrix stack is saved before the base draw and restored after it.
            gl.PushMatrix();


            // Each end sits at its original position plus a times its displacement; e.g. x1 = 100,
            // dx1 = 4 and a = 0.5 give a start X of 102.
            StartPoint = new Point3D(x1 + a * dx1, y1 + a * dy1, z1 + a * dz1);
            EndPoint = new Point3D(x2 + a * dx2, y2 + a * dy2, z2 + a * dz2);

            base.Draw();

            gl.PopMatrix();
        }
    }

    /// <summary>
    /// Draws the structure before, during and after displacement
    /// </summary>
    public class MessedConstructionVisitor : VisitorBase
    {
        private Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        private Color m_ColorDispAnim = ColorAdapter.BuildingLinearDisplacedColorAnim;
        /// <summary>
        /// Set only by the constructor, which throws for any IDisplacementsBuildingPlane that is
        /// not a my_AnimDrawArea.
        /// </summary>
        private my_AnimDrawArea m_MVP;

        public MessedConstructionVisitor(IDisplacementsBuildingPlane inmvp)
        {
            if (!(inmvp is my_AnimDrawArea))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = inmvp as my_AnimDrawArea;
        }

        public override void Visit(object host)
        {
            // Hosts that are not IDisplacedAnalysisModel are ignored.
            if (host is IDisplacedAnalysisModel)
                AnalysisModelFacade((IDisplacedAnalysisModel)host);
        }

        /// <summary>
        /// Provide correct functions
        /// </summary>
        /// <param name="analModel"></param>
        private void AnalysisModelFacade(IDisplacedAnalysisModel analModel)
        {
            ConstructionDataSetAdaptor adaptor = new ConstructionDataSetAdaptor(analModel.DataSet);
            List<Node> nodeCollection = MessedConstructionHelper.TransformToBuildingNodes(adaptor.GetNodes());

            // The Input block and the animated lines must be built before MakeDisplacedList:
            // animated lines take their base ends from nodeCollection and add the displacement
            // themselves, so building them afterwards would apply it twice.
            DrawMessedData(analModel, adaptor, nodeCollection, m_ColorStandard,"Input", ANIMATION_VISIBILITY_STATE.IN_FIXED);
            // With ALLWAYS the lines bypass the block, so the name "dummy" is never registered
            // with the control.
            DrawMessedData(analModel, adaptor, nodeCollection, m_ColorDispAnim, "dummy", ANIMATION_VISIBILITY_STATE.ALLWAYS);

            MakeDisplacedList(analModel, nodeCollection);           
  
            DrawMessedData(analModel, adaptor, nodeCollection, m_ColorDisp,"Output",ANIMATION_VISIBILITY_STATE.IN_FIXED);           
           
        }

        /// <summary>
        /// Make there the FEM nodes which represents the messed structure
        /// </summary>
        /// <param name="analModel"></param>
        /// <param name="nodeCollection"></param>
        private void MakeDisplacedList(IDisplacedAnalysisModel analModel, List<Node> nodeCollection)
        {
            for (int i = 0; i < nodeCollection.Count; i++)
            {
                Node node = nodeCollection[i];                

                Double dx = 0, dy = 0, dz = 0;
                fetchResults(analModel, node.Id.ToString(), ref dx, ref dy, ref dz);

                // The displaced node keeps the original Id, so the Output pass can still find it
                // by id.
                nodeCollection[i] = new Node(node.X + dx, node.Y + dy, node.Z + dz);
                nodeCollection[i].Id = node.Id;
            }
        }

        private void fetchResults(IDisplacedAnalysisModel analModel, string id, ref Double dx, ref Double dy, ref Double dz)
        {
            Double ddx = 0, ddy = 0, ddz = 0;
            analModel.FetchResults(id, ref ddx, ref ddy, ref ddz);
            ViewLayer.Visitor.MessedConstructionHelper.TransformToBuildingResults(ddx, ddy, ddz, ref dx, ref dy, ref dz);
        }

        /// <summary>
        /// Create Line (mapping) the messed structure with the FEM nodes
        /// </summary>
        /// <param name="adaptor"></param>
        /// <param name="nodeCollection"></param>
        /// <param name="color"></param>
        /// <param name="name">name of the block (input/output)</param>
        /// <param name="animationState">Representing state for the animation</param>
        private void DrawMessedData(IDisplacedAnalysisModel analModel, ConstructionDataSetAdaptor adaptor, List<Node> nodeCollection, Color color, string name, ANIMATION_VISIBILITY_STATE animationState)
        {
            Block block = new Block(name);
            // Only the ALLWAYS state selects animated lines; any other state, such as IN_FIXED
            // here, collects the lines into a fixed block.
            bool isXtra = (animationState == ANIMATION_VISIBILITY_STATE.ALLWAYS);
            
             
            for (int i = 0; i < adaptor.BeamsCount; i++)
            {
                string sNode = adaptor.GetBeamSNode(i);
                string eNode = adaptor.GetBeamENode(i);

                Line line = GenerateLine(analModel, color, nodeCollection, sNode, eNode, isXtra);

                if (isXtra)
                {
                    // Animated lines go straight into the control's entities, each with its own
                    // entry in AnimationStateTable, instead of into the block.
                    m_MVP.Entities.Add(line);
                    m_MVP.AnimationStateTable.Add(line, animationState);
                }
                else
                {
                    block.Entities.Add(line);
                }
            }


            for (int i = 0; i < adaptor.WallBeamsCount; i++)
            {
                string sNode = adaptor.GetWBeamSNode(i);
                string eNode = adaptor.GetWBeamENode(i);
                Line line = GenerateLine(analModel, color, nodeCollection,sNode,eNode,isXtra);

                if (isXtra)
                {
                    m_MVP.Entities.Add(line);
                    m_MVP.AnimationStateTable.Add(line, animationState);
                }
                else
                {
                    block.Entities.Add(line);
                }
            }

            for (int i = 0; i < adaptor.WallBarsCount; i++)
            {
                List<String> barNodes = adaptor.GetWallbarNodes(i);
                // A wall bar with n nodes gives n-1 consecutive segments; a bar with fewer than
                // two nodes adds nothing.
                if (barNodes.Count <= 1)
                    continue;

                for (int j = 0; j < barNodes.Count - 1; j++)
                {
                    string sNode = barNodes[j];
                    string eNode = barNodes[j + 1];

                    Line line = GenerateLine(analModel, color, nodeCollection, sNode, eNode, isXtra);

                    if (isXtra)
                    {
                        m_MVP.Entities.Add(line);
                        m_MVP.AnimationStateTable.Add(line, animationState);
                    }
                    else
                    {
                        block.Entities.Add(line);
                    }
                }

            }

            if (!isXtra)
            {
                // For a fixed layer the block is registered and shown through a reset-transform
                // reference, and the reference, not the individual lines, carries the visibility
                // state in AnimationStateTable.
                m_MVP.Blocks.Add(block);
                Transformation transf = new Transformation();
                transf.Reset();
                devDept.Eyeshot.Standard.BlockReference blockReference = new devDept.Eyeshot.Standard.BlockReference(transf, block.Name);
                m_MVP.Entities.Add(blockReference);
                m_MVP.AnimationStateTable.Add(blockReference, animationState);
            }
           
        }
        private Line GenerateLine(IDisplacedAnalysisModel analModel, Color color, List<Node> nodeCollection, string sNode, string eNode, bool isXtra)
        {
            // Ids are compared as text; every end id from the adaptor must match a node's
            // Id.ToString() for MakeLine to receive a node.
            Node startNode = nodeCollection.Find(_node => _node.Id.ToString() == sNode);
            Node endNode = nodeCollection.Find(_node => _node.Id.ToString() == eNode);            
            return MakeLine(analModel, startNode, endNode, color, isXtra);
        }

        private Line MakeLine(IDisplacedAnalysisModel analModel, Node startNode, Node endNode, Color color, bool isXtra)
        {
            double x1 = startNode.X;
            double y1 = startNode.Y;
            double z1 = startNode.Z;
            double x2 = endNode.X;
            double y2 = endNode.Y;
            double z2 = endNode.Z;

            Line line = null;

            // Fixed layers get a plain Line at the current node coordinates; animated ones fetch
            // each end's displacement from the model so the xtendedLine can interpolate from the
            // undeformed ends.
            if (!isXtra)
            {
                line = new Line(x1, y1, z1, x2, y2, z2, color);
            }
            else
            {
                Double dx1 = 0, dy1 = 0, dz1 = 0;
                fetchResults(analModel, startNode.Id.ToString(), ref dx1, ref dy1, ref dz1);
                Double dx2 = 0, dy2 = 0, dz2 = 0;
                fetchResults(analModel, endNode.Id.ToString(), ref dx2, ref dy2, ref dz2);

                line = new xtendedLine(x1, y1, z1, x2, y2, z2, dx1, dy1, dz1, dx2, dy2, dz2, color);
            }

            line.LineWeight = 2;

            return line;
        }
    }

    public static class MessedConstructionHelper
    {
        /// <summary>
        /// Builds a new list of building nodes with the same coordinates, converting each analysis
        /// id to int with Convert.ToInt32; lookups later compare that int's text form with the
        /// adaptor's node ids.
        /// </summary>
        internal static List<Node> TransformToBuildingNodes(List<BuildingStaticAnalysis.T3L.Node> list)
        {
            List<Node> collection = new List<Node>();

            foreach (var node in list)
            {
                var ceNode = new BuildingBasicStructuralElements.Node(node.Xcoor, node.Ycoor, node.Zcoor);
                ceNode.Id = Convert.ToInt32(node.Id);

                collection.Add(ceNode);
            }

            return collection;
        }


        /// <summary>
        /// Copies the analysis displacement components into the building ones unchanged, with no
        /// axis swap or scaling.
        /// </summary>
        internal static void TransformToBuildingResults(double ddx, double ddy, double ddz, ref double dx, ref double dy, ref double dz)
        {
            dx = ddx;
            dy = ddy;
            dz = ddz;
        }
    }
}
