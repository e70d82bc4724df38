/*
 * Checks the main menu's entry and exit paths: login by password alone, the button that opens each
 * screen, the version message, and the program ending once when the menu closes. Screens are
 * created into the Parameter slots that openForm shows, and each test disposes them so later tests
 * start afresh.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void LoginTakesOnlyThePassword()
    {
        // The login screen compares against data.basic_data.pass, and the comparison is
        // case-sensitive, since "Secret" is refused.
        data.basic_data.pass = "secret";
        data.agent_data = new agent_data_type[0];
        using (var login = Parameter.frmLogin = new FrmLogin())
        using (var menu = Parameter.frmMainMenu = new FrmMainMenu())
        {
            login.Show();
            var box = Screens.Get<TextBox>(login, "txtPass");
            System.Func<string, List<string>> logIn = text =>
            {
                box.Text = text;
                return Screens.AnswerMessages(() => Screens.Click(login, "btnLogin_Click"));
            };

            Assert.Equal(new[] { "パスワードを入力して下さい。" }, logIn(""));
            Assert.Equal(new[] { "パスワードが正しくありません。" }, logIn("Secret"));
            Assert.False(menu.Visible);

            // A correct password raises no message, hides the login screen and shows the menu.
            Assert.Empty(logIn("secret"));
            Assert.True(menu.Visible);
            Assert.False(login.Visible);
        }
    }

    [Fact]
    public void EachButtonOpensItsScreen()
    {
        using (new TempDataFolder())
        {
            data.agent_data = new agent_data_type[0];
            var menu = Parameter.frmMainMenu = new FrmMainMenu();
            // Each handler name is paired with the form it must show, and each form is also put
            // into its Parameter slot, because the handlers open screens through those slots.
            var screens = new Dictionary<string, Form>
            {
                { "btnReferAppRecord_Click", Parameter.frmReferAppRecord = new FrmReferAppRecord() },
                { "btnReferOperation_Click", Parameter.frmReferOperationRecord = new FrmReferOperationRecord() },
                { "btnReferLoginUser_Click", Parameter.frmReferLoginUser = new FrmReferLoginUser() },
                { "btnReferActiveAgent_Click", Parameter.frmReferActiveAgent = new FrmReferActiveAgent() },
                { "btnCtrlAgentQuit_Click", Parameter.frmCtrlAgentQuit = new FrmCtrlAgentQuit() },
                { "btnCtrlServerQuit_Click", Parameter.frmCtrlServerQuit = new FrmCtrlServerQuit() },
                { "btnCtrlServerStart_Click", Parameter.frmCtrlServerStart = new FrmCtrlServerStart() },
                { "btnCtrlDataUpdate_Click", Parameter.frmCtrlDataUpdate = new FrmCtrlDataUpdate() },
                { "btnMenteAgent_Click", Parameter.frmMenteAgent = new FrmMenteAgent() },
                { "btnMenteUser_Click", Parameter.frmMenteUser = new FrmMenteUser() },
                { "btnMenteNGApp_Click", Parameter.frmMenteNgApp = new FrmMenteNgApp() },
                { "btnMentePolicy_Click", Parameter.frmMentePolicy = new FrmMentePolicy() },
                { "btnMenteBasic_Click", Parameter.frmMenteBasic = new FrmMenteBasic() },
            };
            try
            {
                menu.Show();
                foreach (var button in screens)
                {
                    // The click hides the menu and shows the screen; openForm with that screen and
                    // MAIN_MENU then returns to the menu before the next button.
                    Screens.Click(menu, button.Key);
                    Application.DoEvents();

                    Assert.True(button.Value.Visible, button.Key);
                    Assert.False(menu.Visible, button.Key);
                    Parameter.openForm(button.Value, cst.MAIN_MENU);
                }

                // The information handler shows exactly one message, which begins with the product
                // name and version.
                string version = Assert.Single(Screens.AnswerMessages(() => Screens.Click(menu, "info_Click")));
                Assert.StartsWith("WatchYourPC Hyper コンソール version 1.0", version);
            }
            finally
            {
                foreach (Form screen in screens.Values)
                {
                    screen.Dispose();
                }
                menu.Dispose();
            }
        }
    }

    [Fact]
    public void ClosingTheMainMenuEndsTheProgramOnce()
    {
        // as Program.execute runs it, on a thread of its own
        System.Exception error = null;
        bool ended = false;
        // Application.Run needs a message loop of its own, so the menu runs on a separate thread
        // and the test only waits for it.
        var thread = new Thread(() =>
        {
            var menu = new FrmMainMenu();
            // Closing as soon as the menu is shown ends Application.Run without user input.
            menu.Shown += delegate { menu.Close(); };
            try
            {
                // Mono's Application.Exit raises FormClosing again; it must not recurse.
                Application.Run(menu);
                // The program counts as ended when Flag.isAlive has been cleared and the menu
                // disposed once Run has returned.
                ended = !Flag.isAlive && menu.IsDisposed;
            }
            catch (System.Exception e)
            {
                error = e;
            }
            finally
            {
                // Flag.isAlive is set back so that later tests run with the program marked alive.
                Flag.isAlive = true;
            }
        });
        thread.Start();

        // A recursive close would hang or throw, so the join is limited to 10 seconds and any
        // exception is reported.
        Assert.True(thread.Join(10000));
        Assert.Null(error);
        Assert.True(ended);
    }
}
