/*
 * Holds the data of a composite slab section type: the construction method, reinforcement
 * positions, areas and designations, and the dimensions and effective properties of the profiled
 * sheet. Every value lives in a FieldWithUndo created by CreateFieldsWithUndo, which must run
 * before any field is read or written, and the public properties unbox those values. The main
 * constructor writes defaults and then calls SheetCalculateInertials, which models the sheet as a
 * welded I-section and uses the section-properties processor to get its effective area, inertia
 * and centroid. The construction method decides which fields Equals and CopyFrom compare and copy,
 * and its setter clears hpredalle for every method other than PREFAB_CONCRETE_BASE. Serialization
 * writes version 1.2 and still reads older streams, filling the later fields with defaults.
 */
using System;
using BuildingStruct.Section;
using System.Runtime.Serialization;
using BuildingMath;
using BuildingKernel;
using EC3.Tools.Tool_SectionProperties.Objects_SectionProperties;
using EC3.Tools.Tool_SectionProperties;
using BasicEnums;

namespace BuildingStruct.Section
{
    /// <summary>
    /// Composite slab section type (profiled steel sheet and concrete).
    /// </summary>
    [Serializable]
    public class CompositeSlabSectionType : PlateSectionType, ISerializable, ICloneable
    {

        // New in Version 1.1
        private BuildingKernel.FieldWithUndo m_hf;

        // Nou in Version 1.2
        private BuildingKernel.FieldWithUndo m_hpredalle;   //hf = hpredalle + hdala + hchituire (PE300g->50+100+3?)
 
        // constructie slice monolite
        private BuildingKernel.FieldWithUndo m_ConcreteConstructionMethod;

        /// <summary>
        /// Pozitia armaturii 1 (fata in care se introduce As1) - masurata de la suprafata superioara
        /// </summary>
        private BuildingKernel.FieldWithUndo m_Armature1Pos;

        /// <summary>
        /// Aria armaturii principale (in cm2)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureAs1;

        /// <summary>
        /// Desemnarea armaturii 1 (longitudinala)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureL1Designation;

        /// <summary>
        /// Pozitia armaturii 2 (fata in care se introduce As2) - masurata de la suprafata superioara
        /// </summary>
        private BuildingKernel.FieldWithUndo m_Armature2Pos;

        /// <summary>
        /// Aria armaturii 2 (longitudinala) (in cm2)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureAs2;

        /// <summary>
        /// Desemnarea armaturii 2 (longitudinala)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureL2Designation;

        /// <summary>
        /// Pozitia armaturii 3 (fata in care se introduce As3) - masurata de la suprafata superioara
        /// </summary>
        private BuildingKernel.FieldWithUndo m_Armature3Pos;

        /// <summary>
        /// Aria armaturii 3 (longitudinala) (in cm2)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureAs3;

        /// <summary>
        /// Desemnarea armaturii 3 (longitudinala)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureL3Designation;

        /// <summary>
        /// Numarul de bare ce definesc Armature As3 (in consecinta sunt definite N desenate, si modificarea lui 
        ///  ArmaturaAs3 inseamna schimbarea lui Desemnare )
        /// </summary>
        private BuildingKernel.FieldWithUndo m_Armature_As3_NoOfRods;

        /// <summary>
        /// Pozitia armaturii 1 (fata in care se introduce As1) - masurata de la suprafata superioara
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureT1Pos;

        /// <summary>
        /// Aria armaturii 1 (longitudinala) (in cm2)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureAt1;

        /// <summary>
        /// Desemnarea strabina 1
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureT1Designation;

        /// <summary>
        /// Pozitia armaturii 2 (fata in care se introduce As2) - masurata de la suprafata superioara
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureT2Pos;

        /// <summary>
        /// Aria armaturii 2 (longitudinala) (in cm2)
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureAt2;

        /// <summary>
        /// Desemnarea armaturii 2
        /// </summary>
        private BuildingKernel.FieldWithUndo m_ArmatureT2Designation;

          /// <summary>
          /// Effective sheet centroid, inertia and area; SheetCalculateInertials overwrites them
          /// from the processor's zG, Iy and A outputs, so values set by hand or through
          /// SetIronSheet last only until its next successful call.
          /// </summary>
          private BuildingKernel.FieldWithUndo m_ISheet_zG_eff;
          private BuildingKernel.FieldWithUndo m_ISheet_Iy_eff;
          private BuildingKernel.FieldWithUndo m_ISheet_Aeff;
          /// <summary>
          /// Profile dimensions that feed SheetCalculateInertials: H less t gives the web height,
          /// bwc goes to blf, tw goes to buf, t goes to both tlf and tuf, and bwe together with tw
          /// and H sets the web slope.
          /// </summary>
          private BuildingKernel.FieldWithUndo m_ISheet_H;
          private BuildingKernel.FieldWithUndo m_ISheet_tw;
          private BuildingKernel.FieldWithUndo m_ISheet_bwc;
          private BuildingKernel.FieldWithUndo m_ISheet_bwe;
          private BuildingKernel.FieldWithUndo m_ISheet_t;
          /// <summary>
          /// Stored, serialized, copied and compared like the other sheet values, but neither
          /// SetIronSheet nor SheetCalculateInertials writes them; only their own properties do.
          /// </summary>
          private BuildingKernel.FieldWithUndo m_ISheet_Mpos;
          private BuildingKernel.FieldWithUndo m_ISheet_Mneg;
          /// <summary>
          /// Written only through SetIronSheet or their properties; nothing in this class computes
          /// them, they are only stored, copied, compared and serialized.
          /// </summary>
          private BuildingKernel.FieldWithUndo m_ISheet_m;
          private BuildingKernel.FieldWithUndo m_ISheet_k;




        /// <summary>
        /// Builds a section with defaults: zero for positions, areas and computed sheet values, a
        /// fixed default sheet profile, Φ8 for every designation and the IRON_SHEET construction
        /// method.
        /// </summary>
        public CompositeSlabSectionType(string sid, double thickness, CommandHandler handler, FactoryBase factory)
            : base(sid, thickness, handler, factory)
        {
            // Must come first, because every undo field is null until this creates it and any
            // earlier .Value access would throw NullReferenceException.
            CreateFieldsWithUndo();

            m_hf.Value = 0.0;
            m_hpredalle.Value = 0.0;
            m_Armature1Pos.Value = 0.0;
            m_ArmatureAs1.Value = 0.0;
            m_Armature2Pos.Value = 0.0;
            m_ArmatureAs2.Value = 0.0;
            m_Armature3Pos.Value = 0.0;
            m_ArmatureAs3.Value = 0.0;
            // Stored as a boxed int rather than a double, because the Armature_As3_NoOfRods getter
            // unboxes to int and would throw InvalidCastException on a boxed double.
            m_Armature_As3_NoOfRods.Value = 0;
            m_ArmatureT1Pos.Value = 0.0;
            m_ArmatureAt1.Value = 0.0;
            m_ArmatureT2Pos.Value = 0.0;
            m_ArmatureAt2.Value = 0.0;
            m_ISheet_zG_eff.Value = 0.0;
            m_ISheet_Iy_eff.Value = 0.0;
            m_ISheet_Aeff.Value = 0.0;
            // Default profile dimensions; the inertia calculation at the end of this constructor
            // derives the effective values from them.
            m_ISheet_H.Value = 52.0;
            m_ISheet_tw.Value = 33.0;
            m_ISheet_bwc.Value = 186.70;// pozitiv
            m_ISheet_bwe.Value = 133.30;// negative
            m_ISheet_t.Value = 0.75;
            m_ISheet_m.Value = 0.0;
            m_ISheet_k.Value = 0.0;
            m_ISheet_Mpos.Value = 0.0;
            m_ISheet_Mneg.Value = 0.0;

            // Default designation for all five bar sets; these strings are only stored, compared,
            // copied and serialized in this class, never parsed.
            m_ArmatureL1Designation.Value = "Φ8";
            m_ArmatureL2Designation.Value = "Φ8";
            m_ArmatureL3Designation.Value = "Φ8";
            m_ArmatureT1Designation.Value = "Φ8";
            m_ArmatureT2Designation.Value = "Φ8";

            // Written to the field directly, bypassing the property setter; hpredalle is already
            // 0.0 here, so the setter's reset would change nothing.
            m_ConcreteConstructionMethod.Value = CONSTRUCTION_METHOD.IRON_SHEET;

            // Runs last so that it reads the default dimensions set above; it replaces the zero
            // Aeff, Iy_eff and zG_eff with computed values unless the processor throws.
            SheetCalculateInertials();

        }

        /// <summary>
        /// Convenience form with no command handler and no factory; both reach the base constructor
        /// as null.
        /// </summary>
        public CompositeSlabSectionType(string sid, double thickness)
            : this(sid, thickness, null, null)
        {
        }

        /// <summary>
        /// Copy constructor used by Clone. It first chains to the main constructor with the
        /// source's id, thickness, handler and factory, so the defaults and a fresh inertia
        /// calculation happen, and then it overwrites every field with the source's stored value.
        /// </summary>
        public CompositeSlabSectionType(CompositeSlabSectionType inType)
            : this(inType.ID, inType.Thickness, inType.r_Handler, inType.r_Factory)
        {
            // Copy properties
            m_hf.Value = inType.m_hf.Value;
            // Unlike CopyFrom, every field is copied whatever the construction method, including
            // hpredalle and all sheet values; the fields are written directly, so the method
            // setter's reset of hpredalle never runs.
            m_hpredalle.Value = inType.m_hpredalle.Value;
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
             // The computed sheet values are taken from the source as stored, replacing the ones
             // the chained constructor just calculated, so the copy matches the source even if
             // those values were set by hand.
             m_ISheet_zG_eff .Value= inType.m_ISheet_zG_eff .Value;
             m_ISheet_Iy_eff .Value= inType.m_ISheet_Iy_eff .Value;
             m_ISheet_Aeff .Value= inType.m_ISheet_Aeff .Value;
             m_ISheet_H .Value= inType.m_ISheet_H .Value;
             m_ISheet_tw .Value= inType.m_ISheet_tw .Value;
             m_ISheet_bwc .Value= inType.m_ISheet_bwc .Value;
             m_ISheet_bwe .Value= inType.m_ISheet_bwe .Value;
             m_ISheet_t .Value= inType.m_ISheet_t .Value;
             m_ISheet_m .Value= inType.m_ISheet_m .Value;
             m_ISheet_k .Value= inType.m_ISheet_k .Value;
             m_ISheet_Mpos .Value= inType.m_ISheet_Mpos .Value;
             m_ISheet_Mneg .Value= inType.m_ISheet_Mneg .Value;
             
            m_ConcreteConstructionMethod.Value = inType.m_ConcreteConstructionMethod.Value;
        }

        /// <summary>
        /// Models the profiled sheet as a welded I-section, lets the section-properties processor
        /// compute it and stores the first output row's A, Iy and zG in ISheet_Aeff, ISheet_Iy_eff
        /// and ISheet_zG_eff. Returns true whether or not the processor throws; after a failure the
        /// three properties keep the values they had before.
        /// </summary>
        public bool SheetCalculateInertials()
        {
            Steel_Properties_WICS InputData = new Steel_Properties_WICS();
            InputData.Input[0].aweld = 1e-9;
            InputData.Input[0].blf = ISheet_bwc;
            InputData.Input[0].buf = ISheet_tw;
            // Web height is the profile height minus one sheet thickness; with the defaults that
            // is 52 − 0.75 = 51.25.
            InputData.Input[0].hw = ISheet_H - ISheet_t;
            InputData.Input[0].sectionName = "dummy";
            InputData.Input[0].sectionSymbol = "dummy";
            InputData.Input[0].tlf = ISheet_t;
            InputData.Input[0].tuf = ISheet_t;
            // atan(2H/|bwe − tw|) is the web angle whose tangent is H over half the width
            // difference; a wall of thickness t at angle θ spans t/sin θ horizontally, and the
            // factor 2 gives two such walls. Defaults: |133.3 − 33| = 100.3, 104/100.3 ≈ 1.037, θ
            // ≈ 46.0°, sin θ ≈ 0.720, so tw ≈ 1.5/0.720 ≈ 2.08. If bwe equals tw the division
            // gives infinity, θ is 90° and tw is 2t; if H is also 0 the result is NaN.
            InputData.Input[0].tw = 2 * ISheet_t / Math.Sin(Math.Atan(2 * ISheet_H / Math.Abs(ISheet_bwe - ISheet_tw)));

            Processor_SectionProperties Impl = new Processor_SectionProperties(InputData);

            try
            {
                // Process fills the output table; the data is then copied out of the processor
                // before row 0's cells are unboxed as double.
                Impl.Process();
                InputData = (Steel_Properties_WICS)Impl.GetData().Copy();

                // Each of these three casts can throw, for example when row 0 is missing or a cell
                // is not a double; any assignment made before the throw stays stored.
                ISheet_Aeff = (double)InputData.Output.Rows[0]["A"];
                ISheet_Iy_eff = (double)InputData.Output.Rows[0]["Iy"];
                ISheet_zG_eff = (double)InputData.Output.Rows[0]["zG"];
            }
            catch (Exception ex)
            {
                // Records the failure in the local data set's Error table, taking message, base
                // exception and stack trace from the inner exception when there is one and from
                // the exception itself otherwise.
                InputData.Tables["Error"].Rows[0]["flag"] = true;
                if (ex.InnerException != null)
                {
                    InputData.Tables["Error"].Rows[0]["ExceptionMessage"] = ex.InnerException.Message;
                    InputData.Tables["Error"].Rows[0]["BaseException"] = ex.InnerException.GetBaseException().ToString();
                    InputData.Tables["Error"].Rows[0]["StackTrace"] = ex.InnerException.StackTrace;
                }
                else
                {
                    InputData.Tables["Error"].Rows[0]["ExceptionMessage"] = ex.Message;
                    InputData.Tables["Error"].Rows[0]["BaseException"] = ex.GetBaseException().ToString();
                    InputData.Tables["Error"].Rows[0]["StackTrace"] = ex.StackTrace;
                }

                // Sets every output cell to DBNull, walking rows and columns from the last to the
                // first; any exception raised while clearing is swallowed.
                try
                {
                    for (int i = InputData.Tables["Output"].Rows.Count; i > 0; i--)
                    {
                        for (int j = InputData.Tables["Output"].Columns.Count; j > 0; j--)
                        {
                            InputData.Tables["Output"].Rows[i - 1][(j - 1)] = System.DBNull.Value;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            // Reached both after success and after a handled failure.
            return true;
        }


      
        /// <summary>
        /// The getter unboxes the stored enum. The setter stores the new method first and then, for
        /// any method other than PREFAB_CONCRETE_BASE, sets hpredalle to 0.0 through its property.
        /// </summary>
        public CONSTRUCTION_METHOD ConcreteConstructionMethod
        {
            get
            {
                return (CONSTRUCTION_METHOD) m_ConcreteConstructionMethod.Value;
            }
            set
            {
                m_ConcreteConstructionMethod.Value = value;
                if (value != CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
                {
                    hpredalle = 0.0;
                }
            }
        }

        /// <summary>
        /// Nothing here checks the construction method, so a nonzero value can be set while the
        /// method is not PREFAB_CONCRETE_BASE; Equals and CopyFrom then ignore it, while the copy
        /// constructor and serialization keep it.
        /// </summary>
        public double hpredalle
        {
            get { return (double)m_hpredalle.Value; }
            set { m_hpredalle.Value = value; }
        }
        /// <summary>
        /// Plain storage with no setter logic; Equals and CopyFrom compare and copy it for every
        /// construction method.
        /// </summary>
        public double hf
        {
            get { return (double)m_hf.Value; }
            set { m_hf.Value = value; }
        }

        /// <summary>
        /// Pozitia armaturii 1 (fata in care se introduce As1) - masurata de la suprafata superioara
        /// </summary>
        public double Armature1Pos
        {
            // Each armature property unboxes its undo field's value, so the field must hold a
            // boxed double; a boxed int stored there would make the getter throw
            // InvalidCastException.
            get { return (double)m_Armature1Pos.Value; }
            set { m_Armature1Pos.Value = value; }
        }

        /// <summary>
        /// Aria armaturii principale (in cm2)
        /// </summary>
        public double ArmatureAs1
        {
            get { return (double)m_ArmatureAs1.Value; }
            set { m_ArmatureAs1.Value = value; }
        }

        /// <summary>
        /// Desemnarea armaturii 1 (longitudinala)
        /// </summary>
        public string ArmatureL1Designation
        {
            // Designation properties cast to string, which passes null through; the constructors
            // start every designation at Φ8.
            get { return (string)m_ArmatureL1Designation.Value; }
            set { m_ArmatureL1Designation.Value = value; }
        }

        /// <summary>
        /// Pozitia armaturii 2 (fata in care se introduce As2) - masurata de la suprafata superioara
        /// </summary>
        public double Armature2Pos
        {
            get
            {
                return (double)m_Armature2Pos.Value;
            }
            set
            {
                m_Armature2Pos.Value = value;
            }
        }

        /// <summary>
        /// Aria armaturii 2 (longitudinala) (in cm2)
        /// </summary>
        public double ArmatureAs2
        {
            get
            {
                return (double)m_ArmatureAs2.Value;
            }
            set
            {
                m_ArmatureAs2.Value = value;
            }
        }

        /// <summary>
        /// Desemnarea armaturii 2 (longitudinala)
        /// </summary>
        public string ArmatureL2Designation
        {
            get { return (string)m_ArmatureL2Designation.Value; }
            set { m_ArmatureL2Designation.Value = value; }
        }

        /// <summary>
        /// Pozitia armaturii 3 (fata in care se introduce As3) - masurata de la suprafata superioara
        /// </summary>
        public double Armature3Pos
        {
            get
            {
                return (double)m_Armature3Pos.Value;
            }
            set
            {
                m_Armature3Pos.Value = value;
            }
        }


        /// <summary>
        /// Aria armaturii 3 (longitudinala) (in cm2)
        /// </summary>
        public double ArmatureAs3
        {
            get
            {
                return (double)m_ArmatureAs3.Value;
            }
            set
            {
                m_ArmatureAs3.Value = value;
            }
        }

        /// <summary>
        /// Desemnarea armaturii 3 (longitudinala)
        /// </summary>
        public string ArmatureL3Designation
        {
            get { return (string)m_ArmatureL3Designation.Value; }
            set { m_ArmatureL3Designation.Value = value; }
        }

        /// <summary>
        /// Numarul de bare ce definesc Armature As3 (in consecinta sunt definite N desenate, si modificarea lui 
        ///  ArmaturaAs3 inseamna schimbarea lui Desemnare )
        /// </summary>
        public int Armature_As3_NoOfRods
        {
            get
            {
                // Unboxes to int; the constructor stores the int literal 0 and deserialization
                // reads it with GetInt32, so the stored type matches this cast.
                return (int)m_Armature_As3_NoOfRods.Value;
            }
            set
            {
                m_Armature_As3_NoOfRods.Value = value;
            }
        }

        /// <summary>
        /// Pozitia armaturii 1 (fata in care se introduce As1) - masurata de la suprafata superioara
        /// </summary>
        public double ArmatureT1Pos
        {
            get
            {
                return (double)m_ArmatureT1Pos.Value;
            }
            set
            {
                m_ArmatureT1Pos.Value = value;
            }
        }

        /// <summary>
        /// Aria armaturii 1 (longitudinala) (in cm2)
        /// </summary>
        public double ArmatureAt1
        {
            get
            {
                return (double)m_ArmatureAt1.Value;
            }
            set
            {
                m_ArmatureAt1.Value = value;
            }
        }

        /// <summary>
        /// Desemnarea strabina 1
        /// </summary>
        public string ArmatureT1Designation
        {
            get
            {
                return (string)m_ArmatureT1Designation.Value;
            }
            set
            {
                m_ArmatureT1Designation.Value = value;
            }
        }

        /// <summary>
        /// Pozitia armaturii 2 (fata in care se introduce As2) - masurata de la suprafata superioara
        /// </summary>
        public double ArmatureT2Pos
        {
            get
            {
                return (double)m_ArmatureT2Pos.Value;
            }
            set
            {
                m_ArmatureT2Pos.Value = value;

            }
        }

        /// <summary>
        /// Aria armaturii 2 (longitudinala) (in cm2)
        /// </summary>
        public double ArmatureAt2
        {
            get
            {
                return (double)m_ArmatureAt2.Value;
            }
            set
            {
                m_ArmatureAt2.Value = value;

            }
        }


        /// <summary>
        /// Desemnarea armaturii 2
        /// </summary>
        public string ArmatureT2Designation
        {
            get
            {
                return (string)m_ArmatureT2Designation.Value;
            }
            set
            {
                m_ArmatureT2Designation.Value = value;

            }
        }


        public double ISheet_zG_eff
        {
            // All sheet properties follow one pattern: a double unboxed on read and written
            // straight to the undo field. Changing H, tw, bwc, bwe or t does not rerun
            // SheetCalculateInertials, so the effective values stay as last computed until it is
            // called again.
            get { return (double)m_ISheet_zG_eff.Value; }
            set { m_ISheet_zG_eff.Value = value; }
        }
        public double ISheet_Iy_eff
        {
            get { return (double)m_ISheet_Iy_eff.Value; }
            set { m_ISheet_Iy_eff.Value = value; }
        }
        public double ISheet_Aeff
        {
            get { return (double)m_ISheet_Aeff.Value; }
            set { m_ISheet_Aeff.Value = value; }
        }
        public double ISheet_H
        {
            get { return (double)m_ISheet_H.Value; }
            set { m_ISheet_H.Value = value; }
        }
        public double ISheet_tw
        {
            get { return (double)m_ISheet_tw.Value; }
            set { m_ISheet_tw.Value = value; }
        }
        public double ISheet_bwc
        {
            get { return (double)m_ISheet_bwc.Value; }
            set { m_ISheet_bwc.Value = value; }
        }
        public double ISheet_bwe
        {
            get { return (double)m_ISheet_bwe.Value; }
            set { m_ISheet_bwe.Value = value; }
        }
        public double ISheet_t
        {
            get { return (double)m_ISheet_t.Value; }
            set { m_ISheet_t.Value = value; }
        }
        public double ISheet_m
        {
            get { return (double)m_ISheet_m.Value; }
            set { m_ISheet_m.Value = value; }
        }
        public double ISheet_k
        {
            get { return (double)m_ISheet_k.Value; }
            set { m_ISheet_k.Value = value; }
        }
        public double ISheet_Mpos
        {
            get { return (double)m_ISheet_Mpos.Value; }
            set { m_ISheet_Mpos.Value = value; }
        }
        public double ISheet_Mneg
        {
            get { return (double)m_ISheet_Mneg.Value; }
            set { m_ISheet_Mneg.Value = value; }
        }

        /// <summary>
        /// Stores fi divided by divR1 as As1; for example SetAs1(2.0, 0.5) stores 4.0. A zero
        /// divisor gives infinity, or NaN when fi is also zero, without an exception, since both
        /// are doubles.
        /// </summary>
        public void SetAs1(double fi, double divR1)
        {
            m_ArmatureAs1.Value = fi / divR1;
        }

        /// <summary>
        /// Same division as SetAs1, stored as As2.
        /// </summary>
        public void SetAs2(double fi, double divR2)
        {
            m_ArmatureAs2.Value = fi / divR2;
        }

        /// <summary>
        /// Same division, stored as the first transverse area At1.
        /// </summary>
        public void SetAt1(double fi, double divRt)
        {
            m_ArmatureAt1.Value = fi / divRt;
        }

        /// <summary>
        /// Same division, stored as the second transverse area At2.
        /// </summary>
        public void SetAt2(double fi, double divRt)
        {
            m_ArmatureAt2.Value = fi / divRt;
        }

        /// <summary>
        /// Same effect as the hf property setter.
        /// </summary>
        public void Sethf(double val)
        {
            m_hf.Value = val;
        }
        /// <summary>
        /// Writes the field directly, so nothing ties the value to the construction method, unlike
        /// the reset done by the ConcreteConstructionMethod setter.
        /// </summary>
        public void Sethpredalle(double val)
        {
            m_hpredalle.Value = val;
        }
        /// <summary>
        /// Writes ten sheet values at once without recalculating anything; Mpos and Mneg stay
        /// unchanged, and a later successful SheetCalculateInertials call replaces the zG_eff,
        /// Iy_eff and Aeff given here.
        /// </summary>
        public void SetIronSheet(double zG_eff, double Iy_eff , double Aeff ,double H,double tw ,double bwc ,double bwe ,double t,double m , double k)
        {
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
        }

        /// <summary>
        /// Creates one undo field per stored value, each given this instance as its owner. The main
        /// and deserialization constructors both call it before touching any field, so a field
        /// added to the class must also be created here or its first access throws.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
          

            m_hf = new BuildingKernel.FieldWithUndo(this);
            m_hpredalle = new BuildingKernel.FieldWithUndo(this);

            m_Armature1Pos = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureAs1 = new BuildingKernel.FieldWithUndo(this);
            m_Armature2Pos = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureAs2 = new BuildingKernel.FieldWithUndo(this);
            m_Armature3Pos = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureAs3 = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureT1Pos = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureAt1 = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureT2Pos = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureAt2 = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureL1Designation = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureL2Designation = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureL3Designation = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureT1Designation = new BuildingKernel.FieldWithUndo(this);
            m_ArmatureT2Designation = new BuildingKernel.FieldWithUndo(this);
            m_Armature_As3_NoOfRods = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_zG_eff = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_Iy_eff = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_Aeff = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_H = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_tw = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_bwc = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_bwe = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_t = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_k = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_m = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_Mpos = new BuildingKernel.FieldWithUndo(this);
            m_ISheet_Mneg = new BuildingKernel.FieldWithUndo(this);

           // slice monolite
            m_ConcreteConstructionMethod = new BuildingKernel.FieldWithUndo(this);
        }


        /// <summary>
        /// Serialization support. Called on serialization for write.
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data is written first; every key below must match a key read by the
            // serialization constructor.
            base.GetObjectData(info, context);
            
            // Version tag checked on read: streams newer than 1.2 are rejected, and the fields
            // added in 1.1 and 1.2 are read only when the tag is at least that version.
            info.AddValue("CompositeSlabSectionVersion", "1.2");

            info.AddValue("m_hf", m_hf.Value);
            info.AddValue("m_hpredalle", m_hpredalle.Value);
            info.AddValue("m_Armature1Pos", m_Armature1Pos.Value);
            info.AddValue("m_ArmatureAs1", m_ArmatureAs1.Value);
            info.AddValue("m_Armature2Pos", m_Armature2Pos.Value);
            info.AddValue("m_ArmatureAs2", m_ArmatureAs2.Value);
            info.AddValue("m_Armature3Pos", m_Armature3Pos.Value);
            info.AddValue("m_ArmatureAs3", m_ArmatureAs3.Value);
            info.AddValue("m_Armature_As3_NoOfRods", m_Armature_As3_NoOfRods.Value);
            info.AddValue("m_ArmatureT1Pos", m_ArmatureT1Pos.Value);
            info.AddValue("m_ArmatureAt1", m_ArmatureAt1.Value);
            info.AddValue("m_ArmatureL1Designation", m_ArmatureL1Designation.Value);
            info.AddValue("m_ArmatureL2Designation", m_ArmatureL2Designation.Value);
            info.AddValue("m_ArmatureL3Designation", m_ArmatureL3Designation.Value);
            info.AddValue("m_ArmatureT1Designation", m_ArmatureT1Designation.Value);
            info.AddValue("m_ArmatureT2Designation", m_ArmatureT2Designation.Value);
            info.AddValue("m_ArmatureT2Pos", m_ArmatureT2Pos.Value);
            info.AddValue("m_ArmatureAt2", m_ArmatureAt2.Value);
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
            info.AddValue("m_ISheet_Mpos", m_ISheet_Mpos.Value);
            info.AddValue("m_ISheet_Mneg", m_ISheet_Mneg.Value);

          
            // Adaugat in versiunea 1.1
            info.AddValue("m_ConcreteConstructionMethod", m_ConcreteConstructionMethod.Value);
        }

        /// <summary>
        /// Serialization constructor. Called on deserialization for read.
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Serialization context</param>
        protected CompositeSlabSectionType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The tag is compared as a string, so for example "1.3" is rejected below, while "1.0"
            // passes and gets defaults for the construction method and hpredalle.
            string version = info.GetString("CompositeSlabSectionVersion");

            if (string.Compare(version, "1.2") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            // Fields must exist before the values read below are stored. The main constructor does
            // not run on this path, so neither its defaults nor SheetCalculateInertials apply, and
            // the effective sheet values are used exactly as read.
            CreateFieldsWithUndo();

            // These keys are read whatever the version; SerializationInfo's GetDouble, GetString
            // and GetInt32 throw SerializationException when a key is absent.
            m_hf.Value = info.GetDouble("m_hf");
            m_ArmatureL1Designation.Value = info.GetString("m_ArmatureL1Designation");
            m_ArmatureL2Designation.Value = info.GetString("m_ArmatureL2Designation");
            m_ArmatureL3Designation.Value = info.GetString("m_ArmatureL3Designation");
            m_ArmatureT1Designation.Value = info.GetString("m_ArmatureT1Designation");
            m_ArmatureT2Designation.Value = info.GetString("m_ArmatureT2Designation");
            m_ArmatureT2Pos.Value = info.GetDouble("m_ArmatureT2Pos");
            m_ArmatureAt2.Value = info.GetDouble("m_ArmatureAt2");
            m_ArmatureT1Pos.Value = info.GetDouble("m_ArmatureT1Pos");
            m_ArmatureAt1.Value = info.GetDouble("m_ArmatureAt1");
            m_Armature1Pos.Value = info.GetDouble("m_Armature1Pos");
            m_ArmatureAs1.Value = info.GetDouble("m_ArmatureAs1");
            m_Armature2Pos.Value = info.GetDouble("m_Armature2Pos");
            m_ArmatureAs2.Value = info.GetDouble("m_ArmatureAs2");
            m_Armature3Pos.Value = info.GetDouble("m_Armature3Pos");
            m_ArmatureAs3.Value = info.GetDouble("m_ArmatureAs3");
            m_Armature_As3_NoOfRods.Value = info.GetInt32("m_Armature_As3_NoOfRods");

            m_ISheet_zG_eff.Value = info.GetDouble("m_ISheet_zG_eff");
            m_ISheet_Iy_eff.Value = info.GetDouble("m_ISheet_Iy_eff");
            m_ISheet_Aeff.Value = info.GetDouble("m_ISheet_Aeff");
            m_ISheet_H.Value = info.GetDouble("m_ISheet_H");
            m_ISheet_tw.Value = info.GetDouble("m_ISheet_tw");
            m_ISheet_bwc.Value = info.GetDouble("m_ISheet_bwc");
            m_ISheet_bwe.Value = info.GetDouble("m_ISheet_bwe");
            m_ISheet_t.Value = info.GetDouble("m_ISheet_t");

            m_ISheet_m.Value = info.GetDouble("m_ISheet_m");
            m_ISheet_k.Value = info.GetDouble("m_ISheet_k");

            m_ISheet_Mpos.Value = info.GetDouble("m_ISheet_Mpos");
            m_ISheet_Mneg.Value = info.GetDouble("m_ISheet_Mneg");


            // slice monolite
            if (string.Compare(version, "1.1") >= 0)
            {
                // The enum is stored straight into the field, so the property setter's hpredalle
                // reset is skipped; hpredalle is set from the version check below in any case.
                m_ConcreteConstructionMethod.Value = (CONSTRUCTION_METHOD)info.GetValue("m_ConcreteConstructionMethod", typeof(CONSTRUCTION_METHOD));

            }
            else
            {
                // Streams older than 1.1 go through the property; IRON_SHEET makes the setter zero
                // hpredalle, which the 1.2 check below then sets again.
                ConcreteConstructionMethod = CONSTRUCTION_METHOD.IRON_SHEET;
            }

            if (string.Compare(version, "1.2") >= 0)
            {
                // Only 1.2 streams carry hpredalle; older ones get 0.0.
                m_hpredalle.Value = info.GetDouble("m_hpredalle");
            }
            else
            {
                m_hpredalle.Value =0.0;
            }
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a clone of this slab section.
        /// </summary>
        /// <returns>A clone of this slab section.</returns>
        public override Object Clone()
        {
            // Built through the copy constructor, so the clone shares this instance's handler and
            // factory references and copies every field value.
            return new CompositeSlabSectionType(this);
        }

        #endregion

        #region Equality Operators

        /// <summary>
        /// Null-aware: two nulls are equal and a null left operand is unequal to any non-null one;
        /// otherwise Equals decides, and a null right operand fails its type test there and yields
        /// false.
        /// </summary>
        public static bool operator == (CompositeSlabSectionType c1 , CompositeSlabSectionType c2)
        {
            if ((object)c1 == null)
            {
                return (object)c2 == null;
            }
            return c1.Equals(c2);
        }
        public static bool operator != (CompositeSlabSectionType c1 , CompositeSlabSectionType c2)
        {
            return !(c1 == c2);
        }

        /// <summary>
        /// Only the construction method and the base class's dimension check count here;
        /// reinforcement, hf, hpredalle and sheet values are ignored. Both results are computed
        /// before they are combined, so base.DimEquals runs for every matching type.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is CompositeSlabSectionType)
            {
                CompositeSlabSectionType c = obj as CompositeSlabSectionType;
                bool equals = true;
                equals = equals && c.ConcreteConstructionMethod == ConcreteConstructionMethod;
                bool res = base.DimEquals(obj);
                return equals && res;
            }
            return false;
        }
        /// <summary>
        /// Different construction methods make the objects unequal at once. Sheet values are
        /// compared only for IRON_SHEET and hpredalle only for PREFAB_CONCRETE_BASE, while hf, all
        /// reinforcement and the base fields are compared for every method. Doubles are compared
        /// exactly, without the tolerance that the HasReinf properties use.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is CompositeSlabSectionType)
            {
                CompositeSlabSectionType c = obj as CompositeSlabSectionType;
                bool equals = true;
                if (ConcreteConstructionMethod != c.ConcreteConstructionMethod)
                {
                    return false;
                }
                if (ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                {

                    equals = equals && ISheet_zG_eff == c.ISheet_zG_eff;
                    equals = equals && ISheet_Iy_eff == c.ISheet_Iy_eff;
                    equals = equals && ISheet_Aeff == c.ISheet_Aeff;
                    equals = equals && ISheet_H == c.ISheet_H;
                    equals = equals && ISheet_tw == c.ISheet_tw;
                    equals = equals && ISheet_bwc == c.ISheet_bwc;
                    equals = equals && ISheet_bwe == c.ISheet_bwe;

                    equals = equals && ISheet_t == c.ISheet_t;
                    equals = equals && ISheet_k == c.ISheet_k;
                    equals = equals && ISheet_m == c.ISheet_m;

                    equals = equals && ISheet_Mpos == c.ISheet_Mpos;
                    equals = equals && ISheet_Mneg == c.ISheet_Mneg;

                }
                else if (ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
                {
                    equals = equals && hpredalle == c.hpredalle;
                }
                equals = equals && hf == c.hf;
                equals = equals && Armature1Pos == c.Armature1Pos;
                equals = equals && ArmatureAs1 == c.ArmatureAs1;
                equals = equals && Armature2Pos == c.Armature2Pos;
                equals = equals && ArmatureAs2 == c.ArmatureAs2;
                equals = equals && Armature3Pos == c.Armature3Pos;
                equals = equals && ArmatureAs3 == c.ArmatureAs3;
                equals = equals && ArmatureT1Pos == c.ArmatureT1Pos;
                equals = equals && ArmatureAt1 == c.ArmatureAt1;
                equals = equals && ArmatureT2Pos == c.ArmatureT2Pos;
                equals = equals && ArmatureAt2 == c.ArmatureAt2;
                // The string == operator compares contents, so equal texts match and two null
                // designations count as equal.
                equals = equals && ArmatureL1Designation == c.ArmatureL1Designation;
                equals = equals && ArmatureL2Designation == c.ArmatureL2Designation;
                equals = equals && ArmatureL3Designation == c.ArmatureL3Designation;
                equals = equals && ArmatureT1Designation == c.ArmatureT1Designation;
                equals = equals && ArmatureT2Designation == c.ArmatureT2Designation;
                equals = equals && Armature_As3_NoOfRods == c.Armature_As3_NoOfRods;

                // Base equality runs even when a field here already differed; the result is true
                // only when both parts agree.
                bool res = base.Equals(obj);
                return equals && res;
            }
            return false;
        }

        /// <summary>
        /// Copies all data from another CompositeSlabSectionType.
        /// </summary>
        /// <param name="obj"></param>
        public override void CopyFrom(object obj)
        {
            // An object of any other type is ignored without error and leaves this instance
            // unchanged.
            if (obj is CompositeSlabSectionType)
            {
                CompositeSlabSectionType c = obj as CompositeSlabSectionType;
                // Set first through the property so that, for any method other than
                // PREFAB_CONCRETE_BASE, hpredalle is zeroed before the branch below instead of
                // keeping this object's old value.
                ConcreteConstructionMethod = c.ConcreteConstructionMethod;
                // For methods other than IRON_SHEET this object's own sheet values are kept rather
                // than copied, matching the fields Equals skips for those methods.
                if (ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
                {

                    ISheet_zG_eff = c.ISheet_zG_eff;
                    ISheet_Iy_eff = c.ISheet_Iy_eff;
                    ISheet_Aeff = c.ISheet_Aeff;
                    ISheet_H = c.ISheet_H;
                    ISheet_tw = c.ISheet_tw;
                    ISheet_bwc = c.ISheet_bwc;
                    ISheet_bwe = c.ISheet_bwe;
                    ISheet_t = c.ISheet_t;
                    ISheet_k = c.ISheet_k;
                    ISheet_m = c.ISheet_m;
                    ISheet_Mpos = c.ISheet_Mpos;
                    ISheet_Mneg = c.ISheet_Mneg;

                }
                else if (ConcreteConstructionMethod == CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)
                {
                    hpredalle = c.hpredalle;
                }
                hf = c.hf;
                Armature1Pos = c.Armature1Pos;
                ArmatureAs1 = c.ArmatureAs1;
                Armature2Pos = c.Armature2Pos;
                ArmatureAs2 = c.ArmatureAs2;
                Armature3Pos = c.Armature3Pos;
                ArmatureAs3 = c.ArmatureAs3;
                ArmatureT1Pos = c.ArmatureT1Pos;
                ArmatureAt1 = c.ArmatureAt1;
                ArmatureT2Pos = c.ArmatureT2Pos;
                ArmatureAt2 = c.ArmatureAt2;
                ArmatureL1Designation = c.ArmatureL1Designation;
                ArmatureL2Designation = c.ArmatureL2Designation;
                ArmatureL3Designation = c.ArmatureL3Designation;
                ArmatureT1Designation = c.ArmatureT1Designation;
                ArmatureT2Designation = c.ArmatureT2Designation;
                Armature_As3_NoOfRods = c.Armature_As3_NoOfRods;

                base.CopyFrom(obj); // call it after this call copies from the clone object
            }
        }
        #endregion

        public bool HasReinfLong1
        {
            // True only when the area exceeds the general geometric tolerance; zero, negative and
            // very small areas count as no reinforcement.
            get { return ArmatureAs1 > Geometry._Comparison_General_Tolerance; }
        }
        public bool HasReinfLong2
        {
            // Same tolerance test applied to As2.
            get { return ArmatureAs2 > Geometry._Comparison_General_Tolerance; }

        }
        public bool HasReinfLong3
        {
            get { return ArmatureAs3 > Geometry._Comparison_General_Tolerance; }
        }
        /// <summary>
        /// The transverse checks apply the same tolerance test to At1 and At2.
        /// </summary>
        public bool HasReinfTrans1
        {
            get { return ArmatureAt1 > Geometry._Comparison_General_Tolerance; }
        }
        public bool HasReinfTrans2
        {
            get { return ArmatureAt2 > Geometry._Comparison_General_Tolerance; }
        }
    }
}
