/*
 * Enumerations shared across the EC3 code, for design inputs such as steel grade, section family,
 * supports and loading, and for the outcomes of single design checks. Every enum is int-backed and
 * keeps 0 for an undefined or unspecified member, so a field that is never assigned reads as that
 * member rather than as a real option. Many result enums pair a satisfied value with an
 * unsatisfied one.
 */
namespace EC3.BaseTypes
{
	public enum AXIAL_SHEAR_INTERACTION_CHECK : int
    {
        UNDEFINED = 0,
        INTERACTION = 1,
		NO_INTERACTION = 2
	}
    	
    public enum AXIAL_SHEAR_REDUCTION_CHECK : int
    {
		UNDEFINED = 0,
        REDUCE = 1,
		DO_NOT_REDUCE = 2
	}
   	
    public enum AXIS : int
    {
		UNDEFINED = 0,
        YY = 1,
		ZZ = 2
	}
    	
    public enum BENDING_AXIAL_ALLOWANCE : int
    {
		UNDEFINED = 0,
        YY = 1,
		ZZ = 2,
		YZ = 3,
		NONE = 4
	}
    	
    public enum BENDING_AXIAL_CHECK : int
    {
		UNDEFINED = 0,
        /// <summary>
        /// Odd values are satisfied outcomes and the next even value is the matching unsatisfied
        /// one, e.g. BIAXIAL_BENDING_SATISFIED_3 = 13 pairs with 14.
        /// </summary>
        BENDING_YY_SATISFIED_1 = 1,
		BENDING_YY_UNSATISFIED_1 = 2,
		BENDING_YY_SATISFIED_2 = 3,
		BENDING_YY_UNSATISFIED_2 = 4,
		BENDING_ZZ_SATISFIED_1 = 5,
		BENDING_ZZ_UNSATISFIED_1 = 6,
		BENDING_ZZ_SATISFIED_2 = 7,
		BENDING_ZZ_UNSATISFIED_2 = 8,
		BIAXIAL_BENDING_SATISFIED_1 = 9,
		BIAXIAL_BENDING_UNSATISFIED_1 = 10,
		BIAXIAL_BENDING_SATISFIED_2 = 11,
		BIAXIAL_BENDING_UNSATISFIED_2 = 12,
		BIAXIAL_BENDING_SATISFIED_3 = 13,
		BIAXIAL_BENDING_UNSATISFIED_3 = 14,
		BIAXIAL_BENDING_SATISFIED_4 = 15,
		BIAXIAL_BENDING_UNSATISFIED_4 = 16,
		BIAXIAL_BENDING_SATISFIED_5 = 17,
		BIAXIAL_BENDING_UNSATISFIED_5 = 18
	}
	
	public enum BENDING_CHECK : int
    {
    	UNDEFINED = 0,
    	SATISFIED = 1,
	    UNSATISFIED = 2
	}
    
    public enum BENDING_SHEAR_CHECK : int
    {
		UNDEFINED = 0,
        /// <summary>
        /// Same odd/even pairing, with YY outcomes in 1–6 and ZZ outcomes in 7–12, so a ZZ value is
        /// its YY counterpart plus 6 (SHEAR_YY_SATISFIED 3 → SHEAR_ZZ_SATISFIED 9).
        /// </summary>
        BENDING_YY_SATISFIED = 1,
		BENDING_YY_UNSATISFIED = 2,
		SHEAR_YY_SATISFIED = 3,
		SHEAR_YY_UNSATISFIED = 4,
		REDUCED_BENDING_YY_SATISFIED = 5,
		REDUCED_BENDING_YY_UNSATISFIED = 6,
		BENDING_ZZ_SATISFIED = 7,
		BENDING_ZZ_UNSATISFIED = 8,
		SHEAR_ZZ_SATISFIED = 9,
		SHEAR_ZZ_UNSATISFIED = 10,
		REDUCED_BENDING_ZZ_SATISFIED = 11,
		REDUCED_BENDING_ZZ_UNSATISFIED = 12
	}
    
    public enum BENDING_SHEAR_INTERACTION: int
    {
		UNDEFINED = 0,
        INTERACTION = 1,
		NO_INTERACTION = 2
	}
    
    public enum BLOCK_SHEAR_EFF_RESISTANCE : int
    {
		UNDEFINED = 0,
        SATISFIED = 1,
		UNSATISFIED = 2
	}
    
    public enum BOLTED_FLANGES : int
    {
		UNDEFINED = 0,
        UPPER = 1,
		LOWER = 2,
       	/// <summary>
       	/// BOTH equals UPPER | LOWER numerically, but the type has no Flags attribute and NONE is
       	/// 4, so each value is a separate case rather than a bit set.
       	/// </summary>
       	BOTH = 3, 
		NONE = 4
	}
    
    public enum BUCKLING_CURVE : int
    {
		UNDEFINED = 0,
        ao = 1,
		a = 2,
		b = 3,
		c = 4,
		d = 5
	}
    
    public enum BUCKLING_RESISTANCE_CHECK : int
    {
    	UNDEFINED = 0,
        SATISFIED = 1,
		UNSATISFIED = 2
	}
    
    public enum BUCK_MODE : int
    {
    	UNDEFINED = 0,
        SWAY = 1,
	    NON_SWAY = 2
    }
    
    public enum CMBC : int
    {
    	UNDEFINED = 0,
        SATISFIED = 1,
	    UNSATISFIED = 2
    }
    
    public enum COMPRESSED_SECTION_PART : int
    {
   		UNDEFINED = 0,
		/// <summary>
		/// NONE is a real result, distinct from UNDEFINED, which means the compressed part has not
		/// been determined.
		/// </summary>
		NONE = 1,
        UPPER_FLANGE = 2,
		LOWER_FLANGE = 3,
		BOTH_FLANGES = 4,
		WEB = 5,
		ENTIRE_SECTION = 6
	}
    
    public enum COMPRESSION_CHECK : int
    {
    	UNDEFINED = 0,
        SATISFIED = 1,
	    UNSATISFIED = 2
	}
    
    public enum CONNECTION_CATEGORY : int
    {
    	UNDEFINED = 0,
        C = 1,
	    OTHER = 2
    }
    
    public enum DESIGN_RESISTANCE_CHECK : int
    {
		UNDEFINED = 0,
        SATISFIED = 1,
		UNSATISFIED = 2,
		/// <summary>
		/// A third outcome besides satisfied and unsatisfied, so a value that is not SATISFIED is
		/// not necessarily UNSATISFIED.
		/// </summary>
		IS_NOT_REQUIRED = 3
	}
       	
    public enum LANGUAGE : int
    {
    	UNDEFINED = 0,
    	ENGLISH = 1,
    	/// <summary>
    	/// Only ENGLISH and GREEK get their own resource file in Language_Convertor and setters in
    	/// Speaking_Language; FRENCH and RUMANIAN fall back to the English resource.
    	/// </summary>
    	GREEK = 2,
    	FRENCH = 3,
    	RUMANIAN = 4 
    }

    public enum LOADING_CASE : int
    {
		UNDEFINED = 0,
        NsdP_MysdZ_MzsdZ = 1,
		NsdNZ_MysdZ_MzsdZ = 2,
		NsdNZ_MysdPN_MzsdZ = 3,
		NsdP_MysdPN_MzsdZ = 4,
		NsdZ_MysdZ_MzsdPN = 5,
		NsdPN_MysdZ_MzsdPN = 6,
		NsdP_MysdPN_MzsdPN = 7,
		NsdNZ_MysdPN_MzsdPN = 8
	}
    
    public enum LOADING_CONDITION : int
    {
		UNDEFINED = 0,
        END_MOMENTS = 1,
		DISTRIBUTED_LOAD = 2,
		MIDDLE_POINT = 3,
		DOUBLE_SYM_POINT = 4
	}
    
    public enum LOAD_DIRECTION : int
    {
		UNDEFINED = 0,
        DOWN = 1,
		UP = 2
	}
    
    public enum LT_BUCKLING_RESISTANCE_CHECK : int
    {
		UNDEFINED = 0,
        SATISFIED = 1,
		UNSATISFIED = 2
	}

    public enum MANUFACTURE_METHOD : int
    {
        UNDEFINED = 0,
        HOT_ROLLED = 1,
		COLD_FORMED = 2
	}
    
    public enum MEMBER_AT_NODE : int
    {
		UNDEFINED = 0,
        EXISTS = 1,
		DOES_NOT_EXIST = 2
	}
        
	public enum ROTATIONAL_RESTRAINT : int
    {
		UNDEFINED = 0,
        PINNED = 1,
		FIXED = 2,
		ROT_DOUB_CURV = 3,
		ROT_SIN_CURV = 4,
		GENERAL_CASE = 5
	}
    
   	public enum SECTION_CLASS : int
    {
    	S_CLASS_UNDEFINED = 0,
        /// <summary>
        /// Members 1–6 record outcomes that are not a numbered class, while classes 1 to 4 sit at
        /// 7–10, so class n is stored as n + 6 (S_CLASS_3 = 9).
        /// </summary>
        CLASS_IS_NOT_4 = 1,
	    BENDING_YY = 2,
		BENDING_ZZ = 3,
		IN_TENSION = 4,
		NO_CHECKING = 5,
		Nsd_GREATER_THAN_Npl = 6,
		S_CLASS_1 = 7,
		S_CLASS_2 = 8,
		S_CLASS_3 = 9,
		S_CLASS_4 = 10
    }
    
    public enum SECTION_FAMILY : int
    {
    	UNDEFINED = 0,
        RICS = 1,
	    WICS = 2,
	    L = 3,
	    SHS = 4,
	    RHS = 5,
	    CHS = 6,
	    UPN = 7,
	    BOXED = 8
    }
    
    public enum SHEAR_BUCKLING_RESISTANCE_CHECK : int
    {
		UNDEFINED = 0,
        SATISFIED = 1,
		UNSATISFIED = 2,
		/// <summary>
		/// As with DESIGN_RESISTANCE_CHECK, a third outcome at 3 besides the satisfied/unsatisfied
		/// pair.
		/// </summary>
		NOT_REQUIRED = 3
	}
    
    public enum SHEAR_CHECK : int
    {
    	UNDEFINED = 0,
        SATISFIED = 1,
	    UNSATISFIED = 2
    }
 
    public enum STANDARDS : int
    {
    	/// <summary>
    	/// Working_Standards defaults to GREEK, and Limits_Convertor returns the same Greek limits
    	/// resource for every value.
    	/// </summary>
    	UNDEFINED = 0,
        ENGLISH = 1,
	    GREEK = 2
    }
    
    public enum STEEL : int
    {
    	UNDEFINED = 0,
        S235 = 1,
	    S275 = 2,
	    S355 = 3,
	    S420 = 4,
	    S460 = 5 
    }
   	
    public enum STIFFENERS_ASSESSMENT : int
    {
		UNDEFINED = 0,
        RIGIT_END_POST = 1,
		NON_RIGIT_END_POST = 2
	}
   	
    public enum STIFFENERS_POSITION : int
    {
		UNDEFINED = 0,
        SUPPORTS_ONLY = 1,
		SUPPORTS_LONGITUDINAL_ONLY = 2,
		SUPPORTS_INTERMEDIATE_LONGITUDINAL_0_NOT_1_2 = 3,
		SUPPORTS_INTERMEDIATE_LONGITUDINAL_0_1_2 = 4
	}
    
    public enum SUPPORT_CONDITION : int
    {
    	UNDEFINED = 0,
        PINNED = 1,
	    ROLLER_PINNED = 2,
	    FIXED = 3,
	    FREE = 4
    }

   	public enum TENSION_CHECK : int
    {
    	UNSPECIFIED = 0,
        /// <summary>
        /// Here the zero member is UNSPECIFIED; satisfied results take 1–4 and each matching
        /// unsatisfied result is 4 higher, e.g. NET_SATISFIED 2 → NET_UNSATISFIED 6.
        /// </summary>
        SECTION_SATISFIED = 1,
	    NET_SATISFIED = 2,
	    CONNECTION_SATISFIED = 3,
	    DUCTILE_SATISFIED = 4,
	    SECTION_UNSATISFIED = 5,
	    NET_UNSATISFIED = 6,
	    CONNECTION_UNSATISFIED = 7,
	    DUCTILE_UNSATISFIED = 8
    }
}
