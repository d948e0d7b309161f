/*
 * Describes the running application itself as a plug-in. It reads its name, key and version from
 * the application context singleton on every call instead of storing them.
 */
using System;
using PriveVex.Common.PlugIns;
using ST = System.Type;
using BF = System.Reflection.BindingFlags;

namespace PriveVex.Framework.ApplicationSystem
{

    public class ApplicationPlugIn : PriveVex.Common.PlugIns.PlugInBase
    {
        public ApplicationPlugIn() {
            // This inherited flag marks the plug-in as the application one.
            _isApplicationPlugIn = true;
        }

        #region Overrides

        public override string GetDisplayName() {
            return MyApplicationContext.Instance.ApplicationInfo.Properties.ProgDisplayName;
        }

		public override string GetKeyName() {
            return MyApplicationContext.Instance.ApplicationInfo.Properties.ProgKeyName;
		}

		public override string  GetName() {
            // Returns the same value as GetKeyName, since both read ProgKeyName.
            return MyApplicationContext.Instance.ApplicationInfo.Properties.ProgKeyName;
		}

		public override string GetVersion() {
            return MyApplicationContext.Instance.ApplicationInfo.Properties.Version;
		}

		#endregion
    }
}
