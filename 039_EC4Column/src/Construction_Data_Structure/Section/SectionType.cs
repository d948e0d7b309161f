/*
 * Models a composite column cross-section as two cooperating parts. One part is a steel profile,
 * whose outline is a 12-point polygon with an area. The other is an enclosing column profile
 * chosen by a separate enum. Every stored value sits in a FieldWithUndo owned by the object:
 * constructors and plain setters write through Value, while the ...WithUndo methods write through
 * SetNewValue. SectionType builds or swaps both profiles from its two enums and passes its
 * CommandHandler and Factory down to them. The I-profile classes derive their outline points from
 * h, b, tf and tw, so those dimensions must be set before the points are recalculated, both on
 * edit and after deserialization.
 */
namespace EC4_Column.Construction_Data_Structure.Section {
	using System;
	using Global_Classes;
	using EC4.BaseTypes;
	using System.Runtime.Serialization;
	using System.Security.Permissions;

	#region ~Section Type~

	/// <summary>
	/// SectionType - cross-sectional data structure.
	/// </summary>
	[Serializable()]
	public class SectionType: SectionTypeBase, ICloneable, ISerializable, IUndoable
	{
		/// <summary>
		/// Written by GetObjectData; the serialization constructor compares the stored tag against
		/// the same "1.0" literal and rejects anything that sorts after it.
		/// </summary>
		private const string SectionTypeVersion = "1.0";

		/// <summary>
		/// Each property below casts the Value of its FieldWithUndo back to the property type, and
		/// the setters assign Value directly rather than going through SetNewValue.
		/// </summary>
		public override string ID{
			get { return (string)m_SectionTypeID.Value; }
			set { m_SectionTypeID.Value = value;
			}
		}
		private FieldWithUndo m_SectionTypeID;
		
		public COLUMN_STEEL_SECTION_TYPE SteelType{
			get { return (COLUMN_STEEL_SECTION_TYPE)m_SteelType.Value; }
			set { m_SteelType.Value = value;
			}
		}
		private FieldWithUndo m_SteelType;

		public COLUMN_SECTION_TYPE Type{
			get { return (COLUMN_SECTION_TYPE)m_Type.Value; }
			set { m_Type.Value = value;
			}
		}
		private FieldWithUndo m_Type;

		public SteelSectionProfileBase SteelProfile{
			get { return (SteelSectionProfileBase)m_SteelProfile.Value; }
			set { m_SteelProfile.Value = value;
			}
		}
		private FieldWithUndo m_SteelProfile;

		public SectionProfileBase SectionProfile{
			get { return (SectionProfileBase)m_SectionProfile.Value; }
			set { m_SectionProfile.Value = value;
			}
		}
		private FieldWithUndo m_SectionProfile;

		// object setup functions
		public SectionType( string SectionTypeID, COLUMN_STEEL_SECTION_TYPE inSteelType , COLUMN_SECTION_TYPE inType,CommandHandler h, FactoryBase f){
			// Handler and factory are stored first because the profile constructors below receive
			// them through the CommandHandler and Factory properties.
			this.r_Handler = h;
			this.r_Factory = f;
			// The five undo fields are created here, before any Value assignment uses them.
			this.CreateFieldsWithUndo();
			m_SteelType.Value = default(COLUMN_STEEL_SECTION_TYPE);
			m_Type.Value = default(COLUMN_SECTION_TYPE);

			m_SectionTypeID.Value = SectionTypeID;
			
			m_SteelType.Value = inSteelType;
			m_Type.Value = inType;

			switch (SteelType){
				case COLUMN_STEEL_SECTION_TYPE.I_WELDED:
					m_SteelProfile.Value = new I_SectionProfileWelded(this.CommandHandler,this.Factory);
					break;
				case COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
					m_SteelProfile.Value = new I_SectionProfileFromDB(this.CommandHandler,this.Factory);
					break;
				case COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
					m_SteelProfile.Value = new Rectangular_SectionProfileFromDB(this.CommandHandler,this.Factory);
					break;
				case COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
					m_SteelProfile.Value = new Round_SectionProfileFromDB(this.CommandHandler,this.Factory);
					break;
				default:
					break;
			}

			// Same choice for the enclosing column profile, keyed on the section enum on its own,
			// so the two enums are never checked against each other.
			switch (Type){
				case COLUMN_SECTION_TYPE.I_ENCLOSED:
					m_SectionProfile.Value = new I_Enclosed_ColumnProfile(this.CommandHandler,this.Factory);
					break;
				case COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
					m_SectionProfile.Value = new I_Partially_Enclosed_ColumnProfile(this.CommandHandler,this.Factory);
					break;
				case COLUMN_SECTION_TYPE.RECTANGULAR:
					m_SectionProfile.Value = new Rectangular_ColumnProfile(this.CommandHandler,this.Factory);
					break;
				case COLUMN_SECTION_TYPE.ROUND:
					m_SectionProfile.Value = new Round_ColumnProfile(this.CommandHandler,this.Factory);
					break;
				default:
					break;
			}
		}

		// copy constructor
		public SectionType(SectionType inType){
			// The copy shares the source's handler and factory references, while both profiles are
			// replaced by the results of their own Clone.
			this.r_Handler = inType.r_Handler;
			this.r_Factory = inType.r_Factory;

			this.CreateFieldsWithUndo();
			m_SectionTypeID.Value = inType.m_SectionTypeID.Value;
			m_SteelType.Value = inType.m_SteelType.Value;
			m_Type.Value = inType.m_Type.Value;
			m_SteelProfile.Value = inType.SteelProfile.Clone();
			m_SectionProfile.Value = inType.SectionProfile.Clone();
		}

		/// <summary>
		/// Private to this class, because each class in the hierarchy creates only its own fields;
		/// every constructor, including the serialization one, calls this before touching them.
		/// </summary>
		private void CreateFieldsWithUndo(){
			m_SectionTypeID = new FieldWithUndo(this);
			m_Type = new FieldWithUndo(this);
			m_SteelType = new FieldWithUndo(this);
			m_SteelProfile = new FieldWithUndo(this);
			m_SectionProfile = new FieldWithUndo(this);
		}

		/// <summary>
		/// Replaces the steel type and then builds a fresh default profile of the matching kind
		/// through SetNewValue, so the old profile's dimensions are not carried over. The switch
		/// reads SteelType, so it has to run after the new type is set. For an unlisted enum value
		/// the type changes while the previous profile stays.
		/// </summary>
		public void SetSteelSectionProfileWithUndo(COLUMN_STEEL_SECTION_TYPE inType){
			m_SteelType.SetNewValue(inType);
			switch (SteelType){
				case COLUMN_STEEL_SECTION_TYPE.I_WELDED:
					m_SteelProfile.SetNewValue(new I_SectionProfileWelded(this.CommandHandler,this.Factory));
					break;
				case COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
					m_SteelProfile.SetNewValue(new I_SectionProfileFromDB(this.CommandHandler,this.Factory));
					break;
				case COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
					m_SteelProfile.SetNewValue(new Rectangular_SectionProfileFromDB(this.CommandHandler,this.Factory));
					break;
				case COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
					m_SteelProfile.SetNewValue(new Round_SectionProfileFromDB(this.CommandHandler,this.Factory));
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Counterpart for the column profile: the section type is set first, then a new default
		/// profile of the matching class replaces the old one. Unlisted values change only the
		/// type.
		/// </summary>
		public void SetTypeWithUndo(COLUMN_SECTION_TYPE inType){
			m_Type.SetNewValue(inType);
			switch (Type){
				case COLUMN_SECTION_TYPE.I_ENCLOSED:
					m_SectionProfile.SetNewValue(new I_Enclosed_ColumnProfile(this.CommandHandler,this.Factory));
					break;
				case COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
					m_SectionProfile.SetNewValue(new I_Partially_Enclosed_ColumnProfile(this.CommandHandler,this.Factory));
					break;
				case COLUMN_SECTION_TYPE.RECTANGULAR:
					m_SectionProfile.SetNewValue(new Rectangular_ColumnProfile(this.CommandHandler,this.Factory));
					break;
				case COLUMN_SECTION_TYPE.ROUND:
					m_SectionProfile.SetNewValue(new Round_ColumnProfile(this.CommandHandler,this.Factory));
					break;
				default:
					break;
			}
		}

		#region ICloneable Members
		/// <summary>
		/// Builds the copy through the copy constructor, then assigns further clones of both
		/// profiles via the property setters. The result therefore receives profile objects
		/// produced by Clone rather than this instance's own.
		/// </summary>
		public override object Clone() {
			SectionType buffer = new SectionType(this);
			
			buffer.SectionProfile = (SectionProfileBase)this.SectionProfile.Clone();
			buffer.SteelProfile= (SteelSectionProfileBase)this.SteelProfile.Clone();
			return buffer;
		}
		#endregion


		#region Serialization    		
		/// <summary>
		/// String.Compare returns a positive number when the stored version sorts after "1.0",
		/// which throws. A version equal to "1.0" loads all five fields, and one that sorts before
		/// it gets empty undo fields only. Handler and factory are not read from the stream, so
		/// they stay unset until the CommandHandler and Factory setters are used.
		/// </summary>
		protected SectionType(SerializationInfo info, StreamingContext context){
			string Version = info.GetString("SectionTypeVersion");
			if (String.Compare(Version,"1.0") > 0 ) {
				throw new Exception("Invalid file version!");
			}
			this.CreateFieldsWithUndo();

			if (String.Compare(Version,"1.0") >= 0) {
				this.m_SectionTypeID.Value = info.GetString("m_SectionTypeID");
				this.m_SteelType.Value = 	(COLUMN_STEEL_SECTION_TYPE) info.GetValue("m_SteelType",typeof(COLUMN_STEEL_SECTION_TYPE));
				this.m_Type.Value = 	(COLUMN_SECTION_TYPE) info.GetValue("m_Type",typeof(COLUMN_SECTION_TYPE));
				this.m_SteelProfile.Value = (SteelSectionProfileBase) info.GetValue("m_SteelProfile",typeof(SteelSectionProfileBase));
				this.m_SectionProfile.Value = (SectionProfileBase) info.GetValue("m_SectionProfile",typeof(SectionProfileBase));
			}
		}
	
		/// <summary>
		/// Writes the version tag plus the same five keys the serialization constructor reads. The
		/// two profiles are stored as objects and go through their own ISerializable code.
		/// </summary>
		[SecurityPermission(SecurityAction.Demand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context){
			info.AddValue("SectionTypeVersion",SectionTypeVersion);
			info.AddValue("m_SectionTypeID",this.m_SectionTypeID.Value);
			info.AddValue("m_SteelType",this.m_SteelType.Value);
			info.AddValue("m_Type",this.m_Type.Value);
			info.AddValue("m_SteelProfile",this.m_SteelProfile.Value);
			info.AddValue("m_SectionProfile",this.m_SectionProfile.Value);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Setting the handler also pushes it into both profiles, so both must already be assigned;
		/// the getter returns only this object's own reference.
		/// </summary>
		public override CommandHandler CommandHandler{
			get { return r_Handler; }
			set { 
				r_Handler = value;
				this.SteelProfile.CommandHandler = value;
				this.SectionProfile.CommandHandler = value;
			}
		}
		/// <summary>
		/// Like CommandHandler, the factory is stored in the base and copied into both profiles on
		/// set.
		/// </summary>
		public override FactoryBase Factory{
			get { return base.Factory; }
			set { 
				base.Factory = value;
				this.SteelProfile.Factory = value;
				this.SectionProfile.Factory = value;
			}
		}
		#endregion

	
	}
	#endregion

	#region ~Steel Profile Base~

	#region Steel Section Profile Base
	/// <summary>
	/// Abstract base for steel profiles that holds the area and the outline point array SSect
	/// behind undo fields, with read-only public access. In the I-profile subclasses SSect has 12
	/// rows of x, y, and subclasses fill both values through CalculateSteelPoints or their
	/// SetSectionProperties methods.
	/// </summary>
	[Serializable()]
	public abstract class SteelSectionProfileBase: ICloneable, ISerializable, IUndoable{

		private const string SteelSectionProfileBaseVersion = "1.0";

		protected FieldWithUndo m_Area;
		protected FieldWithUndo m_SSect;

		public double[,] SSect{
			get { return (double[,])m_SSect.Value; }
		}

		public double Area{
			get { return (double)m_Area.Value; }
		}

		public CommandHandler CommandHandler{
			get { return r_Handler; }
			set { 
				r_Handler = value;
			}
		}
		private CommandHandler r_Handler;

		public virtual FactoryBase Factory{
			get { return r_Factory; }
			set { 
				r_Factory = value;
			}
		}
		private FactoryBase r_Factory;

		/// <summary>
		/// Area starts at 0.0, but SSect is left for the derived constructor to compute once its
		/// dimensions exist.
		/// </summary>
		public SteelSectionProfileBase(CommandHandler handler, FactoryBase factory){
			this.r_Handler = handler;
			this.r_Factory = factory;
			this.CreateFieldsWithUndo();
			this.m_Area.Value = 0.0;
		}

		// copy constructor
		public SteelSectionProfileBase(SteelSectionProfileBase inProf){
			// Copies handler, factory, area and point array from the source; derived copy
			// constructors then copy their own fields.
			this.r_Handler = inProf.r_Handler;
			this.r_Factory = inProf.r_Factory;
			this.CreateFieldsWithUndo();
			this.m_Area.Value = inProf.m_Area.Value;
			this.m_SSect.Value = inProf.m_SSect.Value;
		}

		private void CreateFieldsWithUndo(){
			m_Area = new FieldWithUndo(this);
			m_SSect = new FieldWithUndo(this);
		}

		/// <summary>
		/// Must rebuild SSect from the current dimensions. It is used by constructors and after
		/// deserialization with direct assignment, while the WithUndo variant serves the undoable
		/// setters.
		/// </summary>
		protected abstract void CalculateSteelPoints();

		protected abstract void CalculateSteelPointsWithUndo();
		#region ICloneable Members
		/// <summary>
		/// Returns null here; each concrete profile overrides it with its copy constructor, and
		/// SectionType relies on that override when it clones profiles.
		/// </summary>
		public virtual object Clone() {
			return null;
		}
		#endregion

		#region Serialization    		
		/// <summary>
		/// Reads only the area. SSect is not in the stream, so each concrete subclass recomputes it
		/// at the end of its own serialization constructor. The version rule is the same as in
		/// SectionType.
		/// </summary>
		protected SteelSectionProfileBase(SerializationInfo info, StreamingContext context){
			string Version = info.GetString("SteelSectionProfileBaseVersion");
			if (String.Compare(Version,"1.0") > 0 ) {
				throw new Exception("Invalid file version!");
			}
			this.CreateFieldsWithUndo();

			if (String.Compare(Version,"1.0") >= 0) {
				this.m_Area.Value = info.GetDouble("m_Area");
			}
		}
	
		[SecurityPermission(SecurityAction.Demand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context){
			info.AddValue("SteelSectionProfileBaseVersion",SteelSectionProfileBaseVersion);
			// Only the area is stored here; derived classes add their own keys after calling this.
			info.AddValue("m_Area",this.m_Area.Value);
		}
		#endregion

	}
	#endregion

	#region I Section Profile Base
	/// <summary>
	/// Adds four dimensions shared by both I-profile kinds. The outline code uses h as overall
	/// height, b as overall width, tf as the depth of the top and bottom bands and tw as the width
	/// of the middle band. They are read-only here and change only through the subclasses' setters
	/// or deserialization.
	/// </summary>
	[Serializable()]
	public abstract class I_SectionProfileBase: SteelSectionProfileBase, ICloneable, ISerializable{

		private const string I_SectionProfileBaseVersion = "1.0";

		protected FieldWithUndo m_h;
		protected FieldWithUndo m_b;
		protected FieldWithUndo m_tf;
		protected FieldWithUndo m_tw;

		public double h{
			get { return (double)m_h.Value; }
		}

		public double b{
			get { return (double)m_b.Value; }
		}

		public double tf{
			get { return (double)m_tf.Value; }
		}
		
		public double tw{
			get { return (double)m_tw.Value; }
		}


		/// <summary>
		/// Runs after the base constructor, so the area field exists, but all four dimensions start
		/// at 0.0 until a subclass sets them.
		/// </summary>
		public I_SectionProfileBase(CommandHandler handler, FactoryBase factory) : base(handler,factory){
			this.CreateFieldsWithUndo();
			m_h.Value = 0.0;
			m_b.Value = 0.0;
			m_tf.Value = 0.0;
			m_tw.Value = 0.0;
		}

		// copy constructor
		public I_SectionProfileBase(I_SectionProfileBase inProf) : base(inProf){
			this.CreateFieldsWithUndo();

			this.m_h.Value = inProf.m_h.Value;
			this.m_b.Value = inProf.m_b.Value;
			this.m_tf.Value = inProf.m_tf.Value;
			this.m_tw.Value = inProf.m_tw.Value;
		}

		private void CreateFieldsWithUndo(){
			m_h = new FieldWithUndo(this);
			m_b = new FieldWithUndo(this);
			m_tf = new FieldWithUndo(this);
			m_tw = new FieldWithUndo(this);
		}

		#region Serialization    		
		/// <summary>
		/// Chains to the base reader first, which restores the area, then restores the four
		/// dimensions under the same version rule.
		/// </summary>
		protected I_SectionProfileBase(SerializationInfo info, StreamingContext context) : base(info,context){
			string Version = info.GetString("I_SectionProfileBaseVersion");
			if (String.Compare(Version,"1.0") > 0 ) {
				throw new Exception("Invalid file version!");
			}
			this.CreateFieldsWithUndo();

			if (String.Compare(Version,"1.0") >= 0) {
				this.m_h.Value = info.GetDouble("m_h");				
				this.m_b.Value = info.GetDouble("m_b");				
				this.m_tf.Value = info.GetDouble("m_tf");				
				this.m_tw.Value = info.GetDouble("m_tw");				
			}
		}
	
		[SecurityPermission(SecurityAction.Demand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context){
			// Base keys go into the same SerializationInfo first. The reader looks keys up by
			// name, so write order need not match read order.
			base.GetObjectData(info,context);
			info.AddValue("I_SectionProfileBaseVersion",I_SectionProfileBaseVersion);
			info.AddValue("m_h",this.m_h.Value);
			info.AddValue("m_b",this.m_b.Value);
			info.AddValue("m_tf",this.m_tf.Value);
			info.AddValue("m_tw",this.m_tw.Value);
		}
		#endregion

	}
	#endregion

	#endregion

	#region ~SectionProfileFromDB~

	/// <summary>
	/// Rolled I-profile whose values arrive from outside as a full set: the area and the other
	/// section values are stored as given. Only the outline and CentreOfGravity are computed here.
	/// </summary>
	[Serializable()]
	public class I_SectionProfileFromDB: I_SectionProfileBase, ICloneable, ISerializable{

		private const string I_SectionProfileFromDBVersion = "1.0";

		private FieldWithUndo m_Type;
		private FieldWithUndo m_Category;
		private FieldWithUndo m_I_y;
		private FieldWithUndo m_I_z;
		private FieldWithUndo m_CentreOfGravity;
		private FieldWithUndo m_H_Pure;
		private FieldWithUndo m_W_pl_y;
		private FieldWithUndo m_r;
		private FieldWithUndo m_I_t;

		public string Type{
			get { return (string)m_Type.Value; }
			set { m_Type.Value = value; 
			}
		}

		public string Category{
			get { return (string)m_Category.Value; }
			set { m_Category.Value = value; 
			}
		}

		public double I_y {
			get { return (double)m_I_y.Value; }
		}

		public double I_z{
			get { return (double)m_I_z.Value; }
		}

		public double CentreOfGravity{
			get { return (double)m_CentreOfGravity.Value; }
		}

		public double H_Pure{
			get { return (double)m_H_Pure.Value; }
		}

		public double W_pl_y{			
			get { return (double)m_W_pl_y.Value; }
		}

		public double r{
			get { return (double)m_r.Value; }
		}

		public double I_t{
			get { return (double)m_I_t.Value; }
		}


		/// <summary>
		/// Starts as type "IPE", category "80" with every numeric value zero. The outline computed
		/// at the end therefore collapses to twelve points at the origin until SetSectionProperties
		/// supplies real dimensions.
		/// </summary>
		public I_SectionProfileFromDB(CommandHandler handler, FactoryBase factory) : base(handler,factory){
			this.CreateFieldsWithUndo();
			m_Type.Value = "IPE";
			m_Category.Value = "80";
			m_I_y.Value = 0.0;
			m_I_z.Value = 0.0;
			m_CentreOfGravity.Value = 0.0;
			m_H_Pure.Value = 0.0;
			m_W_pl_y.Value = 0.0;
			m_r.Value = 0.0;
			m_I_t.Value = 0.0;
			this.CalculateSteelPoints();
		}


		// copy constructor
		public I_SectionProfileFromDB(I_SectionProfileFromDB inProf) : base(inProf){
			this.CreateFieldsWithUndo();

			m_Type.Value = inProf.m_Type.Value;
			m_Category.Value = inProf.m_Category.Value;
			m_I_y.Value = inProf.m_I_y.Value;
			m_I_z.Value = inProf.m_I_z.Value;
			m_CentreOfGravity.Value = inProf.m_CentreOfGravity.Value;
			m_H_Pure.Value = inProf.m_H_Pure.Value;
			m_W_pl_y.Value = inProf.m_W_pl_y.Value;
			m_r.Value = inProf.m_r.Value;
			m_I_t.Value = inProf.m_I_t.Value;
		}

		private void CreateFieldsWithUndo(){
			m_Type = new FieldWithUndo(this);
			m_Category = new FieldWithUndo(this);
			m_I_y = new FieldWithUndo(this);
			m_I_z = new FieldWithUndo(this);
			m_CentreOfGravity = new FieldWithUndo(this);
			m_H_Pure = new FieldWithUndo(this);
			m_W_pl_y = new FieldWithUndo(this);
			m_r = new FieldWithUndo(this);
			m_I_t = new FieldWithUndo(this);
		}

		/// <summary>
		/// Dimensions are assigned before CalculateSteelPoints because the outline reads them
		/// through the h, b, tf and tw properties. The area is the supplied A, not computed from
		/// the dimensions, and CentreOfGravity is half the height: h = 200 gives 100.
		/// </summary>
		public void SetSectionProperties( double h, double b, double tf, double tw, 
			string type, string category, double A,double I_y, double I_z, double H_Pure, 
			double W_pl_y, double r, double I_t){

			m_h.Value = h;
			m_b.Value = b;
			m_tf.Value = tf;
			m_tw.Value = tw;
			m_H_Pure.Value = H_Pure;
			m_W_pl_y.Value = W_pl_y;
			m_Type.Value = type;
			m_Category.Value = category;
			this.CalculateSteelPoints();
			m_Area.Value = A;
			m_I_y.Value = I_y;
			m_I_z.Value = I_z;
			m_r.Value = r;
			m_I_t.Value = I_t;
			m_CentreOfGravity.Value = h/2;		
		}

		/// <summary>
		/// Same sequence as SetSectionProperties, but every write goes through SetNewValue,
		/// including the new outline array from CalculateSteelPointsWithUndo.
		/// </summary>
		public void SetSectionPropertiesWithUndo( double h, double b, double tf, double tw, 
			string type, string category, double A,double I_y, double I_z, double H_Pure, 
			double W_pl_y, double r, double I_t){

			m_h.SetNewValue(h);
			m_b.SetNewValue(b);
			m_tf.SetNewValue(tf);
			m_tw.SetNewValue(tw);
			m_H_Pure.SetNewValue(H_Pure);
			m_W_pl_y.SetNewValue(W_pl_y);
			m_Type.SetNewValue(type);
			m_Category.SetNewValue(category);
			this.CalculateSteelPointsWithUndo();
			m_Area.SetNewValue(A);
			m_I_y.SetNewValue(I_y);
			m_I_z.SetNewValue(I_z);
			m_r.SetNewValue(r);
			m_I_t.SetNewValue(I_t);
			m_CentreOfGravity.SetNewValue(h/2);		
		}

		/// <summary>
		/// The outline is centred on mid-height because yGC stays 0. It is traced clockwise from
		/// the top-left corner: across the top band, down the right of the middle band, round the
		/// bottom band and back up. For h = 200, b = 100, tf = 10, tw = 6 the points are (-50,100),
		/// (50,100), (50,90), (3,90), (3,-90), (50,-90), (50,-100), (-50,-100), (-50,-90),
		/// (-3,-90), (-3,90), (-50,90).
		/// </summary>
		protected override void CalculateSteelPoints(){
			double yGC;/// initial center of gravity - graviity center pre trecovu
			yGC=0; /// pri pasovanom profile je trecova os rovna ystrednej osi geometrickeho priezru => yGC=0

			this.m_SSect.Value = new double[12,2]{
													{-b/2, (h/2-yGC)},
													{b/2, (h/2-yGC)},
													{b/2, (h/2-tf-yGC)},
													{tw/2, (h/2-tf-yGC)},
													{tw/2, -((h/2)-tf)-yGC},
													{b/2, -((h/2)-tf)-yGC},
													{b/2, -((h/2)-yGC)},
													{-b/2, -((h/2)-yGC)},
													{-b/2, -((h/2)-tf)-yGC},
													{-tw/2, -((h/2)-tf)-yGC},
													{-tw/2, (h/2-tf-yGC)},
													{-b/2,(h/2-tf-yGC)}
												 };
		}

		/// <summary>
		/// Builds the same point set as CalculateSteelPoints, so the two bodies must be kept in
		/// step when the shape changes.
		/// </summary>
		protected override void CalculateSteelPointsWithUndo(){
			double yGC;/// initial center of gravity - graviity center pre trecovu
			yGC=0; /// pri pasovanom profile je trecova os rovna ystrednej osi geometrickeho priezru => yGC=0

			this.m_SSect.SetNewValue( new double[12,2]{
													{-b/2, (h/2-yGC)},
													{b/2, (h/2-yGC)},
													{b/2, (h/2-tf-yGC)},
													{tw/2, (h/2-tf-yGC)},
													{tw/2, -((h/2)-tf)-yGC},
													{b/2, -((h/2)-tf)-yGC},
													{b/2, -((h/2)-yGC)},
													{-b/2, -((h/2)-yGC)},
													{-b/2, -((h/2)-tf)-yGC},
													{-tw/2, -((h/2)-tf)-yGC},
													{-tw/2, (h/2-tf-yGC)},
													{-b/2,(h/2-tf-yGC)}
												 }
										  );
		}
		#region ICloneable Members
		public override object Clone() {
			return new I_SectionProfileFromDB(this);
		}
		#endregion

		#region Serialization    		
		/// <summary>
		/// The base chain restores dimensions and area first, so the outline can be recomputed at
		/// the end from the loaded h, b, tf and tw instead of being stored.
		/// </summary>
		protected I_SectionProfileFromDB(SerializationInfo info, StreamingContext context) : base(info,context){
			string Version = info.GetString("I_SectionProfileFromDBVersion");
			if (String.Compare(Version,"1.0") > 0 ) {
				throw new Exception("Invalid file version!");
			}
			this.CreateFieldsWithUndo();
			this.m_r.Value = info.GetDouble("m_r");
			this.m_I_t.Value = info.GetDouble("m_I_t");
			this.m_Type.Value = info.GetString("m_Type");
			this.m_Category.Value = info.GetString("m_Category");
			this.m_I_y.Value = info.GetDouble("m_I_y");
			this.m_I_z.Value = info.GetDouble("m_I_z");
			this.m_CentreOfGravity.Value = info.GetDouble("m_CentreOfGravity");
			this.m_H_Pure.Value = info.GetDouble("m_H_Pure");
			this.m_W_pl_y.Value = info.GetDouble("m_W_pl_y");
			this.CalculateSteelPoints();
		}
	
		[SecurityPermission(SecurityAction.Demand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context){
			// Writes the base keys, then the version tag and the nine fields read back by the
			// serialization constructor.
			base.GetObjectData(info,context);
			info.AddValue("I_SectionProfileFromDBVersion",I_SectionProfileFromDBVersion);
			info.AddValue("m_Type",this.m_Type.Value);
			info.AddValue("m_Category",this.m_Category.Value);
			info.AddValue("m_I_y",this.m_I_y.Value);
			info.AddValue("m_I_z",this.m_I_z.Value);
			info.AddValue("m_CentreOfGravity",this.m_CentreOfGravity.Value);
			info.AddValue("m_H_Pure",this.m_H_Pure.Value);
			info.AddValue("m_W_pl_y",this.m_W_pl_y.Value);
			info.AddValue("m_r",this.m_r.Value);
			info.AddValue("m_I_t",this.m_I_t.Value);
		}
		#endregion

	}

	#endregion

	#region ~SectionProfileWelded~

	/// <summary>
	/// Welded I-profile defined only by its four dimensions. Its area is always computed from them
	/// as two flanges plus the web between them, and its outline is placed with the top edge at y =
	/// 0.
	/// </summary>
	[Serializable()]
	public class I_SectionProfileWelded: I_SectionProfileBase, ICloneable, ISerializable{

		private const string I_SectionProfileWeldedVersion = "1.0";

		/// <summary>
		/// With these defaults the area is 100·10 + 100·10 + 10·(180 − 20) = 3600. The base
		/// constructors have already created the fields, so only values are set here.
		/// </summary>
		public I_SectionProfileWelded(CommandHandler handler, FactoryBase factory) : base(handler,factory){
			this.m_h.Value = 180.0;
			this.m_b.Value = 100.0;
			this.m_tf.Value = 10.0;
			this.m_tw.Value = 10.0;
			this.m_Area.Value = b * tf + b * tf + tw * (h - (tf + tf));
			this.CalculateSteelPoints();
		}


		// copy constructor
		public I_SectionProfileWelded(I_SectionProfileWelded prof) : base(prof){
		}

		/// <summary>
		/// The area is 2·b·tf + tw·(h − 2·tf): h = 300, b = 150, tf = 12, tw = 8 gives 3600 + 8·276
		/// = 5808. Points are recomputed last, after the new dimensions are in place.
		/// </summary>
		public void SetSectionProperties( double h, double b, double tf, double tw){
			this.m_h.Value = h;
			this.m_b.Value = b;
			this.m_tf.Value = tf;
			this.m_tw.Value = tw;
			this.m_Area.Value =  ( 	b * tf + 
										b * tf + 
										tw * (h - (tf  + tf)));
			this.CalculateSteelPoints();
		}

		/// <summary>
		/// Undoable form of SetSectionProperties. The area uses the parameters directly, so it does
		/// not depend on the order of the SetNewValue calls above it.
		/// </summary>
		public void SetSectionPropertiesWithUndo( double h, double b, double tf, double tw){
			this.m_h.SetNewValue(h);
			this.m_b.SetNewValue(b);
			this.m_tf.SetNewValue(tf);
			this.m_tw.SetNewValue(tw);
			this.m_Area.SetNewValue(  ( 	b * tf + 
				b * tf + 
				tw * (h - (tf  + tf))));
			this.CalculateSteelPointsWithUndo();
		}

		/// <summary>
		/// YGC = h/2 shifts the outline down by half the height, so y runs from 0 at the top edge
		/// to −h at the bottom. With the defaults the points are (-50,0), (50,0), (50,-10),
		/// (5,-10), (5,-170), (50,-170), (50,-180), (-50,-180), (-50,-170), (-5,-170), (-5,-10),
		/// (-50,-10).
		/// </summary>
		protected override void CalculateSteelPoints(){
			double YGC; /// initial center of gravity - graviity center pre trecovu
			YGC=h/2;

			this.m_SSect.Value = new double[12,2]{
													{( -b/2), (h/2)-YGC},
													{(b/2), (h/2)-YGC},
													{(b/2), (h/2-tf)-YGC},
													{(tw/2), (h/2-tf)-YGC},
													{(tw/2), -((h/2)-tf)-YGC},
													{(b/2), -((h/2)-tf)-YGC},
													{(b/2), -(h/2)-YGC},
													{(-b/2), -(h/2)-YGC},
													{(-b/2), -((h/2)-tf)-YGC},
													{-(tw/2), -((h/2)-tf)-YGC},
													{-(tw/2), (h/2-tf)-YGC},
													{(-b/2),(h/2-tf)-YGC}
												 };
		}

		/// <summary>
		/// Same points as CalculateSteelPoints, stored through SetNewValue, so the two must be kept
		/// in step.
		/// </summary>
		protected override void CalculateSteelPointsWithUndo(){
			double YGC; /// initial center of gravity - graviity center pre trecovu
			YGC=h/2;

			this.m_SSect.SetNewValue(new double[12,2]{
														{( -b/2), (h/2)-YGC},
														{(b/2), (h/2)-YGC},
														{(b/2), (h/2-tf)-YGC},
														{(tw/2), (h/2-tf)-YGC},
														{(tw/2), -((h/2)-tf)-YGC},
														{(b/2), -((h/2)-tf)-YGC},
														{(b/2), -(h/2)-YGC},
														{(-b/2), -(h/2)-YGC},
														{(-b/2), -((h/2)-tf)-YGC},
														{-(tw/2), -((h/2)-tf)-YGC},
														{-(tw/2), (h/2-tf)-YGC},
														{(-b/2),(h/2-tf)-YGC}
													}
				);
		}
		#region ICloneable Members
		public override object Clone() {
			return new I_SectionProfileWelded(this);
		}
		#endregion

		#region Serialization    		
		/// <summary>
		/// There are no fields of its own to read: the base chain restores dimensions and area, and
		/// only the outline is rebuilt here. Unlike the other readers there is no lower-version
		/// branch, only the check that rejects newer tags.
		/// </summary>
		protected I_SectionProfileWelded(SerializationInfo info, StreamingContext context) : base(info,context){
			string Version = info.GetString("I_SectionProfileWeldedVersion");
			if (String.Compare(Version,"1.0") > 0 ) {
				throw new Exception("Invalid file version!");
			}

			this.CalculateSteelPoints();
		}
	
		[SecurityPermission(SecurityAction.Demand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context){
			base.GetObjectData(info,context);
			// Only the version tag is added; everything else is written by the base classes.
			info.AddValue("I_SectionProfileWeldedVersion",I_SectionProfileWeldedVersion);
		}
		#endregion

	}

	#endregion
}
