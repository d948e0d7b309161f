using System.Data;
using System.Windows.Forms;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon.ViewInfos;
using Xunit;

namespace Tests.PriveVexFramework
{
    public class ViewContextObjectBaseTests
    {
        private class CasesContext : ViewContextObjectBase
        {
            public readonly DataTable Cases = new DataTable();
            public EditViewNewRowEventArgs LastPosition;

            public DataTable CasesTable { get { return Cases; } }

            public void Disable(string name, bool disabled) { ViewState(name).Disabled = disabled; }
            public bool Find(string field, object value) { return EditViewManager("dsCases").FindRow(field, value); }
            public ViewManager Manager { get { return ViewManager(); } }

            protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args) { LastPosition = args; }
        }

        private static Panel View(params string[] names)
        {
            Panel view = new Panel();
            foreach (string name in names)
                view.Controls.Add(new Button { Name = name });
            return view;
        }

        [Fact]
        public void ViewStateDisablesItsControl_AlsoWhenSetBeforeTheViewIsBound()
        {
            CasesContext context = new CasesContext();
            Panel view = View("btnEarly", "btnLate");
            context.Disable("btnEarly", true);
            context.Manager.BindView(view);
            Assert.False(view.Controls["btnEarly"].Enabled);

            context.Disable("btnLate", true);
            Assert.False(view.Controls["btnLate"].Enabled);
            context.Disable("btnLate", false);
            Assert.True(view.Controls["btnLate"].Enabled);
        }

        [Fact]
        public void FindRowMakesTheMatchingRowCurrentAndReportsIt()
        {
            CasesContext context = new CasesContext();
            context.Cases.Columns.Add("Name", typeof(string));
            foreach (string name in new[] { "A", "B", "C" })
                context.Cases.Rows.Add(name);
            context.Manager.BindView(View(), new DataSourceInfo { Id = "dsCases", Source = "CasesTable" });

            Assert.True(context.Find("Name", "C"));
            Assert.Equal("dsCases", context.LastPosition.DataSourceId);
            Assert.Equal("C", context.LastPosition.NewRow["Name"]);

            Assert.False(context.Find("Name", "Z"));
            Assert.Equal("C", context.LastPosition.NewRow["Name"]);
        }
    }
}
