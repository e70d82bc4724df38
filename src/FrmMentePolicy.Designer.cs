namespace WYPHConsole
{
    partial class FrmMentePolicy
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMentePolicy));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOpening = new System.Windows.Forms.TabPage();
            this.rdoOpeningNo = new System.Windows.Forms.RadioButton();
            this.rdoOpeningYes = new System.Windows.Forms.RadioButton();
            this.txtOpening = new System.Windows.Forms.RichTextBox();
            this.tabNgApp = new System.Windows.Forms.TabPage();
            this.txtNgApp = new System.Windows.Forms.RichTextBox();
            this.rdoNgAppMessage = new System.Windows.Forms.RadioButton();
            this.rdoNgAppNo = new System.Windows.Forms.RadioButton();
            this.tabUsb = new System.Windows.Forms.TabPage();
            this.rdoUsbNG = new System.Windows.Forms.RadioButton();
            this.txtUsb = new System.Windows.Forms.RichTextBox();
            this.rdoUsbOKMessage = new System.Windows.Forms.RadioButton();
            this.rdoUsbOK = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.menuStrip.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabOpening.SuspendLayout();
            this.tabNgApp.SuspendLayout();
            this.tabUsb.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(498, 26);
            this.menuStrip.TabIndex = 1;
            this.menuStrip.Text = "menuStrip1";
            // 
            // 戻るToolStripMenuItem
            // 
            this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
            this.戻るToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.戻るToolStripMenuItem.Text = "メニューへ戻る";
            this.戻るToolStripMenuItem.Click += new System.EventHandler(this.戻るToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabOpening);
            this.tabControl1.Controls.Add(this.tabNgApp);
            this.tabControl1.Controls.Add(this.tabUsb);
            this.tabControl1.Location = new System.Drawing.Point(26, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(421, 325);
            this.tabControl1.TabIndex = 2;
            // 
            // tabOpening
            // 
            this.tabOpening.BackColor = System.Drawing.SystemColors.Control;
            this.tabOpening.Controls.Add(this.rdoOpeningNo);
            this.tabOpening.Controls.Add(this.rdoOpeningYes);
            this.tabOpening.Controls.Add(this.txtOpening);
            this.tabOpening.Location = new System.Drawing.Point(4, 22);
            this.tabOpening.Name = "tabOpening";
            this.tabOpening.Padding = new System.Windows.Forms.Padding(3);
            this.tabOpening.Size = new System.Drawing.Size(413, 299);
            this.tabOpening.TabIndex = 0;
            this.tabOpening.Text = "オープニング";
            this.tabOpening.Resize += new System.EventHandler(this.FrmMentePolicy_Resize);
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
            this.rdoOpeningNo.CheckedChanged += new System.EventHandler(this.rdoOpeningNo_CheckedChanged);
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
            this.rdoOpeningYes.CheckedChanged += new System.EventHandler(this.rdoOpeningYes_CheckedChanged);
            // 
            // txtOpening
            // 
            this.txtOpening.Location = new System.Drawing.Point(91, 142);
            this.txtOpening.Name = "txtOpening";
            this.txtOpening.Size = new System.Drawing.Size(113, 72);
            this.txtOpening.TabIndex = 1;
            this.txtOpening.Text = "";
            // 
            // tabNgApp
            // 
            this.tabNgApp.BackColor = System.Drawing.SystemColors.Control;
            this.tabNgApp.Controls.Add(this.txtNgApp);
            this.tabNgApp.Controls.Add(this.rdoNgAppMessage);
            this.tabNgApp.Controls.Add(this.rdoNgAppNo);
            this.tabNgApp.Location = new System.Drawing.Point(4, 22);
            this.tabNgApp.Name = "tabNgApp";
            this.tabNgApp.Padding = new System.Windows.Forms.Padding(3);
            this.tabNgApp.Size = new System.Drawing.Size(413, 299);
            this.tabNgApp.TabIndex = 1;
            this.tabNgApp.Text = "起動禁止アプリ";
            this.tabNgApp.Resize += new System.EventHandler(this.FrmMentePolicy_Resize);
            // 
            // txtNgApp
            // 
            this.txtNgApp.Location = new System.Drawing.Point(110, 158);
            this.txtNgApp.Name = "txtNgApp";
            this.txtNgApp.Size = new System.Drawing.Size(231, 97);
            this.txtNgApp.TabIndex = 2;
            this.txtNgApp.Text = "";
            // 
            // rdoNgAppMessage
            // 
            this.rdoNgAppMessage.AutoSize = true;
            this.rdoNgAppMessage.Location = new System.Drawing.Point(113, 94);
            this.rdoNgAppMessage.Name = "rdoNgAppMessage";
            this.rdoNgAppMessage.Size = new System.Drawing.Size(107, 16);
            this.rdoNgAppMessage.TabIndex = 1;
            this.rdoNgAppMessage.TabStop = true;
            this.rdoNgAppMessage.Text = "メッセージを出す。";
            this.rdoNgAppMessage.UseVisualStyleBackColor = true;
            this.rdoNgAppMessage.CheckedChanged += new System.EventHandler(this.rdoNgAppMessage_CheckedChanged);
            // 
            // rdoNgAppNo
            // 
            this.rdoNgAppNo.AutoSize = true;
            this.rdoNgAppNo.Location = new System.Drawing.Point(113, 46);
            this.rdoNgAppNo.Name = "rdoNgAppNo";
            this.rdoNgAppNo.Size = new System.Drawing.Size(125, 16);
            this.rdoNgAppNo.TabIndex = 0;
            this.rdoNgAppNo.TabStop = true;
            this.rdoNgAppNo.Text = "メッセージを出さない。";
            this.rdoNgAppNo.UseVisualStyleBackColor = true;
            this.rdoNgAppNo.Resize += new System.EventHandler(this.FrmMentePolicy_Resize);
            this.rdoNgAppNo.CheckedChanged += new System.EventHandler(this.rdoNgAppNo_CheckedChanged);
            // 
            // tabUsb
            // 
            this.tabUsb.BackColor = System.Drawing.SystemColors.Control;
            this.tabUsb.Controls.Add(this.rdoUsbNG);
            this.tabUsb.Controls.Add(this.txtUsb);
            this.tabUsb.Controls.Add(this.rdoUsbOKMessage);
            this.tabUsb.Controls.Add(this.rdoUsbOK);
            this.tabUsb.Location = new System.Drawing.Point(4, 22);
            this.tabUsb.Name = "tabUsb";
            this.tabUsb.Padding = new System.Windows.Forms.Padding(3);
            this.tabUsb.Size = new System.Drawing.Size(413, 299);
            this.tabUsb.TabIndex = 2;
            this.tabUsb.Text = "ＵＳＢメモリー";
            this.tabUsb.Resize += new System.EventHandler(this.FrmMentePolicy_Resize);
            // 
            // rdoUsbNG
            // 
            this.rdoUsbNG.AutoSize = true;
            this.rdoUsbNG.Location = new System.Drawing.Point(55, 20);
            this.rdoUsbNG.Name = "rdoUsbNG";
            this.rdoUsbNG.Size = new System.Drawing.Size(107, 16);
            this.rdoUsbNG.TabIndex = 3;
            this.rdoUsbNG.TabStop = true;
            this.rdoUsbNG.Text = "使用を禁止する。";
            this.rdoUsbNG.UseVisualStyleBackColor = true;
            this.rdoUsbNG.CheckedChanged += new System.EventHandler(this.rdoUsbNG_CheckedChanged);
            // 
            // txtUsb
            // 
            this.txtUsb.Location = new System.Drawing.Point(76, 144);
            this.txtUsb.Name = "txtUsb";
            this.txtUsb.Size = new System.Drawing.Size(257, 118);
            this.txtUsb.TabIndex = 2;
            this.txtUsb.Text = "";
            // 
            // rdoUsbOKMessage
            // 
            this.rdoUsbOKMessage.AutoSize = true;
            this.rdoUsbOKMessage.Location = new System.Drawing.Point(55, 95);
            this.rdoUsbOKMessage.Name = "rdoUsbOKMessage";
            this.rdoUsbOKMessage.Size = new System.Drawing.Size(316, 16);
            this.rdoUsbOKMessage.TabIndex = 1;
            this.rdoUsbOKMessage.TabStop = true;
            this.rdoUsbOKMessage.Text = "使用を許可するが、ＵＳＢメモリーを装着時にメッセージを出す。";
            this.rdoUsbOKMessage.UseVisualStyleBackColor = true;
            this.rdoUsbOKMessage.CheckedChanged += new System.EventHandler(this.rdoUsbOKMessage_CheckedChanged);
            // 
            // rdoUsbOK
            // 
            this.rdoUsbOK.AutoSize = true;
            this.rdoUsbOK.Location = new System.Drawing.Point(55, 58);
            this.rdoUsbOK.Name = "rdoUsbOK";
            this.rdoUsbOK.Size = new System.Drawing.Size(107, 16);
            this.rdoUsbOK.TabIndex = 0;
            this.rdoUsbOK.TabStop = true;
            this.rdoUsbOK.Text = "使用を許可する。";
            this.rdoUsbOK.UseVisualStyleBackColor = true;
            this.rdoUsbOK.CheckedChanged += new System.EventHandler(this.rdoUsbOK_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(51, 394);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 35);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "入力キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(289, 397);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 32);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmMentePolicy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 439);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMentePolicy";
            this.Text = "WatchYourPC Hyper セキュリティポリシー設定";
            this.Load += new System.EventHandler(this.FrmMentePolicy_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMentePolicy_FormClosing);
            this.Resize += new System.EventHandler(this.FrmMentePolicy_Resize);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabOpening.ResumeLayout(false);
            this.tabOpening.PerformLayout();
            this.tabNgApp.ResumeLayout(false);
            this.tabNgApp.PerformLayout();
            this.tabUsb.ResumeLayout(false);
            this.tabUsb.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOpening;
        private System.Windows.Forms.TabPage tabNgApp;
        private System.Windows.Forms.TabPage tabUsb;
        private System.Windows.Forms.RadioButton rdoOpeningNo;
        private System.Windows.Forms.RadioButton rdoOpeningYes;
        private System.Windows.Forms.RichTextBox txtOpening;
        private System.Windows.Forms.RichTextBox txtNgApp;
        private System.Windows.Forms.RadioButton rdoNgAppMessage;
        private System.Windows.Forms.RadioButton rdoNgAppNo;
        private System.Windows.Forms.RadioButton rdoUsbNG;
        private System.Windows.Forms.RichTextBox txtUsb;
        private System.Windows.Forms.RadioButton rdoUsbOKMessage;
        private System.Windows.Forms.RadioButton rdoUsbOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
    }
}
