using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class InquiryTests
{
    static Form Create(int screen)
    {
        switch (screen)
        {
            case cst.REFER_APPRECORD: return Parameter.frmReferAppRecord = new FrmReferAppRecord();
            case cst.REFER_OPERATIONRECORD: return Parameter.frmReferOperationRecord = new FrmReferOperationRecord();
            case cst.REFER_LOGINUSER: return Parameter.frmReferLoginUser = new FrmReferLoginUser();
            default: return Parameter.frmReferActiveAgent = new FrmReferActiveAgent();
        }
    }

    [Theory]
    [InlineData(cst.REFER_APPRECORD, "appRecord.tab", 0, "PC2",
        "PC1\t受付\t100\t無題 - メモ帳\tnotepad.exe\t2026/01/05 10:00:00\t2026/01/05 11:00:00\t0\t0",
        "PC2\t経理\t200\tゲーム\tgame.exe\t2026/01/06 10:00:00\t2026/01/06 10:30:00\t0\t1")]
    [InlineData(cst.REFER_OPERATIONRECORD, "operationRecord.tab", 4, "エージェント終了",
        "admin\tCONSOLE1\tPC1\t2026/01/05 10:00:00\t26",
        "user1\tCONSOLE2\tPC2\t2026/01/06 10:00:00\t2")]
    [InlineData(cst.REFER_LOGINUSER, "loginUser.tab", 2, "user1",
        "127.0.0.1\tPC1\tadmin\t2026/01/05 10:00:00",
        "127.0.0.2\tPC2\tuser1\t2026/01/06 10:00:00")]
    [InlineData(cst.REFER_ACTIVEAGENT, "activeAgent.tab", 1, "経理",
        "PC1\t受付",
        "PC2\t経理")]
    public void InquiryShowsTheFileAndNarrowsByCondition(int screen, string file, int column, string value, params string[] lines)
    {
        using (var folder = new TempDataFolder())
        using (Form form = Create(screen))
        {
            folder.WriteTab(file, lines);
            data.agent_data = new agent_data_type[0];

            Parameter.openForm(null, screen);
            Application.DoEvents();

            var result = Screens.Get<DataGridView>(form, "dataGridView_result");
            var condition = Screens.Get<DataGridView>(form, "dataGridView_condition");
            var label = Screens.Get<Label>(form, "lblResult");
            Assert.Equal(lines.Length + 1, result.Rows.Count);
            Assert.Equal("検索結果　該当 2件中　2件 表示", label.Text);
            Assert.True(result.Width > 100 && result.Height > 50, result.Size.ToString());
            Assert.True(condition.Width > 100 && condition.Height > 50, condition.Size.ToString());

            int row = condition.Rows.Add();
            condition.Rows[row].Cells[column].Value = value;

            Assert.Equal(2, result.Rows.Count);
            Assert.Equal(value, result.Rows[0].Cells[column].FormattedValue);
            Assert.Equal("検索結果　該当 1件中　1件 表示", label.Text);
        }
    }
}
