/*
 * Holds one group of beam cross-section settings: the steel profiles at the beam start and end,
 * plate reinforcements, the concrete slab and rebar layers, profiled sheet geometry and
 * fire-protection values. Each value lives in a FieldWithUndo owned by this object. Values change
 * either through plain setters that assign Value directly or through the Set* methods that call
 * SetNewValue. Type and IsVariable decide which profile objects exist, and when the section is not
 * variable ProfileEnd is the same object as ProfileStart. Clone builds a copy from the copy
 * constructor plus cloned profiles, and versioned ISerializable code writes every field and reads
 * files from version 1.0 up to 1.7.
 */
using System;
using System.Runtime.Serialization;
using EC4.BaseTypes;
using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Section
{
	/// <summary>
	/// Reprezentuje skupinu vlastností prierezov
	/// </summary>
	[Serializable]
	public class SectionType : SectionTypeBase, ICloneable, ISerializable, IUndoable	
	{
		/// <summary>
		/// Every field is created in CreateFieldsWithUndo and holds its value as object. Each
		/// property casts on read, so a value must be stored with the exact type its property
		/// expects, for example 0.0 rather than 0 for a double; otherwise the unboxing cast throws
		/// InvalidCastException.
		/// </summary>
		private FieldWithUndo m_SectionTypeID;
		private FieldWithUndo m_Type;
		private FieldWithUndo m_ProfileStart;
		private FieldWithUndo m_ProfileEnd;
		/// <summary>
		/// Has no public setter; outside construction and loading it changes only through
		/// SetVariable, SetVariableWithUndo and the STANDARD branch of the profile-type setters.
		/// </summary>
		private FieldWithUndo m_IsVariable;

		/// <summary>
		/// Top and bottom reinforcement each have their own width and height. The flag also has a
		/// property setter, but the sizes change only through SetReinforcements or
		/// SetReinforcementsWithUndo outside construction and loading.
		/// </summary>
		private FieldWithUndo m_haveTopReinforcement;
		private FieldWithUndo m_TReinforcementWidth;
		private FieldWithUndo m_TReinforcementHeight;

		private FieldWithUndo m_haveBottomReinforcement;
		private FieldWithUndo m_BReinforcementWidth;
		private FieldWithUndo m_BReinforcementHeight;

		/// <summary>
		/// Left and right reinforcement have separate flags but share one width and height, so
		/// enabling both adds the same plate area twice in the area methods.
		/// </summary>
		private FieldWithUndo m_haveLeftReinforcement;
		private FieldWithUndo m_haveRightReinforcement;
		private FieldWithUndo m_LRReinforcementWidth;
		private FieldWithUndo m_LRReinforcementHeight;

		private FieldWithUndo m_haveConcreteOnSides;
		private FieldWithUndo m_ConcreteOnSidesWidth;

		/// <summary>
		/// Protected, unlike the other fields, so derived classes can reach the concrete height
		/// directly.
		/// </summary>
		protected FieldWithUndo m_CHeight;
		/// <summary>
		/// Each of the four rebar layers (As1, As2, At1, At2) has a position, an area and a
		/// designation string. The area can be set directly or derived by the SetAs1-style methods
		/// as fi divided by a divisor.
		/// </summary>
		private FieldWithUndo m_Armature1Pos;
		private FieldWithUndo m_ArmatureAs1;
        private FieldWithUndo m_ArmatureL1Designation;

		private FieldWithUndo m_Armature2Pos;

		private FieldWithUndo m_ArmatureAs2;
        private FieldWithUndo m_ArmatureL2Designation;

		private FieldWithUndo m_ArmatureT1Pos;
		private FieldWithUndo m_ArmatureAt1;
        private FieldWithUndo m_ArmatureT1Designation;

		private FieldWithUndo m_ArmatureT2Pos;
		private FieldWithUndo m_ArmatureAt2;
        private FieldWithUndo m_ArmatureT2Designation;

		/// <summary>
		/// Starts as PREFAB_CONCRETE_BASE in the main constructor and is read from every file of
		/// version 1.0 on.
		/// </summary>
		private FieldWithUndo m_ConcreteConstructionMethod;

		/// <summary>
		/// The profiled sheet values are read-only through their properties and change only as one
		/// group through SetIronSheet or SetIronSheetWithUndo.
		/// </summary>
		private FieldWithUndo m_ISheet_H;
		private FieldWithUndo m_ISheet_tw;
		private FieldWithUndo m_ISheet_bwc;
		private FieldWithUndo m_ISheet_bwe;
		private FieldWithUndo m_ISheet_t;
		private FieldWithUndo m_IronSheetOrientation;
		private FieldWithUndo m_BeamIronSheetConnection;
		private FieldWithUndo m_ConnectorAndBeamWelding;
		private FieldWithUndo m_ISheetContinuity;
		private FieldWithUndo m_IronSheetIsContinuous;
		
		private FieldWithUndo m_PrefabC_hp;

        /// <summary>
        /// Fire-protection values. Files older than 1.7 load without the description, and files
        /// older than 1.6 load without the rest; both get defaults in the serialization
        /// constructor.
        /// </summary>
        private FieldWithUndo m_FireProtectionDescription;
		private FieldWithUndo m_FireResistant;
		private FieldWithUndo m_PaintProtection;
		private FieldWithUndo m_lp;
		private FieldWithUndo m_dp;
		private FieldWithUndo m_cp;
		private FieldWithUndo m_pp;


		#region Properties

		/// <summary>
		/// Backed by m_SectionTypeID, which the main constructor fills from its SectionTypeID
		/// argument and which is serialized under that key.
		/// </summary>
		public override string ID
		{
			get { return (string)m_SectionTypeID.Value; }
			set { m_SectionTypeID.Value = value; }
		}

		/// <summary>
		/// Vráti typ prierezu, spriahnutý alebo oceľový
		/// </summary>
		public SECTION_TYPE Type
		{
			// Assigning Type here does not rebuild the profiles; SetSectionProfile and
			// SetSectionProfileWithUndo do that together with the type.
			get { return (SECTION_TYPE)m_Type.Value; }
			set { m_Type.Value = value; }
		}

		/// <summary>
		/// Vráti profil prierezu začiatku nosníka
		/// </summary>
		public SectionProfileBase ProfileStart
		{
			// When IsVariable is false this and ProfileEnd refer to one object, so a change made
			// to the profile through either property shows in both.
			get { return (SectionProfileBase)m_ProfileStart.Value; }
			set { m_ProfileStart.Value = value; }
		}

		/// <summary>
		/// Vráti profil prierezu konca nosníka
		/// </summary>
		public SectionProfileBase ProfileEnd
		{
			// Assigning this directly does not update IsVariable; SetVariable and the profile-type
			// setters keep the two consistent.
			get { return (SectionProfileBase)m_ProfileEnd.Value; }
			set { m_ProfileEnd.Value = value; }
		}

		/// <summary>
		/// Vráti, či je prierez po dĺžke nosníka premenlivý
		/// </summary>
		public bool IsVariable
		{
			get { return (bool)m_IsVariable.Value; }
		}

		/// <summary>
		/// Vráti alebo nastaví, či má prierez zosilnenie v hornej časti
		/// </summary>
		public bool HaveTopReinforcement
		{
			get { return (bool)m_haveTopReinforcement.Value; }
			set { m_haveTopReinforcement.Value = value; }
		}

		/// <summary>
		/// Vráti šírku (hrúbku) zosilnenia prierezu v hornej časti
		/// </summary>
		public double TopReinfWidth
		{
			get { return (double)m_TReinforcementWidth.Value; }
		}

		/// <summary>
		/// Vráti výšku zosilnenia prierezu v hornej časti
		/// </summary>
		public double TopReinfHeight
		{
			get { return (double)m_TReinforcementHeight.Value; }
		}

		/// <summary>
		/// Vráti alebo nastaví, či má prierez zosilnenie v spodnej časti
		/// </summary>
		public bool HaveBottomReinforcement
		{
			get { return (bool)m_haveBottomReinforcement.Value; }
			set { m_haveBottomReinforcement.Value = value; }
		}

		/// <summary>
		/// Vráti šírku (hrúbku) zosilnenia prierezu v spodnej časti
		/// </summary>
		public double BottomReinfWidth
		{
			get { return (double)m_BReinforcementWidth.Value; }
		}

		/// <summary>
		/// Vráti výšku zosilnenia prierezu v spodnej časti
		/// </summary>
		public double BottomReinfHeight
		{
			get { return (double)m_BReinforcementHeight.Value; }
		}

		/// <summary>
		/// Vráti alebo nastaví, či má prierez zosilnenie v ľavej strane
		/// </summary>
		public bool HaveLeftReinforcement
		{
			get { return (bool)m_haveLeftReinforcement.Value; }
			set { m_haveLeftReinforcement.Value = value; }
		}

		/// <summary>
		/// Vráti alebo nastaví, či má prierez zosilnenie v pravej strane
		/// </summary>
		public bool HaveRightReinforcement
		{
			get { return (bool)m_haveRightReinforcement.Value; }
			set { m_haveRightReinforcement.Value = value; }
		}

		/// <summary>
		/// Vráti šírku (hrúbku) zosilnenia prierezu v ľavej a pravej strane
		/// </summary>
		public double LeftRightReinfWidth
		{
			get { return (double)m_LRReinforcementWidth.Value; }
		}

		/// <summary>
		/// Vráti výšku zosilnenia prierezu v ľavej a pravej strane
		/// </summary>
		public double LeftRightReinfHeight
		{
			get { return (double)m_LRReinforcementHeight.Value; }
		}

		/// <summary>
		/// Vráti alebo nastaví, či má prierez dobetónovanie v bokoch
		/// </summary>
		public bool HaveConcreteOnSides
		{
			get { return (bool)m_haveConcreteOnSides.Value; }
			set { m_haveConcreteOnSides.Value = value; }
		}

		/// <summary>
		/// Vráti šírku betónu v bokoch nosníka
		/// </summary>
		public double ConcreteOnSidesWidth
		{
			get { return (double)m_ConcreteOnSidesWidth.Value; }
			set { m_ConcreteOnSidesWidth.Value = value; }
		}

		/// <summary>
		/// Vráti výšku betónovej dosky
		/// </summary>
		public double ConcreteHeight
		{
			get { return (double)m_CHeight.Value; }
			set { m_CHeight.Value = value; }
		}

		/// <summary>
		/// Vráti vzdialenosť Armature1 - as1 od spodnej funkcie neutralPoint
		/// </summary>
		public double Armature1Pos
		{
			get { return (double)m_Armature1Pos.Value; }
			set { m_Armature1Pos.Value = value; }
		}

		/// <summary>
		/// Vráti obsah výstuže 1
		/// </summary>
		public double ArmatureAs1
		{
			get { return (double)m_ArmatureAs1.Value; }
			set { m_ArmatureAs1.Value = value; }
		}

        /// <summary>
        /// Vráti, alebo nastaví priemer výstuže As1
        /// </summary>
        public string ArmatureL1Designation
        {
            get { return (string)m_ArmatureL1Designation.Value; }
            set { m_ArmatureL1Designation.Value = value; }
        }

		/// <summary>
		/// Vráti vzdialenosť Armature1 - as2 od spodnej funkcie neutralPoint
		/// </summary>
		public double Armature2Pos
		{
			get { return (double)m_Armature2Pos.Value; }
			set { m_Armature2Pos.Value = value; }
		}

		/// <summary>
		/// Vráti obsah výstuže 2
		/// </summary>
		public double ArmatureAs2
		{
			get { return (double)m_ArmatureAs2.Value; }
			set { m_ArmatureAs2.Value = value; }
		}

        /// <summary>
        /// Vráti, alebo nastaví priemer výstuže As2
        /// </summary>
        public string ArmatureL2Designation
        {
            get { return (string)m_ArmatureL2Designation.Value; }
            set { m_ArmatureL2Designation.Value = value; }
        }

		/// <summary>
		/// Vráti vzdialenosť Armature1 - at1 od spodnej funkcie neutralPoint
		/// </summary>
		public double ArmatureT1Pos
		{
			get { return (double)m_ArmatureT1Pos.Value; }
			set { m_ArmatureT1Pos.Value = value; }
		}

		/// <summary>
		/// Vráti obsah výstuže 3
		/// </summary>
		public double ArmatureAt1
		{
			get { return (double)m_ArmatureAt1.Value; }
			set { m_ArmatureAt1.Value = value; }
		}

        /// <summary>
        /// Vráti, alebo nastaví priemer výstuže At1
        /// </summary>
        public string ArmatureT1Designation
        {
            get { return (string)m_ArmatureT1Designation.Value; }
            set { m_ArmatureT1Designation.Value = value; }
        }

		/// <summary>
		/// Vráti vzdialenosť Armature1 - at2 od spodnej funkcie neutralPoint
		/// </summary>
		public double ArmatureT2Pos
		{
			get { return (double)m_ArmatureT2Pos.Value; }
			set { m_ArmatureT2Pos.Value = value; }
		}

		/// <summary>
		/// Vráti obsah výstuže 4
		/// </summary>
		public double ArmatureAt2
		{
			get { return (double)m_ArmatureAt2.Value; }
			set { m_ArmatureAt2.Value = value; }
		}

        /// <summary>
        /// Vráti, alebo nastaví priemer výstuže At2
        /// </summary>
        public string ArmatureT2Designation
        {
            get { return (string)m_ArmatureT2Designation.Value; }
            set { m_ArmatureT2Designation.Value = value; }
        }

		/// <summary>
		/// Vráti alebo nastaví metódu zhotovenia spriahnutej konštrukcie betónovej dosky
		/// </summary>
		public CONSTRUCTION_METHOD ConcreteConstructionMethod
		{
			get { return (CONSTRUCTION_METHOD)m_ConcreteConstructionMethod.Value; }
			set { m_ConcreteConstructionMethod.Value = value; }
		}

		/// <summary>
		/// Vráti výšku profilovaného plechu
		/// </summary>
		public double ISheet_H
		{
			get { return (double)m_ISheet_H.Value; }
		}

		/// <summary>
		/// Vráti šírku spodného horizontálneho prvku profilovaného plechu (pások tlačený tŕňami)
		/// </summary>
		public double ISheet_tw
		{
			get { return (double)m_ISheet_tw.Value; }
		}

		/// <summary>
		/// Vráti šírku profilovaného plechu hornú (alebo jedinú v prípade Flat alebo Trapezoid) na strane styčnosti
		/// </summary>
		public double ISheet_bwc
		{
			get { return (double)m_ISheet_bwc.Value; }
		}

		/// <summary>
		/// Vráti šírku profilovaného plechu v mieste vzdialenom 2 výšky profilovaného plechu od styčnosti
		/// </summary>
		public double ISheet_bwe
		{
			get { return (double)m_ISheet_bwe.Value; }
		}

		/// <summary>
		/// Vráti hrúbku pásoviny profilovaného plechu
		/// </summary>
		public double ISheet_t
		{
			get { return (double)m_ISheet_t.Value; }
		}

		/// <summary>
		/// Vráti orientáciu profilovaného plechu (zvislá, vodorovná)
		/// </summary>
		public ORIENTATION IronSheetOrientation
		{
			get { return (ORIENTATION)m_IronSheetOrientation.Value; }
		}

		/// <summary>
		/// Vráti typ styčnosti profilovaného plechu (bez, s ohraničovacím prvkom, celistvá)
		/// </summary>
		public BEAM_AND_IRON_SHEET_CONNECTION BeamIronSheetConnection
		{
			get { return (BEAM_AND_IRON_SHEET_CONNECTION)m_BeamIronSheetConnection.Value; }
		}

		/// <summary>
		/// Vráti typu výstuže profilovaného plechu (žiadna, zvarom priviarané kotviace elementy, tŕne)
		/// </summary>
		public CONNECTOR_AND_BEAM_WELDING ConnectorAndBeamWelding
		{
			get { return (CONNECTOR_AND_BEAM_WELDING)m_ConnectorAndBeamWelding.Value; }
		}

		/// <summary>
		/// Vráti spôsob uloženia profilovaného plechu
		/// </summary>
		public IRON_SHEET_CONTINUITY ISheetContinuity
		{
			get { return (IRON_SHEET_CONTINUITY)m_ISheetContinuity.Value; }
		}

		/// <summary>
		/// Vráti, či je profilovaný plech po dĺžke nosníka spojitý
		/// </summary>
		public bool IronSheetIsContinuous
		{
			get { return (bool)m_IronSheetIsContinuous.Value; }
		}

		/// <summary>
		/// Vráti alebo nastaví hĺbka prefabrikátu
		/// </summary>
		public double PrefabC_hp
		{
			get { return (double)m_PrefabC_hp.Value; }
			set { m_PrefabC_hp.Value = value; }
		}

        /// <summary>
        /// Vráti alebo nastaví popis protipožiarnej úpravy
        /// </summary>
        public string FireProtectionDescription
        {
            get { return (string)m_FireProtectionDescription.Value; }
            set { m_FireProtectionDescription.Value = value; }
        }

		/// <summary>
		/// Vráti, alebo nastaví hodnotu indikujúcu, či je nosník zvlášť protipožiarne chránený
		/// </summary>
		public bool FireResistant
		{
			get { return (bool)m_FireResistant.Value; }
			set { m_FireResistant.Value = value; }
		}
		
		/// <summary>
		/// Vráti, alebo nastaví hodnotu indikujúcu, či je nosník chránený náterom
		/// </summary>
		public bool PaintProtection
		{
			get { return (bool)m_PaintProtection.Value; }
			set { m_PaintProtection.Value = value; }
		}

		/// <summary>
		/// Vráti dĺžku, na ktorej je nosník chránený
		/// </summary>
		public double lp
		{
			// lp, dp, cp and pp are plain doubles that default to 0.0; this class does not check
			// their range.
			get { return (double)m_lp.Value; }
			set { m_lp.Value = value; }
		}

		/// <summary>
		/// Vráti hrúbku ochrany nosníka
		/// </summary>
		public double dp
		{
			get { return (double)m_dp.Value; }
			set { m_dp.Value = value; }
		}

		/// <summary>
		/// Vráti hodnotu cp ochrany nosníka
		/// </summary>
		public double cp
		{
			get { return (double)m_cp.Value; }
			set { m_cp.Value = value; }
		}

		/// <summary>
		/// Vráti hodnotu pp náteru nosníka
		/// </summary>
		public double pp
		{
			get { return (double)m_pp.Value; }
			set { m_pp.Value = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Konštruktor
		/// </summary>
		/// <param name="SectionTypeID">Názov skupiny prierezov</param>
		/// <param name="variable">Informuje, či je priečny rez po dĺžke premenlivý</param>
		/// <param name="inType">Definuje, či je priečny rez ako staticky výhodný - WelderProfile, alebo normový - ProfileFromDb</param>
		public SectionType(string SectionTypeID, bool variable, SECTION_TYPE inType, CommandHandler h, FactoryBase f)
		{
			// Handler and factory are stored first because the profile objects created later in
			// this constructor are built from CommandHandler and Factory.
			r_Handler = h;
			r_Factory = f;

			// Fields must exist before any Value is assigned. Every constructor calls this first,
			// because a field reached before it would still be null.
			CreateFieldsWithUndo();

			// Type is first set to WELDED and later overwritten by inType, so the final type
			// always comes from the argument.
			m_Type.Value = SECTION_TYPE.WELDED;
			m_haveTopReinforcement.Value = false;
			m_haveBottomReinforcement.Value = false;
			m_TReinforcementWidth.Value = 0.0;
			m_TReinforcementHeight.Value = 0.0;

			m_BReinforcementWidth.Value = 0.0;
			m_BReinforcementHeight.Value = 0.0;

			m_haveLeftReinforcement.Value = false;
			m_haveRightReinforcement.Value = false;
			m_LRReinforcementWidth.Value = 0.0;
			m_LRReinforcementHeight.Value = 0.0;

			m_haveConcreteOnSides.Value = false;
			m_ConcreteOnSidesWidth.Value = 0.0;

			
			// Concrete height starts at 100.0, while every rebar position and area starts at zero.
			m_CHeight.Value = 100.0;
			m_Armature1Pos.Value = 0.0;
			m_ArmatureAs1.Value = 0.0;

			m_Armature2Pos.Value = 0.0;
			m_ArmatureAs2.Value = 0.0;

			m_ArmatureT1Pos.Value = 0.0;
			m_ArmatureAt1.Value = 0.0;

			m_ArmatureT2Pos.Value = 0.0;
			m_ArmatureAt2.Value = 0.0;

			m_ConcreteConstructionMethod.Value = CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE;

			// Default profiled sheet geometry and options, kept until SetIronSheet or
			// SetIronSheetWithUndo replaces them.
			m_ISheet_H.Value = 52.0;
			m_ISheet_tw.Value = 33.0;
			m_ISheet_bwc.Value = 186.7;
			m_ISheet_bwe.Value = 133.3;
			m_ISheet_t.Value = 0.75;
            m_IronSheetOrientation.Value = ORIENTATION.TRANSVERSAL;
			m_BeamIronSheetConnection.Value = BEAM_AND_IRON_SHEET_CONNECTION.ON_EVERY_OTHER_STIFFENER;
			m_ISheetContinuity.Value = IRON_SHEET_CONTINUITY.CONTINUOUS_OVER_THREE_OR_MORE_OPENINGS;
			m_ConnectorAndBeamWelding.Value = CONNECTOR_AND_BEAM_WELDING.DIRECT;
			m_IronSheetIsContinuous.Value = false;

			m_PrefabC_hp.Value = 0.0;

			// All four designations start as "Φ8", the same default the serialization constructor
			// gives files older than version 1.5.
			m_ArmatureL1Designation.Value = "Φ8";
			m_ArmatureL2Designation.Value = "Φ8";
			m_ArmatureT1Designation.Value = "Φ8";
			m_ArmatureT2Designation.Value = "Φ8";

			m_SectionTypeID.Value = SectionTypeID;
			m_Type.Value = inType;
			m_IsVariable.Value = variable;

			// ProfileStart is chosen from the final Type: a welded profile for WELDED and a
			// database profile for STANDARD. For any other value no profile is assigned here.
			if(Type == SECTION_TYPE.WELDED)
				ProfileStart = new SectionProfileWelded(CommandHandler, Factory);
			else if(Type == SECTION_TYPE.STANDARD)
				ProfileStart = new SectionProfileFromDB(CommandHandler, Factory);

			// A variable section gets a separate welded end profile regardless of Type; otherwise
			// the end shares the start object. For example, a STANDARD non-variable section has
			// one database profile that is used at both ends.
			if(IsVariable)
				ProfileEnd = new SectionProfileWelded(CommandHandler, Factory);
			else
				ProfileEnd = ProfileStart;

            m_FireProtectionDescription.Value = "";
			m_FireResistant.Value = false;
			m_PaintProtection.Value = false;
			m_lp.Value = 0.0;
			m_dp.Value = 0.0;
			m_cp.Value = 0.0;
			m_pp.Value = 0.0;
		}

		/// <summary>
		/// Copy konštruktor
		/// </summary>
		/// <param name="inType">Typ prierezu</param>
		public SectionType(SectionType inType)
		{
			// Takes the owner references of the source, so the copy works with the same handler
			// and factory.
			r_Handler = inType.r_Handler;
			r_Factory = inType.r_Factory;

			CreateFieldsWithUndo();

			// Copies every value field except ProfileStart and ProfileEnd; Clone assigns those
			// after this constructor returns.
			m_SectionTypeID.Value = inType.m_SectionTypeID.Value;
			m_Type.Value = inType.m_Type.Value;
			m_IsVariable.Value = inType.m_IsVariable.Value;
			

			m_haveTopReinforcement.Value = inType.m_haveTopReinforcement.Value;
			m_TReinforcementWidth.Value = inType.m_TReinforcementWidth.Value;
			m_TReinforcementHeight.Value = inType.m_TReinforcementHeight.Value;

			m_haveBottomReinforcement.Value = inType.m_haveBottomReinforcement.Value;
			m_BReinforcementWidth.Value = inType.m_BReinforcementWidth.Value;
			m_BReinforcementHeight.Value = inType.m_BReinforcementHeight.Value;

			m_haveLeftReinforcement.Value = inType.m_haveLeftReinforcement.Value;
			m_haveRightReinforcement.Value = inType.m_haveRightReinforcement.Value;
			m_LRReinforcementWidth.Value = inType.m_LRReinforcementWidth.Value;
			m_LRReinforcementHeight.Value = inType.m_LRReinforcementHeight.Value;

			m_haveConcreteOnSides.Value = inType.m_haveConcreteOnSides.Value;
			m_ConcreteOnSidesWidth.Value = inType.m_ConcreteOnSidesWidth.Value;

			m_CHeight.Value = inType.m_CHeight.Value;
			m_Armature1Pos.Value = inType.m_Armature1Pos.Value;
			m_ArmatureAs1.Value = inType.m_ArmatureAs1.Value;

			m_Armature2Pos.Value = inType.m_Armature2Pos.Value;
			m_ArmatureAs2.Value = inType.m_ArmatureAs2.Value;

			m_ArmatureT1Pos.Value = inType.m_ArmatureT1Pos.Value;
			m_ArmatureAt1.Value = inType.m_ArmatureAt1.Value;

			m_ArmatureT2Pos.Value = inType.m_ArmatureT2Pos.Value;
			m_ArmatureAt2.Value = inType.m_ArmatureAt2.Value;

			m_ArmatureL1Designation.Value = inType.m_ArmatureL1Designation.Value;
			m_ArmatureL2Designation.Value = inType.m_ArmatureL2Designation.Value;
			m_ArmatureT1Designation.Value = inType.m_ArmatureT1Designation.Value;
			m_ArmatureT2Designation.Value = inType.m_ArmatureT2Designation.Value;

			m_ConcreteConstructionMethod.Value = inType.m_ConcreteConstructionMethod.Value;

			m_ISheet_H.Value = inType.m_ISheet_H.Value;
			m_ISheet_tw.Value = inType.m_ISheet_tw.Value;
			m_ISheet_bwc.Value = inType.m_ISheet_bwc.Value;
			m_ISheet_bwe.Value = inType.m_ISheet_bwe.Value;
			m_ISheet_t.Value = inType.m_ISheet_t.Value;
			m_IronSheetOrientation.Value = inType.m_IronSheetOrientation.Value;
			m_BeamIronSheetConnection.Value = inType.m_BeamIronSheetConnection.Value;
			m_ISheetContinuity.Value = inType.m_ISheetContinuity.Value;
			m_PrefabC_hp.Value = inType.m_PrefabC_hp.Value;
			m_ConnectorAndBeamWelding.Value = inType.m_ConnectorAndBeamWelding.Value;
			m_IronSheetIsContinuous.Value = inType.m_IronSheetIsContinuous.Value;

            m_FireProtectionDescription.Value = inType.m_FireProtectionDescription.Value;
			m_FireResistant.Value = inType.m_FireResistant.Value;
			m_PaintProtection.Value = inType.m_PaintProtection.Value;
			m_lp.Value = inType.m_lp.Value;
			m_dp.Value = inType.m_dp.Value;
			m_cp.Value = inType.m_cp.Value;
			m_pp.Value = inType.m_pp.Value;
		}

		/// <summary>
		/// Creates a fresh FieldWithUndo for each field and passes this object as owner. Adding a
		/// field needs a line here, a copy in the copy constructor, and matching entries in
		/// GetObjectData and the serialization constructor.
		/// </summary>
		private void CreateFieldsWithUndo()
		{
			m_SectionTypeID = new FieldWithUndo(this);
			m_Type = new FieldWithUndo(this);
			m_ProfileStart = new FieldWithUndo(this);
			m_ProfileEnd = new FieldWithUndo(this);
			m_IsVariable = new FieldWithUndo(this);

			m_haveTopReinforcement = new FieldWithUndo(this);
			m_TReinforcementWidth = new FieldWithUndo(this);
			m_TReinforcementHeight = new FieldWithUndo(this);

			m_haveBottomReinforcement = new FieldWithUndo(this);
			m_BReinforcementWidth = new FieldWithUndo(this);
			m_BReinforcementHeight = new FieldWithUndo(this);

			m_haveLeftReinforcement = new FieldWithUndo(this);
			m_haveRightReinforcement = new FieldWithUndo(this);
			m_LRReinforcementWidth = new FieldWithUndo(this);
			m_LRReinforcementHeight = new FieldWithUndo(this);

			m_haveConcreteOnSides = new FieldWithUndo(this);
			m_ConcreteOnSidesWidth = new FieldWithUndo(this);

			m_CHeight = new FieldWithUndo(this);
			m_Armature1Pos = new FieldWithUndo(this);
			m_ArmatureAs1 = new FieldWithUndo(this);
            m_ArmatureL1Designation = new FieldWithUndo(this);

			m_Armature2Pos = new FieldWithUndo(this);

			m_ArmatureAs2 = new FieldWithUndo(this);
            m_ArmatureL2Designation = new FieldWithUndo(this);

			m_ArmatureT1Pos = new FieldWithUndo(this);
			m_ArmatureAt1 = new FieldWithUndo(this);
			m_ArmatureT1Designation = new FieldWithUndo(this);

			m_ArmatureT2Pos = new FieldWithUndo(this);
			m_ArmatureAt2 = new FieldWithUndo(this);
            m_ArmatureT2Designation = new FieldWithUndo(this);

			m_ConcreteConstructionMethod = new FieldWithUndo(this);

			m_ISheet_H = new FieldWithUndo(this);
			m_ISheet_tw = new FieldWithUndo(this);
			m_ISheet_bwc = new FieldWithUndo(this);
			m_ISheet_bwe = new FieldWithUndo(this);
			m_ISheet_t = new FieldWithUndo(this);
			m_IronSheetOrientation = new FieldWithUndo(this);
			m_BeamIronSheetConnection = new FieldWithUndo(this);
			m_ConnectorAndBeamWelding = new FieldWithUndo(this);
			m_ISheetContinuity = new FieldWithUndo(this);
			m_IronSheetIsContinuous = new FieldWithUndo(this);
			m_PrefabC_hp = new FieldWithUndo(this);

            m_FireProtectionDescription = new FieldWithUndo(this);
			m_FireResistant = new FieldWithUndo(this);
			m_PaintProtection = new FieldWithUndo(this);
			m_lp = new FieldWithUndo(this);
			m_dp = new FieldWithUndo(this);
			m_cp = new FieldWithUndo(this);
			m_pp = new FieldWithUndo(this);
		}		
		#endregion

		/// <summary>
		/// Vráti steel_area zo startu nosníka
		/// </summary>
		/// <returns>Plocha oceľovej časti prierezu v mieste začiatku nosníka</returns>
		public double GetStartSteelSectionArea()
		{
			// Adds each enabled reinforcement plate as width times height to the profile area. For
			// example, area 5000 with a 200 x 10 top plate and both side plates at 10 x 100 gives
			// 5000 + 2000 + 1000 + 1000 = 9000.
			double steel_area = ProfileStart.Area;

			if(HaveTopReinforcement)
				steel_area += TopReinfWidth*TopReinfHeight;

			if(HaveBottomReinforcement)
				steel_area += BottomReinfWidth*BottomReinfHeight;

			if(HaveLeftReinforcement)
				steel_area += LeftRightReinfWidth*LeftRightReinfHeight;

			// The right plate reuses the shared left/right size, so it adds the same amount as the
			// left one.
			if(HaveRightReinforcement)
				steel_area += LeftRightReinfWidth*LeftRightReinfHeight;

			return steel_area;
		}

		/// <summary>
		/// Vráti steel_area z konca nosníka
		/// </summary>
		/// <returns>Plocha oceľovej časti prierezu v mieste konca nosníka</returns>
		public double GetEndSteelSectionArea()
		{
			// Same sum as GetStartSteelSectionArea but on ProfileEnd. The reinforcement terms are
			// identical, so the two results can differ only when the section is variable and the
			// two profiles differ in Area.
			double steel_area = ProfileEnd.Area;

			if(HaveTopReinforcement)
				steel_area += TopReinfWidth*TopReinfHeight;

			if(HaveBottomReinforcement)
				steel_area += BottomReinfWidth*BottomReinfHeight;

			if(HaveLeftReinforcement)
				steel_area += LeftRightReinfWidth*LeftRightReinfHeight;

			if(HaveRightReinforcement)
				steel_area += LeftRightReinfWidth*LeftRightReinfHeight;

			return steel_area;
		}

		/// <summary>
		/// Stores fi divided by divR1 as the layer area with a direct Value assignment; for
		/// example, fi 50.3 and divR1 0.2 give 251.5. Because this is double division, a divisor of
		/// 0 yields infinity, or NaN when fi is also 0, instead of an exception.
		/// </summary>
		public void SetAs1(double fi, double divR1)
		{
			m_ArmatureAs1.Value = fi/(divR1);
		}

		/// <summary>
		/// Same division as SetAs1, stored in the As2 area.
		/// </summary>
		public void SetAs2(double fi, double divR2)
		{
			m_ArmatureAs2.Value = fi/(divR2);
		}

		/// <summary>
		/// Same division for At1; At2 below uses it too, and both take a divisor named divRt.
		/// </summary>
		public void SetAt1(double fi, double divRt)
		{
			m_ArmatureAt1.Value = fi/(divRt);
		}

        public void SetAt2(double fi, double divRt)
        {
			m_ArmatureAt2.Value = fi/(divRt);
        }

		/// <summary>
		/// Replaces all ten reinforcement values at once with direct Value assignments. Sizes are
		/// kept even when a flag is false, and the area methods then ignore them.
		/// </summary>
		public void SetReinforcements(bool TR, double TRW, double TRH, bool BR, double BRW, double BRH, bool LR, bool RR, double LRRW, double LRRH)
		{
			m_haveTopReinforcement.Value = TR;
			m_TReinforcementWidth.Value = TRW;
			m_TReinforcementHeight.Value = TRH;
			m_haveBottomReinforcement.Value = BR;
			m_BReinforcementWidth.Value = BRW;
			m_BReinforcementHeight.Value = BRH;
			m_haveLeftReinforcement.Value = LR;
			m_haveRightReinforcement.Value = RR;
			m_LRReinforcementWidth.Value = LRRW;
			m_LRReinforcementHeight.Value = LRRH;
		}

		/// <summary>
		/// A new welded end profile is created only when a non-variable section becomes variable.
		/// Calling this with true on an already variable section keeps the existing end profile,
		/// and false makes the end share ProfileStart.
		/// </summary>
		public void SetVariable(bool inIsVariable)
		{
			if(inIsVariable == true && IsVariable == false)
				ProfileEnd = new SectionProfileWelded(CommandHandler, Factory);
			else if(inIsVariable == false)
				ProfileEnd = ProfileStart;

			// The flag is written after the profile change because the check above reads the old
			// IsVariable.
			m_IsVariable.Value = inIsVariable;
		}

		/// <summary>
		/// WELDED gives a new welded start profile, clears all four reinforcement flags while
		/// keeping their sizes, and rebuilds the end according to IsVariable. STANDARD makes the
		/// section non-variable and uses one new database profile for both ends.
		/// </summary>
		public void SetSectionProfile(SECTION_TYPE inType)
		{
			m_Type.Value = inType;

			if(Type == SECTION_TYPE.WELDED)
			{
				ProfileStart = new SectionProfileWelded(CommandHandler, Factory);

				m_haveBottomReinforcement.Value = false;
				m_haveTopReinforcement.Value = false;
				m_haveLeftReinforcement.Value = false;
				m_haveRightReinforcement.Value = false;

				if(IsVariable == true)
					ProfileEnd = new SectionProfileWelded(CommandHandler, Factory);
				else
					ProfileEnd = ProfileStart;
			}
			else if(Type == SECTION_TYPE.STANDARD)
			{
				// Cleared before the profile is built, so after this call a STANDARD section is
				// not variable.
				m_IsVariable.Value = false;

				ProfileStart = new SectionProfileFromDB(CommandHandler, Factory);
				ProfileEnd = ProfileStart;
			}
		}

		/// <summary>
		/// Writes the whole profiled-sheet group with direct Value assignments; no argument is
		/// checked.
		/// </summary>
		public void SetIronSheet(ORIENTATION inOrientation, BEAM_AND_IRON_SHEET_CONNECTION bisc, IRON_SHEET_CONTINUITY isCon, double H, double tw, double bwc, double bwe, double t, CONNECTOR_AND_BEAM_WELDING inConnectorAndBeamWelding, bool IronSheetIsContinuous)
		{
			m_IronSheetOrientation.Value = inOrientation;
			m_ISheet_H.Value = H;
			m_ISheet_tw.Value = tw;
			m_ISheet_bwc.Value = bwc;
			m_ISheet_bwe.Value = bwe;
			m_ISheet_t.Value = t;
			m_BeamIronSheetConnection.Value = bisc;
			m_ISheetContinuity.Value =isCon;
			m_ConnectorAndBeamWelding.Value = inConnectorAndBeamWelding;
			m_IronSheetIsContinuous.Value = IronSheetIsContinuous;
		}

		/// <summary>
		/// From here on, each setter passes its value to the field's SetNewValue instead of
		/// assigning Value, one field per call.
		/// </summary>
		public void SetArmature1Pos(double val)
		{
			m_Armature1Pos.SetNewValue(val);
		}

		public void SetArmatureAs1(double val)
		{
			m_ArmatureAs1.SetNewValue(val);
		}
		

        public void SetArmatureL1Designation(string val)
        {
            m_ArmatureL1Designation.SetNewValue(val);
        }

		public void SetArmature2Pos(double val)
		{
			m_Armature2Pos.SetNewValue(val);
		}

		public void SetArmatureAs2(double val)
		{
			m_ArmatureAs2.SetNewValue(val);
		}	
	
		public void SetArmatureL2Designation(string val)
		{
			m_ArmatureL2Designation.SetNewValue(val);
		}

		public void SetArmatureT1Pos(double val)
		{
			m_ArmatureT1Pos.SetNewValue(val);
		}

		public void SetArmatureAt1(double val)
		{
			m_ArmatureAt1.SetNewValue(val);
		}	
		
		public void SetArmatureT1Designation(string val)
		{
			m_ArmatureT1Designation.SetNewValue(val);
		}

		public void SetArmatureT2Pos(double val)
		{
			m_ArmatureT2Pos.SetNewValue(val);
		}

		public void SetArmatureAt2(double val)
		{
			m_ArmatureAt2.SetNewValue(val);
		}		
		
		public void SetArmatureT2Designation(string val)
		{
			m_ArmatureT2Designation.SetNewValue(val);
		}
		#region WithUndo


		/// <summary>
		/// Same fi-over-divisor rule as SetAs1, but the result is stored through SetNewValue; for
		/// example, fi 113.1 and divR1 0.25 store 452.4.
		/// </summary>
		public void SetAs1WithUndo(double fi, double divR1)
		{
			m_ArmatureAs1.SetNewValue(fi/(divR1));
		}

		public void SetAs2WithUndo(double fi, double divR2)
		{
			m_ArmatureAs2.SetNewValue(fi/(divR2));
		}

		public void SetAt1WithUndo(double fi, double divRt)
		{
			m_ArmatureAt1.SetNewValue(fi/(divRt));
		}

		public void SetAt2WithUndo(double fi, double divRt)
		{
			m_ArmatureAt2.SetNewValue(fi/(divRt));
		}

		/// <summary>
		/// Concrete settings, each written with one SetNewValue call; nothing checks the width
		/// against the flag or the construction method.
		/// </summary>
		public void SetHaveConcreteOnSides(bool val)
		{
			m_haveConcreteOnSides.SetNewValue(val);
		}

		public void SetConcreteOnSidesWidth(double val)
		{
			m_ConcreteOnSidesWidth.SetNewValue(val);
		}

		public void SetConcreteHeight(double val)
		{
			m_CHeight.SetNewValue(val);
		}

		public void SetPrefabC_hp(double val)
		{
			m_PrefabC_hp.SetNewValue(val);
		}

		public void SetConcreteConstructionMethod(CONSTRUCTION_METHOD val)
		{
			m_ConcreteConstructionMethod.SetNewValue(val);
		}

		/// <summary>
		/// Same ten values as SetReinforcements, each written through SetNewValue in the same
		/// order.
		/// </summary>
		public void SetReinforcementsWithUndo(bool TR, double TRW, double TRH, bool BR, double BRW, double BRH, bool LR, bool RR, double LRRW, double LRRH)
		{
			m_haveTopReinforcement.SetNewValue(TR);
			m_TReinforcementWidth.SetNewValue(TRW);
			m_TReinforcementHeight.SetNewValue(TRH);
			m_haveBottomReinforcement.SetNewValue(BR);
			m_BReinforcementWidth.SetNewValue(BRW);
			m_BReinforcementHeight.SetNewValue(BRH);
			m_haveLeftReinforcement.SetNewValue(LR);
			m_haveRightReinforcement.SetNewValue(RR);
			m_LRReinforcementWidth.SetNewValue(LRRW);
			m_LRReinforcementHeight.SetNewValue(LRRH);
		}
		
		/// <summary>
		/// Mirrors SetVariable through SetNewValue. The end gets a new welded profile only when a
		/// non-variable section becomes variable, and it gets the start object when the section is
		/// made non-variable. The flag is written last because the check reads the old IsVariable.
		/// </summary>
		public void SetVariableWithUndo(bool inIsVariable)
		{
			if(inIsVariable == true && IsVariable == false)
				m_ProfileEnd.SetNewValue(new SectionProfileWelded(CommandHandler, Factory));
			else if(inIsVariable == false)
				m_ProfileEnd.SetNewValue(ProfileStart);

			m_IsVariable.SetNewValue(inIsVariable);
		}
		
		/// <summary>
		/// Writes the type first and then branches on Type as read back from the field. Unlike
		/// SetSectionProfile, the WELDED branch clears the reinforcement flags before it creates
		/// the start profile.
		/// </summary>
		public void SetSectionProfileWithUndo(SECTION_TYPE inType)
		{
			m_Type.SetNewValue(inType);

			if(Type == SECTION_TYPE.WELDED)
			{
				m_haveBottomReinforcement.SetNewValue(false);
				m_haveTopReinforcement.SetNewValue(false);
				m_haveLeftReinforcement.SetNewValue(false);
				m_haveRightReinforcement.SetNewValue(false);

				// ProfileStart is read after this call whenever the end is made to share the start
				// below.
				m_ProfileStart.SetNewValue(new SectionProfileWelded(CommandHandler, Factory));

				if(IsVariable == true)
					m_ProfileEnd.SetNewValue(new SectionProfileWelded(CommandHandler, Factory));
				else
					m_ProfileEnd.SetNewValue(ProfileStart);
			}
			else if(Type == SECTION_TYPE.STANDARD)
			{
				// STANDARD makes the section non-variable and gives both ends the one new database
				// profile.
				m_IsVariable.SetNewValue(false);

				m_ProfileStart.SetNewValue(new SectionProfileFromDB(CommandHandler, Factory));
				m_ProfileEnd.SetNewValue(ProfileStart);
			}
		}

		/// <summary>
		/// Group setter for the profiled sheet, like SetIronSheet, with each value written through
		/// SetNewValue.
		/// </summary>
		public void SetIronSheetWithUndo (ORIENTATION inOrientation, BEAM_AND_IRON_SHEET_CONNECTION bisc, IRON_SHEET_CONTINUITY isCon, double H, double tw, double bwc, double bwe, double t, CONNECTOR_AND_BEAM_WELDING inConnectorAndBeamWelding, bool IronSheetIsContinuous)
		{
			m_IronSheetOrientation.SetNewValue(inOrientation);
			m_ISheet_H.SetNewValue(H);
			m_ISheet_tw.SetNewValue(tw);
			m_ISheet_bwc.SetNewValue(bwc);
			m_ISheet_bwe.SetNewValue(bwe);
			m_ISheet_t.SetNewValue(t);
			m_BeamIronSheetConnection.SetNewValue(bisc);
			m_ISheetContinuity.SetNewValue(isCon);
			m_ConnectorAndBeamWelding.SetNewValue(inConnectorAndBeamWelding);
			m_IronSheetIsContinuous.SetNewValue(IronSheetIsContinuous);
		}

        /// <summary>
        /// Fire-protection setters, one SetNewValue call per value.
        /// </summary>
        public void SetFireProtectionDescription(string val)
        {
            m_FireProtectionDescription.SetNewValue(val);
        }

		public void SetFireResistant(bool val)
		{
			m_FireResistant.SetNewValue(val);
		}

		public void SetPaintProtection(bool val)
		{
			m_PaintProtection.SetNewValue(val);
		}

		public void Setlp(double val)
		{
			m_lp.SetNewValue(val);
		}

		public void Setdp(double val)
		{
			m_dp.SetNewValue(val);
		}

		public void Setcp(double val)
		{
			m_cp.SetNewValue(val);
		}

		public void Setpp(double val)
		{
			m_pp.SetNewValue(val);
		}

		#endregion


		/// <summary>
		/// Vytvára kópiu objektu, aby sa mohla vložiť do zásobníka, kde nesmie dôjsť k zmenám
		/// </summary>
		/// <returns>Kópia typu</returns>
		public override object Clone()
		{
			// The copy constructor copies all value fields, and the profiles are cloned here so
			// the copy does not share profile objects with this one.
			SectionType sectionType = new SectionType(this);
			// When the section is not variable, only the start is cloned and the copy's end points
			// to that clone. The copy therefore keeps one shared profile, just as the original
			// does.
			sectionType.ProfileStart = (SectionProfileBase)ProfileStart.Clone();

			// ak to nieje pridane odinakovy ProfilStart a ProfileEnd - zbytocne sa ProfilEnd krati na 1-mu co spomaluje export XML
			if(IsVariable)
				sectionType.ProfileEnd = (SectionProfileBase)ProfileEnd.Clone();
			else
				sectionType.ProfileEnd = sectionType.ProfileStart;

			return sectionType;
		}


		#region SerializationMethods
		
		/// <summary>
		/// Serializačný konštruktor
		/// </summary>
		/// <param name="info">Informácie o serializácií</param>
		/// <param name="context">Kontext streamu</param>
		protected SectionType(SerializationInfo info, StreamingContext context)
		{
			// Reads the version written by GetObjectData and fills fields block by block, newest
			// additions first. Each block either reads its keys or sets the default used when the
			// file is older than that block.
			string ver = info.GetString("SectionTypeVersion");

			// Versions are compared as strings. A file whose version sorts after "1.7", such as
			// "1.8", is rejected with an exception before any field is created.
			if(String.Compare(ver, "1.7") > 0)
				throw new Exception("Invalid file version!");

			// Fields are created after the version check and before the first read.
			CreateFieldsWithUndo();

			// Trace for version "1.3": the description becomes empty, and the fire values and
			// designations take defaults. The At fields are zeroed. Then IronSheetIsContinuous and
			// the older single At keys are read, and the 1.1 and 1.0 blocks load the rest.
			if(String.Compare(ver, "1.7") >= 0)
			{
                m_FireProtectionDescription.Value = info.GetString("m_FireProtectionDescription");
            }
            else
            {
                m_FireProtectionDescription.Value = "";
            }

			// Files from 1.6 on carry the two protection flags and the four values; older ones get
			// false and 0.0.
			if(String.Compare(ver, "1.6") >= 0)
			{
				m_FireResistant.Value = info.GetBoolean("m_FireResistant");
				m_PaintProtection.Value = info.GetBoolean("m_PaintProtection");
				m_lp.Value = info.GetDouble("m_lp");
				m_dp.Value = info.GetDouble("m_dp");
				m_cp.Value = info.GetDouble("m_cp");
				m_pp.Value = info.GetDouble("m_pp");
			}
			else
			{
				m_FireResistant.Value = false;
				m_PaintProtection.Value = false;
				m_lp.Value = 0.0;
				m_dp.Value = 0.0;
				m_cp.Value = 0.0;
				m_pp.Value = 0.0;
			}
			
			// Files before 1.5 store no designation, so each one takes "Φ8".
			if(String.Compare(ver, "1.5") >= 0)
			{
                m_ArmatureL1Designation.Value = info.GetString("m_ArmatureL1Designation");
                m_ArmatureL2Designation.Value = info.GetString("m_ArmatureL2Designation");
                m_ArmatureT1Designation.Value = info.GetString("m_ArmatureT1Designation");
                m_ArmatureT2Designation.Value = info.GetString("m_ArmatureT2Designation");
			}
			else
			{
                m_ArmatureL1Designation.Value = "Φ8";
                m_ArmatureL2Designation.Value = "Φ8";
                m_ArmatureT1Designation.Value = "Φ8";
                m_ArmatureT2Designation.Value = "Φ8";
			}
            // Applied to every designation, whether loaded or defaulted, so any "Ö" character in
            // them is replaced with "Φ".
            m_ArmatureL1Designation.Value = ((string)m_ArmatureL1Designation.Value).Replace("Ö", "Φ");
            m_ArmatureL2Designation.Value = ((string)m_ArmatureL2Designation.Value).Replace("Ö", "Φ");
            m_ArmatureT1Designation.Value = ((string)m_ArmatureT1Designation.Value).Replace("Ö", "Φ");
            m_ArmatureT2Designation.Value = ((string)m_ArmatureT2Designation.Value).Replace("Ö", "Φ");

			// Files from 1.4 on store both At layers under their own keys. Older files get zeros
			// here, which the 1.2 block below may overwrite.
			if(String.Compare(ver, "1.4") >= 0)
			{
				m_ArmatureT2Pos.Value = info.GetDouble("m_ArmatureT2Pos");
				m_ArmatureAt2.Value = info.GetDouble("m_ArmatureAt2");
				m_ArmatureT1Pos.Value = info.GetDouble("m_ArmatureT1Pos");
				m_ArmatureAt1.Value = info.GetDouble("m_ArmatureAt1");
			}
			else
			{
				m_ArmatureT1Pos.Value = 0.0;
				m_ArmatureAt1.Value = 0.0;
				m_ArmatureT2Pos.Value = 0.0;
				m_ArmatureAt2.Value = 0.0;
			}

			// IronSheetIsContinuous is stored from 1.3 on; older files get false.
			if(String.Compare(ver, "1.3") >= 0)
			{
				m_IronSheetIsContinuous.Value = info.GetBoolean("m_IronSheetIsContinuous");
			}
			else
			{
				m_IronSheetIsContinuous.Value = false;
			}

			// Versions 1.2 and 1.3 stored one layer under m_ArmatureTPos and m_ArmatureAt. It is
			// loaded into the At1 fields, replacing the zeros set above, while At2 stays zero.
			// This block must stay after the 1.4 block for that reason.
			if(String.Compare(ver, "1.2") >= 0 && String.Compare(ver, "1.4") < 0)
			{
				m_ArmatureT1Pos.Value = info.GetDouble("m_ArmatureTPos");
				m_ArmatureAt1.Value = info.GetDouble("m_ArmatureAt");
			}

			// Files before 1.1 get DIRECT, the same default the main constructor uses.
			if(String.Compare(ver, "1.1") >= 0)
			{
				m_ConnectorAndBeamWelding.Value = (CONNECTOR_AND_BEAM_WELDING)info.GetValue("m_ConnectorAndBeamWelding", typeof(CONNECTOR_AND_BEAM_WELDING));
			}
			else
			{
				m_ConnectorAndBeamWelding.Value = CONNECTOR_AND_BEAM_WELDING.DIRECT;
			}

			// Core fields present since 1.0; a version that sorts below "1.0" skips this block
			// entirely.
			if(String.Compare(ver, "1.0") >= 0)
			{
				m_SectionTypeID.Value = info.GetString("m_SectionTypeID");

				m_Type.Value = (SECTION_TYPE)info.GetValue("m_Type", typeof(SECTION_TYPE));
				
				// Each profile's runtime type was saved next to it, so GetValue can be asked for
				// the concrete profile class rather than SectionProfileBase.
				Type ProfileStartType = (Type)info.GetValue("ProfileStartType", System.Type.GetType("System.Type"));
				m_ProfileStart.Value = (SectionProfileBase)info.GetValue("ProfileStart", ProfileStartType);

				Type ProfileEndType = (Type)info.GetValue("ProfileEndType", System.Type.GetType("System.Type"));

				m_ProfileEnd.Value = (SectionProfileBase)info.GetValue("ProfileEnd", ProfileEndType);

				m_IsVariable.Value = info.GetBoolean("m_IsVariable");
				

				m_haveTopReinforcement.Value = info.GetBoolean("m_haveTopReinforcement");
				m_TReinforcementWidth.Value = info.GetDouble("m_TReinforcementWidth");
				m_TReinforcementHeight.Value = info.GetDouble("m_TReinforcementHeight");

				m_haveBottomReinforcement.Value = info.GetBoolean("m_haveBottomReinforcement");
				m_BReinforcementWidth.Value = info.GetDouble("m_BReinforcementWidth");
				m_BReinforcementHeight.Value = info.GetDouble("m_BReinforcementHeight");

				m_haveLeftReinforcement.Value = info.GetBoolean("m_haveLeftReinforcement");
				m_haveRightReinforcement.Value = info.GetBoolean("m_haveRightReinforcement");
				m_LRReinforcementWidth.Value = info.GetDouble("m_LRReinforcementWidth");
				m_LRReinforcementHeight.Value = info.GetDouble("m_LRReinforcementHeight");

				m_haveConcreteOnSides.Value = info.GetBoolean("m_haveConcreteOnSides");
				m_ConcreteOnSidesWidth.Value = info.GetDouble("m_ConcreteOnSidesWidth");

				m_CHeight.Value = info.GetDouble("m_CHeight");
				m_Armature1Pos.Value = info.GetDouble("m_Armature1Pos");
				m_ArmatureAs1.Value = info.GetDouble("m_ArmatureAs1");

				m_Armature2Pos.Value = info.GetDouble("m_Armature2Pos");
				m_ArmatureAs2.Value = info.GetDouble("m_ArmatureAs2");

				m_ConcreteConstructionMethod.Value = (CONSTRUCTION_METHOD)info.GetValue("m_ConcreteConstructionMethod", typeof(CONSTRUCTION_METHOD));

				m_ISheet_H.Value = info.GetDouble("m_ISheet_H");
				m_ISheet_tw.Value = info.GetDouble("m_ISheet_tw");
				m_ISheet_bwc.Value = info.GetDouble("m_ISheet_bwc");
				m_ISheet_bwe.Value = info.GetDouble("m_ISheet_bwe");
				m_ISheet_t.Value = info.GetDouble("m_ISheet_t");


				m_IronSheetOrientation.Value = (ORIENTATION)info.GetValue("m_IronSheetOrientation", typeof(ORIENTATION));
				m_BeamIronSheetConnection.Value = (BEAM_AND_IRON_SHEET_CONNECTION)info.GetValue("m_BeamIronSheetConnection", typeof(BEAM_AND_IRON_SHEET_CONNECTION));
				m_ISheetContinuity.Value = (IRON_SHEET_CONTINUITY)info.GetValue("m_ISheetContinuity", typeof(IRON_SHEET_CONTINUITY));
				m_PrefabC_hp.Value = info.GetDouble("m_PrefabC_hp");
			}
		}

		/// <summary>
		/// Serializačná metóda
		/// </summary>
		/// <param name="info">Serializačná informácia</param>
		/// <param name="context">Kontext streamu</param>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Always writes version "1.7" together with every key the serialization constructor
			// reads for that version. Key names here and there must match exactly.
			info.AddValue("SectionTypeVersion", "1.7");

			info.AddValue("m_SectionTypeID", m_SectionTypeID.Value);

			info.AddValue("m_Type", m_Type.Value);
			// The concrete type is written before each profile so the serialization constructor
			// can read the profile back as that type.
			info.AddValue("ProfileStartType", ProfileStart.GetType());
			info.AddValue("ProfileStart", ProfileStart);
			info.AddValue("ProfileEndType", ProfileEnd.GetType());
			info.AddValue("ProfileEnd", ProfileEnd);

			info.AddValue("m_IsVariable", m_IsVariable.Value);

			info.AddValue("m_haveTopReinforcement", m_haveTopReinforcement.Value);
			info.AddValue("m_TReinforcementWidth", m_TReinforcementWidth.Value);
			info.AddValue("m_TReinforcementHeight", m_TReinforcementHeight.Value);

			info.AddValue("m_haveBottomReinforcement", m_haveBottomReinforcement.Value);
			info.AddValue("m_BReinforcementWidth", m_BReinforcementWidth.Value);
			info.AddValue("m_BReinforcementHeight", m_BReinforcementHeight.Value);

			info.AddValue("m_haveLeftReinforcement", m_haveLeftReinforcement.Value);
			info.AddValue("m_haveRightReinforcement", m_haveRightReinforcement.Value);
			info.AddValue("m_LRReinforcementWidth", m_LRReinforcementWidth.Value);
			info.AddValue("m_LRReinforcementHeight", m_LRReinforcementHeight.Value);

			info.AddValue("m_haveConcreteOnSides", m_haveConcreteOnSides.Value);
			info.AddValue("m_ConcreteOnSidesWidth", m_ConcreteOnSidesWidth.Value);

			info.AddValue("m_CHeight", m_CHeight.Value);
			info.AddValue("m_Armature1Pos", m_Armature1Pos.Value);
			info.AddValue("m_ArmatureAs1", m_ArmatureAs1.Value);

            info.AddValue("m_Armature2Pos", m_Armature2Pos.Value);
            info.AddValue("m_ArmatureAs2", m_ArmatureAs2.Value);

			info.AddValue("m_ArmatureT1Pos", m_ArmatureT1Pos.Value);
            info.AddValue("m_ArmatureAt1", m_ArmatureAt1.Value);

			// SerializationInfo reads values by name, so placing the designations between the At1
			// and At2 values has no effect on loading.
			info.AddValue("m_ArmatureL1Designation", m_ArmatureL1Designation.Value);
            info.AddValue("m_ArmatureL2Designation", m_ArmatureL2Designation.Value);
			info.AddValue("m_ArmatureT1Designation", m_ArmatureT1Designation.Value);
            info.AddValue("m_ArmatureT2Designation", m_ArmatureT2Designation.Value);

            info.AddValue("m_ArmatureT2Pos", m_ArmatureT2Pos.Value);
            info.AddValue("m_ArmatureAt2", m_ArmatureAt2.Value);

			info.AddValue("m_ConcreteConstructionMethod", m_ConcreteConstructionMethod.Value);

			info.AddValue("m_ISheet_H", m_ISheet_H.Value);
			info.AddValue("m_ISheet_tw", m_ISheet_tw.Value);
			info.AddValue("m_ISheet_bwc", m_ISheet_bwc.Value);
			info.AddValue("m_ISheet_bwe", m_ISheet_bwe.Value);
			info.AddValue("m_ISheet_t", m_ISheet_t.Value);
			info.AddValue("m_IronSheetOrientation", m_IronSheetOrientation.Value);

			info.AddValue("m_BeamIronSheetConnection", m_BeamIronSheetConnection.Value);
			info.AddValue("m_ISheetContinuity", m_ISheetContinuity.Value);
			info.AddValue("m_PrefabC_hp", m_PrefabC_hp.Value);
			info.AddValue("m_ConnectorAndBeamWelding", m_ConnectorAndBeamWelding.Value);
			info.AddValue("m_IronSheetIsContinuous", m_IronSheetIsContinuous.Value);
            
			// Fire values are written on every save, and the serialization constructor reads them
			// back for files of version 1.6 and later.
			info.AddValue("m_FireResistant", m_FireResistant.Value);
			info.AddValue("m_PaintProtection", m_PaintProtection.Value);
			info.AddValue("m_lp", m_lp.Value);
			info.AddValue("m_dp", m_dp.Value);
			info.AddValue("m_cp", m_cp.Value);
			info.AddValue("m_pp", m_pp.Value);
            info.AddValue("m_FireProtectionDescription", m_FireProtectionDescription.Value);
		}
		#endregion

		/// <summary>
		/// Setting the handler also passes it to both profiles. When the section is not variable
		/// they are one object, which simply receives the value twice. Both profiles must exist
		/// before this setter runs.
		/// </summary>
		public override CommandHandler CommandHandler
		{
			get
			{
				return r_Handler;
			}
			set
			{
				this.r_Handler = value;
				ProfileStart.CommandHandler = value;
				ProfileEnd.CommandHandler = value;
			}
		}

		/// <summary>
		/// The factory itself is stored in the base class, and the setter passes it to both
		/// profiles the same way CommandHandler does.
		/// </summary>
		public override FactoryBase Factory
		{
			get
			{
				return base.Factory;
			}
			set
			{
				base.Factory = value;
				ProfileStart.Factory = value;
				ProfileEnd.Factory = value;
			}
		}
	}
}
