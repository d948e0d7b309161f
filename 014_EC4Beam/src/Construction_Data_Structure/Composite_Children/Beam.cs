/*
 * Holds one beam's settings (materials, Concretebe1/Concretebe2, member length limits, connector
 * geometry, roof or floor use, run options and a table of times) in FieldWithUndo wrappers, and
 * builds a fixed two-branch child tree that typed accessors reach by position. Each constructor
 * calls CreateFieldsWithUndo first, because every stored value and every Changed handler needs its
 * wrapper to exist. Changes to Concretebe1, Concretebe2 or the connector ID set CONeedsUpdate on
 * every section or connector region. Saving writes version "1.8" with all fields. Loading reads
 * each field only when the stored version is new enough, and otherwise falls back to the defaults
 * the main constructor uses.
 */
using System;
using System.Runtime.Serialization;
using System.Data;
using Global_Classes;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4.BaseTypes;

namespace EC4_Beam.Construction_Data_Structure.Composite_Children
{
  /// <summary>
  /// Beam is a Composite whose own Add and Remove do nothing, so its two top-level children stay
  /// the ones the constructor creates.
  /// </summary>
  [Serializable]        //The version of this used for saving has been updated to 1.8
  public class Beam : Composite, ISerializable, ICloneable
  {
    #region Private Fields

    /// <summary>
    /// Stored as a plain field, not a FieldWithUndo; it is saved and loaded but the copy
    /// constructor does not set it.
    /// </summary>
    private MeshedData m_MeshedModel; 

    private FieldWithUndo m_Materials;

    private FieldWithUndo m_Concretebe1;
    private FieldWithUndo m_Concretebe2;

    private FieldWithUndo m_Placement;

    private FieldWithUndo m_MinMemberLength;

    private FieldWithUndo m_MaxMemberLength;

    private FieldWithUndo m_ConnectorID;

    private FieldWithUndo m_ConnectorTotalHeight;

    private FieldWithUndo m_ConnectorBodyDiameter;

    private FieldWithUndo m_ConnectorHeadDiameter;

    private FieldWithUndo m_ConnectorWeldBaseWidth;

    private FieldWithUndo m_ConnectorHeadHeight;

    private FieldWithUndo m_ConnectorWeldHeight;

    private FieldWithUndo m_Roof_Or_Floor;

    private FieldWithUndo m_BuildingType;

    private FieldWithUndo m_RoofType;

    private FieldWithUndo m_UseShearingFactor;

    private FieldWithUndo m_ReplaceCombinations;

    private FieldWithUndo m_ReplaceMirrors;

    private FieldWithUndo m_RunTag;

    /// <summary>
    /// Plain bool outside the FieldWithUndo scheme; both constructors start it false and it is
    /// persisted from file version 1.5 onwards.
    /// </summary>
    protected bool m_ResultsAreCurrent;           // flag showing that results of a program run is current and the not
    
    private FieldWithUndo m_delta_t_Not_Resistant;

    private FieldWithUndo m_delta_t_Resistant;
    
    private FieldWithUndo m_ConcreteStep;
    
    /// <summary>
    /// Holds a DataTable with one double column "Time" that is also its primary key, so times are
    /// unique and Rows.Find can look them up.
    /// </summary>
    private FieldWithUndo m_TimesTable;

    #endregion

    #region Public Properties

    /// <summary>
    /// Set by deserialization or by outside callers; nothing in this class builds it.
    /// </summary>
    public MeshedData MeshedModel
    {
      get { return m_MeshedModel; }
      set{ m_MeshedModel = value;} 
    }

    public MaterialDefinitions Materials
    {
      // Unboxes the wrapped value, so an InvalidCastException follows if something else was
      // stored; the setter writes Value directly rather than calling SetNewValue.
      get { return (MaterialDefinitions)m_Materials.Value; }
      set { m_Materials.Value = value; }
    }

    public Segments     BeamSegments
    {
      // Positional lookup: child 0 is the "Structural Data:" composite and its child 0 is
      // Segments; changing the order of the Add calls in the constructor breaks this and the
      // accessors below.
      get { return (this.m_Children[ 0 ] as Composite)[0] as Segments;}
    }

    public Composite     BeamSupports
    {
      // Child 1 of "Structural Data:", the "Supports" composite.
      get { return (this.m_Children[ 0 ] as Composite)[1] as Composite;}
    }

    public Composite     BeamTempSupports
    {
      // Child 2 of "Structural Data:", the "Temporary Supports" composite.
      get { return (this.m_Children[ 0 ] as Composite)[2] as Composite;}
    }

    public Composite     SectionRegions
    {
      // Child 3 of "Structural Data:"; m_Concretebe_Changed walks these children.
      get { return (this.m_Children[ 0 ] as Composite)[3] as Composite;}
    }

    public Composite     ConnectorRegions
    {
      // Child 4 of "Structural Data:"; m_ConnectorID_Changed walks these children.
      get { return (this.m_Children[ 0 ] as Composite)[4] as Composite;}
    }

    public Stiffeners    Stiffeners
    {
      // Child 5 of "Structural Data:", cast with as, so a wrong type yields null instead of an
      // exception.
      get { return (this.m_Children[ 0 ] as Composite)[5] as Stiffeners;}
    }

    public Composite    BeamLoadingCases
    {
      // Child 0 of the second top-level child, the "Loads:" composite.
      get { return(this.m_Children[ 1] as Composite)[0] as Composite;}
    }


    public Composite    BeamSLSCombinations
    {
      // Child 1 of "Loads:", the "SLS Combinations" composite.
      get { return(this.m_Children[ 1] as Composite)[1] as Composite;}
    }

    public Composite    BeamULSCombinations
    {
      // Child 2 of "Loads:", the "ULS Combinations" composite.
      get { return(this.m_Children[ 1] as Composite)[2] as Composite;}
    }

    public double Concretebe1
    {
      get { return (double)m_Concretebe1.Value; }
      // Assigning Value here does not go through SetNewValue; SetConcretebe1 is the method that
      // does.
      set { m_Concretebe1.Value = value; }
    }

    public double Concretebe2
    {
      get { return (double)m_Concretebe2.Value; }
      set { m_Concretebe2.Value = value; }
    }

    public BEAM_PLACEMENT Placement
    {
      // Enum values are boxed into the wrapper and unboxed back here with a direct cast.
      get { return (BEAM_PLACEMENT)m_Placement.Value; }
      set { m_Placement.Value = value; }
    }

    public double        MinMemberLength
    {
      get { return (double)m_MinMemberLength.Value;}
      set { m_MinMemberLength.Value = value; }
    }

    public double        MaxMemberLength
    {
      get { return (double)m_MaxMemberLength.Value;}
      set { m_MaxMemberLength.Value = value; }
    }

    public string        ConnectorID
    {
      // The setter assigns Value directly; SetConnectorWithUndo updates this together with the six
      // dimension fields through SetNewValue.
      get { return (string)m_ConnectorID.Value;}
      set { m_ConnectorID.Value = value; }
    }

    public double        ConnectorTotalHeight
    {
      get { return (double)m_ConnectorTotalHeight.Value;}
      set { m_ConnectorTotalHeight.Value = value; }
    }

    public double        ConnectorBodyDiameter
    {
      get { return (double)m_ConnectorBodyDiameter.Value;}
      set { m_ConnectorBodyDiameter.Value = value; }
    }

    public double        ConnectorHeadDiameter
    {
      get { return (double)m_ConnectorHeadDiameter.Value;}
      set { m_ConnectorHeadDiameter.Value = value; }
    }

    public double        ConnectorWeldBaseWidth
    {
      get { return (double)m_ConnectorWeldBaseWidth.Value;}
      set { m_ConnectorWeldBaseWidth.Value = value; }
    }

    public double        ConnectorHeadHeight
    {
      get { return (double)m_ConnectorHeadHeight.Value;}
      set { m_ConnectorHeadHeight.Value = value; }
    }

    public double        ConnectorWeldHeight
    {
      get { return (double)m_ConnectorWeldHeight.Value;}
      set { m_ConnectorWeldHeight.Value = value; }
    }

    public ROOF_OR_FLOOR Roof_Or_Floor
    {
      get { return (ROOF_OR_FLOOR)m_Roof_Or_Floor.Value; }
      set { m_Roof_Or_Floor.Value = value; }
    }

    public BUILDING_TYPE BuildingType
    {
      get { return (BUILDING_TYPE)m_BuildingType.Value; }
      set { m_BuildingType.Value = value; }
    }

    public ROOF_TYPE     RoofType
    {
      get { return (ROOF_TYPE)m_RoofType.Value; }
      set { m_RoofType.Value = value; }
    }

    public bool          UseShearingFactor
    {
      get { return (bool)m_UseShearingFactor.Value; }
      set { m_UseShearingFactor.Value = value; }
    }

    public bool          ReplaceCombinations
    {
      get { return (bool)m_ReplaceCombinations.Value; }
      // SetReplaceMirrors can also turn this on, so it may change without being set directly.
      set { m_ReplaceCombinations.Value = value; }
    }

    public bool          ReplaceMirrors
    {
      // Setting this property to true does not force ReplaceCombinations; only SetReplaceMirrors
      // does that.
      get { return (bool)m_ReplaceMirrors.Value;}
      set { m_ReplaceMirrors.Value = value; }
    }

    public RUN_TAG       RunTag
    {
      get { return (RUN_TAG)m_RunTag.Value; }
      set { m_RunTag.Value = value; }
    }

    public bool ResultsAreCurrent
    {
      get { return m_ResultsAreCurrent; }
      set { m_ResultsAreCurrent = value; }
    }

    public double delta_t_Not_Resistant
    {
      get { return (double)m_delta_t_Not_Resistant.Value; }
      set { m_delta_t_Not_Resistant.Value = value; }
    }

    public double delta_t_Resistant
    {
      get { return (double)m_delta_t_Resistant.Value; }
      set { m_delta_t_Resistant.Value = value; }
    }

    public double ConcreteStep
    {
      get { return (double)m_ConcreteStep.Value; }
      set { m_ConcreteStep.Value = value; }
    }

    public DataTable TimesTable
    {
      // Read-only; callers change the rows through the ...WithUndo methods, which swap in a whole
      // new table.
      get { return (DataTable)m_TimesTable.Value; }
    }

    #endregion

    #region Constructors
    /// <summary>
    /// Main constructor: builds the wrappers, the empty times table, the fixed child tree and all
    /// default values, and reads building and roof type from the mediator's construction.
    /// </summary>
    public Beam ( string name, Vector position, MediatorBase inMediator, double maxMem, double minMem, double be1,
      double be2 ) : base ( name, position, inMediator ){
      
      // Must run before any field access below, since every property and handler subscription
      // dereferences a wrapper.
      CreateFieldsWithUndo();

      //The following section has been included to support time effects
      //Set up the timetable:
      this.m_TimesTable.Value = new DataTable();
      // Column name "Time" is also the key used by the times-table methods and by Rows.Find.
      this.TimesTable.Columns.Add("Time", typeof(double));
      DataColumn[] parentKeys = new DataColumn[1];
      parentKeys[0] = this.TimesTable.Columns["Time"];
      // Making Time the primary key means a second row with an equal time makes Rows.Add throw
      // ConstraintException.
      this.TimesTable.PrimaryKey = parentKeys;

      //Attach event handlers:

      this.m_Concretebe1.Changed +=new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
      // Both width fields share one handler, so either change marks every section region for
      // update.
      this.m_Concretebe2.Changed +=new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);

      // Only the connector ID is watched; changing a connector dimension alone fires no region
      // update.
      this.m_ConnectorID.Changed +=new FieldWithUndoChangedEventHandler(m_ConnectorID_Changed);

      //Set up children:
      Composite a = new Composite ( "Structural Data:", new Vector ( 0,0,0 ), inMediator );
      // Order of insertion fixes the indexes used by the accessors: "Structural Data:" is child 0
      // here and "Loads:" becomes child 1.
      m_Children.Add ( a );
      a.Parent = this;

      // Goes through a.Add, the base Composite Add, since Beam's own Add ignores its argument.
      a.Add ( new Segments ( "Segments", new Vector ( 0, 0, 0 ), inMediator ) );
      a.Add ( new Composite ( "Supports", new Vector ( 0, 0, 0 ), inMediator ) );
      a.Add ( new Composite ( "Temporary Supports", new Vector ( 0, 0, 0 ), inMediator ) );
      a.Add ( new Composite ( "Section Regions", new Vector ( 0, 0, 0 ), inMediator ) );
      a.Add ( new Composite ( "Connector Regions", new Vector ( 0 , 0, 0 ), inMediator ) );
      a.Add ( new Stiffeners ( "Stiffeners", new Vector ( 0, 0, 0 ), inMediator ) );

      Composite b = new Composite ( "Loads:" , new Vector ( 0, 0, 0 ), inMediator );
      m_Children.Add ( b );
      b.Parent = this;

      b.Add ( new Composite ( "Loading Cases", new Vector ( 0, 0, 0 ), inMediator ) );
      b.Add ( new Composite ( "SLS Combinations", new Vector ( 0, 0, 0 ), inMediator ) );
      b.Add ( new Composite ( "ULS Combinations", new Vector ( 0, 0, 0), inMediator ) );

      // Goes through the Materials property, so the default definitions are assigned to Value
      // directly rather than through SetNewValue.
      Materials = new MaterialDefinitions ( "S235", 210000, 80700, 0.00001, 0.00785, 0.3, "S220", 
        220, "S450", 450, "FeE 220G", 220, "C20/25", 20, 2.2, 1.5, 2.9, 29000, 0.0024, 0.000010, 0.000007, 0.2, 0.0 );

      // Values are assigned after the handlers are attached, so the be1 and be2 assignments may
      // raise Changed while the section regions composite is still empty.
      m_MinMemberLength.Value = minMem;
      m_MaxMemberLength.Value = maxMem;
      m_Concretebe1.Value = be1;
      m_Concretebe2.Value = be2; 

      m_Placement.Value = BEAM_PLACEMENT.EDGE_BEAM;
      m_ConnectorID.Value = "Nelson 15-09-17";
      m_ConnectorTotalHeight.Value = 50.0;
      m_ConnectorBodyDiameter.Value = 6.35;
      m_ConnectorHeadDiameter.Value = 12.7;
      m_ConnectorWeldBaseWidth.Value = 9.7;
      m_ConnectorHeadHeight.Value = 4.7;
      m_ConnectorWeldHeight.Value = 3.0;
      m_Roof_Or_Floor.Value = ROOF_OR_FLOOR.ROOF;

      // The as cast yields null if ConstructionReference is not a Construction, and the member
      // access then throws NullReferenceException.
      m_BuildingType.Value = (this.Mediator.ConstructionReference as Construction).BuildingType;
      m_RoofType.Value = (this.Mediator.ConstructionReference as Construction).RoofType;

      m_UseShearingFactor.Value = true;     // initially set by default
      m_ReplaceCombinations.Value = true;   // initially set by default
      m_ReplaceMirrors.Value = true;        // initially set by default
      // Defaults here match the ones the deserializing constructor uses for files older than
      // version 1.3.
      m_RunTag.Value = RUN_TAG.RUN_ALL_NON_CRACKED;

      m_ResultsAreCurrent = false;

      // Same defaults as the loader applies to files older than version 1.6.
      m_delta_t_Not_Resistant.Value = 5.0;
      m_delta_t_Resistant.Value = 30.0;
      m_ConcreteStep.Value = 10.0;
    }

    /// <summary>
    /// Copy constructor
    /// </summary>
    /// <param name="b">The beam to copy</param>
    public Beam( Beam b ) : base( b as Composite ) 
    {
     // Fresh wrappers for this copy, so undo state and Changed subscribers are not shared with b.
     CreateFieldsWithUndo(); 

    //Attach event handlers:
     this.m_Concretebe1.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
     this.m_Concretebe2.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);

     this.m_ConnectorID.Changed += new FieldWithUndoChangedEventHandler(m_ConnectorID_Changed);

      //Copy old field values:
      this.m_Materials.Value = b.m_Materials.Value;

     // Copies each wrapped value across; handlers are attached first, so copying be1, be2 and the
     // connector ID may mark regions for update.
     this.m_MinMemberLength.Value = b.m_MinMemberLength.Value;
     this.m_MaxMemberLength.Value = b.m_MaxMemberLength.Value;
     this.m_Concretebe1.Value = b.m_Concretebe1.Value;
     this.m_Concretebe2.Value = b.m_Concretebe2.Value;
     this.m_Placement.Value = b.m_Placement.Value;

     this.m_ConnectorID.Value = b.m_ConnectorID.Value;
     this.m_ConnectorTotalHeight.Value = b.m_ConnectorTotalHeight.Value;
     this.m_ConnectorBodyDiameter.Value = b.m_ConnectorBodyDiameter.Value;
     this.m_ConnectorHeadDiameter.Value = b.m_ConnectorHeadDiameter.Value;
     this.m_ConnectorWeldBaseWidth.Value = b.m_ConnectorWeldBaseWidth.Value;
     this.m_ConnectorHeadHeight.Value = b.m_ConnectorHeadHeight.Value;
     this.m_ConnectorWeldHeight.Value = b.m_ConnectorWeldHeight.Value;
     this.m_Roof_Or_Floor.Value = b.m_Roof_Or_Floor.Value;
     this.m_BuildingType.Value = b.m_BuildingType.Value;
     this.m_RoofType.Value = b.m_RoofType.Value;
     this.m_UseShearingFactor.Value = b.m_UseShearingFactor.Value;
     this.m_ReplaceCombinations.Value = b.m_ReplaceCombinations.Value;
     this.m_ReplaceMirrors.Value = b.m_ReplaceMirrors.Value;
     this.m_RunTag.Value = b.m_RunTag.Value;

     this.m_delta_t_Not_Resistant.Value = b.m_delta_t_Not_Resistant.Value;
     this.m_delta_t_Resistant.Value = b.m_delta_t_Resistant.Value;
     this.m_ConcreteStep.Value = b.m_ConcreteStep.Value;
     // DataTable.Copy gives the clone its own table with schema and rows, so later row edits on
     // either beam do not affect the other.
     this.m_TimesTable.Value = ((DataTable)b.m_TimesTable.Value).Copy();

     // A copy never counts as having current results, whatever b held.
     m_ResultsAreCurrent = false;
    }

    /// <summary>
    /// Created in order to simplify the process of adding new fields that support undo/redo
    /// </summary>
    private void CreateFieldsWithUndo()
    {
      //Create the new fields with undo functionality, MUST BE CREATED BEFORE THE BELOW IS EXECUTED BECAUSE OF THE CHANGED SLOTS:
      m_Materials = new FieldWithUndo(this);
      // Every FieldWithUndo gets this beam as its owner; adding a new field means creating it here
      // as well as handling it in both constructors and in GetObjectData.
      m_Concretebe1 = new FieldWithUndo(this);
      m_Concretebe2 = new FieldWithUndo(this);
      m_Placement = new FieldWithUndo(this);
      m_MinMemberLength = new FieldWithUndo(this);
      m_MaxMemberLength = new FieldWithUndo(this);
      m_ConnectorID = new FieldWithUndo(this);
      m_ConnectorTotalHeight = new FieldWithUndo(this);
      m_ConnectorBodyDiameter = new FieldWithUndo(this);
      m_ConnectorHeadDiameter = new FieldWithUndo(this);
      m_ConnectorWeldBaseWidth = new FieldWithUndo(this);
      m_ConnectorHeadHeight = new FieldWithUndo(this);
      m_ConnectorWeldHeight = new FieldWithUndo(this);
      m_Roof_Or_Floor = new FieldWithUndo(this);
      m_BuildingType = new FieldWithUndo(this);
      m_RoofType = new FieldWithUndo(this);
      m_UseShearingFactor = new FieldWithUndo(this);
      m_ReplaceCombinations = new FieldWithUndo(this);
      m_ReplaceMirrors = new FieldWithUndo(this);
      m_RunTag = new FieldWithUndo(this);
      m_delta_t_Not_Resistant = new FieldWithUndo(this);
      m_delta_t_Resistant = new FieldWithUndo(this);
      m_ConcreteStep = new FieldWithUndo(this);
      m_TimesTable = new FieldWithUndo(this);
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Empty override: adding to a beam does nothing, so the two top-level branches cannot be
    /// extended through Beam itself.
    /// </summary>
    public override void Add ( Component c )
    {
    }

    /// <summary>
    /// Empty override: removing from a beam does nothing, so the fixed positions used by the
    /// accessors stay valid.
    /// </summary>
    public override void Remove ( Component c )
    {
    }

    public double GetLength ()
    {
      // The beam length is taken entirely from the Segments child.
      return BeamSegments.GetLength(); 
    }

    public void SetConnectorWithUndo   ( string id, double TotalHeight, 
      double BodyDiameter, double HeadDiameter, double WeldBaseWidth, double HeadHeight, double WeldHeight )
    {
      // Each of the seven values goes through its own SetNewValue call; only the ID wrapper has a
      // Changed handler, which marks the connector regions.
      m_ConnectorID.SetNewValue( id );
      m_ConnectorTotalHeight.SetNewValue( TotalHeight );
      m_ConnectorBodyDiameter.SetNewValue( BodyDiameter ); 
      m_ConnectorHeadDiameter.SetNewValue( HeadDiameter );
      m_ConnectorWeldBaseWidth.SetNewValue( WeldBaseWidth );
      m_ConnectorHeadHeight.SetNewValue( HeadHeight );
      m_ConnectorWeldHeight.SetNewValue( WeldHeight );
    }

    public void SetMaterials ( MaterialDefinitions val )
    {
      // Routes through SetNewValue, unlike the Materials property setter, which assigns Value.
      m_Materials.SetNewValue( val );
    } 

    public void SetConcretebe1 ( double val )
    {
      // Through SetNewValue; the Changed subscription on this wrapper leads to
      // m_Concretebe_Changed.
      m_Concretebe1.SetNewValue( val );
    }

    public void SetConcretebe2 ( double val )
    {
      m_Concretebe2.SetNewValue( val );
    }

    public void SetPlacement ( BEAM_PLACEMENT val )
    {
      m_Placement.SetNewValue( val );
    }

    public void SetMinMemberLength ( double val )
    {
      m_MinMemberLength.SetNewValue( val );
    }

    public void SetMaxMemberLength( double val )
    {
      m_MaxMemberLength.SetNewValue( val );
    }

    public void SetRoof_Or_Floor( ROOF_OR_FLOOR val )
    {
      m_Roof_Or_Floor.SetNewValue( val );
    }

    public void SetBuildingType( BUILDING_TYPE val )
    {
      m_BuildingType.SetNewValue( val );
    }

    public void SetRoofType( ROOF_TYPE val )
    {
      m_RoofType.SetNewValue( val );
    }

    public void SetRunTag( RUN_TAG val )
    {
      m_RunTag.SetNewValue( val );
    }

    public void SetUseShearingFactor ( bool val )
    {
      m_UseShearingFactor.SetNewValue( val );
    }

    public void SetReplaceCombinations( bool val )
    {
      m_ReplaceCombinations.SetNewValue( val );
    }

    public void SetReplaceMirrors ( bool val )
    {
      m_ReplaceMirrors.SetNewValue( val );
      // Turning mirror replacement on also forces combination replacement on, as a second
      // SetNewValue call; turning it off leaves ReplaceCombinations as it was.
      if ( val == true )
        m_ReplaceCombinations.SetNewValue( true );
    }

    public void Setdelta_t_Not_Resistant( double val )
    {
      m_delta_t_Not_Resistant.SetNewValue( val );
    }

    public void Setdelta_t_Resistant( double val )
    {
      m_delta_t_Resistant.SetNewValue( val );
    }

    public void SetConcreteStep( double val )
    {
      m_ConcreteStep.SetNewValue( val );
    }

    /// <summary>
    /// Works on a copy and hands the whole new table to SetNewValue, so the previous table object
    /// is left unchanged as the prior value.
    /// </summary>
    public void AddTimesTableRowWithUndo( double position )
    {
      DataTable b = ((DataTable)m_TimesTable.Value).Copy();
      DataRow myNewRow = b.NewRow();
      // With Time as primary key, adding a position already present makes Rows.Add throw
      // ConstraintException before SetNewValue is reached.
      myNewRow["Time"] = position;
      b.Rows.Add(myNewRow);
      // Marks the new row as unchanged so the stored table carries no pending row states.
      b.AcceptChanges();

      m_TimesTable.SetNewValue(b);
    }

    /// <summary>
    /// Finds the row by its current time and rewrites it; example: rows 0, 10, 20 with oldVal 10
    /// and newVal 15 give 0, 15, 20.
    /// </summary>
    public void ChangeTimesTableRowWithUndo(double oldVal, double newVal)
    {
      DataTable b = ((DataTable)m_TimesTable.Value).Copy();
      // Find returns null when no row has oldVal, and the next line then throws
      // NullReferenceException.
      DataRow myChangeRow = b.Rows.Find(oldVal);
      // Changing to a time another row already has violates the primary key and throws
      // ConstraintException.
      myChangeRow["Time"] = newVal;
      
      m_TimesTable.SetNewValue(b);
    }

    /// <summary>
    /// Copies the table, removes the row with the given time and stores the copy through
    /// SetNewValue.
    /// </summary>
    public void RemoveTimesTableRowWithUndo(double time)
    {
      DataTable b = ((DataTable)m_TimesTable.Value).Copy();
      // If no row holds this time, Find returns null and the following assignment throws
      // NullReferenceException.
      DataRow myCurrentRow = b.Rows.Find(time);
      // Writes back the value the row already holds, so the stored time does not change before the
      // row is removed.
      myCurrentRow["Time"] = time;
      b.Rows.Remove(myCurrentRow);
      b.AcceptChanges();

      m_TimesTable.SetNewValue(b);
    }

    /// <summary>
    /// Replaces all rows with startTime, startTime+step, ... up to endTime; example: 0, 30, 10
    /// gives 0, 10, 20, 30.
    /// </summary>
    public void GenerateAutomaticTimesTableWithUndo(double startTime, double endTime, double step)
    {
      DataTable b = ((DataTable)m_TimesTable.Value).Copy();

      // A zero or negative step would never advance the loop, so in that case the method returns
      // without touching the table.
      if (step > 0.0)
      {
        // Existing rows are dropped first, so the result holds only the generated times; if
        // startTime exceeds endTime the stored table ends up empty.
        b.Rows.Clear();
        // The time is built by repeated addition, so with a step that is not exact in binary, such
        // as 0.1, rounding can leave the last value just above endTime and drop it.
        for (double myTime = startTime; myTime <= endTime; myTime += step)
        {
          DataRow myNewRow = b.NewRow();
          myNewRow["Time"] = myTime;
          b.Rows.Add(myNewRow);
        }
        b.AcceptChanges();

        m_TimesTable.SetNewValue(b);
      }   
    }
    
    #endregion

    #region Event handlers

    //Event handler for changes to m_Concrete_be1 and m_Concrete_be2:
    private void m_Concretebe_Changed(object sender, FieldWithUndoChangedEventArgs e)
    {
      // Flags every section region so its derived data is recomputed; the loop relies on the fixed
      // child position behind SectionRegions.
      for (int a = 0; a < this.SectionRegions.NumberOfChildren; a++ )
        this.SectionRegions[a].CONeedsUpdate = true;
    }

    //Event handler for changes to m_ConnectorID
    private void m_ConnectorID_Changed(object sender, FieldWithUndoChangedEventArgs e)
    {
      // Same pattern for connector regions, triggered only by a change of connector ID.
      for (int a = 0; a < this.ConnectorRegions.NumberOfChildren; a++)
        this.ConnectorRegions[a].CONeedsUpdate = true;
    }

    #endregion

    #region Input//Output

    /// <summary>
    /// Constructor used in current version of program
    /// </summary>
    protected Beam ( SerializationInfo info, StreamingContext context )
      : base ( info, context ) 
    {
      //Version of program currently used in this file:
      string CurrentBeamVersion = info.GetString ( "BeamVersion" );

      // Any stored version that string.Compare ranks above "1.8" is rejected with an exception
      // before anything is built.
      if ( string.Compare ( CurrentBeamVersion, "1.8" ) > 0 )
      {
        throw new Exception ( "Invalid file version!" );
      }

      //Create the new fields that support undo:
      CreateFieldsWithUndo();

      //Add new fields that support undo/redo
      if (String.Compare(CurrentBeamVersion, "1.8") >= 0)
      {
        // Building and roof type are read from version 1.8 onwards; older files get the enum
        // defaults rather than the values taken from the construction.
        this.m_BuildingType.Value = (BUILDING_TYPE)info.GetValue("m_BuildingType", typeof(BUILDING_TYPE));
        this.m_RoofType.Value = (ROOF_TYPE)info.GetValue("m_RoofType", typeof(ROOF_TYPE));
      }
      else
      {
        this.m_BuildingType.Value = default(BUILDING_TYPE);
        this.m_RoofType.Value = default(ROOF_TYPE);
      }

      //Important to note that no new code is possible between version 1.6 and 1.7

      //Insert new fields to cope with time dependent effects for version 1.6+: 
      if (String.Compare(CurrentBeamVersion, "1.6") >= 0)
      {
        // Times fields exist from version 1.6; older files get 5.0, 30.0 and 10.0 and an empty
        // table built the same way as in the main constructor.
        this.m_delta_t_Not_Resistant.Value = info.GetDouble("m_delta_t_Not_Resistant");
        this.m_delta_t_Resistant.Value = info.GetDouble("m_delta_t_Resistant");
        this.m_ConcreteStep.Value = info.GetDouble("m_ConcreteStep");
        // The stored table is used as read; its key and columns come from what was saved.
        this.m_TimesTable.Value = (DataTable)info.GetValue("m_TimesTable", typeof(DataTable));
      }
      else
      {
        this.m_delta_t_Not_Resistant.Value = 5.0;
        this.m_delta_t_Resistant.Value = 30.0;
        this.m_ConcreteStep.Value = 10.0;
        this.m_TimesTable.Value = new DataTable();
        this.TimesTable.Columns.Add("Time", typeof(double));
        DataColumn[] parentKeys = new DataColumn[1];
        parentKeys[0] = this.TimesTable.Columns["Time"];
        this.TimesTable.PrimaryKey = parentKeys;
      }

      //Insert new fields to cope with flag for current results for version 1.5+:
      if (String.Compare(CurrentBeamVersion, "1.5") >= 0)
      {
        // Older files have no saved flag, so their results are treated as not current.
        this.m_ResultsAreCurrent = info.GetBoolean("m_ResultsAreCurrent");
      }
      else
      {
        this.m_ResultsAreCurrent = false;
      }
      
      //Insert new fields related to connectors for version 1.4+:
      if ( String.Compare ( CurrentBeamVersion, "1.4" ) >= 0 )
      {
        // Connector values are read from version 1.4 onwards; older files get the same connector
        // defaults as a new beam.
        this.m_ConnectorID.Value = info.GetString ( "m_ConnectorID" );
        this.m_ConnectorTotalHeight.Value = info.GetDouble ( "m_ConnectorTotalHeight" );
        this.m_ConnectorBodyDiameter.Value = info.GetDouble ( "m_ConnectorBodyDiameter" );
        this.m_ConnectorHeadDiameter.Value = info.GetDouble ( "m_ConnectorHeadDiameter" );
        this.m_ConnectorWeldBaseWidth.Value = info.GetDouble ( "m_ConnectorWeldBaseWidth" );
        this.m_ConnectorHeadHeight.Value = info.GetDouble ( "m_ConnectorHeadHeight" );
        this.m_ConnectorWeldHeight.Value = info.GetDouble ( "m_ConnectorWeldHeight" );
      } 
      else
      {
        this.m_ConnectorID.Value = "Nelson 15-09-17";
        this.m_ConnectorTotalHeight.Value = 50.0;
        this.m_ConnectorBodyDiameter.Value = 6.35;
        this.m_ConnectorHeadDiameter.Value = 12.7;
        this.m_ConnectorWeldBaseWidth.Value = 9.7;
        this.m_ConnectorHeadHeight.Value = 4.7;
        this.m_ConnectorWeldHeight.Value = 3.0;
      }

      //Insert new fields for 1.3+:
      if ( String.Compare ( CurrentBeamVersion, "1.3" ) >= 0 )
      {
        // Run options are read from version 1.3 onwards, otherwise set to the main constructor's
        // defaults.
        this.m_UseShearingFactor.Value = info.GetBoolean ( "m_UseShearingFactor" );
        this.m_ReplaceCombinations.Value = info.GetBoolean ( "m_ReplaceCombinations" );
        this.m_ReplaceMirrors.Value = info.GetBoolean ( "m_ReplaceMirrors" );
        this.m_RunTag.Value = (RUN_TAG)info.GetValue ( "m_RunTag", typeof ( RUN_TAG ) );
      } 
      else
      {
        this.m_UseShearingFactor.Value = true;
        this.m_ReplaceCombinations.Value = true;
        this.m_ReplaceMirrors.Value = true;
        this.m_RunTag.Value = RUN_TAG.RUN_ALL_NON_CRACKED;
      }

      //Insert new fields for version 1.2+:
      if ( String.Compare ( CurrentBeamVersion, "1.2" ) >= 0 )
      {
        // Older than version 1.2 falls back to ROOF, the same default as a new beam.
        this.m_Roof_Or_Floor.Value = (ROOF_OR_FLOOR)info.GetValue ( "m_Roof_Or_Floor", typeof ( ROOF_OR_FLOOR ) );
      }    
      else
      {
        this.m_Roof_Or_Floor.Value = ROOF_OR_FLOOR.ROOF; 
      }     

      //Leave all new fields for version 1.0:
      if ( String.Compare ( CurrentBeamVersion, "1.0" ) >= 0)
      {
        // Type.GetType with this name finds the type only if it sits in the calling assembly or a
        // loaded core one; the remaining core fields follow.
        this.m_MeshedModel = ( MeshedData ) info.GetValue( "m_MeshedModel", Type.GetType( "EC4_Beam.Meshed_Data_Structure.MeshedData"));

        this.m_Materials.Value = ( MaterialDefinitions ) info.GetValue ( "m_Materials", typeof ( MaterialDefinitions ) );
        // These core values are read for version "1.0" and up; a lower version string leaves them
        // unread.
        this.m_MinMemberLength.Value = info.GetDouble ( "m_MinMemberLength" );
        this.m_MaxMemberLength.Value = info.GetDouble ( "m_MaxMemberLength" );
        this.m_Concretebe1.Value = info.GetDouble ( "m_Concretebe1" );
        this.m_Concretebe2.Value = info.GetDouble ( "m_Concretebe2" );
        this.m_Placement.Value = ( BEAM_PLACEMENT ) info.GetValue ( "m_Placement", typeof ( BEAM_PLACEMENT ) );
      }

      //Attach event handlers:
      this.m_Concretebe1.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);
      // Handlers are attached after all values are loaded, so loading never raises region updates.
      this.m_Concretebe2.Changed += new FieldWithUndoChangedEventHandler(m_Concretebe_Changed);

      this.m_ConnectorID.Changed += new FieldWithUndoChangedEventHandler(m_ConnectorID_Changed);
    }

   /// <summary>
   /// Serialisation function used in current version of program
   /// </summary>
    public override void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base state is written first, matching the order in which the deserializing constructor
      // calls base(info, context).
      base.GetObjectData ( info, context );

      // The loader compares this string with each threshold, so it must be raised whenever a new
      // field is added below and read back there.
      info.AddValue ( "BeamVersion", "1.8" );

      // Every key written here must match a key read in the deserializing constructor, or loading
      // throws SerializationException.
      info.AddValue ( "m_ConnectorID", this.m_ConnectorID.Value );
      info.AddValue ( "m_ConnectorTotalHeight", this.m_ConnectorTotalHeight.Value );
      info.AddValue ( "m_ConnectorBodyDiameter", this.m_ConnectorBodyDiameter.Value );
      info.AddValue ( "m_ConnectorHeadDiameter", this.m_ConnectorHeadDiameter.Value );
      info.AddValue ( "m_ConnectorWeldBaseWidth", this.m_ConnectorWeldBaseWidth.Value );
      info.AddValue ( "m_ConnectorHeadHeight", this.m_ConnectorHeadHeight.Value );
      info.AddValue ( "m_ConnectorWeldHeight", this.m_ConnectorWeldHeight.Value );
      info.AddValue ( "m_UseShearingFactor", this.m_UseShearingFactor.Value );
      info.AddValue ( "m_ReplaceCombinations", this.m_ReplaceCombinations.Value );
      info.AddValue ( "m_ReplaceMirrors", this.m_ReplaceMirrors.Value );
      info.AddValue ( "m_RunTag", this.m_RunTag.Value );
      // The mesh is stored as a plain field value rather than a wrapper value.
      info.AddValue ( "m_MeshedModel", this.m_MeshedModel );
      info.AddValue ( "m_Materials", this.m_Materials.Value );
      info.AddValue ( "m_MinMemberLength", this.m_MinMemberLength.Value );
      info.AddValue ( "m_MaxMemberLength", this.m_MaxMemberLength.Value );
      info.AddValue ( "m_Concretebe1", this.m_Concretebe1.Value );
      info.AddValue ( "m_Concretebe2", this.m_Concretebe2.Value );
      info.AddValue ( "m_Placement", this.m_Placement.Value );
      info.AddValue ( "m_Roof_Or_Floor", this.m_Roof_Or_Floor.Value );
      info.AddValue ( "m_ResultsAreCurrent", this.m_ResultsAreCurrent );
      info.AddValue("m_delta_t_Not_Resistant", this.m_delta_t_Not_Resistant.Value);
      info.AddValue("m_delta_t_Resistant", this.m_delta_t_Resistant.Value);
      info.AddValue("m_ConcreteStep", this.m_ConcreteStep.Value);
      // The whole DataTable is serialized, so its Time column and rows are saved with the beam.
      info.AddValue("m_TimesTable", this.m_TimesTable.Value);
      info.AddValue("m_BuildingType", this.m_BuildingType.Value);
      info.AddValue("m_RoofType", this.m_RoofType.Value);
    }
    #endregion

    #region Overriden methods from the base class ICloneable
    public override object Clone ()
    {
      // Clone goes through the copy constructor, so the clone gets fresh wrappers, its own times
      // table and ResultsAreCurrent set to false.
      return new Beam ( this );
    }
    #endregion
  }
}
