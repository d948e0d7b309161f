using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using BuildingGeometry;
using BuildingGrid;
using BuildingMath;

namespace BuildingBasicStructuralElements {
    /// <summary>
    /// Interface para elemento lineal con nudos
    /// </summary>
    public interface INodeLine:IContainer<Node>, IEnumerable, ILine, System.Collections.Generic.IComparer<IPoint>
    {
        /// <summary>
        /// Returns one segment per pair of consecutive sorted nodes, so a line with n nodes yields
        /// n-1 entries.
        /// </summary>
        INodeLine[] SplitLineByNodes();
        /// <summary>
        /// Replaces any intermediate nodes with nDivisions-1 evenly spaced ones before splitting.
        /// </summary>
        INodeLine[] SplitLineTo(int nDivisions);
    }
    /// <summary>
    /// Coleccion de nudos en una linea
    /// </summary>
    [Serializable]
    public class NodeLine:Line, INodeLine,ISerializable
    {
        /// <summary>
        /// Holds only the intermediate nodes; the start and end nodes live in SNode and ENode.
        /// </summary>
        private IList<Node> nodeList;
        /// <summary>
        /// Lista de nudos ordenados en la linea
        /// </summary>
        public IList<Node> NodeList
        {
            get {
                // Created lazily so Count and the enumerator work on a line built without a list.
                if (nodeList == null)
                    nodeList = new Collection<Node>();
                return nodeList; 
            }
            set { nodeList = value; }
        }
        /// <summary>
        /// Divide la barra en elementos en los que se introduzcan nudos
        /// </summary>
        /// <returns>Devuelve la secuencia de elementos</returns>
        public INodeLine[] SplitLineByNodes()
        {
            // Positions 0 and Count-1 are the end nodes, so the array covers the whole line.
            int Num=NodeList.Count;
            Node[] nds=new Node[this.Count];
            for (int i=0;i<this.Count;i++)
            {
                nds[i] = this[i];
            }
            // The line itself is the comparer, ordering nodes along the line.
            Array.Sort(nds,this);
            // An entry is left null where two consecutive sorted nodes are the same object, so
            // callers may see null segments.
            INodeLine[] lines=new INodeLine[this.Count-1]; 
            for(int i=0;i<this.Count-1;i++)
                if (nds[i]!=nds[i+1])
                    lines[i]=new NodeLine(nds[i], nds[i +1]);
            return lines;
        }
        /// <summary>
        /// Ordena la secuencia de nudos en funcion de la distancia a S
        /// </summary>
        public void SortNodes()
        {
            // Only the two end nodes exist, so the order cannot change.
            if (this.Count == 2) return;//nothing to do

            Node[] nodes = new Node[Count];
            for (int i = 0; i < Count; i++)
                nodes[i] = this[i];
            // Sorting may move an intermediate node to an end, so the ends are reassigned from the
            // sorted array.
            Array.Sort(nodes, this);
            // Cleared before re-adding so Add does not reject the nodes as already contained.
            this.NodeList.Clear();
            this.SNode = nodes[0];
            this.ENode = nodes[nodes.Length - 1];
            // Add only accepts points strictly inside the new ends; a node lying outside them is
            // dropped.
            for (int i = 1; i < nodes.Length - 1; i++)
                this.Add(nodes[i]);

        }
        /// <summary>
        /// Checking for Nodeline type and returning a new line
        /// </summary>
        /// <param name="point1"></param>
        /// <param name="point2"></param>
        /// <returns></returns>
        public static NodeLine Create(IPoint point1, IPoint point2) {
            #region from nodes
            //from nodes
            if(point1 is Node && point2 is Node) {
                // Each pair of point types maps to the constructor that keeps Node instances and
                // converts GridPoint ones.
                return new NodeLine(point1 as Node, point2 as Node);
            }

            if(point1 is Node && point2 is GridPoint) {
                return new NodeLine(point1 as Node, point2 as GridPoint);
            }

            if(point1 is GridPoint && point2 is Node) {
                return new NodeLine(point1 as GridPoint, point2 as Node);
            }

            if(point1 is GridPoint && point2 is GridPoint) {
                return new NodeLine(point1 as GridPoint, point2 as GridPoint);
            }

            // Oh dear, Oh dear, from IPoints

            return new NodeLine(
                Node.CreateNode(point1),
                Node.CreateNode(point2)
            );
            #endregion

        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Point1">Punto inicio de la linea</param>
        /// <param name="point2">Punto fin de la linea</param>
        public NodeLine(GridPoint Point1, GridPoint point2)
            : base((Node)Point1, (Node)point2)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node1">Nudo inicio de la linea</param>
        /// <param name="node2">Nudo fin de la linea</param>
        public NodeLine(Node node1, Node node2)
            : base(node1, node2)
        {
        }
        public NodeLine(Node node1, GridPoint point2)
            : base(node1, (Node)point2) { }

        public NodeLine(GridPoint point1, Node node2)
            : base((Node)point1, node2) { }
        public NodeLine(Point point1, Point point2)
            : base(point1,point2)
        {
        }
        /// <summary>
        /// Constructor sin parametros
        /// </summary>
        public NodeLine()
        {
        }

        /// <summary>
        /// De nuevo constructor serialization SetBinary() -> GetBinary()/GetObjectData
        /// </summary>
        protected NodeLine(SerializationInfo info, StreamingContext context) {
            // Version strings are compared ordinally, so "1.0" and anything sorting after it is
            // read with this layout.
            string version = info.GetString("NodeLineElementVersion");
            if (String.Compare(version, "1.0") >= 0) {

                #region version 1.0
                // Count includes both end nodes, matching what GetObjectData writes.
                int count = info.GetInt32("Count");

                // Open(ne)
                if (count < 2) return;


                // The last key is Node(count-1); for count 2 this is Node1.
                Node snode = (Node)info.GetValue("Node0", typeof(Node));
                Node enode = (Node)info.GetValue("Node" + (count-1), typeof(Node));

                this.SNode = snode;
                this.ENode = enode;

                // Intermediate nodes go through Add, so a duplicate or a point outside the open
                // segment is not restored.
                for(int i =1; i <= count-2; i++) 
                {
                    Node iter = (Node)info.GetValue("Node" + i, typeof(Node));
                    this.Add(iter);
                }
                #endregion
            }
        }


        /// <summary>
        /// THIS IS CALLED WHILE SAVING !!
        /// Aplica el serializador persistente a un objeto NodeLine
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {

            // The load constructor reads this key first to choose the layout.
            info.AddValue("NodeLineElementVersion", "1.0");

            info.AddValue("Count", this.Count);
            for(int i=0;i<this.Count;i++)
            {
                Node iter=this[i];
                info.AddValue("Node"+i, iter);
            }
        }
        public override IPoint SNode {
            get { return base.SNode; }
            set { base.SNode = value; }
        }
        public override IPoint ENode {
            get { return base.ENode; }
            set { base.ENode = value; }
        }
        /// <summary>
        /// Devuelve el iterador de la lista de nudos ordenada en la lina
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            // Enumeration order is start, intermediates in list order, end; it matches the
            // indexer.
            yield return this.SNode;
            foreach(Node iter in this.NodeList)
                yield return iter;
            yield return this.ENode;

        }
        /// <summary>
        /// Añade un nuevo nudo a la combinacion
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>true si añadido, false si ya existe un nudo con las mismas coordenadas</returns>
        public bool Add(Node point) {
            // Both end nodes must be set before adding; the null branches assign and then throw.
            if(this.SNode == null) 
            {
                this.SNode = point;
                throw new Exception("Should not set Snode form here");
            }
            if(this.ENode == null) 
            {
                this.ENode = point;
                throw new Exception("Should not set Snode form here");
            }
            //Do not contain another..
            if(this.Contains(point))
            {
                // A coordinate duplicate is not added; its parent names are merged into the
                // existing node.
                Node found = this.Find(point);
                foreach (string mc in point.Parents )
                    found.AddParent(mc);
                return false;
            }
            #region add
            // Open containment means points at either end are rejected.
            Line templine = new Line(sNode, eNode);
            if(templine.ContainsPointOpen(point)) {
                AssertContainment(point);
                this.AddToList(point);
                return true;
            }
            else {
                return false;
            }
            #endregion
        }
        private void AddToList(Node point) 
        {
            this.NodeList.Add(point);
        }
        private void AssertContainment(Node point) 
        {
        }
        /// <summary>
        /// Elimina un nudo de la combinacion
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>true si eliminado, false si no estaba</returns>
        public bool Remove(Node point)
        {
            // Only intermediate nodes can be removed; matching an end node throws instead.
            if(this.NodeList.Contains(point))
            {
                int index=NodeList.IndexOf(point);
                this.NodeList.RemoveAt(index);
                return true;
            }
            if ((Point)point == (Point)this.SNode)
                throw new Exception("Should not Remove Snode form here");
            if ((Point)point == (Point)this.ENode)
                throw new Exception("Should not Remove Enode form here");
            return false;
        }
        /// <summary>
        /// Comprueba la combinacion contiene un nudo
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>Si contiene un nudo con las mismas coordenadas</returns>
        public bool Contains(Node point)
        {
			// Compares coordinate vectors, so a different Node object at the same position counts
			// as contained.
			foreach (Node iter in this)
				if (iter.V == point.V)
					return true;
            return false;
        }
        /// <summary>
        /// Encuentra en la lista un nudo con las mismas coordenadas
        /// </summary>
        /// <param name="point"></param>
        /// <returns>El nudo o null en el caso de no encontrarlo</returns>
        public Node Find(Node point) 
        {
            foreach (Node iter in this)
				if (iter.V == point.V)
					return iter;
			return null;
        }
        /// <summary>
        /// Propiedad interna
        /// </summary>
        public int Count
        {
            // Always at least 2, since both end nodes are counted whether set or not.
            get { return NodeList.Count+2; }
        }
        /// <summary>
        /// Nudo indexado 
        /// </summary>
        public Node this[int i]
        {
            get
            {
                // An index of -1 falls through to null.
                if (i < -1) return null;
                // Checked before Count-1, so with Count 2 index 1 returns ENode.
                if(i==0) return this.SNode as Node;
                if(i==Count-1) return this.ENode as Node;
                if(i>0) return this.NodeList[i-1];
                return null;
            }
            set
            {
                if (i<-1) return;
                // Setting index 0 writes the field directly, skipping the SNode setter.
                if (i == 0) this.sNode = value;
                if (i == Count - 1) this.ENode = value;
                if (i > 0 && i < Count - 1)
                    this.NodeList[i - 1] = value;
            }
        }
        /// <summary>
        /// Llama a la funcionalidad de mover en la clase pdre, IPoint
        /// </summary>
        public bool Move(Vector vector)
        {
            (this.SNode as Node).Move(vector);
            (this.ENode as Node).Move(vector);
            // The end nodes are moved in place, so the nodes shared with other lines move too.
            if (this.NodeList.Count > 0)
                foreach (Node nd in this.NodeList)
                {
                    nd.Move(vector);
                }
            return true;
        }
        public bool Move(double dx, double dy, double dz)
        {
            throw new NotImplementedException("");
        }

        //implicit casting
        #region implicit casting
        public static implicit operator NodeLine(GridLine grideline) {
            // Goes through Create with Point-typed ends, which turns GridPoints into new Node
            // objects.
            return NodeLine.Create(
                grideline.SNode as Point,
                grideline.ENode as Point);
        }
        #endregion

        /// <summary>
        /// Split a Nodeline in nDivision parts
        /// </summary>
        /// <param name="number">Number of divisions</param>
        /// <returns>Resulting linesegments</returns>
        public INodeLine[] SplitLineTo(int number)
        {
            // Earlier intermediate nodes are discarded, so the split always starts from the two
            // ends.
            NodeList.Clear();//Clear any previous nodes
            // Example: length 10 and number 4 gives Lm 2.5 and nodes at fractions 0.25, 0.5 and
            // 0.75.
            double Lm = this.Length() / (double)number;
            double L_group = 0;
            for (int i = 0; i < number - 1; i++)
            {
                L_group += Lm;
                IPoint ip = this.GetPointToDistance(L_group / this.Length());
                this.Add(Node.CreateNode(ip));
            }
            return this.SplitLineByNodes();
        }
        /// <summary>
        /// Clones a line
        /// </summary>
        /// <returns>A new NodeLine</returns>
        public override object Clone() {
            // Only the end nodes are copied, as new Node objects; intermediate nodes, constraints
            // and parents are not carried over.
            return NodeLine.Create(new Node(this.sNode), new Node(this.eNode));
        }
    }


}//END
