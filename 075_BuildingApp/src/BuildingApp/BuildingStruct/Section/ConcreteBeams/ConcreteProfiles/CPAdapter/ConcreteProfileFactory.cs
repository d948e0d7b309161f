/*
 * Static factory that returns a new concrete profile of rectangular, T or circular shape, each
 * built with the same fixed literal string argument.
 */
namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter
{

	public static class ConcreteProfileFactory
	{
		public static ConcreteProfile CreateOrthogon()
		{
			return new ConcreteProfileORTH("dummy");
		}

		public static ConcreteProfile CreateTau()
		{
			return new ConcreteProfileTAU("dummy");
		}

		public static ConcreteProfile CreateCirc()
		{
			return new ConcreteProfileCIRC("dummy");
		}
	}
}
