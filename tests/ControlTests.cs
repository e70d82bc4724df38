/*
 * Checks the control screens that act on the server process: agent quit, settings update, server
 * quit and server start. Each test builds the main menu and the four screens into the Parameter
 * slots that openForm switches between. A Server instance owns a running server process whose
 * ReadLine returns each message the console sent it. A screen's OK button is enabled only while
 * the server state suits its action, and util.mapfile_read reports whether the server's mapping is
 * present.
 */
using System;
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class ControlTests : IDisposable
{
    /// <summary>
    /// Explanation that every control screen shows instead of its instructions once the server has
    /// stopped.
    /// </summary>
    const string Stopped = "サーバーが終了しているので、\n\n本処理は実行出来ません。";

    public ControlTests()
    {
        data.agent_data = new agent_data_type[0];
        Parameter.frmMainMenu = new FrmMainMenu();
        Parameter.frmCtrlAgentQuit = new FrmCtrlAgentQuit();
        Parameter.frmCtrlServerQuit = new FrmCtrlServerQuit();
        Parameter.frmCtrlServerStart = new FrmCtrlServerStart();
        Parameter.frmCtrlDataUpdate = new FrmCtrlDataUpdate();
    }

    public void Dispose()
    {
        Parameter.frmCtrlAgentQuit.Dispose();
        Parameter.frmCtrlServerQuit.Dispose();
        Parameter.frmCtrlServerStart.Dispose();
        Parameter.frmCtrlDataUpdate.Dispose();
        Parameter.frmMainMenu.Dispose();
    }

    /// <summary>
    /// The caller must pass the instance already stored in Parameter for that screen, because
    /// openForm shows that instance and this method only returns what it was given.
    /// </summary>
    static Form Open(int screen, Form form)
    {
        Parameter.openForm(null, screen);
        Application.DoEvents();
        return form;
    }

    static bool Enabled(Form screen)
    {
        return Screens.Get<Button>(screen, "btnOK").Enabled;
    }

    static string Explanation(Form screen)
    {
        return Screens.Get<Label>(screen, "lblExplanation").Text;
    }

    static string[] Execute(Form screen)
    {
        // Clicks OK, answers the confirmation, and returns every message text in the order shown.
        return Screens.AnswerMessages(() => Screens.Click(screen, "btnOK_Click")).ToArray();
    }

    [Fact]
    public void AgentQuitAndSettingsUpdateReachTheRunningServer()
    {
        using (var server = new Server())
        {
            Form agentQuit = Open(cst.CTRL_AGENTQUIT, Parameter.frmCtrlAgentQuit);
            Assert.True(Enabled(agentQuit));
            Assert.Equal(new[] { "エージェントを終了してもよいですか？" }, Execute(agentQuit));
            Assert.Equal("WM_AGENT_QUIT: agent quit", server.ReadLine());
            // Once the confirmed action is sent, control returns to the main menu.
            Assert.True(Parameter.frmMainMenu.Visible);

            Form dataUpdate = Open(cst.CTRL_DATAUPDATE, Parameter.frmCtrlDataUpdate);
            Assert.True(Enabled(dataUpdate));
            Assert.Equal(new[] { "設定をシステムに反映してもよいですか？" }, Execute(dataUpdate));
            Assert.Equal("WM_SETTING_UPDATE: settings update", server.ReadLine());
            // A settings update leaves the server running, unlike the server quit in the next
            // test.
            Assert.False(server.Process.HasExited);
        }
    }

    [Fact]
    public void ServerQuitEndsTheServerAndTheScreensSaySo()
    {
        using (var server = new Server())
        {
            Form serverStart = Open(cst.CTRL_SERVERSTART, Parameter.frmCtrlServerStart);
            // While a server is running, the start button is disabled.
            Assert.False(Enabled(serverStart));
            Form serverQuit = Open(cst.CTRL_SERVERQUIT, Parameter.frmCtrlServerQuit);
            Assert.True(Enabled(serverQuit));

            Assert.Equal(new[] { "サーバーを終了してもよいですか？" }, Execute(serverQuit));

            Assert.Equal("WM_SERVER_QUIT: server quit", server.ReadLine());
            // Waits up to 5000 ms for the process to end; after that the mapping must be gone.
            Assert.True(server.Process.WaitForExit(5000));
            Assert.False(util.mapfile_read());
            // Each screen checks the server state again when it is opened, so all three, including
            // the serverQuit instance just used, now show as disabled with the stopped text.
            foreach (Form screen in new[] { Open(cst.CTRL_AGENTQUIT, Parameter.frmCtrlAgentQuit), Open(cst.CTRL_SERVERQUIT, serverQuit), Open(cst.CTRL_DATAUPDATE, Parameter.frmCtrlDataUpdate) })
            {
                Assert.False(Enabled(screen));
                Assert.Equal(Stopped, Explanation(screen));
            }
        }
    }

    [Fact]
    public void ServerStartStartsTheServerByItsNameOnPath()
    {
        string path = Environment.GetEnvironmentVariable("PATH");
        string folder = Environment.CurrentDirectory;
        // With no server running, the start button is enabled.
        Form serverStart = Open(cst.CTRL_SERVERSTART, Parameter.frmCtrlServerStart);
        Assert.True(Enabled(serverStart));
        try
        {
            // neither on PATH nor in the working folder
            Environment.CurrentDirectory = "/";
            Environment.SetEnvironmentVariable("PATH", "/nonexistent");
            // With the working folder at the root and PATH naming a folder that does not exist,
            // the server cannot be found: the confirmation is followed by a failure message and no
            // mapping appears.
            Assert.Equal(new[] { "サーバーを起動してもよいですか？", "サーバー起動に失敗しました。" }, Execute(serverStart));
            Assert.False(util.mapfile_read());

            // Putting Server.Folder first, joined with ':', makes the server resolvable by its
            // name alone.
            Environment.SetEnvironmentVariable("PATH", Server.Folder + ":" + path);
            Assert.Equal(new[] { "サーバーを起動してもよいですか？" }, Execute(serverStart));

            // The started process creates its mapping on its own, so the test waits for it to
            // appear instead of reading it once.
            Assert.True(Server.WaitForMapping(true));
            Assert.True(Parameter.frmMainMenu.Visible);
            // Reopening the screen checks the server again; now that one is running, start is
            // disabled.
            Open(cst.CTRL_SERVERSTART, serverStart);
            Assert.False(Enabled(serverStart));
        }
        finally
        {
            // PATH and the working folder are restored, and the started server is told to quit so
            // later tests begin without one.
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.CurrentDirectory = folder;
            util.send_server_quit();
        }
    }
}
