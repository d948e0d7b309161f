using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using BuildingGeometry;
using BuildingGrid;
using BuildingKernel;
using BuildingMath;

using GeomTransformations;

namespace BuildingBasicStructuralElements
{
    /// <summary>
    /// Nudo
    /// </summary>
    [Serializable]
    public class Node : Point, IMovable, ISerializable
	{
        /// <summary>
        /// Lista de restricciones del sistema 
        /// </summary>
        private IDictionary<ModelComponent, Constraint> _constraints =
            new Dictionary<ModelComponent, Constraint>();

        /// <summary>
        /// Lista de Padres 
        /// </summary>

        private IList<string> _parentList = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="x">Coordenada x</param>
        /// <param name="y">Coordenada y</param>
        /// <param name="z">Coordenada z</param>
        public Node(double x, double y, double z)
            : base(x, y, z)
        {
        }

        /// <summary>
        /// Constructor of a node in the plane z = 0
        /// </summary>
        public Node(double x, double y)
            : this(x, y, 0)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="point"></param>
        public Node(IPoint point):this(point.X,point.Y,point.Z) {
        }

        /// <summary>
        /// De nuevo constructor serialization SetBinary() --> GetBinary()/GetObjectData
        /// </summary>
        protected Node(SerializationInfo info, StreamingContext context) {
            // Version strings compare ordinally, so "1.0" or later uses this layout.
            string version = info.GetString("NodeVersion");
            if (String.Compare(version, "1.0") >= 0) {
                #region version 1.0
                X = info.GetDouble("X");
                Y = info.GetDouble("Y");
                Z = info.GetDouble("Z");
                id = info.GetInt32("id");
                // Constraints and selection state are not saved, so a loaded node starts
                // unsupported.
                _parentList = (List<string>)info.GetValue("_parentList", typeof(List<string>));

                #endregion
            }
            // Rounding on load lets coordinates that drifted in storage compare equal again.
            this.X = Math.Round(this.X, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
            this.Y = Math.Round(this.Y, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
            this.Z = Math.Round(this.Z, BuildingMath.Geometry._Decimals_Len_Load_Tolerance);
        }

        /// <summary>
        /// Serializacion repational
        /// </summary>
        /// <param name="info">Info serial</param>
        /// <param name="context">context serial</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            // Keys must match those read by the load constructor.
            info.AddValue("NodeVersion", "1.0");
            info.AddValue("X", this.X);
            info.AddValue("Y", this.Y);
            info.AddValue("Z", this.Z);
            info.AddValue("id", id);
            info.AddValue("_parentList", _parentList);
        }

        /// <summary>
        /// A method to add parent to a node.
        /// A parent(string) is the beam to which the node is lying upon
        /// The list of parents is used later for various transformations
        /// referring back to the original space of values.
        /// </summary>
        /// <param name="mc"></param>
        public void AddParent(string mc) {
            // Keeps parent names unique, so repeated merges do not duplicate entries.
            if (!this._parentList.Contains(mc))
                this._parentList.Add(mc);
        }
        /// <summary>
        /// List of parents
        /// </summary>
        public IList<string> Parents {
            get { return _parentList; }
            set { this._parentList = value; }
        }

        /// <summary>
        /// Indexer to (read or write) elements by type from the dictionary 
        /// </summary>
        public Constraint this[ModelComponent element] {
            get {
                if (_constraints.ContainsKey(element))
                    return _constraints[element];
                else return null;
            }
            set {
                // A copy is stored, so later changes to the caller's Constraint do not reach the
                // node.
                Constraint temp = new Constraint(value.Dx, value.Dy, value.Dz,
                    value.Rx, value.Ry, value.Rz, 
                    value.Kdx, value.Kdy, value.Kdz,
                    value.Krx, value.Kry, value.Krz);
                if (_constraints.ContainsKey(element))
                    _constraints[element] = temp;
                else
                    _constraints.Add(element, temp);
                // Removing a constraint with no restrained direction keeps IsSupported tied to
                // real restraints; spring values alone do not count.
                if (temp.isEmpty())
                    _constraints.Remove(element);
            }

        }

        private bool isSelected;
        [Browsable(true)]
        public bool IsSelected {
            get { return isSelected; }
            set { isSelected = value; }
        }
        /// <summary>
        /// True when any component has a non-empty constraint.
        /// </summary>
        public bool IsSupported()
        {
            if (this._constraints.Count == 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Convierte un punto de rejilla en nudo
        /// </summary>
        /// <param name="gPoint">Punto de rejilla</param>
        /// <returns>Nudo</returns>
        public static explicit operator Node(GridPoint gPoint)
        {
            return new Node(gPoint.X, gPoint.Y, gPoint.Z);
        }

        /// <summary>
        /// Needs at least three entries; fewer throw IndexOutOfRangeException.
        /// </summary>
        public static explicit operator Node(double[] X) 
        {
            return new Node(X[0],X[1],X[2]);
        }

        #region Conversion
        /// <summary>
        /// Convert an instance of type IPoint to type Node
        /// </summary>
        /// <param name="point">IPoint</param>
        /// <returns></returns>
        public static Node CreateNode(IPoint point) 
        {
            // Null passes through as null, unlike the copy constructor which would throw.
            if (point != null) {
                return new Node(point.X, point.Y, point.Z); 
            } else {
                return null;
            }
        }
        #endregion
		

		#region IMovable Members
        bool IMovable.Move(Vector v) {
            return base.Move(v);
        }
		#endregion
        #region Coords
        [Description("Point X"),
        Category("Coordinates")]
        public new double X {
            get { return base.X; }
            set { base.X = value; }
        }

        [Description("Point Y"),
        Category("Coordinates")]
        public new double Y {
            get { return base.Y; }
            set { base.Y = value; }
        }

        [Description("Point Z"),
        Category("Coordinates")]
        public new double Z {
            get { return base.Z; }
            set { base.Z = value; }
        }
        #endregion
        /// <summary>
        /// appends constraints keys from parent node into this
        /// </summary>
        /// <param name="node"></param>
        public void AppendConstraints(Node node) {
            // Keys are copied first because the indexer setter can remove entries from this node's
            // dictionary while iterating.
            int count = node._constraints.Keys.Count;
            if (count == 0)
                return;
            ModelComponent[] keys = new ModelComponent[count];
            node._constraints.Keys.CopyTo(keys, 0);
            for (int i = 0; i < count; i++) {
                ModelComponent mc = keys[i];
                // Constraints with the same key on this node are overwritten.
                this[mc] = node[mc];
            }
        }

        bool IMovable.Move(double dx, double dy, double dz) {
            return base.Move(dx, dy, dz);
        }
    }
}
