using System.Linq;
using System.Windows.Forms;
using EC4.BaseTypes;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>The composite program's start-up licence check, against the key and licence client that refuse.</summary>
    public class CheckLicenseTests
    {
        [Fact]
        public void WithoutKeyOrLicenceNoModuleIsEnabled()
        {
            bool beam = true, slab = true, column = true, fire = true;
            global::ProtectionNmspc.PROTECTION_RESULTS protection = global::ProtectionNmspc.PROTECTION_RESULTS.OK;

            // The refusal ends in the dialog offering to load a licence file; it is closed unanswered.
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate { foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Close(); };
            closer.Start();
            bool run = EC4_UI.CheckLicense.Run(new Resourcer(), ref beam, ref slab, ref column, ref fire, ref protection);
            closer.Stop();

            Assert.False(run);
            Assert.False(beam || slab || column || fire);
            Assert.NotEqual(global::ProtectionNmspc.PROTECTION_RESULTS.OK, protection);
        }
    }
}
