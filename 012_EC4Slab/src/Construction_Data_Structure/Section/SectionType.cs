/*
 * Holds the editable properties of one composite slab section type: the ID, optional top, bottom
 * and side reinforcement, concrete height, hf, three longitudinal and two transverse armature
 * layers, and the deck sheet geometry. Each value sits in a FieldWithUndo that this object owns.
 * Values arrive by three routes: direct Value assignment in the constructors and the plain Set
 * methods, SetNewValue in the SetArmature and WithUndo methods, and binary serialization through
 * GetObjectData and the protected constructor, which read back by key name and a version string.
 * Every constructor calls CreateFieldsWithUndo before touching any field. Getters unbox the stored
 * object, so each field must hold exactly the type its property casts to.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Slab.Construction_Data_Structure.Section 
{
    //
    // Record for storing the properties of a SteelConcComposite Section Type
	//

    // SerializableAttribute
    [Serializable]
    public class SectionType : SectionTypeBase, ICloneable, ISerializable, IUndoable
    {
        #region Fields

        /// <summary>
        /// Every field starts null and is created in CreateFieldsWithUndo with this object as
        /// owner, so reading a property before that call would throw NullReferenceException. Each
        /// field stores its value as object, and the getters below unbox it with a cast that needs
        /// the exact stored type.
        /// </summary>
        FieldWithUndo m_SectionTypeID;

        /// <summary>
        /// Each have-flag pairs with a width and height. Setting a flag to false does not clear its
        /// dimensions: they keep their values and are still written out by GetObjectData.
        /// </summary>
        FieldWithUndo m_haveTopReinforcement;
        FieldWithUndo m_TReinforcementWidth;
        FieldWithUndo m_TReinforcementHeight;
        FieldWithUndo m_haveBottomReinforcement;
        FieldWithUndo m_BReinforcementWidth;
        FieldWithUndo m_BReinforcementHeight;
        FieldWithUndo m_haveLeftReinforcement;
        FieldWithUndo m_haveRightReinforcement;
        /// <summary>
        /// One width and height pair serves both the left and the right reinforcement. The two
        /// flags only switch each side on or off.
        /// </summary>
        FieldWithUndo m_LRReinforcementWidth;
        FieldWithUndo m_LRReinforcementHeight;
        /// <summary>
        /// This is the only protected field, so derived types can reach the concrete height field
        /// directly.
        /// </summary>
        protected FieldWithUndo m_CHeight;

        FieldWithUndo m_hf;

        FieldWithUndo m_Armature1Pos;
        FieldWithUndo m_ArmatureAs1;
        FieldWithUndo m_ArmatureL1Designation;
        FieldWithUndo m_Armature2Pos;
        FieldWithUndo m_ArmatureAs2;
        FieldWithUndo m_ArmatureL3Designation;
        FieldWithUndo m_Armature3Pos;
        FieldWithUndo m_ArmatureAs3;
        /// <summary>
        /// Holds a boxed int, not a double. The Armature_As3_NoOfRods getter unboxes with (int), so
        /// a double stored here would make that getter throw InvalidCastException.
        /// </summary>
        FieldWithUndo m_Armature_As3_NoOfRods;
        FieldWithUndo m_ArmatureL2Designation;

        FieldWithUndo m_ArmatureT1Pos;
        FieldWithUndo m_ArmatureAt1;
        FieldWithUndo m_ArmatureT1Designation;
        FieldWithUndo m_ArmatureT2Pos;
        FieldWithUndo m_ArmatureAt2;
        FieldWithUndo m_ArmatureT2Designation;

        /// <summary>
        /// These deck sheet fields have getters only. They change only through SetIronSheet,
        /// SetIronSheetWithUndo, the copy constructor and deserialization.
        /// </summary>
        FieldWithUndo m_ISheet_zG_eff;
        FieldWithUndo m_ISheet_Iy_eff;
        FieldWithUndo m_ISheet_Aeff;
        FieldWithUndo m_ISheet_H;
        FieldWithUndo m_ISheet_tw;
        FieldWithUndo m_ISheet_bwc;
        FieldWithUndo m_ISheet_bwe;
        FieldWithUndo m_ISheet_t;
        FieldWithUndo m_ISheet_m;
        FieldWithUndo m_ISheet_k;
        FieldWithUndo m_ISheet_r;
        FieldWithUndo m_ISheet_Weff_pos;
        FieldWithUndo m_ISheet_Weff_neg;
        FieldWithUndo m_ISheet_tmetallic_coating;
        
        #endregion

        #region Properties

        public override string ID
        {
            // Unboxes the identifier as a string. A null stored value comes back as null rather
            // than throwing, because casting null to string is allowed.
            get { return (string)m_SectionTypeID.Value; }
            set { m_SectionTypeID.Value = value; }

        }

        public bool HaveTopReinforcement
        {
            get { return (bool)m_haveTopReinforcement.Value; }
            set { m_haveTopReinforcement.Value = value; }
        }

        /// <summary>
        /// Read-only here. The top dimensions are written together with their flag by
        /// SetReinforcements or SetReinforcementsWithUndo.
        /// </summary>
        public double TopReinfWidth { get { return (double)m_TReinforcementWidth.Value; } }
        public double TopReinfHeight { get { return (double)m_TReinforcementHeight.Value; } }

        public bool HaveBottomReinforcement
        {
            get { return (bool)m_haveBottomReinforcement.Value; }
            set { m_haveBottomReinforcement.Value = value; }
        }
                
        /// <summary>
        /// Like the top pair, the bottom dimensions have no setter and change only through the two
        /// SetReinforcements methods or deserialization.
        /// </summary>
        public double BottomReinfWidth { get { return (double)m_BReinforcementWidth.Value; } }
        public double BottomReinfHeight { get { return (double)m_BReinforcementHeight.Value; } }

        public bool HaveLeftReinforcement
        {
            get { return (bool)m_haveLeftReinforcement.Value; }
            set { m_haveLeftReinforcement.Value = value; }
        }
        public bool HaveRightReinforcement
        {
            get { return (bool)m_haveRightReinforcement.Value; }
            set { m_haveRightReinforcement.Value = value; }
        }

        public double LeftRightReinfWidth { get { return (double)m_LRReinforcementWidth.Value; } }
        public double LeftRightReinfHeight { get { return (double)m_LRReinforcementHeight.Value; } }

        public double ConcreteHeight 
        { 
            // This setter assigns Value directly, while SetConcreteHeight writes the same field
            // through SetNewValue.
            get { return (double)m_CHeight.Value; }
            set { m_CHeight.Value = value; }
        }

        /// <summary>
        /// As with ConcreteHeight, this setter bypasses SetNewValue; Sethf is the SetNewValue route
        /// to the same field.
        /// </summary>
        public double hf 
        {
            get { return (double)m_hf.Value; }
            set { m_hf.Value = value; }
        }

        /// <summary>
        /// The armature property setters assign Value directly. The SetArmature methods further
        /// down write the same fields through SetNewValue instead.
        /// </summary>
        public double Armature1Pos 
        {
            get { return (double)m_Armature1Pos.Value; }
            set { m_Armature1Pos.Value = value; }
        }
        public double ArmatureAs1 
        { 
            get { return (double)m_ArmatureAs1.Value; }
            set { m_ArmatureAs1.Value = value; }
        }
        /// <summary>
        /// Designation strings start as the Phi-prefixed default from the regular constructor, and
        /// deserialization converts older stored text to the same character.
        /// </summary>
        public string ArmatureL1Designation 
        { 
            get { return (string)m_ArmatureL1Designation.Value; }
            set { m_ArmatureL1Designation.Value = value; }
        }

        public double Armature2Pos 
        { 
            get { return (double)m_Armature2Pos.Value; }
            set { m_Armature2Pos.Value = value; }
        }
        public double ArmatureAs2 
        {
            get { return (double)m_ArmatureAs2.Value; }
            set { m_ArmatureAs2.Value = value; }
        }
        public string ArmatureL2Designation
        {
            get { return (string)m_ArmatureL2Designation.Value; }
            set { m_ArmatureL2Designation.Value = value; }
        }

        public double Armature3Pos
        {
            get { return (double)m_Armature3Pos.Value; }
            set { m_Armature3Pos.Value = value; }
        }
        /// <summary>
        /// Holds either the product stored by SetAs3WithUndo or any value set directly. Nothing
        /// here keeps it in step with Armature_As3_NoOfRods.
        /// </summary>
        public double ArmatureAs3
        {
            get { return (double)m_ArmatureAs3.Value; }
            set { m_ArmatureAs3.Value = value; }
        }
        public string ArmatureL3Designation
        {
            get { return (string)m_ArmatureL3Designation.Value; }
            set { m_ArmatureL3Designation.Value = value; }
        }
        /// <summary>
        /// Returns int. SetAs3WithUndo multiplies fi by a rod count passed to it, but that call
        /// does not update this field.
        /// </summary>
        public int Armature_As3_NoOfRods
        {
            get { return (int)m_Armature_As3_NoOfRods.Value; }
            set { m_Armature_As3_NoOfRods.Value = value; }
        }

        public double ArmatureT1Pos
        {
            get { return (double)m_ArmatureT1Pos.Value; }
            set { m_ArmatureT1Pos.Value = value; }
        }
        public double ArmatureAt1
        {
            get { return (double)m_ArmatureAt1.Value; }
            set { m_ArmatureAt1.Value = value; }
        }
        public string ArmatureT1Designation
        {
            get { return (string)m_ArmatureT1Designation.Value; }
            set { m_ArmatureT1Designation.Value = value; }
        }

        public double ArmatureT2Pos
        {
            get { return (double)m_ArmatureT2Pos.Value; }
            set { m_ArmatureT2Pos.Value = value; }
        }
        public double ArmatureAt2
        {
            get { return (double)m_ArmatureAt2.Value; }
            set { m_ArmatureAt2.Value = value; }
        }
        public string ArmatureT2Designation
        {
            get { return (string)m_ArmatureT2Designation.Value; }
            set { m_ArmatureT2Designation.Value = value; }
        }

        /// <summary>
        /// The deck sheet getters below are read-only views. A new section starts from the defaults
        /// in the regular constructor, and a file read starts from the stored or version-dependent
        /// values.
        /// </summary>
        public double ISheet_zG_eff
        {
            get { return (double)m_ISheet_zG_eff.Value; }
        }
        public double ISheet_Iy_eff
        {
            get { return (double)m_ISheet_Iy_eff.Value; }
        }
        public double ISheet_Aeff
        {
            get { return (double)m_ISheet_Aeff.Value; }
        }
        public double ISheet_H
        {
            get { return (double)m_ISheet_H.Value; }
        }
        public double ISheet_tw
        {
            get { return (double)m_ISheet_tw.Value; }
        }
        public double ISheet_bwc
        {
            get { return (double)m_ISheet_bwc.Value; }
        }
        public double ISheet_bwe
        {
            get { return (double)m_ISheet_bwe.Value; }
        }
        public double ISheet_t
        {
            get { return (double)m_ISheet_t.Value; }
        }
        public double ISheet_m
        {
            get { return (double)m_ISheet_m.Value; }
        }
        public double ISheet_k
        {
            get { return (double)m_ISheet_k.Value; }
        }
        public double ISheet_r
        {
            get { return (double)m_ISheet_r.Value; }
        }
        public double ISheet_tmetallic_coating
        {
            get { return (double)m_ISheet_tmetallic_coating.Value; }
        }
        public double ISheet_Weff_pos
        {
            get { return (double)m_ISheet_Weff_pos.Value; }
        }
        public double ISheet_Weff_neg
        {
            get { return (double)m_ISheet_Weff_neg.Value; }
        }
        #endregion


        /// <summary>
        /// Copy constructor to creat a new section type from another-Used by CloneSectionTypeCommands
        /// </summary>
        /// <param name="inType"></param>
        public SectionType(SectionType inType) 
        {
            // The handler and factory references are shared with the source, so the copy works
            // with the same CommandHandler and FactoryBase objects.
            r_Handler = inType.r_Handler;
            r_Factory = inType.r_Factory;

            // This must run before the assignments below, which would otherwise dereference null
            // fields. The copy gets its own FieldWithUndo instances owned by the new object
            // instead of sharing the source's.
            CreateFieldsWithUndo();

            // assign copy!!!
            m_SectionTypeID.Value = inType.m_SectionTypeID.Value;
            
            // Values are copied by direct Value assignment, not SetNewValue, the same path the
            // constructors use. The stored objects are strings and boxed primitives, so a later
            // edit on either object replaces its value and does not alter the other's.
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

            m_CHeight.Value = inType.m_CHeight.Value;

            m_hf.Value = inType.m_hf.Value;

            // Fields are copied in a different order from their declarations, but every field is
            // covered. A new field needs a line here, in CreateFieldsWithUndo, in both
            // serialization members and in the regular constructor.
            m_ArmatureT1Pos.Value = inType.m_ArmatureT1Pos.Value;
            m_ArmatureT2Pos.Value = inType.m_ArmatureT2Pos.Value;
            m_ArmatureAt1.Value = inType.m_ArmatureAt1.Value;
            m_ArmatureAt2.Value = inType.m_ArmatureAt2.Value;
            m_ArmatureT1Designation.Value = inType.m_ArmatureT1Designation.Value;
            m_ArmatureT2Designation.Value = inType.m_ArmatureT2Designation.Value;

            m_Armature1Pos.Value = inType.m_Armature1Pos.Value;
            m_Armature2Pos.Value = inType.m_Armature2Pos.Value;
            m_Armature3Pos.Value = inType.m_Armature3Pos.Value;

            m_ArmatureAs1.Value = inType.m_ArmatureAs1.Value;
            m_ArmatureAs2.Value = inType.m_ArmatureAs2.Value;
            m_ArmatureAs3.Value = inType.m_ArmatureAs3.Value;

            m_ArmatureL1Designation.Value = inType.m_ArmatureL1Designation.Value;
            m_ArmatureL2Designation.Value = inType.m_ArmatureL2Designation.Value;
            m_ArmatureL3Designation.Value = inType.m_ArmatureL3Designation.Value;

            m_Armature_As3_NoOfRods.Value = inType.m_Armature_As3_NoOfRods.Value;

            m_ISheet_zG_eff.Value = inType.m_ISheet_zG_eff.Value;
            m_ISheet_Iy_eff.Value = inType.m_ISheet_Iy_eff.Value;
            m_ISheet_Aeff.Value = inType.m_ISheet_Aeff.Value;
            m_ISheet_H.Value = inType.m_ISheet_H.Value;
            m_ISheet_tw.Value = inType.m_ISheet_tw.Value;
            m_ISheet_bwc.Value = inType.m_ISheet_bwc.Value;
            m_ISheet_bwe.Value = inType.m_ISheet_bwe.Value;
            m_ISheet_t.Value = inType.m_ISheet_t.Value;
            m_ISheet_m.Value = inType.m_ISheet_m.Value;
            m_ISheet_k.Value = inType.m_ISheet_k.Value;
            m_ISheet_r.Value = inType.m_ISheet_r.Value;
            m_ISheet_tmetallic_coating.Value = inType.m_ISheet_tmetallic_coating.Value;
            m_ISheet_Weff_neg.Value = inType.m_ISheet_Weff_neg.Value;
            m_ISheet_Weff_pos.Value = inType.m_ISheet_Weff_pos.Value;
        }

        // Set Armature functions

        #region SetArmature Functions

        // Used in FactorySlab.Read in read from .xml when section type doesn't need undo
        public void SetAs1(double fi, double divR1)
        {
            // Stores fi divided by divR1 straight into Value, bypassing SetNewValue; for example,
            // fi 0.5 and divR1 0.2 give 2.5. Because this is double division, a divR1 of 0 does
            // not throw: it stores Infinity, or NaN when fi is also 0.
            m_ArmatureAs1.Value = fi / divR1;
        }

        public void SetAs2(double fi, double divR2)
        {
            // Same quotient rule as SetAs1, for the second longitudinal layer, and likewise a
            // direct Value write.
            m_ArmatureAs2.Value = fi / divR2;
        }

        public void SetAt1(double fi, double divRt)
        {
            // Same fi-over-divisor rule, for the first transverse layer; for example, fi 0.79 with
            // divRt 0.25 gives 3.16.
            m_ArmatureAt1.Value = fi / divRt;
        }
        
        public void SetAt2(double fi, double divRt)
        {
            m_ArmatureAt2.Value = fi / divRt;
        }

        // Used in AddSectionTypeCommand in Execute
        public void SetArmature1Pos(double val)
        {
            // Writes through SetNewValue, unlike the direct Value writes of SetAs1 to SetAt2
            // above.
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

        public void SetArmature3Pos(double val)
        {
            m_Armature3Pos.SetNewValue(val);
        }
        public void SetArmatureAs3(double val)
        {
            m_ArmatureAs3.SetNewValue(val);
        }
        public void SetArmatureL3Designation(string val)
        {
            m_ArmatureL3Designation.SetNewValue(val);
        }
        public void SetArmature_As3_NoOfRods(int val)
        {
            // Takes an int so the boxed type stored matches the (int) unboxing in the
            // Armature_As3_NoOfRods getter.
            m_Armature_As3_NoOfRods.SetNewValue(val);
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
        #endregion

        // Used in editing: there are no commands

        #region SetArmatureWithUndo Functions

        public void SetAs1WithUndo(double fi, double divR1)
        {
            // Same division as SetAs1, but stored with SetNewValue. The quotient is computed
            // before the call, so a zero divR1 passes Infinity or NaN on as the new value.
            m_ArmatureAs1.SetNewValue(fi / divR1);
        }

        public void SetAs2WithUndo(double fi, double divR2)
        {
            m_ArmatureAs2.SetNewValue(fi / divR2);
        }

        public void SetAs3WithUndo(double fi, int noOfRods)
        {
            // Unlike layers 1 and 2, As3 is a product, not a quotient: fi times the rod count; for
            // example, fi 0.5 with 4 rods gives 2.0 and a count of 0 gives 0. The count itself is
            // not stored here, so Armature_As3_NoOfRods must be set separately.
            m_ArmatureAs3.SetNewValue(fi * noOfRods);
        }

        public void SetAt1WithUndo(double fi, double divRt)
        {
            m_ArmatureAt1.SetNewValue(fi / divRt);
        }

        public void SetAt2WithUndo(double fi, double divRt)
        {
            m_ArmatureAt2.SetNewValue(fi / divRt);
        }

        #endregion

        /// <summary>
        /// Concrete height without reinforcement
        /// Used by SetConcreteHeightCommmand
        /// </summary>
        /// <param name="val"></param>
        public void SetConcreteHeight(double val)
        {
            // Goes through SetNewValue, whereas the ConcreteHeight property setter writes Value
            // directly.
            m_CHeight.SetNewValue(val);                
        }
        /// <summary>
        /// Used by SetConcreteHeightCommmand
        /// </summary>
        /// <param name="val"></param>
        public void Sethf(double val)
        {
            m_hf.SetNewValue(val);
        }

        /// <summary>
        /// Setting all Reinforcement Parameters without undo/redo
        /// Used in Factory.Read during read from xml file
        /// </summary>
        /// <param name="TR"></param>
        /// <param name="TRW"></param>
        /// <param name="TRH"></param>
        /// <param name="BR"></param>
        /// <param name="BRW"></param>
        /// <param name="BRH"></param>
        /// <param name="LR"></param>
        /// <param name="RR"></param>
        /// <param name="LRRW"></param>
        /// <param name="LRRH"></param>
        public void SetReinforcements
        (
        bool TR, double TRW, double TRH,
        bool BR, double BRW, double BRH,
        bool LR, bool RR, double LRRW, double LRRH
        )
        {

            // All ten values are stored by direct Value assignment, grouped as flag, width, height
            // like the parameters. Widths and heights are stored even when their flag is false.
            m_haveTopReinforcement.Value = TR;
            m_TReinforcementWidth.Value = TRW;
            m_TReinforcementHeight.Value = TRH;

            m_haveBottomReinforcement.Value = BR;
            m_BReinforcementWidth.Value = BRW;
            m_BReinforcementHeight.Value = BRH;

            // LR and RR switch the two sides independently, but both sides take the single LRRW
            // and LRRH pair.
            m_haveLeftReinforcement.Value = LR;
            m_haveRightReinforcement.Value = RR;
            m_LRReinforcementWidth.Value = LRRW;
            m_LRReinforcementHeight.Value = LRRH;
            
        }

        /// <summary>
        /// Setting reinforcement parameters with undo/redo - Not used for create section type
        /// </summary>
        /// <param name="TR"></param>
        /// <param name="TRW"></param>
        /// <param name="TRH"></param>
        /// <param name="BR"></param>
        /// <param name="BRW"></param>
        /// <param name="BRH"></param>
        /// <param name="LR"></param>
        /// <param name="RR"></param>
        /// <param name="LRRW"></param>
        /// <param name="LRRH"></param>
        public void SetReinforcementsWithUndo
        (
        bool TR, double TRW, double TRH,
        bool BR, double BRW, double BRH,
        bool LR, bool RR, double LRRW, double LRRH
        )
        {

            // Each of the ten fields gets its own SetNewValue call, in this order, with the same
            // parameter layout as SetReinforcements.
            m_haveTopReinforcement.SetNewValue( TR );
            m_TReinforcementWidth.SetNewValue(TRW);
            m_TReinforcementHeight.SetNewValue(TRH);

            m_haveBottomReinforcement.SetNewValue( BR );
            m_BReinforcementWidth.SetNewValue(BRW);
            m_BReinforcementHeight.SetNewValue(BRH);

            m_haveLeftReinforcement.SetNewValue( LR );
            m_haveRightReinforcement.SetNewValue( RR );
            m_LRReinforcementWidth.SetNewValue(LRRW);
            m_LRReinforcementHeight.SetNewValue(LRRH);

        }

        /// <summary>
        /// Setting the geometry properties of an Iron Sheet element [i.e. a Composite Deck]
        /// Used when creating a new section type or in reading from file
        /// </summary>
        /// <param name="zG_eff"></param>
        /// <param name="Iy_eff"></param>
        /// <param name="Aeff"></param>
        /// <param name="H"></param>
        /// <param name="tw"></param>
        /// <param name="bwc"></param>
        /// <param name="bwe"></param>
        /// <param name="t"></param>
        public void SetIronSheet
        ( 
        double zG_eff, double Iy_eff, double Aeff,
        double H, double tw, double bwc, double bwe, double t, double m, double k, 
        double r, double tmetalcoat, double weff_neg, double weff_pos
        )                    
        {
            // Parameters are positional, and weff_neg comes before weff_pos, the reverse of the
            // getter order. A caller that swaps the two arguments stores each value in the other's
            // field without any error.
            m_ISheet_zG_eff.Value = zG_eff;
            m_ISheet_Iy_eff.Value = Iy_eff;
            m_ISheet_Aeff.Value = Aeff;
            m_ISheet_H.Value = H;
            m_ISheet_tw.Value = tw;
            m_ISheet_bwc.Value = bwc;
            m_ISheet_bwe.Value = bwe;
            m_ISheet_t.Value = t;
            m_ISheet_m.Value = m;
            m_ISheet_k.Value = k;
            m_ISheet_r.Value = r;
            m_ISheet_tmetallic_coating.Value = tmetalcoat;
            m_ISheet_Weff_neg.Value = weff_neg;
            m_ISheet_Weff_pos.Value = weff_pos;

        }

        /// <summary>
        /// Setting the geometry properties of an Iron Sheet element [i.e. a Composite Deck] with undo for edit section type
        /// </summary>
        /// <param name="zG_eff"></param>
        /// <param name="Iy_eff"></param>
        /// <param name="Aeff"></param>
        /// <param name="H"></param>
        /// <param name="tw"></param>
        /// <param name="bwc"></param>
        /// <param name="bwe"></param>
        /// <param name="t"></param>
        public void SetIronSheetWithUndo
        (
        double zG_eff, double Iy_eff, double Aeff,
        double H, double tw, double bwc, double bwe, double t, double m, double k, 
        double r, double tmetalcoat, double weff_neg, double weff_pos
        )
        {
            // Fourteen separate SetNewValue calls, one per deck field, in the same order and
            // parameter layout as SetIronSheet.
            m_ISheet_zG_eff.SetNewValue(zG_eff);
            m_ISheet_Iy_eff.SetNewValue(Iy_eff);
            m_ISheet_Aeff.SetNewValue(Aeff);
            m_ISheet_H.SetNewValue(H);
            m_ISheet_tw.SetNewValue(tw);
            m_ISheet_bwc.SetNewValue(bwc);
            m_ISheet_bwe.SetNewValue(bwe);
            m_ISheet_t.SetNewValue(t);
            m_ISheet_m.SetNewValue(m);
            m_ISheet_k.SetNewValue(k);
            m_ISheet_r.SetNewValue(r);
            m_ISheet_tmetallic_coating.SetNewValue(tmetalcoat);
            m_ISheet_Weff_neg.SetNewValue(weff_neg);
            m_ISheet_Weff_pos.SetNewValue(weff_pos);
        }

        /// <summary>
        /// Used by ExportIfcCommand.ExecuteNonUndo()
        /// </summary>
        /// <returns></returns>
        public double GetStartSteelSectionArea()
        {
            // Always returns 0, whatever the field values are.
            return 0;
        }

        /// <summary>
        /// Used by ExportIfcCommand.ExecuteNonUndo()
        /// </summary>
        /// <returns></returns>
        public double GetEndSteelSectionArea()
        {
            // Returns the same constant 0 as GetStartSteelSectionArea.
            return 0;
        }

        /// <summary>
        /// Creates the field with automatic undo/redo during editing.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            // Each field receives this object as its owner argument. Calling the method a second
            // time would replace every field with a new FieldWithUndo and lose the values held.
            // Since it is private, only the three constructors call it, each once and before any
            // Value assignment.
            m_SectionTypeID = new FieldWithUndo(this);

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

            m_CHeight = new FieldWithUndo(this);

            m_hf = new FieldWithUndo(this);

            m_Armature1Pos = new FieldWithUndo(this);
            m_ArmatureAs1 = new FieldWithUndo(this);
            m_ArmatureL1Designation = new FieldWithUndo(this);
   
            m_Armature2Pos = new FieldWithUndo(this);
            m_ArmatureAs2 = new FieldWithUndo(this);
            m_ArmatureL3Designation = new FieldWithUndo(this);
            m_Armature3Pos = new FieldWithUndo(this);
            m_ArmatureAs3 = new FieldWithUndo(this);
            m_Armature_As3_NoOfRods = new FieldWithUndo(this);           
            m_ArmatureL2Designation = new FieldWithUndo(this);

            m_ArmatureT1Pos = new FieldWithUndo(this);
            m_ArmatureAt1 = new FieldWithUndo(this);
            m_ArmatureT1Designation = new FieldWithUndo(this);
            m_ArmatureT2Pos = new FieldWithUndo(this);
            m_ArmatureAt2 = new FieldWithUndo(this);
            m_ArmatureT2Designation = new FieldWithUndo(this);

            m_ISheet_zG_eff = new FieldWithUndo(this);
            m_ISheet_Iy_eff = new FieldWithUndo(this);
            m_ISheet_Aeff = new FieldWithUndo(this);
            m_ISheet_H = new FieldWithUndo(this);
            m_ISheet_tw = new FieldWithUndo(this);
            m_ISheet_bwc = new FieldWithUndo(this);
            m_ISheet_bwe = new FieldWithUndo(this);
            m_ISheet_t = new FieldWithUndo(this);
            m_ISheet_m = new FieldWithUndo(this);
            m_ISheet_k = new FieldWithUndo(this);
            m_ISheet_r = new FieldWithUndo(this);
            m_ISheet_tmetallic_coating = new FieldWithUndo(this);
            m_ISheet_Weff_neg = new FieldWithUndo(this);
            m_ISheet_Weff_pos = new FieldWithUndo(this);

        }

        #region Constructor

        /// <summary>
        /// Regular constructor for new section types
        /// </summary>
        /// <param name="SectionTypeID"></param>
        /// <param name="h"></param>
        /// <param name="f"></param>
        public SectionType(string SectionTypeID, CommandHandler h, FactoryBase f)
        {
            // Stores the handler and factory that the copy constructor later passes on to clones.
            r_Handler = h;
            r_Factory = f;
            CreateFieldsWithUndo();

            m_haveTopReinforcement.Value = false;
            m_haveBottomReinforcement.Value = false;

            m_TReinforcementWidth.Value = 0d;
            m_TReinforcementHeight.Value = 0d;
            m_BReinforcementWidth.Value = 0d;
            m_BReinforcementHeight.Value = 0d;

            m_haveLeftReinforcement.Value = false;
            m_haveRightReinforcement.Value = false;
            m_LRReinforcementWidth.Value = 0d;
            m_LRReinforcementHeight.Value = 0d;

            // A new section starts with a concrete height of 100, every reinforcement flag false
            // and all reinforcement and armature values zero.
            m_CHeight.Value = 100d;

            m_hf.Value = 0d;

            m_Armature1Pos.Value = 0d;
            m_ArmatureAs1.Value = 0d;

            m_Armature2Pos.Value = 0d;         
            m_ArmatureAs2.Value = 0d;

            m_Armature3Pos.Value = 0d;
            m_ArmatureAs3.Value = 0d;
            // Assigned the int literal 0, not 0d, to match the (int) unboxing in its getter.
            m_Armature_As3_NoOfRods.Value = 0;

            m_ArmatureT1Pos.Value = 0d;
            m_ArmatureAt1.Value = 0d;

            m_ArmatureT2Pos.Value = 0d;
            m_ArmatureAt2.Value = 0d;

            m_ISheet_zG_eff.Value = 0d;
            m_ISheet_Iy_eff.Value = 0d;
            m_ISheet_Aeff.Value = 0d;
            // These deck dimensions start nonzero. The effective values above them and m, k, r,
            // coating and both Weff values stay 0 until SetIronSheet or SetIronSheetWithUndo
            // writes them.
            m_ISheet_H.Value = 52d;
            m_ISheet_tw.Value = 33d;
            m_ISheet_bwc.Value = 186.7;
            m_ISheet_bwe.Value = 133.3;
            m_ISheet_t.Value = 0.75;
            m_ISheet_m.Value = 0d;
            m_ISheet_k.Value = 0d;
            m_ISheet_r.Value = 0d;
            m_ISheet_tmetallic_coating.Value = 0d;
            m_ISheet_Weff_neg.Value = 0d;
            m_ISheet_Weff_pos.Value = 0d;

            // set default designations
            m_ArmatureL1Designation.Value = "Φ8";
            // All five designations share the same default text, using the same Phi character that
            // deserialization converts older files to.
            m_ArmatureL2Designation.Value = "Φ8";
            m_ArmatureL3Designation.Value = "Φ8";
            m_ArmatureT1Designation.Value = "Φ8";
            m_ArmatureT2Designation.Value = "Φ8";

            // The identifier is set last; nothing earlier in this constructor reads it.
            m_SectionTypeID.Value = SectionTypeID;

        }

        /// <summary>
        /// Clone method
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Delegates to the copy constructor. A clone therefore has new FieldWithUndo objects,
            // shares the handler and factory, and copies every field value.
            return new SectionType(this);
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Reached through ISerializable during binary deserialization. Unlike the other two
        /// constructors, it assigns neither r_Handler nor r_Factory.
        /// </summary>
        protected SectionType(SerializationInfo info, StreamingContext context)
        {
            // The version string is read before anything else, matching GetObjectData, which
            // writes it first. GetString throws if the key is absent, so data without a version
            // cannot be read.
            string theVersionString = info.GetString(@"SectionTypeVersion");

            // Versions are compared as strings, not numbers. A stored version that sorts after
            // "3.0" is rejected with an Exception before any field is created. GetObjectData
            // writes "3.0", so raising the written version also requires raising this limit.
            if (string.Compare(theVersionString, "3.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            // create new field with undo
            CreateFieldsWithUndo();

            // assign read values
            m_SectionTypeID.Value = info.GetString(@"m_SectionTypeID");


            // The test is strictly greater than "1.0": a "1.0" file has no m_hf entry and gets 0,
            // while "1.1" and later read it.
            if (string.Compare(theVersionString, "1.0") > 0)
            {
                m_hf.Value = info.GetDouble(@"m_hf");
            }
            else
            {
                m_hf.Value = 0d;
            }
            
            // replace Ö with the greek letter Φ for backwards compatibility
            m_ArmatureL1Designation.Value = info.GetString(@"m_ArmatureL1Designation");
            m_ArmatureL2Designation.Value = info.GetString(@"m_ArmatureL2Designation");
            m_ArmatureL3Designation.Value = info.GetString(@"m_ArmatureL3Designation");
            m_ArmatureT1Designation.Value = info.GetString(@"m_ArmatureT1Designation");
            m_ArmatureT2Designation.Value = info.GetString(@"m_ArmatureT2Designation");

            // Each designation is read first and then converted; for example, a stored "Ö10"
            // becomes "Φ10". Text without Ö passes through unchanged, so files already holding Phi
            // are not affected.
            m_ArmatureL1Designation.Value = ((string)m_ArmatureL1Designation.Value).Replace("Ö", "" + (char) 0x3A6);  // Phi
            m_ArmatureL2Designation.Value = ((string)m_ArmatureL2Designation.Value).Replace("Ö", "" + (char) 0x3A6);
            m_ArmatureL3Designation.Value = ((string)m_ArmatureL3Designation.Value).Replace("Ö", "" + (char) 0x3A6);
            m_ArmatureT1Designation.Value = ((string)m_ArmatureT1Designation.Value).Replace("Ö", "" + (char) 0x3A6);
            m_ArmatureT2Designation.Value = ((string)m_ArmatureT2Designation.Value).Replace("Ö", "" + (char) 0x3A6);

            // Reading order need not match writing order, because SerializationInfo looks values
            // up by name. Only the key strings must match GetObjectData exactly.
            m_ArmatureT2Pos.Value = info.GetDouble(@"m_ArmatureT2Pos");
            m_ArmatureAt2.Value = info.GetDouble(@"m_ArmatureAt2");

            m_ArmatureT1Pos.Value = info.GetDouble(@"m_ArmatureT1Pos");
            m_ArmatureAt1.Value = info.GetDouble(@"m_ArmatureAt1");

            m_haveTopReinforcement.Value = info.GetBoolean(@"m_haveTopReinforcement");
            m_TReinforcementWidth.Value = info.GetDouble(@"m_TReinforcementWidth");
            m_TReinforcementHeight.Value = info.GetDouble(@"m_TReinforcementHeight");

            m_haveBottomReinforcement.Value = info.GetBoolean(@"m_haveBottomReinforcement");
            m_BReinforcementWidth.Value = info.GetDouble(@"m_BReinforcementWidth");
            m_BReinforcementHeight.Value = info.GetDouble(@"m_BReinforcementHeight");

            m_haveLeftReinforcement.Value = info.GetBoolean(@"m_haveLeftReinforcement");
            m_haveRightReinforcement.Value = info.GetBoolean(@"m_haveRightReinforcement");

            m_LRReinforcementWidth.Value = info.GetDouble(@"m_LRReinforcementWidth");
            m_LRReinforcementHeight.Value = info.GetDouble(@"m_LRReinforcementHeight");

            m_CHeight.Value = info.GetDouble(@"m_CHeight");

            m_Armature1Pos.Value = info.GetDouble(@"m_Armature1Pos");
            m_ArmatureAs1.Value = info.GetDouble(@"m_ArmatureAs1");

            m_Armature2Pos.Value = info.GetDouble(@"m_Armature2Pos");
            m_ArmatureAs2.Value = info.GetDouble(@"m_ArmatureAs2");

            m_Armature3Pos.Value = info.GetDouble(@"m_Armature3Pos");
            m_ArmatureAs3.Value = info.GetDouble(@"m_ArmatureAs3");
            // Read with GetInt32, so the field holds a boxed int as the int getter requires.
            m_Armature_As3_NoOfRods.Value = info.GetInt32(@"m_Armature_As3_NoOfRods");

            // Files at "1.1" or earlier lack the three effective deck values. They get fixed
            // defaults of 100000, 1000 and 26, not the zeros a new section gets.
            if (string.Compare(theVersionString, "1.1") > 0)
            {
                m_ISheet_zG_eff.Value = info.GetDouble(@"m_ISheet_zG_eff");
                m_ISheet_Iy_eff.Value = info.GetDouble(@"m_ISheet_Iy_eff");
                m_ISheet_Aeff.Value = info.GetDouble(@"m_ISheet_Aeff");
            }
            else
            {
                m_ISheet_zG_eff.Value = 100000d;
                m_ISheet_Iy_eff.Value = 1000d;
                m_ISheet_Aeff.Value = 26d;
            }

            // These five deck dimensions are read for every version, so every accepted file must
            // contain them.
            m_ISheet_H.Value = info.GetDouble(@"m_ISheet_H");
            m_ISheet_tw.Value = info.GetDouble(@"m_ISheet_tw");
            m_ISheet_bwc.Value = info.GetDouble(@"m_ISheet_bwc");
            m_ISheet_bwe.Value = info.GetDouble(@"m_ISheet_bwe");
            m_ISheet_t.Value = info.GetDouble(@"m_ISheet_t");

            // The test is >= "2.0": a "2.0" file reads m and k, while "1.1" or any earlier version
            // gets 0 for both.
            if (string.Compare(theVersionString, "2.0") >= 0)
            {
                m_ISheet_m.Value = info.GetDouble(@"m_ISheet_m");
                m_ISheet_k.Value = info.GetDouble(@"m_ISheet_k");
            }
            else
            {
                m_ISheet_m.Value = 0d;
                m_ISheet_k.Value = 0d;
            }
            if (string.Compare(theVersionString, "3.0") >= 0)
            {
                // If any of the four entries is missing, GetDouble throws and the catch sets all
                // four to 0, including any already read before the failing key.
                try
                {
                    m_ISheet_r.Value = info.GetDouble(@"m_ISheet_r");
                    m_ISheet_tmetallic_coating.Value = info.GetDouble(@"m_ISheet_tmetallic_coating");
                    // These two keys have no m_ prefix, unlike the rest, and must stay identical
                    // to the names GetObjectData writes.
                    m_ISheet_Weff_neg.Value = info.GetDouble(@"ISheet_Weff_neg");
                    m_ISheet_Weff_pos.Value = info.GetDouble(@"ISheet_Weff_pos");
                }
                catch
                {
                    // fall back to default values
                    m_ISheet_r.Value = 0d;
                    m_ISheet_tmetallic_coating.Value = 0d;
                    m_ISheet_Weff_neg.Value = 0d;
                    m_ISheet_Weff_pos.Value = 0d;
                }

            }
            else
            {
                // Versions before "3.0" get the same zeros as the failed read above.
                m_ISheet_r.Value = 0d;
                m_ISheet_tmetallic_coating.Value = 0d;
                m_ISheet_Weff_neg.Value = 0d;
                m_ISheet_Weff_pos.Value = 0d;
            }
        }

        // serialize you object
        public void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            // save version first, read back first to decide how to init class
            info.AddValue("SectionTypeVersion", "3.0");
            // Writes the boxed Value of every field under its key. The keys must match the ones
            // the protected constructor reads, including the ones it reads only for some versions.
            info.AddValue("m_SectionTypeID", m_SectionTypeID.Value);
                 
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
            
            info.AddValue("m_CHeight", m_CHeight.Value);

            info.AddValue("m_hf", m_hf.Value);

            info.AddValue("m_Armature1Pos", m_Armature1Pos.Value);
            info.AddValue("m_ArmatureAs1", m_ArmatureAs1.Value);
          
            info.AddValue("m_Armature2Pos", m_Armature2Pos.Value);
            info.AddValue("m_ArmatureAs2", m_ArmatureAs2.Value);
           
            info.AddValue("m_Armature3Pos", m_Armature3Pos.Value);
            info.AddValue("m_ArmatureAs3", m_ArmatureAs3.Value);
            // Stored as the boxed int the field holds, so it matches the GetInt32 read on the way
            // back.
            info.AddValue("m_Armature_As3_NoOfRods", m_Armature_As3_NoOfRods.Value);
          
            info.AddValue("m_ArmatureT1Pos", m_ArmatureT1Pos.Value);
            info.AddValue("m_ArmatureAt1", m_ArmatureAt1.Value);

            // Designations are written with their current characters. Reading them back still runs
            // the Ö replacement, which leaves Phi text unchanged.
            info.AddValue("m_ArmatureL1Designation", m_ArmatureL1Designation.Value);
            info.AddValue("m_ArmatureL2Designation", m_ArmatureL2Designation.Value);
            info.AddValue("m_ArmatureL3Designation", m_ArmatureL3Designation.Value);
            info.AddValue("m_ArmatureT1Designation", m_ArmatureT1Designation.Value);
            info.AddValue("m_ArmatureT2Designation", m_ArmatureT2Designation.Value);
            
            info.AddValue("m_ArmatureT2Pos", m_ArmatureT2Pos.Value);
            info.AddValue("m_ArmatureAt2", m_ArmatureAt2.Value);

            // iron sheet                       
            info.AddValue("m_ISheet_zG_eff", m_ISheet_zG_eff.Value);
            info.AddValue("m_ISheet_Iy_eff", m_ISheet_Iy_eff.Value);
            info.AddValue("m_ISheet_Aeff", m_ISheet_Aeff.Value);
            info.AddValue("m_ISheet_H", m_ISheet_H.Value);
            info.AddValue("m_ISheet_tw", m_ISheet_tw.Value);
            info.AddValue("m_ISheet_bwc", m_ISheet_bwc.Value);
            info.AddValue("m_ISheet_bwe", m_ISheet_bwe.Value);
            info.AddValue("m_ISheet_t", m_ISheet_t.Value);
            info.AddValue("m_ISheet_m", m_ISheet_m.Value);
            info.AddValue("m_ISheet_k", m_ISheet_k.Value);
            info.AddValue("m_ISheet_r", m_ISheet_r.Value);
            info.AddValue("m_ISheet_tmetallic_coating", m_ISheet_tmetallic_coating.Value);
            // Written without the m_ prefix to match the reader's keys for these two values.
            info.AddValue("ISheet_Weff_neg", m_ISheet_Weff_neg.Value);
            info.AddValue("ISheet_Weff_pos", m_ISheet_Weff_pos.Value);
        }      
        #endregion
    }
}
