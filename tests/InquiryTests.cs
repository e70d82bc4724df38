/*
 * Checks the four inquiry screens, each of which loads a tab-separated file into a result grid and
 * filters it live by the rows typed into a condition grid. Open writes the file, stores a new form
 * in the screen's Parameter slot and opens it. The theory then follows the shared path of loading,
 * filtering, refreshing and copying, and a second test checks the 500-row display cap.
 */
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class InquiryTests
{
    /// <summary>
    /// The new form goes into the Parameter slot before openForm runs, since openForm shows the
    /// form held there; any other screen number falls through to the active-agent screen.
    /// </summary>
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

    static Form Open(int screen, TempDataFolder folder, string file, params string[] lines)
    {
        folder.WriteTab(file, lines);
        data.agent_data = new agent_data_type[0];
        Form form = Create(screen);
        Parameter.openForm(null, screen);
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Each record starts with two columns, then the rest of the screen's columns (tail). The
    /// condition rows (A and Y) or (C) keep the records A Y and C Z: cells within a row are
    /// AND'ed, rows OR'ed, and a blank cell matches anything.
    /// </summary>
    [Theory]
    [InlineData(cst.REFER_APPRECORD, "appRecord.tab", "\t100\t無題 - メモ帳\tnotepad.exe\t2026/01/05 10:00:00\t2026/01/05 11:00:00\t0\t1", 7, "True")]
    [InlineData(cst.REFER_OPERATIONRECORD, "operationRecord.tab", "\tPC9\t2026/01/05 10:00:00\t26", 4, "エージェント終了")]
    [InlineData(cst.REFER_LOGINUSER, "loginUser.tab", "\tadmin\t2026/01/05 10:00:00", 2, "admin")]
    [InlineData(cst.REFER_ACTIVEAGENT, "activeAgent.tab", "", 1, "Z")]
    public void InquiryShowsTheFileAndFiltersByConditionRows(int screen, string file, string tail, int column, string shown)
    {
        using (var folder = new TempDataFolder())
        using (Form form = Open(screen, folder, file, "A\tX" + tail, "A\tY" + tail, "B\tY" + tail, "C\tZ" + tail))
        {
            var result = Screens.Get<DataGridView>(form, "dataGridView_result");
            var condition = Screens.Get<DataGridView>(form, "dataGridView_condition");
            var label = Screens.Get<Label>(form, "lblResult");
            // Four records give five grid rows: the grid holds one row beyond its records, as the
            // 501-row count in the cap test also shows.
            Assert.Equal(5, result.Rows.Count);
            Assert.Equal("検索結果　該当 4件中　4件 表示", label.Text);
            // Row 3 is the C Z record. Its cell is shown as the screen formats it, for example
            // code 26 as agent quit, or the app record's last field "1" as True.
            Assert.Equal(shown, System.Convert.ToString(result.Rows[3].Cells[column].FormattedValue));
            Assert.True(result.Width > 100 && result.Height > 50, result.Size.ToString());
            Assert.True(condition.Width > 100 && condition.Height > 50, condition.Size.ToString());

            // Adding condition rows filters the result at once, with no button; the A-and-Y row
            // plus the C row leave two records.
            int row = condition.Rows.Add();
            condition.Rows[row].Cells[0].Value = "A";
            condition.Rows[row].Cells[1].Value = "Y";
            condition.Rows[condition.Rows.Add()].Cells[0].Value = "C";

            Assert.Equal(3, result.Rows.Count);
            Assert.Equal("Y", result.Rows[0].Cells[1].FormattedValue);
            Assert.Equal("C", result.Rows[1].Cells[0].FormattedValue);
            Assert.Equal("検索結果　該当 2件中　2件 表示", label.Text);

            // Refresh reads the file again but keeps the condition rows, so the result stays at
            // the two matching records.
            Assert.Equal(new[] { "最新の情報に更新しました。" }, Screens.AnswerMessages(() => Screens.Click(form, "refresh")));
            Assert.Equal(3, result.Rows.Count);
            Assert.Equal(new[] { "クリップボードへ コピーしました。" }, Screens.AnswerMessages(() => Screens.Click(form, "コピーToolStripMenuItem_Click")));
            // The copied text starts with the result label, preceded by a mark and followed by a
            // newline.
            Assert.Contains("■検索結果　該当 2件中　2件 表示\n", Clipboard.GetText());
        }
    }

    [Fact]
    public void InquiryKeepsAtMost500RowsAndCountsAll()
    {
        // 501 records, one more than the 500 the screen keeps; the label still counts all of them.
        var lines = new string[501];
        for (int i = 0; i < lines.Length; i++)
        {
            lines[i] = "PC" + i + "\tnick";
        }
        using (var folder = new TempDataFolder())
        using (Form form = Open(cst.REFER_ACTIVEAGENT, folder, "activeAgent.tab", lines))
        {
            Assert.Equal(501, Screens.Get<DataGridView>(form, "dataGridView_result").Rows.Count);
            Assert.Equal("検索結果　該当 501件中　500件 表示", Screens.Get<Label>(form, "lblResult").Text);
        }
    }
}
