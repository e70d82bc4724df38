/*
 * Saves each combination of policy choices with its three message texts, then proves they went
 * through the file. After the save the screen is changed and the in-memory policy cleared;
 * Program.policy_data_read reloads it from the file, and Cancel redisplays the loaded values.
 */
using System.Windows.Forms;
using WYPHConsole;
using Xunit;

public class PolicyTests
{
    [Theory]
    [InlineData("rdoOpeningYes", "rdoNgAppMessage", "rdoUsbOKMessage")]
    [InlineData("rdoOpeningNo", "rdoNgAppNo", "rdoUsbNG")]
    [InlineData("rdoOpeningYes", "rdoNgAppNo", "rdoUsbOK")]
    public void EachChoiceAndMessageIsSavedAndLoadedBack(string opening, string ngApp, string usb)
    {
        using (var folder = new TempDataFolder())
        using (var form = Parameter.frmMentePolicy = new FrmMentePolicy())
        {
            data.agent_data = new agent_data_type[0];
            // With policy_data null, the screen starts from no loaded policy.
            data.policy_data = null;
            Parameter.openForm(null, cst.MENTE_POLICY);
            Application.DoEvents();
            string[] choices = { opening, ngApp, usb };
            string[] texts = { "txtOpening", "txtNgApp", "txtUsb" };
            foreach (string choice in choices)
            {
                Screens.Get<RadioButton>(form, choice).Checked = true;
            }
            foreach (string text in texts)
            {
                Screens.Get<Control>(form, text).Text = text + " のお知らせ";
            }

            Assert.Single(Screens.AnswerMessages(() => Screens.Click(form, "btnOK_Click")));
            // After the save, two radio buttons are unchecked and a text cleared, so only values
            // read back from the file can restore them.
            Screens.Get<RadioButton>(form, "rdoUsbOK").Checked = false;
            Screens.Get<RadioButton>(form, "rdoOpeningNo").Checked = false;
            Screens.Get<Control>(form, "txtOpening").Text = "";
            data.policy_data = null;
            Program.policy_data_read();
            // Cancel redisplays the policy just read, which overwrites the changes made above.
            Screens.Click(form, "btnCancel_Click");

            foreach (string choice in choices)
            {
                Assert.True(Screens.Get<RadioButton>(form, choice).Checked, choice);
            }
            foreach (string text in texts)
            {
                Assert.Equal(text + " のお知らせ", Screens.Get<Control>(form, text).Text);
            }
        }
    }
}
