using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;
using BuildingGeometry;
using BuildingGrid;
using BuildingMath;

namespace BuildingBasicStructuralElements
{
    /// <summary>
    /// Coleccion de nudos en una linea
    /// </summary>
    public class NodeCollection : IContainer<Node>, IEnumerable {
        /// <summary>
        /// Unlike NodeLine, there are no implicit end nodes; Count is the list size.
        /// </summary>
        protected IList<Node> nodeList;
        /// <summary>
        /// Lista de nudos ordenados en la linea
        /// </summary>
        public virtual IList<Node> NodeList
        {
            get
            {
                if (nodeList == null)
                    nodeList = new Collection<Node>();
                return nodeList;
            }
            set { nodeList = value; }
        }


        #region Add, Remove & Contains
        /// <summary>
        /// Añade un nuevo nudo a la combinacion.I.e. adds a node to the nodeline
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>true si añadido, false si ya existe un nudo con las mismas coordenadas</returns>
        public bool Add(Node point)
        {
            // Contains uses IList equality, not the coordinate match NodeLine uses.
            if (this.Contains(point))
            {
                Node found = this.Find(point);
                foreach (string mc in point.Parents)
                    found.AddParent(mc);
                return false;
            }
            this.NodeList.Add(point);
            return true;
        }
        /// <summary>
        /// Merges into any node within tol on every axis, a box test rather than a distance test.
        /// </summary>
        public bool AddX(Node point,double tol)
        {
            Node found = this.ContainsX(point,tol);
            if (found != null)
            {
                foreach (string mc in point.Parents)
                    found.AddParent(mc);
                return false;
            }
            this.NodeList.Add(point);
            return true;
        }
        /// <summary>
        /// Uses the library low length tolerance.
        /// </summary>
        public bool AddX(Node point)
        {
            Node found = this.ContainsX(point);
            if (found != null)
            {
                foreach (string mc in point.Parents)
                    found.AddParent(mc);
                return false;
            }
            this.NodeList.Add(point);
            return true;
        }
        /// <summary>
        /// Encuentra en la lista un nudo con las mismas coordenadas
        /// </summary>
        /// <param name="point"></param>
        /// <returns>El nudo o null en el caso de no encontrarlo</returns>
        private Node Find(Node point)
        {
            // Only called after Contains is true, so IndexOf is not -1 here.
            int index = this.NodeList.IndexOf(point);
            return this.NodeList[index];
        }
        /// <summary>
        /// Elimina un nudo de la combinacion
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>true si eliminado, false si no estaba</returns>
        public virtual bool Remove(Node point)
        {
            if (NodeList.Contains(point))
            {
                int index = NodeList.IndexOf(point);
                this.NodeList.RemoveAt(index);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Comprueba la combinacion contiene un nudo
        /// </summary>
        /// <param name="point">Nudo</param>
        /// <returns>Si contiene un nudo con las mismas coordenadas</returns>
        public bool Contains(Node point)
        {
            return NodeList.Contains(point);
        }
        public Node ContainsX(Node point)
        {
            double tol = BuildingMath.Geometry._Comparison_Len_Low_Tolerance;
            // Returns the first node within tolerance, so list order decides which of several near
            // nodes wins.
            foreach (Node iter in this)
                if (Math.Abs(iter.X - point.X) < tol)
                    if (Math.Abs(iter.Y - point.Y) < tol)
                        if (Math.Abs(iter.Z - point.Z) < tol)
                            return iter;
            return null;
        }
        public Node ContainsX(Node point,double tol)
        {
            foreach (Node iter in this) 
                if (Math.Abs(iter.X - point.X) < tol )
                    if (Math.Abs(iter.Y - point.Y) < tol)
                        if (Math.Abs(iter.Z - point.Z) < tol)
                            return iter;
            return null;
        }
        #endregion
        #region Count, Indexer & Enumeration interface
        /// <summary>
        /// Propiedad interna
        /// </summary>
        public int Count
        {
            get { return NodeList.Count; }
        }
        /// <summary>
        /// Nudo indexado 
        /// </summary>
        public virtual Node this[int i]
        {
            get
            {
                if (i < -1) return null;
                // Out-of-range indices give null instead of throwing.
                if (i >= 0 && i <= Count - 1) return this.NodeList[i];
                return null;
            }
            set
            {
                if (i < -1) return;
                // A replacement already in the collection is silently ignored, so no duplicate can
                // be written through the indexer.
                if (i >= 0 && i <= Count - 1)
                    if(!this.Contains(value))
                        this.NodeList[i] = value;
            }
        }
        #endregion
        /// <summary>
        /// Devuelve el iterador de la lista de nudos ordenada en la lina
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            foreach (Node iter in this.NodeList)
                yield return iter;
        }
    }
}
