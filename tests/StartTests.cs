/*
 * Starts the add-in through Ui.Start and checks that the main window opens visible, with its
 * title, on the login tab. It also checks that the host registered the module under its id, so
 * FindModule and the module's Current return the same instance.
 */
using System.Linq;
using System.Windows.Forms;
using ArcGIS.Desktop.Framework;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class StartTests
    {
        [Fact]
        public void HostLoadsConfigDamlAndTheButtonOpensTheMainWindowOnItsLoginTab()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Assert.True(form.Visible);
                Assert.Equal("易排查助手", form.Text);
                var tabs = Ui.Get<TabControl>(form, "TabControl");
                Assert.Same(Ui.Get<TabPage>(form, "tabPage_login"), tabs.SelectedTab);
                Assert.IsType<Modules.ECheck_ProModule>(FrameworkApplication.FindModule("ECheck_Pro_Module"));
                Assert.Same(FrameworkApplication.FindModule("ECheck_Pro_Module"), Modules.ECheck_ProModule.Current);
                form.Close();
            });
        }
    }
}
