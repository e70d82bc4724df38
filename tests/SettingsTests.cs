/*
 * Checks the agent, forbidden-application and user maintenance screens, which edit a grid and save
 * it in the util.data_assemble format. Open clears the in-memory lists and opens a fresh screen.
 * Saving maps screen words to stored codes; rows with an empty or duplicate first cell block the
 * save; and without an accepted licence key only three agents may stay enabled.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class SettingsTests
{
    const string Saved = "保存しました。\n\nメニューから 設定反映 を実行するとシステムに反映されます。";
    const string NotSaved = "エラーがあるため、\n保存できません。";
    const string LicenceLimit = "ライセンスKey入力 が完了するまでは\n\n有効なエージェントは３台までに制限されます。";

    static Form Open(int screen)
    {
        // All three lists are cleared so that each screen opens empty whatever an earlier test
        // loaded.
        data.agent_data = new agent_data_type[0];
        data.ngApp_data = null;
        data.user_data = null;
        Form form;
        switch (screen)
        {
            case cst.MENTE_AGENT: form = Parameter.frmMenteAgent = new FrmMenteAgent(); break;
            case cst.MENTE_NGAPP: form = Parameter.frmMenteNgApp = new FrmMenteNgApp(); break;
            default: form = Parameter.frmMenteUser = new FrmMenteUser(); break;
        }
        Parameter.openForm(null, screen);
        Application.DoEvents();
        return form;
    }

    static void ReadBack(int screen)
    {
        switch (screen)
        {
            // The agent screen redisplays data.agent_data, which the save already updated; the
            // other two screens read their file again first.
            case cst.MENTE_AGENT: Parameter.frmMenteAgent.form_show(); break;
            case cst.MENTE_NGAPP: Program.ngApp_data_read(); Parameter.frmMenteNgApp.form_show(); break;
            default: Program.user_data_read(); Parameter.frmMenteUser.form_show(); break;
        }
    }

    /// <summary>
    /// Reads a saved file and dismantles it into cells; a parse failure fails the test.
    /// </summary>
    static string[,] Stored(string file)
    {
        string[,] cells = null;
        Assert.True(util.data_dismantle(util.read_file(file), ref cells));
        return cells;
    }

    /// <summary>
    /// Screen words are stored as codes: "有効" as "1", "無効" as "2", and "使用を許可する" as "3"; free text
    /// is stored as typed.
    /// </summary>
    [Theory]
    [InlineData(cst.MENTE_AGENT, "agent.dat", new[] { "PC1", "受付", "有効", "使用を許可する", "１階" }, new[] { "PC1", "受付", "1", "3", "１階" })]
    [InlineData(cst.MENTE_NGAPP, "ngApp.dat", new[] { "game.exe", "ゲーム", "無効", "休憩中のみ" }, new[] { "game.exe", "ゲーム", "2", "休憩中のみ" })]
    [InlineData(cst.MENTE_USER, "user.dat", new[] { "admin", "pass", "有効", "管理者" }, new[] { "admin", "pass", "1", "管理者" })]
    public void GridIsSavedToItsFileAndReadBack(int screen, string file, string[] row, string[] stored)
    {
        using (var folder = new TempDataFolder())
        using (Form form = Open(screen))
        {
            var grid = Screens.Get<DataGridView>(form, "dataGridView");
            grid.Rows.Add(row);

            Assert.Equal(new[] { Saved }, Screens.AnswerMessages(() => Screens.Click(form, "btnOK_Click")));

            string[,] cells = Stored(folder.File(file));
            Assert.Equal(1, cells.GetLength(0));
            for (int j = 0; j < stored.Length; j++)
            {
                Assert.Equal(stored[j], cells[0, j]);
            }

            grid.Rows.Clear();
            ReadBack(screen);
            // Two rows: the one record read back plus the grid's extra row.
            Assert.Equal(2, grid.Rows.Count);
            for (int j = 0; j < row.Length; j++)
            {
                Assert.Equal(row[j], grid.Rows[0].Cells[j].Value);
            }
        }
    }

    [Theory]
    [InlineData(cst.MENTE_AGENT, "agent.dat", new[] { "PC1", "受付", "有効", "使用を許可する", "" })]
    [InlineData(cst.MENTE_NGAPP, "ngApp.dat", new[] { "game.exe", "ゲーム", "有効", "" })]
    [InlineData(cst.MENTE_USER, "user.dat", new[] { "admin", "pass", "有効", "" })]
    public void EmptyOrDuplicateFirstCellTurnsRedAndNothingIsSaved(int screen, string file, string[] row)
    {
        using (var folder = new TempDataFolder())
        using (Form form = Open(screen))
        {
            var grid = Screens.Get<DataGridView>(form, "dataGridView");
            grid.Rows.Add(row);
            grid.Rows.Add(row);
            // Two identical rows and a third whose first cell is null, so each first cell is
            // either a duplicate or empty.
            grid.Rows[grid.Rows.Add(row)].Cells[0].Value = null;

            Assert.Equal(new[] { NotSaved }, Screens.AnswerMessages(() => Screens.Click(form, "btnOK_Click")));

            for (int i = 0; i < 3; i++)
            {
                // Only the offending first column is marked red; the second column stays white,
                // and no file is written.
                Assert.Equal(Color.Red, grid.Rows[i].Cells[0].Style.BackColor);
                Assert.Equal(Color.White, grid.Rows[i].Cells[1].Style.BackColor);
            }
            Assert.False(File.Exists(folder.File(file)));
        }
    }

    [Fact]
    public void WithoutKeyAFourthEnabledAgentIsSetBackOnSave()
    {
        using (var folder = new TempDataFolder())
        using (Form form = Open(cst.MENTE_AGENT))
        {
            // A ten-digit key that the basic screen refuses, so the limit of three enabled agents
            // still applies.
            data.basic_data.key = "1234567890";
            var grid = Screens.Get<DataGridView>(form, "dataGridView");
            for (int i = 1; i <= 4; i++)
            {
                grid.Rows.Add("PC" + i, "PC" + i, "有効", "セキュリティポリシーに従う", "");
            }

            Assert.Equal(new[] { Saved, LicenceLimit }, Screens.AnswerMessages(() => Screens.Click(form, "btnOK_Click")));

            // The fourth row is set back to "無効" on screen and stored as "2", while the third
            // agent keeps STATUS_OK.
            Assert.Equal("無効", grid.Rows[3].Cells[2].Value);
            Assert.Equal("2", Stored(folder.File("agent.dat"))[3, 2]);
            Assert.Equal(cst.STATUS_OK, data.agent_data[2].status);
        }
    }

    [Fact]
    public void WithoutKeyThreeEnabledAgentsStayOnScreenSwitch()
    {
        using (var folder = new TempDataFolder())
        {
            data.basic_data.key = "";
            data.agent_data = new agent_data_type[3];
            for (int i = 0; i < 3; i++)
            {
                data.agent_data[i].status = cst.STATUS_OK;
            }

            // Exactly three enabled agents without a key are within the limit: no message is
            // raised, every status stays OK and agent.dat is not written.
            Assert.Empty(Screens.AnswerMessages(() => Assert.True(util.auth_check())));

            Assert.All(data.agent_data, a => Assert.Equal(cst.STATUS_OK, a.status));
            Assert.False(File.Exists(folder.File("agent.dat")));
        }
    }
}
