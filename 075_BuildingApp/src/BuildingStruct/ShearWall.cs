/*
 * Models a concrete wall panel as a four-point area with two vertical sides and horizontal top and
 * bottom edges. Along its length it is split into a left column strip of width A1, a web and a
 * right column strip of width A2. The geometry helpers need the polygon to pass IsLegal; the top
 * line runs from point 2 to point 1 and the bottom line is turned to match it, so strips are
 * measured from the same end. Each constructor builds a child tree whose first child holds the
 * loading cases, which LoadingCases reads by position. Serialization writes version 2.2 and fills
 * defaults for fields that older versions lack.
 */
using System;
using System.Collections;
using BuildingGeometry;
using BuildingMath;
using BuildingMath.Math;
using BuildingKernel;
using BuildingBasicStructuralElements;
using BuildingApp;
using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.BuildingStruct.Creature.RunInfo;
using System.Runtime.Serialization;

namespace BuildingStruct
{
    [Serializable]
    public class ShearWall : SurfaceElement, ISnapContainer, ISerializable, IMaterialOwner, ILoadingCaseContainer, IMDInfo_Container
    {
        /// <summary>
        /// Run data; the main constructor creates a fresh instance, and deserialization reads it
        /// only for versions 1.1 and later.
        /// </summary>
        public Concrete_MD_Info ShearWallRunData;

        #region Определение и воспроизведение дефолтных установок

        // Метод, который устанавливает дефолтные значения.
        private void _defaultValues()
        {
            _defaultValuesCovers();
            _defaultValuesA();
            // Set through the field, not Wall_type, so CONeedsUpdate is not raised here.
            m_wall_type = PLACEMENT_TYPE.NORMAL;
        }

        /// <summary>
        /// After a successful base move, the wall becomes NORMAL when the lower end of its centre
        /// line is above zero, or when a BASE wall's upper end is. For example, lifting a BASE wall
        /// so its bottom sits at 3000 gives z1 = 3000. The property raises CONeedsUpdate but leaves
        /// A1 and A2 at zero. The wall must still pass IsLegal, since the centre line is read.
        /// </summary>
        public override bool Move(Vector v)
        {
            bool res = base.Move(v);
            if (res)
            {
                NodeLine line = GetEquivalentLine();
                double z1 = line.SNode.Z;
                double z2 = line.ENode.Z;
                if (z1 > 0.0 || (z2 > 0.0 && Wall_type == PLACEMENT_TYPE.BASE))
                {
                    Wall_type = PLACEMENT_TYPE.NORMAL;
                }
            }
            return res;
        }
        
        //Вызывается только конструктором.
        private void _defaultValuesA()
        {
            // Both column strips default to 210; also used for files older than version 1.1.
            m_a1 = m_a2 = 210;
        }

        private void _defaultValuesCovers()
        {
            // Both cover thicknesses default to 25; also used for files older than version 2.0.
            m_cover_columns = m_cover_web = 25;
        }

        #endregion definitions

        #region Поля
        private PLACEMENT_TYPE m_wall_type;

        /// <summary>
        /// Widths of the left and right column strips, measured from the start and the end of the
        /// top and bottom lines; zero means no column on that side.
        /// </summary>
        private double m_a1;
        private double m_a2;
        // Толщина защитного слоя в колоннах.
        private double m_cover_columns;
        // Толщина защитного слоя в стенке.
        private double m_cover_web;
        private Vector sV;
        /// <summary>
        /// Created in CreateFieldsWithUndo, which must have run before this field is read or
        /// written.
        /// </summary>
        private FieldWithUndo m_reinf_material_ID;
        #endregion
        /// <summary>
        /// Set by SetupInnerOrder; true by default and for files older than version 2.2.
        /// </summary>
        private bool m_is_inner_right=true;
        #region Конструкторы

        // Конструктор, вызывает конструктор базового класса
        // и устанавливает дефолтные значения.
        public ShearWall(string sid, string mat, string rmat,
            IArea _a, string name, MediatorBase med)
            : base(sid, mat, _a, name, med)
        {
            // Needs m_reinf_material_ID to exist already, so CreateFieldsWithUndo has to have run
            // by this point.
            m_reinf_material_ID.Value = rmat;
            _defaultValues();
            sV = new Vector();
            // If the area has no first point, the exception is swallowed and the snap point stays
            // the zero vector.
            try
            {
                IPoint p = _a.Polygon[0];
                sV = new Vector(p.X, p.Y, p.Z);
            }
            catch (Exception)
            { }
           
            InitializeRunData();

            // LoadsRoot must be the first child, with LoadingCases as its first child, because
            // LoadingCases reaches the list by these positions.
            Composite root = new Composite("LoadsRoot",med);
            Add(root);
            root.Add(new Composite("LoadingCases",med));

        }

        public void InitializeRunData()
        {
            ShearWallRunData = new Concrete_MD_Info(
                new   MD_InfoSelf(false, false));
        }

        // Метод, который возвращает тип размещения стены.
        public PLACEMENT_TYPE GetType()
        {
            // Same value as Wall_type.
            return m_wall_type;
        }

        public PLACEMENT_TYPE Wall_type
        {
            get { return m_wall_type; }
            set
            {
                m_wall_type = value;
                // Choosing BASE zeroes both widths, so HasLeftColumn and HasRightColumn turn
                // false; switching back to NORMAL does not restore them.
                if (m_wall_type == PLACEMENT_TYPE.BASE)
                {
                    m_a1 = 0.0;
                    m_a2 = 0.0;
                }
                CONeedsUpdate = true;
            }
        }

        /// <summary>
        /// True when the top line starts at or below zero height; GetTopLine returns null for an
        /// illegal area.
        /// </summary>
        public bool CanBeBase
        {
            get
            {              
                ILine line = GetTopLine();
                double z = line.SNode.Z;
                return z <= 0;            
            }
        }

        public bool CanChangeType 
        {
            get
            {
                // The type may change only while no loading cases are attached and the wall could
                // be a base wall.
                return (LoadingCases.NumberOfChildren==0 )&& CanBeBase;
            }
        }

        // Конструктор копирования.
        public ShearWall(ShearWall inWall)
            : this(inWall.Section_ID, inWall.Material_ID, inWall.Reinf_Material_ID, new Area(inWall._area), inWall.Name, inWall.Mediator)
        {
            // The chained constructor has already reset defaults, placed the snap point and built
            // fresh run data and an empty loading tree. So these lines copy only settings; loading
            // cases and run data are not copied.
            SnapPoint = new Vector(inWall.SnapPoint);
            A1 = inWall.A1;
            A2 = inWall.A2;
            m_cover_web = inWall.Cover_web;
            m_cover_columns = inWall.Cover_columns;
            // Copied into the field, not through Wall_type, so the widths copied above are not
            // zeroed again.
            m_wall_type = inWall.Wall_type;
            m_is_inner_right = inWall.Is_inner_right;
        }

        #endregion

        #region public properties
        public double A1
        {
            get { return m_a1; }
            set 
            {
                m_a1 = value;
                // Width changes raise CONeedsUpdate; the cover setters below do not.
                CONeedsUpdate = true;
            }
        }

        public double A2
        {
            get { return m_a2; }
            set 
            { 
                m_a2 = value;
                CONeedsUpdate = true;
            }
        }

        public double Cover_columns
        {
            set { m_cover_columns = value; }
            get { return m_cover_columns; }
        }

        public double Cover_web
        {
            set { m_cover_web = value; }
            get { return m_cover_web; }
        }
        #endregion

        #region Методы

        public bool IsLegal()
        {
            // Accepts only four-point areas whose edges 0-1 and 3-2 are vertical and whose edges
            // 1-2 and 3-0 are horizontal.
            if (Area.Count != 4)
            {
                return false;
            }
            Line line1 = new Line(Area.Polygon[0], Area.Polygon[1]);
            Line line2 = new Line(Area.Polygon[3], Area.Polygon[2]);
            if (!line1.IsVertical())
            {
                return false;
            }
            if (!line2.IsVertical())
            {
                return false;
            }
            line1 = new Line(Area.Polygon[1], Area.Polygon[2]);
            line2 = new Line(Area.Polygon[3], Area.Polygon[0]);
            if (!line1.IsHorizontal())
            {
                return false;
            }
            if (!line2.IsHorizontal())
            {
                return false;
            }
            return true;
        }

        // Определение линии, по которой будут моделироваться
        // стойки по краям стены	
        public NodeLine GetEquivalentLine()
        {
            // Joins the midpoints of the bottom and top edges into a vertical line from bottom to
            // top. For example, corners (0,0,0), (0,0,3000), (3000,0,3000) and (3000,0,0) give the
            // line (1500,0,0) to (1500,0,3000).
            if (!IsLegal())
            {
                return null;
            }
            Line topLine = new Line(Area.Polygon[1], Area.Polygon[2]);
            Line botLine = new Line(Area.Polygon[3], Area.Polygon[0]);
            IPoint top = topLine.GetMiddle();
            IPoint bot = botLine.GetMiddle();
            Line line = new Line(bot, top);

            if (!line.IsVertical())
            {
                return null;
            }
            return NodeLine.Create(bot, top);
        }

        public override object Clone()
        {
            return new ShearWall(this);
        }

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

        #region ISerializable Members

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Deserialization compares against this string, so any new field needs a higher
            // version and a matching gate there.
            info.AddValue("ShearWallVersion", "2.2");
            info.AddValue("SnapVector", sV);
            info.AddValue("m_a1", m_a1);
            info.AddValue("m_a2", m_a2);
            info.AddValue("m_cover_web", m_cover_web);
            info.AddValue("m_cover_columns", m_cover_columns);
            info.AddValue("ShearWallRunData", ShearWallRunData);
            info.AddValue("m_reinf_material_ID", m_reinf_material_ID.Value);
            info.AddValue("m_wall_type", m_wall_type);
            info.AddValue("m_is_inner_right", m_is_inner_right);
        }

        protected ShearWall(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string ShearWallVersionStr = info.GetString("ShearWallVersion");
            sV = new Vector();
            // Versions are compared as text with String.Compare; any string ordering after 2.2 is
            // rejected.
            if (String.Compare(ShearWallVersionStr, "2.2") > 0)
            {
                throw (new Exception("Invalid file version"));
            }
            if (String.Compare(ShearWallVersionStr, "1.1") >= 0)
            {//Обрабатывается при всех версиях файлов, кроме самой первой
                sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
                m_a1 = info.GetDouble("m_a1");
                m_a2 = info.GetDouble("m_a2");
                ShearWallRunData = (Concrete_MD_Info)info.GetValue("ShearWallRunData", typeof(Concrete_MD_Info));
				m_reinf_material_ID.Value = info.GetString("m_reinf_material_ID");
            }
            else{
                // Files before 1.1 store no widths, snap, run data or reinforcement ID, so only
                // default widths are set.
                _defaultValuesA();
            }
            // Files before 1.2 get the loading tree built here, because LoadingCases reads it at
            // child position 0. For example, a 1.1 file also gets covers of 25, type NORMAL and
            // inner right true.
            if (String.Compare(ShearWallVersionStr, "1.2") < 0)
            {//Обрабатывается версиях 1.0 и 1.1 в дополнение к первой обработке.
                Composite root = new Composite("LoadsRoot", base.Mediator);
                Add(root);
                root.Add(new Composite("LoadingCases", base.Mediator));
            }

            // Обрабатывается в версиях,начиная с 2.0
            if (String.Compare(ShearWallVersionStr, "2.0") < 0)
            {//Обрабатывается при версии 1.3 и ранее
                _defaultValuesCovers();
            }
            else
            {
                m_cover_columns = info.GetDouble("m_cover_columns");
                m_cover_web = info.GetDouble("m_cover_web");
            }
            // Обрабатывается в версиях,начиная с 2.1
            if (String.Compare(ShearWallVersionStr, "2.1") < 0)
            {
                //Обрабатывается при версии 2.0 и ранее
                m_wall_type = PLACEMENT_TYPE.NORMAL;
            }
            else
            {
                m_wall_type = (PLACEMENT_TYPE)info.GetValue("m_wall_type", typeof(PLACEMENT_TYPE));
            }
            // A stored BASE type is reset when the top line starts above zero; the field is set
            // directly, so the loaded A1 and A2 stay.
            if(!CanBeBase && m_wall_type == PLACEMENT_TYPE.BASE)
            {
                m_wall_type = PLACEMENT_TYPE.NORMAL;
            }

            // Обрабатывается в версиях,начиная с 2.2
            if (String.Compare(ShearWallVersionStr, "2.2") < 0)
            {//Обрабатывается при версии 2.1 и ранее
                m_is_inner_right = true;
            }
            else
            {
                m_is_inner_right = info.GetBoolean("m_is_inner_right");
            }
        }

        #endregion
        
		#region RC Materials
		//Материал для арматуры
		public string Reinf_Material_ID
		{
			get{return (string)m_reinf_material_ID.Value;}
			set{m_reinf_material_ID.Value = value;}
		}
		//Список материалов
        protected override void CreateFieldsWithUndo()
        {
            // Creates this class's undoable field before the base creates its own.
            this.m_reinf_material_ID = new FieldWithUndo(this);

            base.CreateFieldsWithUndo();
        }

		public string[] MaterialList		
		{
			get
			{
                return new string[] { this.Material_ID, this.Reinf_Material_ID };
			}
			set
			{
				// Index 0 is the concrete material and index 1 the reinforcement, so at least two
				// entries are needed.
				this.Material_ID = value[0];
				this.Reinf_Material_ID = value[1];
			}
		}


       
        // Получение ДТС длины верхней линии стены
        public double GetTopLength()
        {
            if (!IsLegal())
            {
                return 0.0;
            }

            Line top = new Line(Area.Polygon[2],
                Area.Polygon[1]);
            
            //	Возвращена DTS-длина линии.
            return top.Length();
        }

        public BuildingGeometry.ILine GetTopLine()
        {
            if(!IsLegal())
            {
                return null;
            }
        
            // Its start is the end from which A1 is measured in the column and web areas.
            Line line = new Line(Area.Polygon[2],
                Area.Polygon[1]);

            return line;
        }
        // Получение ДТС-линии нижней границы стены
        public ILine GetBottomLine()
        {
            if(!IsLegal())
            {
                return null;
            }
        
            Line line = new Line(Area.Polygon[0],
                Area.Polygon[3]);

            Line top = (Line)GetTopLine();


            Vector3D topDir=top.Direction;
            Vector3D botDir=line.Direction;
            
            // The bottom line is reversed when its direction differs from the top line's, so both
            // lines start at the same end.
            if(topDir.GetNormalized()!=botDir.GetNormalized())
            {
                //Поменять концы линии местами.
                line = new Line(Area.Polygon[3],
                    Area.Polygon[0]);
            }
        
            return line;
        }
        //Рассчет угла линии по оси X в плоскости XY
        public double GetAngleInXY()
        {
             if(!IsLegal())
             {
                 return 0.0;
            }
        
            Line line = new Line(Area.Polygon[2],
                Area.Polygon[1]);

            double angle=line.Direction.AngleInXY();
            // Angles of 180 or more are folded back: 250 becomes -70, then 70 after Abs.
            if(angle>=180.0)
            {
                angle=180.0-angle;
            }
        
            angle=System.Math.Abs(angle);
        
            return angle;   
        }
        public BuildingGeometry.Area GetLeftColumnArea()
        {
            // The wall must pass IsLegal, because the edge getters return null otherwise. Corners
            // run bottom start, top start, top end, bottom end.
            Line Line1 = (Line)GetBottomLine();
            Line Line2 = (Line)GetTopLine();
            
            IPoint BotStart = Line1.SNode;
            IPoint TopStart = Line2.SNode;
            IPoint TopEnd = Line2.GetPointToDistanceAbsolute(A1);
            IPoint BotEnd = Line1.GetPointToDistanceAbsolute(A1);
           
            ArrayList aleft=new ArrayList();

            aleft.Add((Vector)BotStart.V);
            aleft.Add((Vector)TopStart.V);
            aleft.Add((Vector)TopEnd.V);
            aleft.Add((Vector)BotEnd.V);

            return BuildingGeometry.Area.MakeArea(aleft);
        }

        public BuildingGeometry.Area GetRightColumnArea()
        {
            Line Line1 = (Line)GetBottomLine();
            Line Line2 = (Line)GetTopLine();
            // The bottom length is used for both edges, since a legal wall has equal top and
            // bottom lengths. For example, length 3000 with A2 = 210 gives a strip from 2790 to
            // 3000.
            double LineLen = Line1.Length();
           
            IPoint BotStart = Line1.GetPointToDistanceAbsolute(LineLen - A2);
            IPoint TopStart = Line2.GetPointToDistanceAbsolute(LineLen - A2);
            IPoint TopEnd = Line2.ENode;
            IPoint BotEnd = Line1.ENode;

            ArrayList aright=new ArrayList();
            aright.Add((Vector)BotStart.V);
            aright.Add((Vector)TopStart.V);
            aright.Add((Vector)TopEnd.V);
            aright.Add((Vector)BotEnd.V);

            return BuildingGeometry.Area.MakeArea(aright);


        }

        public BuildingGeometry.Area GetWebArea()
        {
            Line Line1 = (Line)GetBottomLine();
            Line Line2 = (Line)GetTopLine();
            double LineLen = Line1.Length();



            // The web runs from A1 to length minus A2; with 3000, 210 and 210 that is 210 to 2790,
            // meeting both column strips.
            IPoint BotStart = Line1.GetPointToDistanceAbsolute(A1);
            IPoint TopStart = Line2.GetPointToDistanceAbsolute(A1);
            IPoint TopEnd = Line2.GetPointToDistanceAbsolute(LineLen - A2);
            IPoint BotEnd = Line1.GetPointToDistanceAbsolute(LineLen - A2);
            
            ArrayList al=new ArrayList();
            al.Add((Vector)BotStart.V);
            al.Add((Vector)TopStart.V);
            al.Add((Vector)TopEnd.V);
            al.Add((Vector)BotEnd.V);

            return BuildingGeometry.Area.MakeArea(al);
        }

        #endregion

		#region ILoadingCaseContainer Members

		public Composite LoadingCases
		{
			get
			{				
				return (Composite)((Composite)this.m_Children[0])[0];
			}
		}


		public ILine LoadApplicationLine
		{
			get
			{
				// Base walls take loads along the top edge; others take them along the vertical
				// centre line, which is null for an illegal area.
				if (Wall_type == PLACEMENT_TYPE.BASE)
				{
					return GetTopLine();
				}
				else
				{
					return GetEquivalentLine();
				}
				
			}
		}

		public double LoadApplicationLineAngleInXY
		{
			get
			{
				if (Wall_type == PLACEMENT_TYPE.BASE)
				{
					// Base walls return the unfolded angle of the top line.
					return GetTopLine().Direction.AngleInXY();
				}
				else
				{
					return System.Math.Abs(GetAngleInXY());
				}
			}
		}

		public double LoadApplicationLineAxialRotation
		{
			get
			{
				if (Wall_type == PLACEMENT_TYPE.BASE)
				{
					// Base walls report no axial rotation.
					return 0;
				}
				else
				{
					return System.Math.Abs(GetAngleInXY());
				}
			}
		}

		public bool HasLeftColumn
		{
			// Zero once the type is set to BASE.
			get { return A1 > 0.0; }
		}

		public bool HasRightColumn
		{
			get { return A2 > 0.0; }
		}



        #endregion
        

        public bool Is_inner_right
        {
            get { return m_is_inner_right; }
            set { m_is_inner_right = value; }
        }

        public void  SetupInnerOrder(bool user_added_small_to_large)
        {
             ILine line = GetTopLine();
            Vector3D start=line.SNode.V;
            Vector3D end=line.ENode.V;
        
        
            // Exactly equal Y values mean the top line runs along the X axis, and the caller's
            // flag is kept; any other direction inverts it.
            if(start.Y==end.Y)
            {
                m_is_inner_right = user_added_small_to_large;
            }
            else
            {
                m_is_inner_right =!user_added_small_to_large;
            }
          
        }


        #region ILoadingCaseContainer Members
        string ILoadingCaseContainer.Name
        {
	        get {
                 // Explicit interface member returning the element's base name.
                 return base.Name;
                }
        }

        #endregion
    }
}
