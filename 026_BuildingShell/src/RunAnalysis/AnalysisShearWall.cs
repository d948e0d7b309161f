/*
 * Splits a shear wall into vertical bars for analysis. InitializeCollection gathers the base line
 * nodes and the area polygon nodes into one collection. GenerateWallBars then groups, for each
 * base node, the nodes whose projection onto the base line lands on that node, and turns each
 * group into a node line spanning its two farthest nodes. InitializeCollection must run first,
 * since GenerateWallBars reads the collection it builds.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BuildingGeometry;
using BuildingMath;
using BuildingMath.Math;
using BuildingBasicStructuralElements;
using BuildingApp;
using BuildingStruct;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;

using BuildingKernel;
using BuildingShell.RunAnalysis.ConcreteDesign;
using BuildingApp.BuildingStruct.Creature.Linear;

namespace BuildingShell.RunAnalysis {
  /// <summary>
  /// One vertical bar of a wall: the node line through its nodes and the base node it rises from.
  /// </summary>
  class WallBar {
    //nodeline representing the wallbar
    public NodeLine WallBarNodeLine;
    //node where wall bar stands on
    public Node BaseNode;
  }

  class AnalysisShearWall {
    public NodeLine BaseLine;
    public Area area;
    public NodeCollection NodeCollection;
    public string Material;
    public string WallName;
    public List<WallBar> WallBarCollection;

    internal void InitializeCollection () {
      this.NodeCollection = new NodeCollection();
      // Base line nodes go in first, followed by the polygon nodes.
      foreach (Node n in this.BaseLine)
        this.NodeCollection.Add(n);
      foreach (Node n in this.area.Polygon)
        this.NodeCollection.Add(n);
    }

    internal void GenerateWallBars () {
      this.WallBarCollection = new List<WallBar>();

      foreach (Node n in this.BaseLine) {
        WallBar _wallbar = new WallBar();
        NodeCollection _collection = new NodeCollection();

        _wallbar.BaseNode = n;
        _collection.Add(n);

        foreach (Node s in this.NodeCollection) {
          // BaseLine is cast to Line for the projection, so it must be a Line.
          IPoint _projection = (this.BaseLine as Line).ProjectionOnLine(s);
          Node _projection_node = Node.CreateNode(_projection);

          if (_projection_node == n) {
            _collection.Add(s);
          }
        }

        // A bar is kept only when its group holds at least two nodes.
        if (_collection.Count >= 2) {
          _wallbar.WallBarNodeLine = this.MakeWallbarNodeLine(_collection);
          this.WallBarCollection.Add(_wallbar);
        }
      }

    }

    private NodeLine MakeWallbarNodeLine (NodeCollection wColl) {
      if (wColl.Count < 2) {
        throw new Exception("Problem with wall bar node collection");
      }

      double _maxLength = 0;
      int _index_maxLength_SNode = -1;
      int _index_maxLength_ENode = -1;


      for (int i = 0; i < wColl.Count; i++) {
        // The loop stops when j reaches i, so only pairs with j < i are measured, each unordered
        // pair once.
        for (int j = 0; j < wColl.Count && j != i; j++) {
          

          Node _start = wColl[i];
          Node _end = wColl[j];

          //vector distance
          Vector3D _vector = _start.V - _end.V;
          double _length = _vector.GetLength();
          

          //verifica com o maximo anterior
          if (_length > _maxLength) {
            //define novo maximo
            _maxLength = _length;

            _index_maxLength_SNode = i;
            _index_maxLength_ENode = j;
          }
        }
      }

      // The index stays -1 when every pair is at zero distance, and then no line is made.
      if (_index_maxLength_SNode == -1)
        return null;

      //pega nodes
      Node maxLength_SNode = wColl[_index_maxLength_SNode];
      Node maxLength_ENode = wColl[_index_maxLength_ENode];

      //cria linha de maximo comprimento
      NodeLine _maxLengthLine = new NodeLine(maxLength_SNode, maxLength_ENode);

      //adiciona todos os nós 
      for (int i = 0; i < wColl.Count; i++) {
        Node elem = wColl[i];
        _maxLengthLine.Add(elem);
      }

      // ordena os nós 
      _maxLengthLine.SortNodes();


      //All done
      return _maxLengthLine;
    }

  }

}
