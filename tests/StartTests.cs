/*
 * Checks how the program reads its data at startup and refuses to run on an agent PC. New names in
 * temporaryAgent.tab are merged once into the agent list and saved, unreadable status codes keep
 * their records, and a registry KIND of "0" stops Main with a message.
 */
using System.IO;
using System.Reflection;
using WYPHConsole;
using Xunit;

public class StartTests
{
    [Fact]
    public void NewNameInTemporaryAgentIsAddedOnceAndTheFileDeleted()
    {
        using (var folder = new TempDataFolder())
        {
            // agent.dat is written first with PC1, so the temporary file lists one known name and
            // one new one.
            data.agent_data = new[] { new agent_data_type { name = "PC1", nickname = "PC1", status = cst.STATUS_OK, usb = cst.USB_FOLLOW_POLICY } };
            Program.agent_data_write();
            // PC2 appears twice but is added only once, as a disabled agent that follows the
            // policy for USB and carries a memo marking it as automatic; the temporary file is
            // then deleted.
            folder.WriteTab("temporaryAgent.tab", "PC1", "PC2", "PC2");

            Program.agent_data_read();

            var added = new agent_data_type { name = "PC2", nickname = "PC2", status = cst.STATUS_NG, usb = cst.USB_FOLLOW_POLICY, memo = "自動登録データ" };
            Assert.Equal(new[] { "PC1", "PC2" }, System.Array.ConvertAll(data.agent_data, a => a.name));
            Assert.Equal(added, data.agent_data[1]);
            Assert.False(File.Exists(folder.File("temporaryAgent.tab")));
            data.agent_data = null;
            // Reading again from the file alone gives the same record, which shows the merged list
            // was written back to agent.dat.
            Program.agent_data_read();
            Assert.Equal(added, data.agent_data[1]);
        }
    }

    [Fact]
    public void NonNumericStatusKeepsEveryAgentAndUser()
    {
        using (var folder = new TempDataFolder())
        {
            string contents = null;
            // Status "x" is not numeric, yet the record is kept with STATUS_NG; a USB code of "3"
            // reads as USB_VALID and an empty one as USB_INVALID.
            util.data_assemble(ref contents, new[,] { { "PC1", "受付", "1", "3", "" }, { "PC2", "", "x", "", "" } });
            util.write_file(folder.File("agent.dat"), contents);
            // The user record with status "?" is likewise kept and read as STATUS_NG.
            util.data_assemble(ref contents, new[,] { { "admin", "pass", "1", "" }, { "guest", "", "?", "" } });
            util.write_file(folder.File("user.dat"), contents);

            Program.agent_data_read();
            Program.user_data_read();

            Assert.Equal(new[] { cst.STATUS_OK, cst.STATUS_NG }, System.Array.ConvertAll(data.agent_data, a => a.status));
            Assert.Equal(new[] { cst.USB_VALID, cst.USB_INVALID }, System.Array.ConvertAll(data.agent_data, a => a.usb));
            Assert.Equal(new[] { "admin", "guest" }, System.Array.ConvertAll(data.user_data, u => u.userID));
            Assert.Equal(cst.STATUS_NG, data.user_data[1].status);
        }
    }

    [Fact]
    public void AgentPcIsRefused()
    {
        TestRegistry.Reset();
        // KIND "0" in the registry makes Main refuse to start; Main is not public, so it is
        // invoked by reflection.
        util.set_registry(cst.SUB_KEY, "KIND", "0");

        var main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);

        Assert.Equal(new[] { "エージェントＰＣからは実行できません。" }, Screens.AnswerMessages(() => main.Invoke(null, null)));
    }
}
