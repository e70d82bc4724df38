/*
 * Main menu of the console. Each button hands this form and a cst screen constant to
 * Parameter.openForm, and the label shows a fixed message box. Ending, by the end button or by
 * closing the window, clears Flag.isAlive before Application.Exit. FrmCtrlDataUpdate's FormClosing
 * checks that flag, so it stops cancelling its close.
 */
using System;
using System.Windows.Forms;

namespace WYPHConsole
{
    public partial class FrmMainMenu : Form
    {
        public FrmMainMenu()
        {
            InitializeComponent();
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // This must be cleared before Application.Exit, or FrmCtrlDataUpdate's FormClosing
            // would cancel its close and call Parameter.openForm instead.
            Flag.isAlive = false;
            Application.Exit();
        }

        private void FrmMainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit raises this event again under Mono; the program is already ending.
            if (!Flag.isAlive) return;
            // Clearing the flag first makes the re-raised event return at the check above, so
            // Application.Exit is not entered twice.
            Flag.isAlive = false;
            Application.Exit();
        }

        private void btnMenteUser_Click(object sender, EventArgs e)
        {
            // Settings group; the other handlers follow the same pattern and differ only in the
            // cst constant they pass.
            Parameter.openForm(this, cst.MENTE_USER);
        }

        private void btnMenteAgent_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MENTE_AGENT);
        }

        private void btnMenteNGApp_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MENTE_NGAPP);
        }

        private void btnMentePolicy_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MENTE_POLICY);
        }

        private void btnMenteBasic_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.MENTE_BASIC);
        }

        private void btnReferAppRecord_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.REFER_APPRECORD);
        }

        private void btnReferOperation_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.REFER_OPERATIONRECORD);
        }

        private void btnReferLoginUser_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.REFER_LOGINUSER);
        }

        private void btnReferActiveAgent_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.REFER_ACTIVEAGENT);
        }

        private void btnCtrlAgentQuit_Click(object sender, EventArgs e)
        {
            // Control group buttons pass CTRL_ constants to the same Parameter.openForm call.
            Parameter.openForm(this, cst.CTRL_AGENTQUIT);
        }

        private void btnCtrlServerQuit_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.CTRL_SERVERQUIT);
        }

        private void btnCtrlServerStart_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.CTRL_SERVERSTART);
        }

        private void btnCtrlDataUpdate_Click(object sender, EventArgs e)
        {
            Parameter.openForm(this, cst.CTRL_DATAUPDATE);
        }

        private void info_Click(object sender, EventArgs e)
        {
            string message = "WatchYourPC Hyper コンソール version 1.0\n\n作者\u3000山田 太郎（author@mail.example）";
            // Modal information box; the menu stays as it is once it is dismissed.
            MessageBox.Show(message,
                "WatchYourPC Hyper コンソール",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }
}
