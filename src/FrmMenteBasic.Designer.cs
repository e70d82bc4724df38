namespace WYPHConsole
{
    partial class FrmMenteBasic
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMenteBasic));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rdoOpeningNo = new System.Windows.Forms.RadioButton();
            this.rdoOpeningYes = new System.Windows.Forms.RadioButton();
            this.txtOpening = new System.Windows.Forms.RichTextBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabOpening = new System.Windows.Forms.TabPage();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.lblTimeoutUnit = new System.Windows.Forms.Label();
            this.lblTimeout = new System.Windows.Forms.Label();
            this.tabNgApp = new System.Windows.Forms.TabPage();
            this.lstTerm = new System.Windows.Forms.ComboBox();
            this.btnTrunc = new System.Windows.Forms.Button();
            this.lblTermUnit = new System.Windows.Forms.Label();
            this.lblTerm = new System.Windows.Forms.Label();
            this.tabUsb = new System.Windows.Forms.TabPage();
            this.btnRegist = new System.Windows.Forms.Button();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.lblLicense = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnPass = new System.Windows.Forms.Button();
            this.txtPassNewRe = new System.Windows.Forms.TextBox();
            this.txtPassNew = new System.Windows.Forms.TextBox();
            this.lblPassNewRe = new System.Windows.Forms.Label();
            this.lblPassNew = new System.Windows.Forms.Label();
            this.txtPassNow = new System.Windows.Forms.TextBox();
            this.lblPassNow = new System.Windows.Forms.Label();
            this.lblLicense1 = new System.Windows.Forms.Label();
            this.lblLicense2 = new System.Windows.Forms.Label();
            this.lblData1 = new System.Windows.Forms.Label();
            this.lblData2 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabOpening.SuspendLayout();
            this.tabNgApp.SuspendLayout();
            this.tabUsb.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(566, 26);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // 戻るToolStripMenuItem
            // 
            this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
            this.戻るToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.戻るToolStripMenuItem.Text = "メニューへ戻る";
            this.戻るToolStripMenuItem.Click += new System.EventHandler(this.戻るToolStripMenuItem_Click);
            // 
            // rdoOpeningNo
            // 
            this.rdoOpeningNo.AutoSize = true;
            this.rdoOpeningNo.Location = new System.Drawing.Point(52, 37);
            this.rdoOpeningNo.Name = "rdoOpeningNo";
            this.rdoOpeningNo.Size = new System.Drawing.Size(172, 16);
            this.rdoOpeningNo.TabIndex = 3;
            this.rdoOpeningNo.TabStop = true;
            this.rdoOpeningNo.Text = "オープニング画面を表示しない。";
            this.rdoOpeningNo.UseVisualStyleBackColor = true;
            // 
            // rdoOpeningYes
            // 
            this.rdoOpeningYes.AutoSize = true;
            this.rdoOpeningYes.Location = new System.Drawing.Point(52, 88);
            this.rdoOpeningYes.Name = "rdoOpeningYes";
            this.rdoOpeningYes.Size = new System.Drawing.Size(162, 16);
            this.rdoOpeningYes.TabIndex = 2;
            this.rdoOpeningYes.TabStop = true;
            this.rdoOpeningYes.Text = "オープニング画面を表示する。";
            this.rdoOpeningYes.UseVisualStyleBackColor = true;
            // 
            // txtOpening
            // 
            this.txtOpening.Location = new System.Drawing.Point(91, 142);
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(113, 72);
            this.txtOpening.TabIndex = 1;
            this.txtOpening.Text = "";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(52, 37);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(172, 16);
            this.radioButton1.TabIndex = 3;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "オープニング画面を表示しない。";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(52, 88);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(162, 16);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "オープニング画面を表示する。";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(91, 142);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(113, 72);
            this.richTextBox1.TabIndex = 1;
            this.richTextBox1.Text = "";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabOpening);
            this.tabControl.Controls.Add(this.tabNgApp);
            this.tabControl.Controls.Add(this.tabUsb);
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Location = new System.Drawing.Point(12, 40);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(421, 300);
            this.tabControl.TabIndex = 3;
            // 
            // tabOpening
            // 
            this.tabOpening.BackColor = System.Drawing.SystemColors.Control;
            this.tabOpening.Controls.Add(this.btnSave);
            this.tabOpening.Controls.Add(this.txtTimeout);
            this.tabOpening.Controls.Add(this.lblTimeoutUnit);
            this.tabOpening.Controls.Add(this.lblTimeout);
            this.tabOpening.Location = new System.Drawing.Point(4, 22);
            this.tabOpening.Name = "tabOpening";
            this.tabOpening.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpening.Size = new System.Drawing.Size(413, 274);
            this.tabOpening.TabIndex = 0;
            this.tabOpening.Text = "通信";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(270, 204);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(118, 44);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtTimeout
            // 
            this.txtTimeout.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.txtTimeout.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTimeout.Location = new System.Drawing.Point(193, 40);
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(50, 26);
            this.txtTimeout.TabIndex = 3;
            this.txtTimeout.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTimeoutUnit
            // 
            this.lblTimeoutUnit.AutoSize = true;
            this.lblTimeoutUnit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblTimeoutUnit.Location = new System.Drawing.Point(257, 43);
            this.lblTimeoutUnit.Name = "lblTimeoutUnit";
            this.lblTimeoutUnit.Size = new System.Drawing.Size(28, 19);
            this.lblTimeoutUnit.TabIndex = 1;
            this.lblTimeoutUnit.Text = "分";
            // 
            // lblTimeout
            // 
            this.lblTimeout.AutoSize = true;
            this.lblTimeout.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblTimeout.Location = new System.Drawing.Point(31, 43);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new System.Drawing.Size(156, 19);
            this.lblTimeout.TabIndex = 0;
            this.lblTimeout.Text = "ログイン タイムアウト";
            // 
            // tabNgApp
            // 
            this.tabNgApp.BackColor = System.Drawing.SystemColors.Control;
            this.tabNgApp.Controls.Add(this.lblData2);
            this.tabNgApp.Controls.Add(this.lblData1);
            this.tabNgApp.Controls.Add(this.lstTerm);
            this.tabNgApp.Controls.Add(this.btnTrunc);
            this.tabNgApp.Controls.Add(this.lblTermUnit);
            this.tabNgApp.Controls.Add(this.lblTerm);
            this.tabNgApp.Location = new System.Drawing.Point(4, 22);
            this.tabNgApp.Name = "tabNgApp";
            this.tabNgApp.Padding = new System.Windows.Forms.Padding(3);
            this.tabNgApp.Size = new System.Drawing.Size(413, 274);
            this.tabNgApp.TabIndex = 1;
            this.tabNgApp.Text = "データ";
            // 
            // lstTerm
            // 
            this.lstTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lstTerm.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lstTerm.FormattingEnabled = true;
            this.lstTerm.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.lstTerm.Location = new System.Drawing.Point(135, 35);
            this.lstTerm.Name = "lstTerm";
            this.lstTerm.Size = new System.Drawing.Size(37, 27);
            this.lstTerm.TabIndex = 6;
            // 
            // btnTrunc
            // 
            this.btnTrunc.Location = new System.Drawing.Point(278, 203);
            this.btnTrunc.Name = "btnTrunc";
            this.btnTrunc.Size = new System.Drawing.Size(111, 37);
            this.btnTrunc.TabIndex = 3;
            this.btnTrunc.Text = "今すぐ切り捨て";
            this.btnTrunc.UseVisualStyleBackColor = true;
            this.btnTrunc.Click += new System.EventHandler(this.btnTrunc_Click);
            // 
            // lblTermUnit
            // 
            this.lblTermUnit.AutoSize = true;
            this.lblTermUnit.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblTermUnit.Location = new System.Drawing.Point(190, 32);
            this.lblTermUnit.Name = "lblTermUnit";
            this.lblTermUnit.Size = new System.Drawing.Size(47, 19);
            this.lblTermUnit.TabIndex = 2;
            this.lblTermUnit.Text = "週間";
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblTerm.Location = new System.Drawing.Point(30, 30);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Size = new System.Drawing.Size(85, 19);
            this.lblTerm.TabIndex = 0;
            this.lblTerm.Text = "保存期間";
            // 
            // tabUsb
            // 
            this.tabUsb.BackColor = System.Drawing.SystemColors.Control;
            this.tabUsb.Controls.Add(this.lblLicense2);
            this.tabUsb.Controls.Add(this.lblLicense1);
            this.tabUsb.Controls.Add(this.btnRegist);
            this.tabUsb.Controls.Add(this.txtLicense);
            this.tabUsb.Controls.Add(this.lblLicense);
            this.tabUsb.Location = new System.Drawing.Point(4, 22);
            this.tabUsb.Name = "tabUsb";
            this.tabUsb.Padding = new System.Windows.Forms.Padding(3);
            this.tabUsb.Size = new System.Drawing.Size(413, 274);
            this.tabUsb.TabIndex = 2;
            this.tabUsb.Text = "ライセンス";
            // 
            // btnRegist
            // 
            this.btnRegist.Location = new System.Drawing.Point(299, 236);
            this.btnRegist.Name = "btnRegist";
            this.btnRegist.Size = new System.Drawing.Size(88, 38);
            this.btnRegist.TabIndex = 2;
            this.btnRegist.Text = "登録";
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            // 
            // txtLicense
            // 
            this.txtLicense.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.txtLicense.Location = new System.Drawing.Point(213, 43);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(111, 26);
            this.txtLicense.TabIndex = 1;
            this.txtLicense.Text = "1234567890";
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblLicense.Location = new System.Drawing.Point(33, 43);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(176, 19);
            this.lblLicense.TabIndex = 0;
            this.lblLicense.Text = "ライセンス Key（10桁）";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.btnPass);
            this.tabPage1.Controls.Add(this.txtPassNewRe);
            this.tabPage1.Controls.Add(this.txtPassNew);
            this.tabPage1.Controls.Add(this.lblPassNewRe);
            this.tabPage1.Controls.Add(this.lblPassNew);
            this.tabPage1.Controls.Add(this.txtPassNow);
            this.tabPage1.Controls.Add(this.lblPassNow);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(413, 274);
            this.tabPage1.TabIndex = 3;
            this.tabPage1.Text = "管理者パスワード";
            // 
            // btnPass
            // 
            this.btnPass.Location = new System.Drawing.Point(278, 218);
            this.btnPass.Name = "btnPass";
            this.btnPass.Size = new System.Drawing.Size(88, 38);
            this.btnPass.TabIndex = 8;
            this.btnPass.Text = "登録";
            this.btnPass.UseVisualStyleBackColor = true;
            this.btnPass.Click += new System.EventHandler(this.btnPass_Click);
            // 
            // txtPassNewRe
            // 
            this.txtPassNewRe.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.txtPassNewRe.Location = new System.Drawing.Point(216, 145);
            this.txtPassNewRe.Name = "txtPassNewRe";
            this.txtPassNewRe.PasswordChar = '*';
            this.txtPassNewRe.Size = new System.Drawing.Size(111, 26);
            this.txtPassNewRe.TabIndex = 7;
            this.txtPassNewRe.Text = "1234567890";
            // 
            // txtPassNew
            // 
            this.txtPassNew.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.txtPassNew.Location = new System.Drawing.Point(216, 100);
            this.txtPassNew.Name = "txtPassNew";
            this.txtPassNew.PasswordChar = '*';
            this.txtPassNew.Size = new System.Drawing.Size(111, 26);
            this.txtPassNew.TabIndex = 6;
            this.txtPassNew.Text = "1234567890";
            // 
            // lblPassNewRe
            // 
            this.lblPassNewRe.AutoSize = true;
            this.lblPassNewRe.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblPassNewRe.Location = new System.Drawing.Point(36, 145);
            this.lblPassNewRe.Name = "lblPassNewRe";
            this.lblPassNewRe.Size = new System.Drawing.Size(123, 19);
            this.lblPassNewRe.TabIndex = 5;
            this.lblPassNewRe.Text = "確認用再入力";
            // 
            // lblPassNew
            // 
            this.lblPassNew.AutoSize = true;
            this.lblPassNew.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblPassNew.Location = new System.Drawing.Point(36, 100);
            this.lblPassNew.Name = "lblPassNew";
            this.lblPassNew.Size = new System.Drawing.Size(133, 19);
            this.lblPassNew.TabIndex = 4;
            this.lblPassNew.Text = "新しいパスワード";
            // 
            // txtPassNow
            // 
            this.txtPassNow.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.txtPassNow.Location = new System.Drawing.Point(216, 50);
            this.txtPassNow.Name = "txtPassNow";
            this.txtPassNow.Size = new System.Drawing.Size(111, 26);
            this.txtPassNow.TabIndex = 3;
            this.txtPassNow.Text = "1234567890";
            // 
            // lblPassNow
            // 
            this.lblPassNow.AutoSize = true;
            this.lblPassNow.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblPassNow.Location = new System.Drawing.Point(36, 50);
            this.lblPassNow.Name = "lblPassNow";
            this.lblPassNow.Size = new System.Drawing.Size(138, 19);
            this.lblPassNow.TabIndex = 2;
            this.lblPassNow.Text = "現在のパスワード";
            // 
            // lblLicense1
            // 
            this.lblLicense1.AutoSize = true;
            this.lblLicense1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblLicense1.ForeColor = System.Drawing.Color.Crimson;
            this.lblLicense1.Location = new System.Drawing.Point(33, 96);
            this.lblLicense1.Name = "lblLicense1";
            this.lblLicense1.Size = new System.Drawing.Size(316, 19);
            this.lblLicense1.TabIndex = 3;
            this.lblLicense1.Text = "ライセンス Key が登録されていませんので";
            // 
            // lblLicense2
            // 
            this.lblLicense2.AutoSize = true;
            this.lblLicense2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblLicense2.ForeColor = System.Drawing.Color.Crimson;
            this.lblLicense2.Location = new System.Drawing.Point(33, 127);
            this.lblLicense2.Name = "lblLicense2";
            this.lblLicense2.Size = new System.Drawing.Size(297, 19);
            this.lblLicense2.TabIndex = 4;
            this.lblLicense2.Text = "エージェントは３台までに制限されます。";
            // 
            // lblData1
            // 
            this.lblData1.AutoSize = true;
            this.lblData1.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblData1.ForeColor = System.Drawing.Color.Navy;
            this.lblData1.Location = new System.Drawing.Point(45, 111);
            this.lblData1.Name = "lblData1";
            this.lblData1.Size = new System.Drawing.Size(408, 19);
            this.lblData1.TabIndex = 7;
            this.lblData1.Text = "保存期間を超過したデータ（アプリ履歴・操作履歴）を";
            // 
            // lblData2
            // 
            this.lblData2.AutoSize = true;
            this.lblData2.Font = new System.Drawing.Font("MS UI Gothic", 14.25F);
            this.lblData2.ForeColor = System.Drawing.Color.Navy;
            this.lblData2.Location = new System.Drawing.Point(45, 142);
            this.lblData2.Name = "lblData2";
            this.lblData2.Size = new System.Drawing.Size(117, 19);
            this.lblData2.TabIndex = 8;
            this.lblData2.Text = "切り捨てます。";
            // 
            // FrmMenteBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 460);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMenteBasic";
            this.Text = "WatchYourPC Hyper 基本設定";
            this.Load += new System.EventHandler(this.FrmMenteBasic_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMenteBasic_FormClosing);
            this.Resize += new System.EventHandler(this.FrmMenteBasic_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabOpening.ResumeLayout(false);
            this.tabOpening.PerformLayout();
            this.tabNgApp.ResumeLayout(false);
            this.tabNgApp.PerformLayout();
            this.tabUsb.ResumeLayout(false);
            this.tabUsb.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem;
        private System.Windows.Forms.RadioButton rdoOpeningNo;
        private System.Windows.Forms.RadioButton rdoOpeningYes;
        private System.Windows.Forms.RichTextBox txtOpening;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabOpening;
        private System.Windows.Forms.TabPage tabNgApp;
        private System.Windows.Forms.TabPage tabUsb;
        private System.Windows.Forms.Label lblTimeout;
        private System.Windows.Forms.TextBox txtTimeout;
        private System.Windows.Forms.Label lblTimeoutUnit;
        private System.Windows.Forms.Label lblTerm;
         private System.Windows.Forms.Button btnSave;
       private System.Windows.Forms.Button btnTrunc;
       private System.Windows.Forms.Label lblTermUnit;
        private System.Windows.Forms.TextBox txtLicense;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.Button btnRegist;
        private System.Windows.Forms.ComboBox lstTerm;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox txtPassNew;
        private System.Windows.Forms.Label lblPassNewRe;
        private System.Windows.Forms.Label lblPassNew;
        private System.Windows.Forms.TextBox txtPassNow;
        private System.Windows.Forms.Label lblPassNow;
        private System.Windows.Forms.TextBox txtPassNewRe;
        private System.Windows.Forms.Button btnPass;
        private System.Windows.Forms.Label lblLicense2;
        private System.Windows.Forms.Label lblLicense1;
        private System.Windows.Forms.Label lblData1;
        private System.Windows.Forms.Label lblData2;
    }
}
