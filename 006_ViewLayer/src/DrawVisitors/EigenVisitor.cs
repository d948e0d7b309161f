/*
 * Draws an eigen-analysis model into an MViewProf control as two line blocks: the structure at its
 * input node coordinates, and the same structure with each node moved by the results the model
 * returns for it. Visit accepts only IEigenModel hosts. EigenModel converts the data set's nodes
 * once and draws the "Input" block from them. It then overwrites that same node list in place with
 * displaced nodes and draws the "Output" block from it. Lines are built for beams, wall beams and
 * consecutive wall-bar nodes, each end looked up by node id as text, and each block is placed
 * through a block reference with a reset transformation.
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
using devDept.Eyeshot;
using devDept.Eyeshot.Labels;
using devDept.Eyeshot.Standard;
using MVP_Ogl;
using OpenGL;
using PassiveView.Results;
using System;
using System.Collections.Generic;
using System.Drawing;
using ViewLayer.Visitor;
using Line = devDept.Eyeshot.Standard.Line;
using Node = BuildingBasicStructuralElements.Node;
using Transformation = devDept.Eyeshot.Geometry.Transformation;

namespace DrawVisitors
{
    public class EigenVisitor : VisitorBase
    {
        /// <summary>
        /// Input lines use the standard linear colour from the configuration, and displaced lines
        /// use the displaced colour.
        /// </summary>
        private Color m_ColorStandard = ColorAdapter.BuildingLinearColor;
        private Color m_ColorDisp = ColorAdapter.BuildingLinearDisplacedColor;
        MViewProf m_MVP;

        /// <summary>
        /// Any target other than an MViewProf throws, so a constructed visitor always has a
        /// non-null m_MVP.
        /// </summary>
        public EigenVisitor(object target)
        {
            if (!(target is MViewProf))
                throw new Exception("Cannot bind visitor to control");

            m_MVP = target as MViewProf;
        }

        /// <summary>
        /// Hosts that are not IEigenModel are ignored and nothing is drawn.
        /// </summary>
        public override void Visit(object host)
        {
            if (host is IEigenModel)
                EigenModel((IEigenModel)host);
        }

        private void EigenModel(IEigenModel analModel)
        {
            ConstructionDataSetAdaptor adaptor = new ConstructionDataSetAdaptor(analModel.DataSet);
            List<Node> nodeCollection = MessedConstructionHelper.TransformToBuildingNodes(adaptor.GetNodes());

            // Order matters: the Input block must be drawn before MakeDisplacedList, because that
            // call replaces the entries of nodeCollection and the Output pass reads the displaced
            // coordinates from the same list.
            DrawMessedData(analModel, adaptor, nodeCollection, m_ColorStandard,"Input");

            MakeDisplacedList(analModel, nodeCollection);           
  
            DrawMessedData(analModel, adaptor, nodeCollection, m_ColorDisp,"Output");           
           
        }

        /// <summary>
        /// Make there the FEM nodes which represents the messed structure
        /// </summary>
        /// <param name="analModel"></param>
        /// <param name="nodeCollection"></param>
        private void MakeDisplacedList(IEigenModel analModel, List<Node> nodeCollection)
        {
            // Each entry is replaced by a new Node at its original position plus the displacement,
            // with the Id copied so later lookups by id still find it; e.g. a node at (0, 0, 3000)
            // with displacement (2, 0, -1) becomes (2, 0, 2999).
            for (int i = 0; i < nodeCollection.Count; i++)
            {
                Node node = nodeCollection[i];                

                Double dx = 0, dy = 0, dz = 0;
                fetchResults(analModel, node.Id.ToString(), ref dx, ref dy, ref dz);

                nodeCollection[i] = new Node(node.X + dx, node.Y + dy, node.Z + dz);
                nodeCollection[i].Id = node.Id;
            }
        }

        private void fetchResults(IEigenModel analModel, string id, ref Double dx, ref Double dy, ref Double dz)
        {
            Double ddx = 0, ddy = 0, ddz = 0;
            // The model reports the displacement components for the node id, and the helper copies
            // them unchanged into the caller's dx, dy, dz.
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
        private void DrawMessedData(IEigenModel analModel, ConstructionDataSetAdaptor adaptor, List<Node> nodeCollection, Color color, string name)
        {
            Block block = new Block(name);

            // Each beam, and each wall beam below, gives exactly one line between its start node
            // and its end node.
            for (int i = 0; i < adaptor.BeamsCount; i++)
            {
                string sNode = adaptor.GetBeamSNode(i);
                string eNode = adaptor.GetBeamENode(i);

                Line line = GenerateLine(analModel, color, nodeCollection, sNode, eNode);

                block.Entities.Add(line);
            }


            for (int i = 0; i < adaptor.WallBeamsCount; i++)
            {
                string sNode = adaptor.GetWBeamSNode(i);
                string eNode = adaptor.GetWBeamENode(i);
                Line line = GenerateLine(analModel, color, nodeCollection,sNode,eNode);                

                block.Entities.Add(line);
            }

            for (int i = 0; i < adaptor.WallBarsCount; i++)
            {
                List<String> barNodes = adaptor.GetWallbarNodes(i);
                // A wall bar with n nodes gives n-1 segments joining consecutive nodes, e.g. nodes
                // A, B, C give A-B and B-C; a bar with fewer than two nodes adds nothing.
                if (barNodes.Count <= 1)
                    continue;

                for (int j = 0; j < barNodes.Count - 1; j++)
                {
                    string sNode = barNodes[j];
                    string eNode = barNodes[j + 1];

                    Line line = GenerateLine(analModel, color, nodeCollection, sNode, eNode);

                    block.Entities.Add(line);
                }

            }            

            // The block is registered by name and shown through a reference with a reset
            // transformation, so its lines appear at their own coordinates.
            m_MVP.Blocks.Add(block);
            Transformation transf = new Transformation();
            transf.Reset();            
            devDept.Eyeshot.Standard.BlockReference blockReference = new devDept.Eyeshot.Standard.BlockReference(transf, block.Name);           
             
            m_MVP.Entities.Add(blockReference);            
        }
        private Line GenerateLine(IEigenModel analModel, Color color, List<Node> nodeCollection, string sNode, string eNode)
        {
            // Ids are compared as text, so the int id 12 matches only the string "12"; every beam
            // and bar end id must exist in nodeCollection for MakeLine to receive a node.
            Node startNode = nodeCollection.Find(_node => _node.Id.ToString() == sNode);
            Node endNode = nodeCollection.Find(_node => _node.Id.ToString() == eNode);
            return MakeLine(analModel, startNode, endNode, color);
        }

        private Line MakeLine(IEigenModel analModel, Node startNode, Node endNode, Color color)
        {
            double x1 = startNode.X;
            double y1 = startNode.Y;
            double z1 = startNode.Z;
            double x2 = endNode.X;
            double y2 = endNode.Y;
            double z2 = endNode.Z;

            Line line = null;

            line = new Line(x1, y1, z1, x2, y2, z2, color);
            // All lines are drawn with line weight 2.
            line.LineWeight = 2;

            return line;
        }
    }
}
