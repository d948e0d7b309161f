/*
 * Abstract structural member laid along a line of nodes; the static factory methods build steel
 * beams, steel columns and composite beams from it. Section, material and rotation angle are kept
 * in undo-capable fields, and each end node stores this element's constraint keyed by the element
 * itself. The constructor builds a fixed child tree: child 0 holds a composite of section regions,
 * starting with one region spanning the full length, and child 1 holds a composite of loading
 * cases. SectionRegions and LoadingCases index straight into that layout. Changing the section
 * pushes the new id into every section region, and most geometric or section changes set
 * CONeedsUpdate.
 */
using BasicEnums;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using BuildingApp.Quake;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using BuildingMath.Math;
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
namespace BuildingStruct
{
    /// <summary>
    /// Summary description for LinearElement.
    /// </summary>
    [Serializable]
    abstract public class LinearElement : Composite, ISectionOwner, IMaterialOwner, ILoadingCaseContainer, IMeshedModelContainer
    {
        #region Fields
        /// <summary>
        /// Meshed model of the element; the constructor makes a fresh one, and deserialization
        /// restores the stored one.
        /// </summary>
        private MeshedModel _meshedData;
        private FieldWithUndo m_Section_ID;
        private FieldWithUndo m_rotationAngle;
        protected FieldWithUndo m_material_ID;

        #endregion

        #region Meshed Data

        public MeshedModel MeshedData
        {
            get { return _meshedData; }
            set { _meshedData = value; }
        }
        #endregion
        /// <summary>
        /// Node line from start to end node. Geometry, length, movement and the per-node
        /// constraints all go through it.
        /// </summary>
        private BuildingBasicStructuralElements.NodeLine line;
        // FieldWithUndos
        private void CreateFieldsWithUndo()
        {
            m_Section_ID = new FieldWithUndo(this);
            m_material_ID = new FieldWithUndo(this);
            m_rotationAngle = new FieldWithUndo(this);
        }

        protected LinearElement(string secId, string matId, BuildingBasicStructuralElements.Node sNode, 
            BuildingBasicStructuralElements.Node eNode, string name, double rotAngle, MediatorBase med) : base(name, med)
        {
            CreateFieldsWithUndo();
            _meshedData = new MeshedModel();
            // The line is set before the section region below is created, because that region's
            // length comes from Length().
            line = new BuildingBasicStructuralElements.NodeLine(sNode, eNode);
            // The section is set before RegisterHandlers runs and before the child tree exists. A
            // handler registered at this point would index SectionRegions through m_Children
            // before any child has been added.
            Section_ID = secId;
            Material_ID = matId;

            m_rotationAngle.Value = rotAngle;
            //setup default Load Sections
            //for new element add new LoadSection
            Composite loadRootElt = new Composite(med.ResourcesAccess.GetResourceString("NAME_ELEMENT_STRUCTURE"), med);
            // SectionRegions relies on index 0 and LoadingCases on index 1, so the structure root
            // must be added before the loads root.
            Add(loadRootElt);
            loadRootElt.Add
                (new Composite(med.ResourcesAccess.GetResourceString("NAME_SECTION_REGIONS"), med));
            // The first region spans the whole element length. Its name is the resource prefix, a
            // hyphen and the element name, the same form SetupSRNames rebuilds later.
            SectionRegion sR = new SectionRegion
                (med.ResourcesAccess.GetResourceString("NAME_SECTION_REGION") + "-" + Name,
                new Vector(0, 0, 0), Length(), secId, med);
            ((Composite)loadRootElt[0]).Add(sR);

            Composite rootLoadElt = new Composite("LoadsRoot", med);
            Add(rootLoadElt);
            rootLoadElt.Add(new Composite("LoadingCases", med));

            RegisterHandlers();

            // Both ends start fully fixed; callers change this afterwards through
            // SetConstraintOnStartNode and SetConstraintOnEndNode.
            SetConstraintOnStartNode
                (BuildingBasicStructuralElements.Constraint.
                GenerateConstraint(CONSTRAINT_TYPE.FIXED));
            SetConstraintOnEndNode
                (BuildingBasicStructuralElements.Constraint.GenerateConstraint(CONSTRAINT_TYPE.FIXED));
        }

        private void RegisterHandlers()
        {
            m_Section_ID.Changed += new FieldWithUndoChangedEventHandler(m_Section_Changed);
        }

        /// <summary>
        /// Runs on each section change. It copies the element's current section id into every
        /// section region so they stay in step, then flags the element for update.
        /// </summary>
        private void m_Section_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            for (int i = 0; i < SectionRegions.NumberOfChildren; ++i)
            {
                SectionRegion sr = SectionRegions[i] as SectionRegion;
                sr.Section_ID = Section_ID;
            }
            this.CONeedsUpdate = true;
        }

        /// <summary>
        /// Data older than version "1.0" keeps the empty line and fresh fields, and never gets its
        /// section change handler registered.
        /// </summary>
        protected LinearElement(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            CreateFieldsWithUndo();
            line = new BuildingBasicStructuralElements.NodeLine();
            string LEVersion = info.GetString("LinearElementVersion");
            if (String.Compare(LEVersion, "1.0") >= 0)
            {
                // Values go straight into the undo fields rather than through the properties. This
                // skips the CONeedsUpdate flag and the snap-point rotation while loading, and the
                // handler is registered only afterwards.
                m_Section_ID.Value = info.GetString("m_Section_ID");
                m_material_ID.Value = info.GetString("m_material_ID");
                m_rotationAngle.Value = info.GetDouble("m_rotationAngle");
                line = (BuildingBasicStructuralElements.NodeLine)info.GetValue("m_NodeLine", typeof(BuildingBasicStructuralElements.NodeLine));
                // The constraints are read after the line, so they land on the nodes of the
                // deserialized line.
                BuildingBasicStructuralElements.Constraint sCon = (BuildingBasicStructuralElements.Constraint)info.GetValue("sCon", typeof(BuildingBasicStructuralElements.Constraint));
                BuildingBasicStructuralElements.Constraint eCon = (BuildingBasicStructuralElements.Constraint)info.GetValue("eCon", typeof(BuildingBasicStructuralElements.Constraint));
                SetConstraintOnStartNode(sCon);
                SetConstraintOnEndNode(eCon);
                _meshedData = (MeshedModel)info.GetValue("_meshedData", typeof(MeshedModel));
                RegisterHandlers();
            }
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("LinearElementVersion", "1.0");
            info.AddValue("m_Section_ID", m_Section_ID.Value);
            info.AddValue("m_material_ID", m_material_ID.Value);
            info.AddValue("m_NodeLine", line);
            info.AddValue("m_rotationAngle", RotationAngle);
            // These getters create a FIXED constraint on a node that has none, so saving can add
            // constraints to the nodes.
            BuildingBasicStructuralElements.Constraint sCon = GetConstraintOnStartNode();
            BuildingBasicStructuralElements.Constraint eCon = GetConstraintOnEndNode();
            info.AddValue("sCon", sCon);
            info.AddValue("eCon", eCon);
            info.AddValue("_meshedData", _meshedData);
        }

        #region properties

        public Composite SectionRegions
        {
            // Child 0 of the element, then its child 0; this holds only while the constructor's
            // child layout is kept.
            get { return (Composite)((Composite)m_Children[0])[0]; }
        }
        public Composite LoadingCases
        {
            // Child 1 of the element, then its child 0, following the same layout.
            get { return (Composite)((Composite)m_Children[1])[0]; }
        }

        public double RotationAngle
        {
            get { return (double)m_rotationAngle.Value; }
            set
            {
                // Only elements that implement ISnapContainer, such as Column, carry a snap point
                // that turns with the rotation.
                if (this is ISnapContainer)
                {
                    BuildingMath.Math.Vector3D v = (BuildingMath.Math.Vector3D)(this as ISnapContainer).SnapPoint;
                    // The turn is the old angle minus the new one, so it must be taken before the
                    // new value is stored. Changing from 10 to 30 gives -30 + 10 = -20, applied
                    // about the line through the start node along the line direction.
                    double da = -value + (double)m_rotationAngle.Value;
                    v.RotateSegment(da, this.Line.SNode.V, this.Line.Direction);
                    (this as ISnapContainer).SnapPoint = (BuildingMath.Vector)v;
                }
                m_rotationAngle.Value = value;
                CONeedsUpdate = true;
            }
        }

        public BuildingBasicStructuralElements.NodeLine Line
        {
            get { return line; }
            set
            {
                // Replacing the line resets the snap point to the new start node and resizes the
                // first section region to the new length. It then flags an update and reports the
                // change to the mediator.
                line = value;
                if (this is ISnapContainer)
                {
                    (this as ISnapContainer).SnapPoint = (Vector)this.line.SNode.V;
                }
                (SectionRegions[0] as SectionRegion).Length = this.line.Length();
                CONeedsUpdate = true;
                Mediator.HandleChange(this);
            }
        }

        // START Implementation of IMaterialOwner

        public string Material_ID
        {
            get { return (string)m_material_ID.Value; }
            set
            {
                m_material_ID.Value = value;
            }
        }
        // END Implementation of IMaterialOwner
        public virtual string Section_ID
        {
            get { return (string)m_Section_ID.Value; }
            set
            {
                // Unlike Material_ID, a new section also flags the element for update.
                m_Section_ID.Value = value;
                CONeedsUpdate = true;
            }
        }

        #endregion

        #region static

        /// <summary>
        /// Factory Method used for creating Composite Elements
        /// </summary>
        /// <param name="type">Enumeration of LinearElementType</param>
        /// <param name="section">Section ID </param>
        /// <param name="mat">Matertial ID</param>
        /// <param name="studmat">Material ID of Stud elements</param>
        /// <param name="name">Name of the element</param>
        /// <param name="med">Mediator instance</param>
        /// <param name="sPoint">Geometric point as startpoint</param>
        /// <param name="ePoint">Geometric point as endpoint</param>
        /// <returns></returns>
        public static LinearElement CreateCompositeElement(LinearElementType type, string section, string mat,
            string studmat, string name,
            MediatorBase med, BuildingGeometry.IPoint sPoint, BuildingGeometry.IPoint ePoint)
        {
            // A point that is already a Node is used as it is, so the element shares that node
            // object. Any other point gets a new Node from CreateNode.
            BuildingBasicStructuralElements.Node sn;
            if (sPoint is BuildingBasicStructuralElements.Node)
            {
                sn = (BuildingBasicStructuralElements.Node)sPoint;
            }
            else
            {
                sn = BuildingBasicStructuralElements.Node.CreateNode(sPoint);
            }
            BuildingBasicStructuralElements.Node en;
            if (ePoint is BuildingBasicStructuralElements.Node)
            {
                en = (BuildingBasicStructuralElements.Node)ePoint;
            }
            else
            {
                en = BuildingBasicStructuralElements.Node.CreateNode(ePoint);
            }
            LinearElement le;
            // Only the two composite beam types are built here, both with a rotation angle of
            // zero; any other type returns null.
            if (type == LinearElementType.COMPOSITE_PRIMARYBEAM)
            {
                le = new CompositeBeam(BEAM_TYPE.PRIMARY, section, mat, studmat, sn, en, name, 0, med);
            }
            else if (type == LinearElementType.COMPOSITE_SECONDARYBEAM)
            {
                le = new CompositeBeam(BEAM_TYPE.SECONDARY, section, mat, studmat, sn, en, name, 0, med);
            }
            else
            {
                return null;
            }
            return le;
        }

        /// <summary>
        /// Factory Method used for creating Structural Elements
        /// </summary>
        /// <param name="type">Enumeration of LinearElementType</param>
        /// <param name="section">Section ID </param>
        /// <param name="mat">Material ID</param>
        /// <param name="name">Name of the element</param>
        /// <param name="med">Mediator instance</param>
        /// <param name="sPoint">Geometric point as startpoint</param>
        /// <param name="ePoint">Geometric point as endpoint</param>
        /// <returns></returns>
        public static LinearElement CreateElement(LinearElementType type, string section, string mat, string name,
            MediatorBase med, BuildingGeometry.IPoint sPoint, BuildingGeometry.IPoint ePoint)
        {
            // Nodes are resolved by the same rule as in CreateCompositeElement.
            BuildingBasicStructuralElements.Node sn;
            if (sPoint is BuildingBasicStructuralElements.Node)
            {
                sn = (BuildingBasicStructuralElements.Node)sPoint;
            }
            else
            {
                sn = BuildingBasicStructuralElements.Node.CreateNode(sPoint);
            }
            BuildingBasicStructuralElements.Node en;
            if (ePoint is BuildingBasicStructuralElements.Node)
            {
                en = (BuildingBasicStructuralElements.Node)ePoint;
            }
            else
            {
                en = BuildingBasicStructuralElements.Node.CreateNode(ePoint);
            }

            LinearElement le;
            // Supports primary and secondary steel beams and steel columns, all with zero
            // rotation. Any other type, including the composite ones, returns null.
            if (type == LinearElementType.PRIMARYBEAM)
            {
                le = new SteelBeam(BEAM_TYPE.PRIMARY, section, mat, sn, en, name, 0, med);
            }
            else if (type == LinearElementType.SECONDARYBEAM)
            {
                le = new SteelBeam(BEAM_TYPE.SECONDARY, section, mat, sn, en, name, 0, med);
            }
            else if (type == LinearElementType.STEEL_COLUMN)
            {
                le = new SteelColumn(section, mat, sn, en, name, 0, med);
            }
            else
            {
                return null;
            }
            return le;
        }

        public static LinearElement CreateElement(LinearElementType type, string section, string mat, string name,
            MediatorBase med, BuildingGeometry.ILine line)
        {
            // The nodes come from the NodeLine that NodeLine.Create builds over the given line's
            // end points.
            BuildingBasicStructuralElements.NodeLine l1 = BuildingBasicStructuralElements.NodeLine.Create(line.SNode, line.ENode);
            LinearElement le;
            if (type == LinearElementType.PRIMARYBEAM)
            {
                le = new SteelBeam(BEAM_TYPE.PRIMARY, section, mat, l1.SNode as BuildingBasicStructuralElements.Node, l1.ENode as BuildingBasicStructuralElements.Node, name, 0, med);
            }
            else if (type == LinearElementType.SECONDARYBEAM)
            {
                le = new SteelBeam(BEAM_TYPE.SECONDARY, section, mat, l1.SNode as BuildingBasicStructuralElements.Node, l1.ENode as BuildingBasicStructuralElements.Node, name, 0, med);
            }
            else if (type == LinearElementType.STEEL_COLUMN)
            {
                le = new SteelColumn(section, mat, l1.SNode as BuildingBasicStructuralElements.Node, l1.ENode as BuildingBasicStructuralElements.Node, name, 0, med);
            }
            else
            {
                return null;
            }
            return le;
        }
        #endregion

        #region helper functions

        private BuildingBasicStructuralElements.Constraint GetConstraintOnNode(BuildingBasicStructuralElements.Node node)
        {
            return node[this];
        }

        /// <summary>
        /// Reading a missing constraint stores a new FIXED one on the node, so this getter can
        /// change the node.
        /// </summary>
        public BuildingBasicStructuralElements.Constraint GetConstraintOnStartNode()
        {
            BuildingBasicStructuralElements.Node sNode = Line.SNode as BuildingBasicStructuralElements.Node;
            if (sNode[this] == null) sNode[this] =
                BuildingBasicStructuralElements.Constraint.GenerateConstraint(CONSTRAINT_TYPE.FIXED);
            return sNode[this];
        }

        public BuildingBasicStructuralElements.Constraint GetConstraintOnEndNode()
        {
            BuildingBasicStructuralElements.Node eNode = (Line.ENode as BuildingBasicStructuralElements.Node);
            if (eNode[this] == null) eNode[this] =
                BuildingBasicStructuralElements.Constraint.GenerateConstraint(CONSTRAINT_TYPE.FIXED);
            return eNode[this];
        }

        public void RotateToPoint(BuildingGeometry.IPoint point, BuildingMath.Math.Vector3D angles)
        {
            // Every node of the line is rotated, and the element is then flagged for update.
            foreach (BuildingBasicStructuralElements.Node p in Line)
            {
                p.RotateToPoint(point, angles);
            }
            CONeedsUpdate = true;
        }

        public void RotateToZero(BuildingMath.Math.Vector3D angles)
        {
            foreach (BuildingBasicStructuralElements.Node p in Line)
            {
                p.RotateToZero(angles);
            }

            CONeedsUpdate = true;
        }

        public double Length()
        {
            return Line.Length();
        }

        /// <summary>
        /// Rounds the length to the given number of decimals; for example, 4.2368 with 2 gives
        /// 4.24.
        /// </summary>
        public double _Length(int decimals)
        {
            return Math.Round(Line.Length(), decimals);
        }

        /// <summary>
        /// Returns true only when Line.Add accepts the node; a null node or a refused one gives
        /// false. Any exception from the line is rethrown with the node's type in the message and
        /// the original as inner exception.
        /// </summary>
        public bool Add(BuildingBasicStructuralElements.Node point)
        {
            if (point != null)
            {
                try
                {
                    bool addSucc = false;

                    if (point is BuildingBasicStructuralElements.Node)
                    {
                        addSucc = Line.Add(point);
                    }
                    else
                    {
                        BuildingBasicStructuralElements.Node op = point;
                        addSucc = Line.Add(op);
                    }

                    if (addSucc)
                    {
                        return addSucc;
                    }
                }
                catch (Exception ex)
                {
                    throw
                        new Exception("Cannot add this type " + point.GetType() + " to BeamElement", ex);
                }
            }
            return false;
        }

        private BuildingBasicStructuralElements.INodeLine[] SplitElementByNodes()
        {
            // A line with fewer than two nodes cannot be split, so null comes back.
            if (Line.Count < 2) return null;
            else
            {
                BuildingBasicStructuralElements.INodeLine[] l = (Line as BuildingBasicStructuralElements.INodeLine).SplitLineByNodes();
                
                return l;
            }
        }

        [Obsolete("Do not use this -- > remove segment containment")]
        private void ReconstructSegments()
        {
        }

        /// <summary>
        /// Reads the source's end constraints through the getters, which default missing ones to
        /// FIXED. It stores them on the destination's end nodes keyed by the destination.
        /// </summary>
        protected static void CopyConstraints(LinearElement source, LinearElement destination)
        {
            BuildingBasicStructuralElements.Constraint scp = source.GetConstraintOnStartNode();
            BuildingBasicStructuralElements.Constraint ecp = source.GetConstraintOnEndNode();

            ((destination.Line.SNode as BuildingBasicStructuralElements.Node))[destination] = scp;
            ((destination.Line.ENode as BuildingBasicStructuralElements.Node))[destination] = ecp;
        }
        #endregion

        #region ICalculableObject Members

        public string[] MaterialList
        {
            get
            {
                // The element has one material, exposed as a one-element array. The setter takes
                // only the first entry, and an empty array throws IndexOutOfRangeException.
                string[] Materials = { (string)m_material_ID.Value };
                return Materials;

            }
            set
            {
                m_material_ID.Value = value[0];

            }
        }

        #endregion

        #region Ro
        /// <summary>
        /// The constraint is stored on the end node with this element as the key, the same slot the
        /// getters and CopyConstraints use.
        /// </summary>
        public void SetConstraintOnEndNode(BuildingBasicStructuralElements.Constraint constraint)
        {
            (Line.ENode as BuildingBasicStructuralElements.Node)[this] = constraint;
        }
        public void SetConstraintOnStartNode(BuildingBasicStructuralElements.Constraint constraint)
        {
            (Line.SNode as BuildingBasicStructuralElements.Node)[this] = constraint;
        }
        #endregion

        #region IMovable Members

        /// <summary>
        /// The line's nodes move first; then the base Composite move runs and supplies the result.
        /// </summary>
        override public bool Move(BuildingMath.Vector vector)
        {
            this.Line.Move(vector);
            return base.Move(vector);
        }

        #endregion

        #region IOverlapping Members

        public ModelComponent IsOverlapping(LinearElement[] arElements)
        {
            foreach (LinearElement e in arElements)
            {
                // Skips this element by reference and returns the first other element whose line
                // overlaps; null means no overlap.
                if (!ReferenceEquals(e, this) && Line.Overlaps(e.Line)) return e;
            }
            return null;
        }
        #endregion

        #region ILoadApplicable Members

        /// <summary>
        /// Loads are applied along the element's own node line.
        /// </summary>
        public ILine LoadApplicationLine
        {
            get { return Line; }
        }
        #endregion

        #region IHasSectionLine Members

        /// <summary>
        /// Renames only the first section region, rebuilding the name the constructor gave it from
        /// the current element name.
        /// </summary>
        internal void SetupSRNames()
        {
            string name =
               Mediator.ResourcesAccess.GetResourceString("NAME_SECTION_REGION") + "-" + Name;
            SectionRegions[0].Name = name;
        }


        #endregion

        #region ILoadingCaseContainer Members

        /// <summary>
        /// Explicit interface member that exposes the element's Name to loading-case code.
        /// </summary>
        string ILoadingCaseContainer.Name
        {
            get { return Name; }
        }
        #endregion
    }
}
