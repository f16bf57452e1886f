/*
 * Exercises the login tab of the main window. A good pair fills EnvParameter with the user, unit
 * and branch and opens one database helper per project code. Bad input leaves the login tab
 * selected and raises a message. The remember box stores the credentials in Settings or clears
 * them. Each test begins with Ui.Start, so only what Settings keeps carries over from an earlier
 * login.
 */
using System.Windows.Forms;
using ECheck_Pro.CommonUtils;
using ECheck_Pro.Frams;
using ECheck_Pro.Properties;
using Xunit;

namespace ECheck_Pro.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// The selected page of the form's private TabControl field shows which step the window is
        /// on.
        /// </summary>
        private static TabPage SelectedTab(GeomaticsHelperMainMaterialSkinForm form) => Ui.Get<TabControl>(form, "TabControl").SelectedTab;

        [Fact]
        public void GoodPairFillsTheUserAndTheProjectDatabasesAndShowsTheOverview()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Login(form);
                Assert.Equal("demo", EnvParameter.UserName);
                Assert.Equal("测绘一队", EnvParameter.Unit);
                Assert.Equal("广州分公司", EnvParameter.FilialeName);
                // The demo user has only one project code, so exactly one helper is opened.
                Assert.Equal(new[] { "ps2026" }, EnvParameter.ProjectCode2SqlServerHelper.Keys);
                // The helper really connects, because the project's address table has two rows in
                // the demo data.
                Assert.Equal(2, EnvParameter.ProjectCode2SqlServerHelper["ps2026"].ExecuteDataTable("SELECT * FROM [dbo].[address]").Rows.Count);
                Assert.Same(Ui.Get<TabPage>(form, "tabPage_dataOverview"), SelectedTab(form));
            });
        }

        [Fact]
        public void WrongPairOrEmptyFieldGivesAMessageAndStaysOnTheLoginTab()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.SetText(form, "textField_username", "demo");
                Ui.SetText(form, "textField_password", "wrong");
                Assert.Equal("账户名称或密码错误", Ui.ClickForMessage(form, "button_login"));
                // An empty field is refused with a message of its own, different from the one for
                // a wrong pair.
                Ui.SetText(form, "textField_password", "");
                Assert.Equal("请输入账户名称和密码", Ui.ClickForMessage(form, "button_login"));
                // Input containing quotes is refused with the same message as any wrong pair.
                Ui.SetText(form, "textField_username", "demo' OR '1'='1");
                Ui.SetText(form, "textField_password", "x' OR '1'='1");
                Assert.Equal("账户名称或密码错误", Ui.ClickForMessage(form, "button_login"));
                Assert.Same(Ui.Get<TabPage>(form, "tabPage_login"), SelectedTab(form));
            });
        }

        [Fact]
        public void RememberedUserIsFilledBackAndUntickingForgetsIt()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Get<CheckBox>(form, "checkBox_rememberMe").Checked = true;
                Ui.Login(form);
                Assert.Equal("demo", Settings.Default.UserName);
                // The password is stored encrypted, and RsaDecrypt turns it back into the one that
                // was typed.
                Assert.NotEqual("demo123", Settings.Default.Password);
                Assert.Equal("demo123", CryptHelper.RsaDecrypt(Settings.Default.Password));

                // A new window reads the stored user back into both fields and ticks the box.
                form = Ui.Start();
                Assert.Equal("demo", Ui.Get<Control>(form, "textField_username").Text);
                Assert.Equal("demo123", Ui.Get<Control>(form, "textField_password").Text);
                Assert.True(Ui.Get<CheckBox>(form, "checkBox_rememberMe").Checked);

                Ui.Get<CheckBox>(form, "checkBox_rememberMe").Checked = false;
                // Logging in with the box unticked clears the stored user name, so a later window
                // starts with an empty field.
                Ui.Click(form, "button_login");
                Assert.Equal("", Settings.Default.UserName);
                Assert.Equal("", Ui.Get<Control>(Ui.Start(), "textField_username").Text);
            });
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Click(form, "button_exit");
                // Either disposal or hiding counts as closing.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }
    }
}
