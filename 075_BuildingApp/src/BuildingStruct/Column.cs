/*
 * Abstract column that adds a snap point to a linear element. The snap vector starts at the start
 * node's coordinates, and changing it marks the element for update. The inherited RotationAngle
 * and Line setters also move it through the ISnapContainer interface. Serialization appends a
 * column version and the snap vector after the linear element data.
 */
using System;
using BuildingMath;
using BuildingKernel;
using BuildingMath.Math;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BuildingStruct
{
    #region Column
    [Serializable]
    abstract public class Column : LinearElement, ISnapContainer
    {
        #region Fields

        private Vector sV;

        #endregion

        #region constructors
        public Column(string sid, string mat,
    BuildingBasicStructuralElements.Node sNode, BuildingBasicStructuralElements.Node eNode,
    string name, double rotAngle, MediatorBase med)
            : base(sid, mat, sNode, eNode, name, rotAngle, med)
        {
            sV = new Vector(sNode.X, sNode.Y, sNode.Z);
        }

        /// <summary>
        /// The copy is built on new nodes made from the source's nodes. It then takes the source's
        /// end constraints and a new Vector object built from the source's snap point.
        /// </summary>
        public Column(Column inColumn)
            : this(inColumn.Section_ID, inColumn.Material_ID, new BuildingBasicStructuralElements.Node(inColumn.Line.SNode), new BuildingBasicStructuralElements.Node(inColumn.Line.ENode), inColumn.Name, inColumn.RotationAngle, inColumn.Mediator)
        {
            CopyConstraints(inColumn, this);
            SnapPoint = new Vector(inColumn.SnapPoint);
        }

        /// <summary>
        /// Same as the main constructor, with a rotation angle of zero.
        /// </summary>
        public Column(string sid, string mat,
            BuildingBasicStructuralElements.Node sNode, BuildingBasicStructuralElements.Node eNode, string name, MediatorBase med) :
            this(sid, mat, sNode, eNode, name, 0, med)
        {
        }
        #endregion

        #region Overrides from ISingleton

        /// <summary>
        /// Delegates to LinearElement.Move, which moves the line's nodes before the base move runs.
        /// </summary>
        override public bool Move(Vector v)
        {
            return base.Move(v);
        }

        #endregion

        #region Implementation of ISnapContainer

        public Vector SnapPoint
        {
            get { return sV; }
            set
            {
                sV = value;
                CONeedsUpdate = true;
            }
        }

        #endregion

        #region Serialization
        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ColumnVersion", "1.1");
            info.AddValue("SnapVector", sV);
        }

        /// <summary>
        /// The snap point first defaults to the start node's position. It is replaced by the stored
        /// vector when the data is version "1.1" or later.
        /// </summary>
        protected Column(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            string colVersion = info.GetString("ColumnVersion");
            sV = new Vector(((Vector)Line.SNode.V).XYZ);
            if (String.Compare(colVersion, "1.1") >= 0)
            {
                sV = (Vector)info.GetValue("SnapVector", typeof(Vector ));

            }
        }





        #endregion

    }
    #endregion
}
