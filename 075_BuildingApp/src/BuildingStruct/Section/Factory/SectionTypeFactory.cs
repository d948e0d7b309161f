/*
 * Builds new default section objects, each with the ID "dummy", for beams, composite beams,
 * columns, bracing, plates, composite slabs, shear walls, concrete members and base elements.
 * Steel sections take an IPE profile looked up by name and family from the shared
 * SteelProfileAdapter instance. Plate-like sections take only a thickness value. Concrete sections
 * take a profile chosen by GetDefaultConcreteProfile. Every call constructs a new section object.
 */
using BuildingKernel;
using BuildingApp.BuildingStruct.Section.SteelProfiles; 
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter;

using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using BasicOperations;


namespace BuildingStruct.Section.Factory {
	/// <summary>
	/// Factory class for default sections. 
	/// </summary>
	public static class SectionTypeFactory {
		public static BuildingStruct.Section.SectionType GetDefaultBeamSection() {
			// Beam and composite beam defaults both use IPE300. The column default uses the
			// smaller IPE100, and bracing uses IPE600.
			SteelProfile sp = SteelProfileAdapter.Instance.GetProfile("IPE300", "IPE");
			BeamSectionType dim = new BeamSectionType("dummy", false, sp, null);
			return dim;
		}

		public static BuildingStruct.Section.SectionType GetDefaultCompositeBeamSection() {
			SteelProfile sp = SteelProfileAdapter.Instance.GetProfile("IPE300", "IPE");
			CompositeBeamSectionType dim = new CompositeBeamSectionType("dummy", false, sp, null);
			return dim;
		}



		public static BuildingStruct.Section.SectionType GetDefaultColumnSection() {
			SteelProfile sp = SteelProfileAdapter.Instance.GetProfile("IPE100", "IPE");
			ColumnSectionType dim = new ColumnSectionType("dummy", sp);
			return dim;
		}

		public static BuildingStruct.Section.SectionType GetDefaultPlateSection() {
			// Plate thickness is 200; composite slab and shear wall get 300 through the same
			// constructor shape.
			SectionType dim = new PlateSectionType("dummy", 200);
			return dim;
		}


		public static BuildingStruct.Section.SectionType GetDefaultCompositeSlabSection() {
			SectionType dim = new CompositeSlabSectionType("dummy", 300);
			return dim;
		}


		public static BuildingStruct.Section.SectionType GetDefaultShearWallSection() {
			SectionType dim = new ShearWallSectionType("dummy", 300);
			return dim;
		}
		internal static SectionTypeBase GetDefaultBracingSection() {
			SteelProfile sp = SteelProfileAdapter.Instance.GetProfile("IPE600", "IPE");
			BracingSectionType dim = new BracingSectionType("dummy", false, sp, null);
			return dim;

		}

		/// <summary>
		/// The three concrete variants differ only in the section class they build; the profile
		/// shape comes from type.
		/// </summary>
		internal static SectionTypeBase GetDefaultConcreteBeamSectionType(ConcreteSectionType type) {
			ConcreteProfile p = GetDefaultConcreteProfile(type);
			
			return new ConcreteBeamSection("dummy", p);

		}
		internal static SectionTypeBase GetDefaultConcreteColumnSectionType(ConcreteSectionType type)
		{
			ConcreteProfile p = GetDefaultConcreteProfile(type);

			return new ConcreteColumnSection("dummy", p);

		}

		internal static SectionTypeBase GetDefaultConcreteStripFoundationSectionType(ConcreteSectionType type)
		{
			ConcreteProfile p = GetDefaultConcreteProfile(type);

			return new ConcreteStripFoundationSection("dummy", p);

		}
        internal static SectionTypeBase GetDefaultBaseSection()
        {
			// Base elements always start from a Profile3D_Tau profile.
			Profile3D p = new Profile3D_Tau("dummy");
			return new BaseElementSection("dummy", p);
        }

        /// <summary>
        /// Any type value not matched below falls back to the orthogonal profile, the same result
        /// as ORTHOGONIC.
        /// </summary>
        public static ConcreteProfile GetDefaultConcreteProfile(ConcreteSectionType type) {
			if(type == ConcreteSectionType.ORTHOGONIC) {
				return ConcreteProfileFactory.CreateOrthogon();
			}
			else if(type == ConcreteSectionType.TAU) {
				return ConcreteProfileFactory.CreateTau();
			}
			else if(type == ConcreteSectionType.CIRC) {
				return ConcreteProfileFactory.CreateCirc();
			}
			return ConcreteProfileFactory.CreateOrthogon();
		}
	}
}
