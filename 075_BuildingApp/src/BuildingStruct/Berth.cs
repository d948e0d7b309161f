/*
 * Models a composite slab with a steel sheet material and a composite beam with connectors. Each
 * adds undoable material fields and a child collection of temporary supports. The slab derives a
 * span direction from its first edge and the plane normal. It recomputes a run line through its
 * centre along that direction whenever the direction, area or position changes. The beam keeps
 * connector settings, takes connector geometry from a database row chosen by connector ID, and
 * rebuilds its instant design data when its type changes. Both classes clone through copy
 * constructors that clone the supports, and both serialize their extra state after the base data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BuildingKernel;

using BuildingMath;
using BuildingGeometry;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.BuildingStruct.Creature.RunInfo;

namespace BuildingStruct
{

    #region + class CompositeSlab

    [Serializable]
    /// <summary>
    /// Class that represents a Composite slab, with all properties
    /// </summary>
    public class CompositeSlab : Slab
    {

        #region + fields
        /// <summary>
        /// These design settings are created by InitializeRunData and are written and read by the
        /// serialization members.
        /// </summary>
        public Composite_MD_Info CompositeSlabRunData;
        /// <summary>
        /// The FieldWithUndo wrappers are null until CreateFieldsWithUndo runs, so every
        /// constructor calls it before touching Value.
        /// </summary>
        private FieldWithUndo m_reinfocementsMaterial_ID;
        private FieldWithUndo m_steelSheetMaterial_ID;
        #endregion

        #region + direction
        /// <summary>
        /// Normalized when assigned through either setter; the deserializing constructor assigns it
        /// unnormalized.
        /// </summary>
        BuildingMath.Vector direction;
        /// <summary>
        /// Свойство, показывающее направление балок, поддерживающих плиту
        /// </summary>
        public BuildingMath.Vector Direction
        {
            get { return direction; }
            // Every assignment normalizes the vector, flags the object for update and recomputes
            // the run line. The mediator is told only once the slab has at least one child, and
            // the constructor ensures that by adding TemporarySupports.
            set
            {
                direction = value;
                direction.Normalize();
                this.CONeedsUpdate = true;
                makeRunLine();

                if (m_Children.Count >= 1)
                    this.Mediator.HandleChange(this);
            }

        }

        /// <summary>
        /// Write-only twin of Direction that does everything except notify the mediator.
        /// InitializeDirection and the cloning constructor use it while the slab is being built.
        /// </summary>
        private BuildingMath.Vector _Direction
        {

            set
            {
                direction = value;
                direction.Normalize();
                this.CONeedsUpdate = true;
                makeRunLine();
            }

        }
        #endregion

        #region + area

        public override BuildingGeometry.Area _area
        {
            get
            {
                return base._area;
            }
            // After storing the area, the run line is recomputed only if a direction exists,
            // because makeRunLine reads Direction. SnapPoint then moves to the first polygon
            // vertex, and the mediator is notified once children exist.
            set
            {
                base._area = value;
                if (this.Direction != null)
                    makeRunLine();

                BuildingGeometry.IPoint point = _area.Polygon[0];
                this.SnapPoint = new BuildingMath.Vector(point.X, point.Y, point.Z);

                if (m_Children.Count >= 1)
                    this.Mediator.HandleChange(this);
            }
        }
        #endregion

        #region + runLine

        BuildingGeometry.ILine m_runLine;
        public BuildingGeometry.ILine RunLine
        {
            get { return m_runLine; }
            set { m_runLine = value; }
        }
        #endregion

        #region + TemporarySupports

        /// <summary>
        /// Коллекция временных опор, подставляемых при бетонировании монолитной плиты
        /// </summary>
        public BuildingKernel.Composite TemporarySupports
        {
            // The supports collection is read as the child at index 1. The constructor appends it,
            // and anything inserted ahead of it would shift the index and break this cast.
            get { return (BuildingKernel.Composite)m_Children[1]; }
        }
        #endregion

        #region constructors

        /// <summary>
        /// Композиция составной плиты
        /// </summary>
        /// <param name="sid">ID профиля сечения</param>
        /// <param name="mat">ID материала</param>
        /// <param name="reinfMat">ID материала армирования</param>
        /// <param name="sheetMat">ID материала профилированного листа</param>
        /// <param name="_a">Грань плиты</param>
        /// <param name="name">Имя (идентификатор) объекта</param>
        /// <param name="med">Ссылка на объект-агрегатор (обеспечивает взаимодействия подсистем в рамках приложения)</param>
        public CompositeSlab(string sid, string mat, string reinfMat,
            string sheetMat, BuildingGeometry.IArea _a, string name, BuildingKernel.MediatorBase med)
            : base(sid, mat, _a, name, med)
        {
            // The undo fields must exist before their Value is set below. The direction is set
            // through _Direction so that no mediator call happens during construction.
            CreateFieldsWithUndo();
            InitializeDirection();
            m_reinfocementsMaterial_ID.Value = reinfMat;
            m_steelSheetMaterial_ID.Value = sheetMat;

            // Appended after the direction is set; TemporarySupports expects this child at index
            // 1.
            this.Add(new BuildingKernel.Composite("TemporarySupports", med));

            InitializeRunData();
        }

        /// <summary>
        /// Инициализация свойств расчета сечения
        /// </summary>
        public void InitializeRunData()
        {
            // Each call replaces any existing design settings with a new default set.
            CompositeSlabRunData = new Composite_MD_Info(new MD_InfoSelf(false, false));
        }

        private void InitializeDirection()
        {

            // With at least two points, the value from calcNormal, built from the first edge's
            // direction and the plane normal, becomes the span direction. With one point or none,
            // a default Vector is used instead.
            if (_area.Count > 1)
            {
                BuildingGeometry.Line line = new BuildingGeometry.Line(_area[0], _area[1]);
                BuildingMath.Math.Vector3F Z = _area.Plane.Normal;
                _Direction = new BuildingMath.Vector(BuildingMath.Geometry.
                    calcNormal(((BuildingMath.Vector)line.Direction).XYZ,
                    new BuildingMath.Vector(Z.X, Z.Y, Z.Z).XYZ));
            }
            else
                _Direction = new BuildingMath.Vector();

        }

        private void CreateFieldsWithUndo()
        {
            m_reinfocementsMaterial_ID = new BuildingKernel.FieldWithUndo(this);
            m_steelSheetMaterial_ID = new BuildingKernel.FieldWithUndo(this);
        }

        /// <summary>
        /// Клонирующий конструктор
        /// </summary>
        /// <param name="inSlab">Клонируемый экземпляр</param>
        public CompositeSlab(CompositeSlab inSlab)
            : this(inSlab.Section_ID, inSlab.Material_ID, inSlab.ReinfocementsMaterial_ID,
                inSlab.SteelSheetMaterial_ID,
                new BuildingGeometry.Area(inSlab._area), inSlab.Name, inSlab.Mediator)
        {
            // The chained constructor has already derived a direction from the copied area and
            // added an empty supports collection. The steps below replace that direction with the
            // source's and fill the collection with clones.
            CopyData(inSlab, this);
            // Assigned through _Direction, so the run line is rebuilt from this copied direction
            // without notifying the mediator.
            this._Direction = new Vector(inSlab.Direction);
            CopyTemporarySupports(inSlab);
        }

        /// <summary>
        /// Each support is cloned, so the copy owns its own children. Every child of the source
        /// collection must be a TemporarySupport, or the foreach cast throws.
        /// </summary>
        private void CopyTemporarySupports(CompositeSlab inSlab)
        {
            TemporarySupport supToCopy;
            foreach (TemporarySupport supportTemp in inSlab.TemporarySupports.GetChildren())
            {
                supToCopy = (TemporarySupport)supportTemp.Clone();
                TemporarySupports.Add(supToCopy);
            }
        }
        #endregion

        /// <summary>
        /// Создание копии данного объекта
        /// </summary>
        /// <returns>Возвращает копию этого объекта плюс его поддерево (мономер)</returns>
        public override object Clone()
        {
            // Delegates to the cloning constructor, so the copy also receives cloned temporary
            // supports.
            return new CompositeSlab(this);
        }

        /// <summary>
        /// Переопределение смещения стандартного ModelComponent
        /// </summary>
        /// <param name="v">Вектор переноса</param>
        /// <returns>true - все узлы перемещены в полном объеме</returns>
        public override bool Move(Vector v)
        {
            // The area's centre moves with the slab, so the run line is rebuilt after the base
            // move. The base result is returned unchanged.
            bool res = base.Move(v);
            makeRunLine();
            return res;
        }

        #region + methods : makeRunLine

        private void makeRunLine()
        {
            // Builds a one-unit test line from the area centre along the normalized direction and
            // asks the polygon for the intersections of that line's extent. The first and last
            // hits become the run line. Example: for a centre at (3000, 1500, 0) and direction (1,
            // 0, 0), the test line runs to (3001, 1500, 0).
            BuildingGeometry.IPoint center = _area.GetMiddle();
            BuildingMath.Math.Vector3D dir = (BuildingMath.Math.Vector3D)Direction;
            dir.Normalize();
            dir += center.V;
            BuildingGeometry.Point endPoint = new BuildingGeometry.Point(dir.X, dir.Y, dir.Z);
            BuildingGeometry.Point point = new BuildingGeometry.Point(center);
            BuildingGeometry.Line testLine = new BuildingGeometry.Line(point, endPoint);
            IList<BuildingGeometry.IPoint> intersects = Area.Polygon.LineExtentIntersects(testLine);
            // With fewer than two intersections the method returns early, and the previous run
            // line, which may be null, stays in place.
            if (intersects.Count < 2)
                return;

            m_runLine = new BuildingGeometry.Line(intersects[0], intersects[intersects.Count - 1]);
        }

        #endregion

        #region + methods : serialization
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("CompositeSlabVersion", "1.0");

            // The direction, both material IDs and the run data are stored. The run line is not
            // stored, because the deserializing constructor recomputes it.
            info.AddValue("Direction", this.direction);
            info.AddValue("m_reinfocementsMaterial_ID", m_reinfocementsMaterial_ID.Value);
            info.AddValue("m_steelSheetMaterial_ID", m_steelSheetMaterial_ID.Value);

            info.AddValue("CompositeSlabRunData", CompositeSlabRunData);
        }

        protected CompositeSlab(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            string ver = info.GetString("CompositeSlabVersion");

            // The undo fields are created before values are loaded into them. The direction is
            // written to the field directly, so it is neither normalized nor reported to the
            // mediator.
            CreateFieldsWithUndo();

            direction = (BuildingMath.Vector)info.GetValue("Direction", typeof(BuildingMath.Vector));
            m_reinfocementsMaterial_ID.Value = info.GetString("m_reinfocementsMaterial_ID");
            m_steelSheetMaterial_ID.Value = info.GetString("m_steelSheetMaterial_ID");
            CompositeSlabRunData = (Composite_MD_Info)info.GetValue("CompositeSlabRunData",
                typeof(Composite_MD_Info));

            // The run line is derived from the restored area and direction rather than read from
            // the stream.
            makeRunLine();
        }
        #endregion

        /// <summary>
        /// Метод поворачивает вектор направления на поверхности плиты
        /// </summary>
        /// <param name="angle">Угол поворота в радианах</param>
        public void RotateDirection(double angle)
        {
            // Rotates about the Z axis by angle radians and assigns the result through the public
            // Direction setter. That setter normalizes it, rebuilds the run line and notifies the
            // mediator.
            BuildingMath.Math.Vector3D dir = (BuildingMath.Math.Vector3D)Direction;
            dir.RotateZ(angle);
            Direction = (BuildingMath.Vector)dir;
            CONeedsUpdate = true;
        }

        #region + properties : MaterialList, ReinfocementsMaterial_ID, SteelSheetMaterial_ID

        /// <summary>
        /// Свойство для управления списком материалов составной плиты
        /// </summary>
        public string[] MaterialList
        {
            get
            {
                // The order is fixed: index 0 is the main material, 1 the reinforcement and 2 the
                // steel sheet. The setter expects the same order and at least three entries, or it
                // throws IndexOutOfRangeException.
                string[] res = new string[3];
                res[0] = Material_ID;
                res[1] = ReinfocementsMaterial_ID;
                res[2] = SteelSheetMaterial_ID;
                return res;
            }
            set
            {
                Material_ID = value[0];
                ReinfocementsMaterial_ID = value[1];
                SteelSheetMaterial_ID = value[2];
            }
        }

        /// <summary>
        /// Свойство для работы с материалом армирования плиты
        /// </summary>
        public string ReinfocementsMaterial_ID
        {
            // The stored value is cast to string, so Value must hold a string or null.
            get { return (string)m_reinfocementsMaterial_ID.Value; }
            set { m_reinfocementsMaterial_ID.Value = value; }
        }

        /// <summary>
        /// Свойство для работы с материалом профилированного листа
        /// </summary>
        public string SteelSheetMaterial_ID
        {
            get
            {
                return (string)m_steelSheetMaterial_ID.Value;
            }
            set
            {
                m_steelSheetMaterial_ID.Value = value;
            }
        }
        #endregion

    }

    #endregion

    #region + class CompositeBeam

    [Serializable]
    /// <summary>
    /// Класс предназначен для представления составной балки в приложении
    /// </summary>
    public class CompositeBeam : Beam
    {
        #region + fields

        /// <summary>
        /// Each connector setting has its own FieldWithUndo. The six geometry fields are written
        /// only by FillConnectorDataFromDB and are never serialized.
        /// </summary>
        private FieldWithUndo m_studMaterial_ID;
        private FieldWithUndo m_ConnectorID;
        private FieldWithUndo m_ConnectorTotalHeight;
        private FieldWithUndo m_ConnectorBodyDiameter;
        private FieldWithUndo m_ConnectorHeadDiameter;
        private FieldWithUndo m_ConnectorWeldBaseWidth;
        private FieldWithUndo m_ConnectorHeadHeight;
        private FieldWithUndo m_ConnectorWeldHeight;
        private FieldWithUndo m_NumberOfRows;
        private FieldWithUndo m_ConnectorDistanceAlongBeam;
        private FieldWithUndo m_ConnectorDistanceTransversal;
             
        #endregion


        #region + InstantRunData

        /// <summary>
        /// Свойство класса, определяющее параметры расчета сечения
        /// </summary>
        public Instant_MD_InfoBase InstantRunData;
        #endregion

        #region + CompositeBeamRunData

        /// <summary>
        /// These settings are created by InitializeRunData and restored from the stream. The
        /// cloning constructor replaces them with new defaults instead of copying the source's.
        /// </summary>
        public MemberDesign_InfoBase CompositeBeamRunData;
        #endregion


        #region + TemporarySupports

        /// <summary>
        /// Коллекция временных опор, устанавливаемых под балку при бетонировании монолитного каркаса
        /// </summary>
        public BuildingKernel.Composite TemporarySupports
        {
            // The supports collection is read as the child at index 2. The constructors append it
            // last, so nothing may be added ahead of it.
            get { return (BuildingKernel.Composite)m_Children[2]; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Композиция составной балки
        /// </summary>
        /// <param name="type">Тип балки: подстропильная, главная, свободностоящая</param>
        /// <param name="sid">ID профиля сечения</param>
        /// <param name="mat">ID материала</param>
        /// <param name="studMat">ID материала упоров сдвига</param>
        /// <param name="sNode">Начальный узел</param>
        /// <param name="eNode">Конечный узел</param>
        /// <param name="name">Имя объекта</param>
        /// <param name="rotAngle">Начальный угол поворота (не используется)</param>
        /// <param name="med">Объект-агрегатор</param>
        public CompositeBeam(BasicEnums.BEAM_TYPE type, string sid, string mat,
            string studMat, BuildingBasicStructuralElements.Node sNode, BuildingBasicStructuralElements.Node eNode, string name, double rotAngle,
                    BuildingKernel.MediatorBase med)
            : base(type, sid, mat, sNode, eNode, name, med)
        {
            // InitializeRunData can run first because it only reads BeamType. The undo fields,
            // however, must exist before InitializeConnectors and the stud material write below.
            InitializeRunData();
            CreateFieldsWithUndo();
            InitializeConnectors();
            m_studMaterial_ID.Value = studMat;

            this.Add(new BuildingKernel.Composite("TemporarySupports", med));
        }

        private void CreateFieldsWithUndo()
        {
            m_studMaterial_ID = new BuildingKernel.FieldWithUndo(this);
            m_NumberOfRows = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorDistanceAlongBeam = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorDistanceTransversal = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorID = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorTotalHeight = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorBodyDiameter = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorHeadDiameter = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorWeldBaseWidth = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorHeadHeight = new BuildingKernel.FieldWithUndo(this);
            m_ConnectorWeldHeight = new BuildingKernel.FieldWithUndo(this);
        }

        /// <summary>
        /// Свойство,определяющее ID материала упоров сдвига
        /// </summary>
        public string StudMaterial_ID
        {
            get { return (string)m_studMaterial_ID.Value; }
            set { m_studMaterial_ID.Value = value; }
        }

        private void InitializeConnectors()
        {
            // The defaults are one row, 0.0 transversal spacing, 200.0 spacing along the beam, and
            // a fixed connector ID whose geometry is then looked up.
            m_NumberOfRows.Value = 1;
            m_ConnectorDistanceTransversal.Value = 0.0;
            m_ConnectorDistanceAlongBeam.Value = 200.0;
            m_ConnectorID.Value = "Nelson 15-09-17";
            FillConnectorDataFromDB((string)m_ConnectorID.Value);
        }

        /// <summary>
        /// Свойство, определяющее ID типоразмера упора сдвига
        /// </summary>
        public string ConnectorID
        {
            get { return (string)m_ConnectorID.Value; }
            // Changing the connector ID also reloads all six geometry values for the new ID.
            set { m_ConnectorID.Value = value; FillConnectorDataFromDB((string)m_ConnectorID.Value); }
        }

        private void FillConnectorDataFromDB(string id)
        {
            BuildingKernel.Database_Access.Objects.Beam_Editor_Database.ConnectorsDataTable tbl =
                BuildingKernel.Database_Access.DatabaseFacade.Instance.GetConnectorsTable();

            // DataRowCollection.Find searches by the table's primary key and returns null when no
            // row matches. In that case fixed fallback geometry is stored instead.
            System.Data.DataRow row = tbl.Rows.Find(id);
            if (row == null)
            {
                m_ConnectorTotalHeight.Value = 50.0;
                m_ConnectorBodyDiameter.Value = 6.35;
                m_ConnectorHeadDiameter.Value = 12.7;
                m_ConnectorWeldBaseWidth.Value = 9.7;
                m_ConnectorHeadHeight.Value = 4.7;
                m_ConnectorWeldHeight.Value = 3.0;
                return;
            }

            // Each column is unboxed straight to double, so a DBNull cell or a column of another
            // type makes the cast throw.
            m_ConnectorTotalHeight.Value = (double)row["TotalHeight"];
            m_ConnectorBodyDiameter.Value = (double)row["BodyDiameter"];
            m_ConnectorHeadDiameter.Value = (double)row["HeadDiameter"];
            m_ConnectorWeldBaseWidth.Value = (double)row["WeldBaseWidth"];
            m_ConnectorHeadHeight.Value = (double)row["HeadHeight"];

            m_ConnectorWeldHeight.Value = (double)row["WeldHeight"];
        }

        /// <summary>
        /// The geometry properties are read-only: they follow the connector ID and change only
        /// through FillConnectorDataFromDB.
        /// </summary>
        public double ConnectorTotalHeight
        {
            get { return (double)m_ConnectorTotalHeight.Value; }
        }

        public double ConnectorBodyDiameter
        {
            get { return (double)m_ConnectorBodyDiameter.Value; }
        }

        public double ConnectorHeadDiameter
        {
            get { return (double)m_ConnectorHeadDiameter.Value; }
        }

        public double ConnectorWeldBaseWidth
        {
            get { return (double)m_ConnectorWeldBaseWidth.Value; }
        }

        public double ConnectorHeadHeight
        {
            get { return (double)m_ConnectorHeadHeight.Value; }
        }

        public double ConnectorWeldHeight
        {
            get { return (double)m_ConnectorWeldHeight.Value; }
        }


        public int NumberOfRows
        {
            // Value holds a boxed int, so storing any other numeric type there would make this
            // unboxing cast fail.
            get { return (int)m_NumberOfRows.Value; }
            set { m_NumberOfRows.Value = value; }
        }

        public double ConnectorDistanceAlongBeam
        {
            get { return (double)m_ConnectorDistanceAlongBeam.Value; }
            set { m_ConnectorDistanceAlongBeam.Value = value; }
        }

        public double ConnectorDistanceTransversal
        {
            get { return (double)m_ConnectorDistanceTransversal.Value; }
            set { m_ConnectorDistanceTransversal.Value = value; }
        }

        #endregion

        /// <summary>
        /// Клонирующий конструктор составной балки
        /// </summary>
        /// <param name="inBeam">Клонируемая балка</param>
        public CompositeBeam(CompositeBeam inBeam)
            : base(inBeam)
        {
            // The source's design data is not copied. Fresh defaults are built instead, from the
            // BeamType present after the base constructor.
            InitializeRunData();
            CreateFieldsWithUndo();
            m_studMaterial_ID.Value = inBeam.StudMaterial_ID;
            // Connector settings are copied through the properties, which need the undo fields;
            // that is why CreateFieldsWithUndo runs first.
            CopyConnectorData(inBeam, this);
            this.Add(new BuildingKernel.Composite("TemporarySupports", this.Mediator));
            CopyTemporarySupports(inBeam);
        }

        private void CopyTemporarySupports(CompositeBeam inBeam)
        {
            TemporarySupport supToCopy;
            foreach (TemporarySupport supportTemp in inBeam.TemporarySupports.GetChildren())
            {
                // Each support is cloned, so the copy shares no children with the source. Any
                // child that is not a TemporarySupport makes the foreach cast throw.
                supToCopy = (TemporarySupport)supportTemp.Clone();
                TemporarySupports.Add(supToCopy);
            }
        }

        private static void CopyConnectorData(CompositeBeam inBeam, CompositeBeam destBeam)
        {
            destBeam.NumberOfRows = inBeam.NumberOfRows;
            destBeam.ConnectorDistanceTransversal = inBeam.ConnectorDistanceTransversal;
            destBeam.ConnectorDistanceAlongBeam = inBeam.ConnectorDistanceAlongBeam;
            // ConnectorID is set last and through its property, so the geometry is looked up again
            // rather than copied. If the row is no longer present, the copy gets the fallback
            // values.
            destBeam.ConnectorID = inBeam.ConnectorID;
        }

        /// <summary>
        /// Начальная инициализация свойств расчета сечения
        /// </summary>
        public void InitializeRunData()
        {
            // Replaces both design objects with defaults; the type of the instant object depends
            // on the current BeamType.
            CompositeBeamRunData = new Composite_MD_Info(new MD_InfoSelf(false, false));
            InitializeInstantRunData();
        }

        private void InitializeInstantRunData()
        {
            INSTANT_MD_TYPE type = INSTANT_MD_TYPE.LINKED;
            // SUBSPAR beams get linked instant data and every other type gets stand-alone data, so
            // the initial LINKED value is always overwritten.
            if (BeamType == BasicEnums.BEAM_TYPE.SUBSPAR)
                type = INSTANT_MD_TYPE.LINKED;
            else
                type = INSTANT_MD_TYPE.STAND_ALONE;

            switch (type)
            {
                case (INSTANT_MD_TYPE.STAND_ALONE):
                    InstantRunData = new StandAlone_Instant_MD_Info();
                    break;
                case (INSTANT_MD_TYPE.LINKED):
                    InstantRunData = new Linked_Instant_MD_Info();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Свойство,определяющее тип балки
        /// </summary>
        public override BasicEnums.BEAM_TYPE BeamType
        {

            set
            {
                bool TypeChanged = false;
                // The old type is read before the base setter runs, so the instant data is rebuilt
                // only on a real change. Example: switching from SUBSPAR to another type replaces
                // the linked data with new stand-alone data, while assigning the current type
                // again keeps the existing settings.
                if (BeamType != value)
                    TypeChanged = true;
                base.BeamType = value;
                if (TypeChanged)
                    InitializeInstantRunData();
            }
            get { return base.BeamType; }
        }

        /// <summary>
        /// Создание копии данного объекта
        /// </summary>
        /// <returns>Возвращает копию этого объекта</returns>
        public override object Clone()
        {
            return new CompositeBeam(this);
        }

        #region + methods : serialization
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("CompositeBeamVersion", "1.0");

            // Connector geometry is not written; it is refilled from the database on load using
            // the stored connector ID.
            info.AddValue("CompositeBeamRunData", CompositeBeamRunData);
            info.AddValue("m_studMaterial_ID", m_studMaterial_ID.Value);
            info.AddValue("m_ConnectorID", m_ConnectorID.Value);
            info.AddValue("m_NumberOfRows", m_NumberOfRows.Value);
            info.AddValue("m_ConnectorDistanceAlongBeam", m_ConnectorDistanceAlongBeam.Value);
            info.AddValue("m_ConnectorDistanceTransversal", m_ConnectorDistanceTransversal.Value);
            info.AddValue("InstantRunData", InstantRunData);
        }

        protected CompositeBeam(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {

            string ver = info.GetString("CompositeBeamVersion");

            // Everything below runs only for a version string sorting at or after "1.0". For an
            // earlier string, no field of this class is restored and the undo fields are not
            // created.
            if (string.Compare(ver, "1.0") >= 0)
            {
                CreateFieldsWithUndo();
                CompositeBeamRunData = (MemberDesign_InfoBase)
                    info.GetValue("CompositeBeamRunData", typeof(MemberDesign_InfoBase));
                m_studMaterial_ID.Value = info.GetString("m_studMaterial_ID");
                m_ConnectorID.Value = info.GetString("m_ConnectorID");
                // The lookup runs as soon as the ID is restored, so the loaded geometry reflects
                // the current database row, or the fallback values if the ID is no longer present.
                FillConnectorDataFromDB((string)m_ConnectorID.Value);
                m_NumberOfRows.Value = info.GetInt32("m_NumberOfRows");
                m_ConnectorDistanceAlongBeam.Value = info.GetDouble("m_ConnectorDistanceAlongBeam");
                m_ConnectorDistanceTransversal.Value = info.GetDouble("m_ConnectorDistanceTransversal");
                InstantRunData = (Instant_MD_InfoBase)
                    info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));
            }
        }
        #endregion

        #region + properties MaterialList

        /// <summary>
        /// Свойство, управляющее материалами составной балки
        /// </summary>
        public string[] MaterialList
        {
            get
            {
                // Index 0 is the main material and index 1 the stud material. The setter writes
                // the undo fields directly and needs at least two entries.
                string[] res = new string[2];
                res[0] = (string)m_material_ID.Value;
                res[1] = (string)m_studMaterial_ID.Value;
                return res;
            }
            set
            {
                m_material_ID.Value = value[0];
                m_studMaterial_ID.Value = value[1];
            }
        }

        #endregion
    }

    #endregion

}
