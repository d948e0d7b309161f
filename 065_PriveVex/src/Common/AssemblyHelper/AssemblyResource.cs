/*
 * Gives one shared instance, built by the static initialiser, of a resource accessor whose base
 * class receives the name in RESOURCE_FILENAME; ResourceManager returns that instance, though the
 * public constructor also lets callers build more.
 */
using System.Runtime.CompilerServices;
using System.Resources;
using PriveVex.Common.Logging;

namespace PriveVex.Common.AssemblyHelper {
	public sealed class AssemblyResource : PriveVex.Common.ResourceBase {
		private const string RESOURCE_FILENAME = "PriveVex.AssemblySettingsText";

		private static AssemblyResource InternalResource = new AssemblyResource();

		public static AssemblyResource ResourceManager {
			get { return InternalResource; }
		}

		public AssemblyResource()
		: base(RESOURCE_FILENAME) {
		}
		

	}
}
