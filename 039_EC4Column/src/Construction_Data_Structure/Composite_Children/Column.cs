/*
 * Models one column as a composite node whose data live in FieldWithUndo wrappers. Each
 * constructor builds the wrappers via CreateFieldsWithUndo before filling them with defaults, with
 * values from another column, or with serialized data. The main constructor also adds two
 * children: a structural-data group at index 0 and a loads group at index 1, whose first child is
 * the loading-case list. Property setters assign Value directly, while the Set methods call
 * SetNewValue. GetFactor derives an end-release factor for one plane from its start and end
 * conditions, and length or position changes are reported to the mediator.
 */
using System;
using System.Text;

using Global_Classes;

using EC4.BaseTypes;

using System.Runtime.Serialization;


namespace EC4_Column.Construction_Data_Structure.Composite_Children
{
    [Serializable()]
    public class Column : Composite, ISerializable, ICloneable
    {
		/// <summary>
		/// Each field below is a FieldWithUndo wrapper whose typed property casts Value back, so a
		/// wrapper holding a value of another type makes its getter throw.
		/// </summary>
		private FieldWithUndo m_Materials;

        private FieldWithUndo m_Length;
        private FieldWithUndo m_Section_ID;

        private FieldWithUndo m_ConnectorID;

        private FieldWithUndo m_ConnectorTotalHeight;
        private FieldWithUndo m_ConnectorBodyDiameter;
        private FieldWithUndo m_ConnectorHeadDiameter;
        private FieldWithUndo m_ConnectorWeldBaseWidth;
        private FieldWithUndo m_ConnectorHeadHeight;
        private FieldWithUndo m_ConnectorWeldHeight;
         
         
        /// <summary>
        /// A plain flag rather than a wrapper; the copy constructor sets it to false and
        /// GetObjectData does not write it.
        /// </summary>
        protected Boolean m_ResultsAreCurrent;

        private FieldWithUndo m_End_ReleaseConditions_Start_XY;
        private FieldWithUndo m_End_ReleaseConditions_Start_XZ;
        private FieldWithUndo m_End_ReleaseConditions_End_XY;
        private FieldWithUndo m_End_ReleaseConditions_End_XZ;

        /// <summary>
        /// Factors derived by GetFactor from the start and end conditions of the same plane; they
        /// stay at 0.0 until first computed.
        /// </summary>
        private FieldWithUndo m_End_ReleaseConditions_XY_Factor;
        private FieldWithUndo m_End_ReleaseConditions_XZ_Factor;

        private FieldWithUndo m_t_0;


        #region Query_Methods
		public MaterialDefinitions Materials
		{
			get { return (MaterialDefinitions)m_Materials.Value; }
			set { m_Materials.Value = value; }
		}

		public Composite ColumnLoadingCases
		{
			// Relies on the child layout built by the main constructor: index 1 is the loads
			// group, and its index 0 is the loading-case list.
			get { return (Composite)((Composite)m_Children[1])[0]; }
		}
		
		public Double Length
		{
			get { return ((Double)m_Length.Value); }
			// This setter also flags the column for update, as the Section_ID setter does; the
			// other property setters do not.
			set { m_Length.Value = value; CONeedsUpdate = true; }
		}
		public String Section_ID
		{
			get { return ((String)m_Section_ID.Value); }
			set { m_Section_ID.Value = value; CONeedsUpdate = true; }
		}
        public String ConnectorID
		{
			get { return ((String)m_ConnectorID.Value); }
			set { m_ConnectorID.Value = value; }
		}
        public Double ConnectorTotalHeight
		{
			get { return ((Double)m_ConnectorTotalHeight.Value); }
			set { m_ConnectorTotalHeight.Value = value; }
		}
        public Double ConnectorBodyDiameter
		{
			get { return ((Double)m_ConnectorBodyDiameter.Value); }
			set { m_ConnectorBodyDiameter.Value = value; }
		}
        public Double ConnectorHeadDiameter
		{
			get { return ((Double)m_ConnectorHeadDiameter.Value); }
			set { m_ConnectorHeadDiameter.Value = value; }
		}
        public Double ConnectorWeldBaseWidth
		{
			get { return ((Double)m_ConnectorWeldBaseWidth.Value); }
			set { m_ConnectorWeldBaseWidth.Value = value; }
		}
        public Double ConnectorHeadHeight
		{
			get { return ((Double)m_ConnectorHeadHeight.Value); }
			set { m_ConnectorHeadHeight.Value = value; }
		}
        public Double ConnectorWeldHeight
		{
			get { return ((Double)m_ConnectorWeldHeight.Value); }
			set { m_ConnectorWeldHeight.Value = value; }
		}
        public Boolean ResultsAreCurrent
		{
            get { return m_ResultsAreCurrent; }
            set { m_ResultsAreCurrent = value; }
		}

        public COLUMN_END_RELEASE_CONDITIONS End_ReleaseConditions_Start_XY
        {
            get { return ((COLUMN_END_RELEASE_CONDITIONS)m_End_ReleaseConditions_Start_XY.Value); }
            set { m_End_ReleaseConditions_Start_XY.Value = value; }
        }
        public COLUMN_END_RELEASE_CONDITIONS End_ReleaseConditions_Start_XZ
        {
            get { return ((COLUMN_END_RELEASE_CONDITIONS)m_End_ReleaseConditions_Start_XZ.Value); }
            set { m_End_ReleaseConditions_Start_XZ.Value = value; }
        }
        public COLUMN_END_RELEASE_CONDITIONS End_ReleaseConditions_End_XY
        {
            get { return ((COLUMN_END_RELEASE_CONDITIONS)m_End_ReleaseConditions_End_XY.Value); }
            set { m_End_ReleaseConditions_End_XY.Value = value; }
        }
        public COLUMN_END_RELEASE_CONDITIONS End_ReleaseConditions_End_XZ
        {
            get { return ((COLUMN_END_RELEASE_CONDITIONS)m_End_ReleaseConditions_End_XZ.Value); }
            set { m_End_ReleaseConditions_End_XZ.Value = value; }
        }

        public Double End_ReleaseConditions_XY_Factor
        {
            get { return ((Double)m_End_ReleaseConditions_XY_Factor.Value); }
            set { m_End_ReleaseConditions_XY_Factor.Value = value; }
        }
        public Double End_ReleaseConditions_XZ_Factor
        {
            get { return ((Double)m_End_ReleaseConditions_XZ_Factor.Value); }
            set { m_End_ReleaseConditions_XZ_Factor.Value = value; }
        }
        public Double t_0
        {
            get { return ((Double)m_t_0.Value); }
            set { m_t_0.Value = value; }
        }
        
        #endregion


        #region Constructors

        /// <summary>
        /// Builds the wrappers first because every assignment below writes into them. All initial
        /// values are assigned before the Changed handlers are attached at the end.
        /// </summary>
        public Column(string name, Vector position, MediatorBase inMediator, double length, string section_ID)
            : base(name, position, inMediator)
        {
            CreateFieldsWithUndo();
            
            Composite Structural_Data = new Composite("Structural Data:", new Vector(0, 0, 0), inMediator);
            // Children are added straight to m_Children because Column's own Add does nothing. The
            // order matters, since ColumnLoadingCases reads index 1 and then index 0.
            m_Children.Add(Structural_Data);
            Structural_Data.Parent = this;

            Composite loads = new Composite("Loads:", new Vector(0, 0, 0), inMediator);
            m_Children.Add(loads);
            loads.Parent = this;
            loads.Add(new Composite("Loading Cases", new Vector(0, 0, 0), inMediator));

            m_Length.Value = length;
            m_Section_ID.Value = section_ID;

			// Default material definition, built from literal values.
			this.Materials = new MaterialDefinitions("S235", 210000, 80700, 0.00001, 0.00785, 0.3,
                                                     "S220", 220, "S450", 450, "C20/25", 20,
                                                     2.2, 1.5, 2.9,
                                                     29000, 0.0024, 0.00001, 0.000007, 0.2, 0, 0.5,
                                                     COLUMN_CONCRETE_HARDENING.N);

            // Default connector identifier and dimensions for a new column.
            m_ConnectorID.Value = "Nelson 15-09-17";
            m_ConnectorTotalHeight.Value = 50.0;
            m_ConnectorBodyDiameter.Value = 6.35;
            m_ConnectorHeadDiameter.Value = 12.7;
            m_ConnectorWeldBaseWidth.Value = 9.7;
            m_ConnectorHeadHeight.Value = 4.7;
            m_ConnectorWeldHeight.Value = 3.0;

            // A new column starts with NONE at every end and both factors at 0.0; the factors are
            // not recomputed here.
            m_End_ReleaseConditions_Start_XY.Value = COLUMN_END_RELEASE_CONDITIONS.NONE;
            m_End_ReleaseConditions_Start_XZ.Value = COLUMN_END_RELEASE_CONDITIONS.NONE;
            m_End_ReleaseConditions_End_XY.Value = COLUMN_END_RELEASE_CONDITIONS.NONE;
            m_End_ReleaseConditions_End_XZ.Value = COLUMN_END_RELEASE_CONDITIONS.NONE;
            m_End_ReleaseConditions_XY_Factor.Value = 0.0;
            m_End_ReleaseConditions_XZ_Factor.Value = 0.0;

            m_t_0.Value = 0.0;

            // Position and length changes go to the same handler, which passes this column to the
            // mediator.
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
			m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
			CONeedsUpdate = true;
		}

        /// <summary>
        /// Creates fresh wrappers for the copy and fills each one from b's corresponding wrapper.
        /// The copy starts with its results marked as not current.
        /// </summary>
        public Column(Column b)
            : base(b)
        {
            CreateFieldsWithUndo();

            // ASSIGN DATA FIELD VALUES FROM Column b TO "this":
            m_ConnectorID.Value = b.m_ConnectorID.Value;
            m_ConnectorTotalHeight.Value = b.m_ConnectorTotalHeight.Value;
            m_ConnectorBodyDiameter.Value = b.m_ConnectorBodyDiameter.Value;
            m_ConnectorHeadDiameter.Value = b.m_ConnectorHeadDiameter.Value;
            m_ConnectorWeldBaseWidth.Value = b.m_ConnectorWeldBaseWidth.Value;
            m_ConnectorHeadHeight.Value = b.m_ConnectorHeadHeight.Value;
            m_ConnectorWeldHeight.Value = b.m_ConnectorWeldHeight.Value;

            m_Materials.Value = b.m_Materials.Value;
            m_Length.Value = b.m_Length.Value;
            m_Section_ID.Value = b.m_Section_ID.Value;

            m_End_ReleaseConditions_Start_XY.Value = b.m_End_ReleaseConditions_Start_XY.Value;
            m_End_ReleaseConditions_Start_XZ.Value = b.m_End_ReleaseConditions_Start_XZ.Value;
            m_End_ReleaseConditions_End_XY.Value = b.m_End_ReleaseConditions_End_XY.Value;
            m_End_ReleaseConditions_End_XZ.Value = b.m_End_ReleaseConditions_End_XZ.Value;

            m_End_ReleaseConditions_XY_Factor.Value = b.m_End_ReleaseConditions_XY_Factor.Value;
            m_End_ReleaseConditions_XZ_Factor.Value = b.m_End_ReleaseConditions_XZ_Factor.Value;

            m_t_0.Value = b.m_t_0.Value;

            m_ResultsAreCurrent = false;
        }

        /// <summary>
        /// Must run before any Value access, since the wrapper fields are null until then; all
        /// three constructors call it before assigning values.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
			m_Section_ID = new FieldWithUndo(this);
			m_Length = new FieldWithUndo(this);
			m_Materials = new FieldWithUndo(this);
            m_ConnectorID = new FieldWithUndo(this);
            m_ConnectorTotalHeight = new FieldWithUndo(this);
            m_ConnectorBodyDiameter = new FieldWithUndo(this);
            m_ConnectorHeadDiameter = new FieldWithUndo(this);
            m_ConnectorWeldBaseWidth = new FieldWithUndo(this);
            m_ConnectorHeadHeight = new FieldWithUndo(this);
            m_ConnectorWeldHeight = new FieldWithUndo(this);

            m_End_ReleaseConditions_Start_XY = new FieldWithUndo(this);
            m_End_ReleaseConditions_Start_XZ = new FieldWithUndo(this);
            m_End_ReleaseConditions_End_XY = new FieldWithUndo(this);
            m_End_ReleaseConditions_End_XZ = new FieldWithUndo(this);

            m_End_ReleaseConditions_XY_Factor = new FieldWithUndo(this);
            m_End_ReleaseConditions_XZ_Factor = new FieldWithUndo(this);

            m_t_0 = new FieldWithUndo(this);
        }
  	

        #endregion Constructors


        #region Functional Methods

        /// <summary>
        /// Both overrides are empty, so nothing can be added to or removed from a Column through
        /// them, and the two-child layout stays as built.
        /// </summary>
        public override void Add(Component c)
        { }
        
		public override void Remove(Component c)
		{ }

        /// <summary>
        /// SetLength records an undo step; CONeedsUpdate is not set.
        /// </summary>
        public void SetLength(Double l)
		{
			m_Length.SetNewValue(l);
		}

        /// <summary>
        /// Unlike SetLength, this also flags the column for update.
        /// </summary>
        public void SetSection_ID(String val)
        {
            m_Section_ID.SetNewValue(val);
            CONeedsUpdate = true;
        }
        /// <summary>
        /// Calls SetNewValue on each of the seven connector fields in turn.
        /// </summary>
        public void SetConnectorWithUndo(String id, Double TotalHeight, Double BodyDiameter, Double HeadDiameter, Double WeldBaseWidth, Double HeadHeight, Double WeldHeight)
        {
            m_ConnectorID.SetNewValue(id);
            m_ConnectorTotalHeight.SetNewValue(TotalHeight);
            m_ConnectorBodyDiameter.SetNewValue(BodyDiameter);
            m_ConnectorHeadDiameter.SetNewValue(HeadDiameter);
            m_ConnectorWeldBaseWidth.SetNewValue(WeldBaseWidth);
            m_ConnectorHeadHeight.SetNewValue(HeadHeight);
            m_ConnectorWeldHeight.SetNewValue(WeldHeight);
        }
        
        /// <summary>
        /// The whole MaterialDefinitions object goes through one SetNewValue call.
        /// </summary>
        public void SetMaterials(MaterialDefinitions val)
		{
			m_Materials.SetNewValue(val);
		}

        public void SetEnd_ReleaseConditions_Start_XY(COLUMN_END_RELEASE_CONDITIONS val)
        {
            m_End_ReleaseConditions_Start_XY.SetNewValue(val);
        }

        public void SetEnd_ReleaseConditions_Start_XZ(COLUMN_END_RELEASE_CONDITIONS val)
        {
            m_End_ReleaseConditions_Start_XZ.SetNewValue(val);
        }
        
        public void SetEnd_ReleaseConditions_End_XY(COLUMN_END_RELEASE_CONDITIONS val)
        {
            m_End_ReleaseConditions_End_XY.SetNewValue(val);
        }
        
        public void SetEnd_ReleaseConditions_End_XZ(COLUMN_END_RELEASE_CONDITIONS val)
        {
            m_End_ReleaseConditions_End_XZ.SetNewValue(val);
        }
        
        public void SetEnd_ReleaseConditions_XY_Factor(Double val)
        {
            m_End_ReleaseConditions_XY_Factor.SetNewValue(val);
        }
        
        public void SetEnd_ReleaseConditions_XZ_Factor(Double val)
        {
            m_End_ReleaseConditions_XZ_Factor.SetNewValue(val);
        }

        /// <summary>
        /// Recomputes the XY factor from the current start and end XY conditions, so those
        /// conditions must be set first; the XZ method below does the same for the XZ plane.
        /// </summary>
        public void SetEndReleaseConditions_XY_WithUndo()
        {
            m_End_ReleaseConditions_XY_Factor.SetNewValue(GetFactor(this.End_ReleaseConditions_Start_XY, this.End_ReleaseConditions_End_XY));
        }
        public void SetEndReleaseConditions_XZ_WithUndo()
        {
            m_End_ReleaseConditions_XZ_Factor.SetNewValue(GetFactor(this.End_ReleaseConditions_Start_XZ, this.End_ReleaseConditions_End_XZ));
        }
        /// <summary>
        /// Returns positive infinity for an invalid pair and 2.0 when exactly one end is NONE.
        /// Otherwise it uses eta (0 for fixed, 1 for pinned) and the sway flags. The non-sway
        /// formula gives 1/2 = 0.5 for fixed-fixed, 1.145/1.636 ≈ 0.70 for fixed-pinned, and
        /// 1.025/1.025 = 1.0 for pinned-pinned. The sway formula gives sqrt(1/1) = 1.0 for
        /// FIXED_SWAY with FIXED_NON_SWAY, and sqrt(0.8/0.2) = 2.0 for PINNED_SWAY with
        /// FIXED_NON_SWAY.
        /// </summary>
        private Double GetFactor(COLUMN_END_RELEASE_CONDITIONS start, COLUMN_END_RELEASE_CONDITIONS end)
        {
            // CheckConditions is not symmetric, so both orders are tested; for example,
            // PINNED_NON_SWAY followed by PINNED_SWAY fails only in the first order. Both ends
            // NONE also fails, because NONE requires the other end to be FIXED_NON_SWAY.
            if (!CheckConditions(start, end) || !CheckConditions(end, start))
            {
                return Double.PositiveInfinity;
            }

            // Reached only when the other end passed CheckConditions against NONE, which means it
            // is FIXED_NON_SWAY.
            if ((start == COLUMN_END_RELEASE_CONDITIONS.NONE) && (end != COLUMN_END_RELEASE_CONDITIONS.NONE))
            {
                return 2.0;
            }
            if ((start != COLUMN_END_RELEASE_CONDITIONS.NONE) && (end == COLUMN_END_RELEASE_CONDITIONS.NONE))
            {
                return 2.0;
            }

            Double etaStart = this.getEta(start);
            Double etaEnd = this.getEta(end);            
                                             
            Double n; 

            // A bitwise OR of the two flags gives 1 if either end sways and 0 if neither does. A
            // -1 from getSway makes the result -1, which falls into the non-sway default branch.
            switch (this.getSway(start) | this.getSway(end))
            {
                default:
                    Double n1 = (1.0 + 0.145 * (etaStart + etaEnd) - 0.265 * etaStart * etaEnd) / (2.0 - 0.364 * (etaStart + etaEnd) - 0.247 * etaStart * etaEnd);
                    n = n1;
                    break;

                case 1:
                    Double n21 = (1.0 - 0.2 * (etaStart + etaEnd) - 0.12 * etaStart * etaEnd) ;
                    Double n22 = (1.0 - 0.8 * (etaStart + etaEnd) + 0.6 * etaStart * etaEnd);

                    Double n2 = n21 / n22;

                    // A negative ratio has no real square root, so it is reported as infinity, the
                    // same as an invalid pair.
                    if (n2 < 0)
                    {
                        n = Double.PositiveInfinity;
                    }
                    else
                    {
                        n = Math.Sqrt(n2);
                    }
                         
                    break;
            }


            return n;
        }
        
        /// <summary>
        /// Returns false when the pair is not allowed from one's side. NONE, PINNED_SWAY and
        /// FIXED_SWAY each need the other end to be FIXED_NON_SWAY, and a pinned end cannot pair
        /// with either sway condition. For example, FIXED_SWAY with PINNED_SWAY fails the first
        /// rule.
        /// </summary>
        public bool CheckConditions(COLUMN_END_RELEASE_CONDITIONS one, COLUMN_END_RELEASE_CONDITIONS other)
        {
            switch (one)

            {
                case COLUMN_END_RELEASE_CONDITIONS.NONE:
                case COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY:
                case COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY:
                      if (other != COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY )
                      {
                          return false;
                      }
                    // Control continues to the pinned rule below, so PINNED_SWAY is checked by
                    // both rules.
                    break; 
            }

            if ((one == COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY)
                || (one == COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY))
            {
                if ((other == COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY)
                    || (other == COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Maps fixed ends to 0 and pinned ends to 1 for the factor formulas. Any other value, NONE
        /// included, gives -1, although GetFactor returns before calling this for NONE.
        /// </summary>
        private Double getEta(COLUMN_END_RELEASE_CONDITIONS cond)
        {
            switch (cond)
            {
                case COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY:
                    return 0;
                
                case COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY:
                    return 0;
                
                case COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY:
                    return 1.0;
                
                case COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY:
                    return 1.0;
                
                default:
                    return -1;
                    
            }
        }
        /// <summary>
        /// Returns 1 for the two sway conditions, 0 for the two non-sway conditions, and -1 for
        /// anything else.
        /// </summary>
        private int getSway(COLUMN_END_RELEASE_CONDITIONS cond)
        {
            switch (cond)
            {
                case COLUMN_END_RELEASE_CONDITIONS.FIXED_NON_SWAY:
                    return 0;

                case COLUMN_END_RELEASE_CONDITIONS.FIXED_SWAY:
                    return 1;

                case COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY:
                    return 0;

                case COLUMN_END_RELEASE_CONDITIONS.PINNED_SWAY:
                    return 1;

                default:
                    return -1;

            }
        }

        public void Set_t_0(Double val)
        {
            m_t_0.SetNewValue(val);
        }
        
        #endregion Functional Methods


        #region  ISerializable Members

        // Called during de-serialisation
        // DATA MEMBERS Initialisation:
        protected Column(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // A stored version greater than "1.0" by string comparison is rejected, while "1.0"
            // itself loads.
            String DataVersion = info.GetString("ColumnVersion");

            if (String.Compare(DataVersion, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            // The wrappers must exist before the stored values are assigned. The keys read below
            // must match the ones written by GetObjectData.
            CreateFieldsWithUndo();

            // ASSIGN DATA FIELD VALUES FROM SERIALISED FILE TO "this" object:
            m_Section_ID.Value = info.GetString("m_Section_ID");
            m_Length.Value = info.GetDouble("m_Length");

            m_ConnectorID.Value = info.GetString("m_ConnectorID");
            m_ConnectorTotalHeight.Value = info.GetDouble("m_ConnectorTotalHeight");
            m_ConnectorBodyDiameter.Value = info.GetDouble("m_ConnectorBodyDiameter");
            m_ConnectorHeadDiameter.Value = info.GetDouble("m_ConnectorHeadDiameter");
            m_ConnectorWeldBaseWidth.Value = info.GetDouble("m_ConnectorWeldBaseWidth");
            m_ConnectorHeadHeight.Value = info.GetDouble("m_ConnectorHeadHeight");
            m_ConnectorWeldHeight.Value = info.GetDouble("m_ConnectorWeldHeight");

            m_Materials.Value = (MaterialDefinitions)info.GetValue("m_Materials", typeof(MaterialDefinitions));

            m_End_ReleaseConditions_Start_XY.Value = (COLUMN_END_RELEASE_CONDITIONS)info.GetValue("m_End_ReleaseConditions_Start_XY", typeof(COLUMN_END_RELEASE_CONDITIONS));
            m_End_ReleaseConditions_Start_XZ.Value = (COLUMN_END_RELEASE_CONDITIONS)info.GetValue("m_End_ReleaseConditions_Start_XZ", typeof(COLUMN_END_RELEASE_CONDITIONS));
            m_End_ReleaseConditions_End_XY.Value = (COLUMN_END_RELEASE_CONDITIONS)info.GetValue("m_End_ReleaseConditions_End_XY", typeof(COLUMN_END_RELEASE_CONDITIONS));
            m_End_ReleaseConditions_End_XZ.Value = (COLUMN_END_RELEASE_CONDITIONS)info.GetValue("m_End_ReleaseConditions_End_XZ", typeof(COLUMN_END_RELEASE_CONDITIONS));

            m_End_ReleaseConditions_XY_Factor.Value = info.GetDouble("m_End_ReleaseConditions_XY_Factor");
            m_End_ReleaseConditions_XZ_Factor.Value = info.GetDouble("m_End_ReleaseConditions_XZ_Factor");

            m_t_0.Value = info.GetDouble("m_t_0");

            // As in the main constructor, the handlers are attached only after all loaded values
            // are assigned.
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Length_Changed);
            // Flags the loaded column for update, matching what the main constructor does for a
            // new column.
            CONeedsUpdate = true;
        }
        
        // Called during serialisation:
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The deserializing constructor throws for any value above "1.0", so a higher tag here
            // would make saved files unreadable by that constructor.
            info.AddValue("ColumnVersion", "1.0");

            info.AddValue("m_ConnectorID", m_ConnectorID.Value);
            info.AddValue("m_ConnectorTotalHeight", m_ConnectorTotalHeight.Value);
            info.AddValue("m_ConnectorBodyDiameter", m_ConnectorBodyDiameter.Value);
            info.AddValue("m_ConnectorHeadDiameter", m_ConnectorHeadDiameter.Value);
            info.AddValue("m_ConnectorWeldBaseWidth", m_ConnectorWeldBaseWidth.Value);
            info.AddValue("m_ConnectorHeadHeight", m_ConnectorHeadHeight.Value);
            info.AddValue("m_ConnectorWeldHeight", m_ConnectorWeldHeight.Value);

            info.AddValue("m_Length", m_Length.Value);

			info.AddValue("m_Materials", m_Materials.Value);

            info.AddValue("m_Section_ID", m_Section_ID.Value);

            info.AddValue("m_End_ReleaseConditions_Start_XY", m_End_ReleaseConditions_Start_XY.Value);
            info.AddValue("m_End_ReleaseConditions_Start_XZ", m_End_ReleaseConditions_Start_XZ.Value);
            info.AddValue("m_End_ReleaseConditions_End_XY", m_End_ReleaseConditions_End_XY.Value);
            info.AddValue("m_End_ReleaseConditions_End_XZ", m_End_ReleaseConditions_End_XZ.Value);

            info.AddValue("m_End_ReleaseConditions_XY_Factor", m_End_ReleaseConditions_XY_Factor.Value);
            info.AddValue("m_End_ReleaseConditions_XZ_Factor", m_End_ReleaseConditions_XZ_Factor.Value);

            info.AddValue("m_t_0", m_t_0.Value);
        }

        #endregion ISerializable Members

        #region ICloneable Members

        public override Object Clone()
        {
            // Clones through the copy constructor, so the clone gets its own wrappers and its
            // results are marked as not current.
            return new Column(this);
        }

        #endregion ICloneable Members



        /// <summary>
        /// Shared by m_Position and m_Length. The event arguments are ignored, and the whole column
        /// is passed to the mediator.
        /// </summary>
        private void m_Length_Changed(object sender, FieldWithUndoChangedEventArgs e)
		{
            Mediator.HandleChange(this);
		}
    }
}
