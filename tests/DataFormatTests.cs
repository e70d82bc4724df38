/*
 * Checks util's record format and byte-based substring. A table assembled into text dismantles
 * back to the same cells, text cut short is refused, and util.subtring counts positions in
 * Shift_JIS bytes.
 */
using WYPHConsole;
using Xunit;

public class DataFormatTests
{
    [Fact]
    public void AssembledTableDismantlesToTheSameCells()
    {
        string[,] table = { { "ＰＣ１", "", null }, { "notepad.exe", "メモ帳", "1" } };
        string contents = null;

        Assert.True(util.data_assemble(ref contents, table));
        string[,] back = null;
        Assert.True(util.data_dismantle(contents, ref back));

        // The null cell comes back as an empty string, so null and empty are not told apart after
        // a round trip.
        Assert.Equal(new[,] { { "ＰＣ１", "", "" }, { "notepad.exe", "メモ帳", "1" } }, back);
    }

    [Fact]
    public void CutOffTextGivesFalseAndAnEmptyArray()
    {
        string contents = null;
        util.data_assemble(ref contents, new[,] { { "ＰＣ１", "abc" } });
        string[,] back = null;

        // cut inside the length field of the last cell
        Assert.False(util.data_dismantle(contents.Substring(0, contents.Length - 7), ref back));
        // On failure the array is set to an empty one, not left null.
        Assert.Empty(back);
    }

    [Fact]
    public void SubtringCountsShiftJisBytes()
    {
        // "x" takes one byte and "あ" two, so start 1 with length 3 covers "あB"; a start past the
        // end gives "".
        Assert.Equal("あB", util.subtring("xあBc", 1, 3));
        Assert.Equal("", util.subtring("xあ", 5, 1));
    }
}
