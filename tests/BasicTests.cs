/*
 * Drives the basic maintenance screen through its button handlers and checks what each one writes
 * to the registry or the data folder: the login timeout, the age-based truncation of the two
 * record files, the licence key check and the administrator password change. Each test starts from
 * a reset registry holding a known password, an empty agent list and a newly opened screen. Click
 * fills the named text boxes, invokes a handler and returns the texts of the messages it raised.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class BasicTests : IDisposable
{
    readonly TempDataFolder folder = new TempDataFolder();
    readonly FrmMenteBasic form;

    public BasicTests()
    {
        // The reset runs before the password is stored, so the screen opened below sees "secret"
        // and no value left by an earlier test.
        TestRegistry.Reset();
        util.set_registry(cst.SUB_KEY, "PASS", "secret");
        // An empty array rather than null gives the screen's opening code an agent list to walk.
        data.agent_data = new agent_data_type[0];
        form = Parameter.frmMenteBasic = new FrmMenteBasic();
        // The screen is opened through Parameter.openForm with no previous form, as the main menu
        // would; DoEvents then runs the pending load and show work before any control is touched.
        Parameter.openForm(null, cst.MENTE_BASIC);
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
        folder.Dispose();
    }

    string[] Click(string handler, params string[] texts)
    {
        // texts alternates a control name and its text, so stepping by two pairs them; an odd
        // count would index past the end.
        for (int i = 0; i < texts.Length; i += 2)
        {
            Screens.Get<TextBox>(form, texts[i]).Text = texts[i + 1];
        }
        return Screens.AnswerMessages(() => Screens.Click(form, handler)).ToArray();
    }

    [Fact]
    public void TimeoutIsSavedOnlyWhenANumberFromOne()
    {
        string refused = "ログインタイムアウト（分）は１以上の数字を入力して下さい。";
        Assert.Equal(new[] { refused }, Click("btnSave_Click", "txtTimeout", "十"));
        // A kanji numeral and zero get the same refusal, and nothing is stored, so TIMEOUT still
        // reads back as empty.
        Assert.Equal(new[] { refused }, Click("btnSave_Click", "txtTimeout", "0"));
        Assert.Equal("", util.get_registry(cst.SUB_KEY, "TIMEOUT"));

        Click("btnSave_Click", "txtTimeout", "15");

        Assert.Equal("15", util.get_registry(cst.SUB_KEY, "TIMEOUT"));
    }

    [Fact]
    public void TruncatingKeepsOnlyRecordsNewerThanTheMarkAndZeroDeletesBoth()
    {
        // With term "2" a record 6 days old is kept and one 16 days old is removed. In appRecord
        // only the first timestamp column decides: the row whose second timestamp is recent is
        // still removed.
        string recent = DateTime.Now.AddDays(-6).ToString("yyyy/MM/dd HH:mm:ss");
        string old = DateTime.Now.AddDays(-16).ToString("yyyy/MM/dd HH:mm:ss");
        folder.WriteTab("appRecord.tab",
            "PC1\t受付\t1\tw\ta.exe\t" + old + "\t" + recent + "\t0\t0",
            "PC1\t受付\t2\tw\tb.exe\t" + recent + "\t" + old + "\t0\t0");
        folder.WriteTab("operationRecord.tab",
            "admin\tC1\tPC1\t" + recent + "\t26",
            "admin\tC1\tPC2\t" + old + "\t26");
        Screens.Get<ComboBox>(form, "lstTerm").SelectedItem = "2";

        Assert.Equal(2, Click("btnTrunc_Click").Length);

        Assert.Equal(new[] { "PC1\t受付\t2\tw\tb.exe\t" + recent + "\t" + old + "\t0\t0" }, folder.ReadTab("appRecord.tab"));
        Assert.Equal(new[] { "admin\tC1\tPC1\t" + recent + "\t26" }, folder.ReadTab("operationRecord.tab"));
        Assert.Equal("2", util.get_registry(cst.SUB_KEY, "TERM"));

        // Term "0" deletes both files rather than leaving them empty.
        Screens.Get<ComboBox>(form, "lstTerm").SelectedItem = "0";
        Click("btnTrunc_Click");

        Assert.False(File.Exists(folder.File("appRecord.tab")));
        Assert.False(File.Exists(folder.File("operationRecord.tab")));
    }

    [Fact]
    public void LicenceKeyNeedsTenDigitsAndIsRefusedHere()
    {
        // Length is checked before validity; a ten-digit key that fails the check leaves the
        // three-agent limit shown in lblLicense2.
        Assert.Equal(new[] { "ライセンスKey は10桁で入力して下さい。" }, Click("btnRegist_Click", "txtLicense", "12345"));
        Assert.Equal(new[] { "ライセンスKey が正しくありません。" }, Click("btnRegist_Click", "txtLicense", "1234567890"));
        Assert.Equal("エージェントは３台までに制限されます。", Screens.Get<Label>(form, "lblLicense2").Text);
    }

    [Fact]
    public void PasswordNeedsTheCurrentOneAndTheNewOneTwice()
    {
        // The current password is checked before the two new entries are compared, and neither
        // failure changes the stored password.
        Assert.Equal(new[] { "パスワード が正しくありません。" }, Click("btnPass_Click", "txtPassNow", "wrong", "txtPassNew", "new", "txtPassNewRe", "new"));
        Assert.Equal(new[] { "入力 が一致しません。" }, Click("btnPass_Click", "txtPassNow", "secret", "txtPassNew", "new", "txtPassNewRe", "neu"));
        Assert.Equal("secret", util.get_registry(cst.SUB_KEY, "PASS"));

        Assert.Equal(new[] { "管理者パスワードを変更しました。" }, Click("btnPass_Click", "txtPassNow", "secret", "txtPassNew", "new", "txtPassNewRe", "new"));

        Assert.Equal("new", util.get_registry(cst.SUB_KEY, "PASS"));
        // A successful change updates both the registry and data.basic_data.pass, which the login
        // screen compares against.
        Assert.Equal("new", data.basic_data.pass);
    }
}
