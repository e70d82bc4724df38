namespace WYPHConsole
{
    partial class FrmMainMenu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainMenu));
            this.btnEnd = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnMenteBasic = new System.Windows.Forms.Button();
            this.btnMentePolicy = new System.Windows.Forms.Button();
            this.btnMenteNGApp = new System.Windows.Forms.Button();
            this.btnMenteAgent = new System.Windows.Forms.Button();
            this.btnMenteUser = new System.Windows.Forms.Button();
            this.btnCtrlDataUpdate = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCtrlServerStart = new System.Windows.Forms.Button();
            this.btnCtrlServerQuit = new System.Windows.Forms.Button();
            this.btnCtrlAgentQuit = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnReferActiveAgent = new System.Windows.Forms.Button();
            this.btnReferLoginUser = new System.Windows.Forms.Button();
            this.btnReferOperation = new System.Windows.Forms.Button();
            this.btnReferAppRecord = new System.Windows.Forms.Button();
            this.info = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEnd
            // 
            this.btnEnd.Location = new System.Drawing.Point(397, 322);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(160, 30);
            this.btnEnd.TabIndex = 4;
            this.btnEnd.Text = "終了";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnMenteBasic);
            this.groupBox1.Controls.Add(this.btnMentePolicy);
            this.groupBox1.Controls.Add(this.btnMenteNGApp);
            this.groupBox1.Controls.Add(this.btnMenteAgent);
            this.groupBox1.Controls.Add(this.btnMenteUser);
            this.groupBox1.Location = new System.Drawing.Point(395, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(160, 280);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "設定";
            // 
            // btnMenteBasic
            // 
            this.btnMenteBasic.Location = new System.Drawing.Point(15, 30);
            this.btnMenteBasic.Name = "btnMenteBasic";
            this.btnMenteBasic.Size = new System.Drawing.Size(130, 30);
            this.btnMenteBasic.TabIndex = 8;
            this.btnMenteBasic.Text = "基本設定";
            this.btnMenteBasic.UseVisualStyleBackColor = true;
            this.btnMenteBasic.Click += new System.EventHandler(this.btnMenteBasic_Click);
            // 
            // btnMentePolicy
            // 
            this.btnMentePolicy.Location = new System.Drawing.Point(15, 230);
            this.btnMentePolicy.Name = "btnMentePolicy";
            this.btnMentePolicy.Size = new System.Drawing.Size(130, 30);
            this.btnMentePolicy.TabIndex = 12;
            this.btnMentePolicy.Text = "セキュリティポリシー設定";
            this.btnMentePolicy.UseVisualStyleBackColor = true;
            this.btnMentePolicy.Click += new System.EventHandler(this.btnMentePolicy_Click);
            // 
            // btnMenteNGApp
            // 
            this.btnMenteNGApp.Location = new System.Drawing.Point(15, 180);
            this.btnMenteNGApp.Name = "btnMenteNGApp";
            this.btnMenteNGApp.Size = new System.Drawing.Size(130, 30);
            this.btnMenteNGApp.TabIndex = 11;
            this.btnMenteNGApp.Text = "起動禁止アプリ設定";
            this.btnMenteNGApp.UseVisualStyleBackColor = true;
            this.btnMenteNGApp.Click += new System.EventHandler(this.btnMenteNGApp_Click);
            // 
            // btnMenteAgent
            // 
            this.btnMenteAgent.Location = new System.Drawing.Point(15, 130);
            this.btnMenteAgent.Name = "btnMenteAgent";
            this.btnMenteAgent.Size = new System.Drawing.Size(130, 30);
            this.btnMenteAgent.TabIndex = 10;
            this.btnMenteAgent.Text = "エージェント設定";
            this.btnMenteAgent.UseVisualStyleBackColor = true;
            this.btnMenteAgent.Click += new System.EventHandler(this.btnMenteAgent_Click);
            // 
            // btnMenteUser
            // 
            this.btnMenteUser.Location = new System.Drawing.Point(15, 80);
            this.btnMenteUser.Name = "btnMenteUser";
            this.btnMenteUser.Size = new System.Drawing.Size(130, 30);
            this.btnMenteUser.TabIndex = 9;
            this.btnMenteUser.Text = "ユーザ設定";
            this.btnMenteUser.UseVisualStyleBackColor = true;
            this.btnMenteUser.Click += new System.EventHandler(this.btnMenteUser_Click);
            // 
            // btnCtrlDataUpdate
            // 
            this.btnCtrlDataUpdate.Location = new System.Drawing.Point(15, 130);
            this.btnCtrlDataUpdate.Name = "btnCtrlDataUpdate";
            this.btnCtrlDataUpdate.Size = new System.Drawing.Size(130, 30);
            this.btnCtrlDataUpdate.TabIndex = 6;
            this.btnCtrlDataUpdate.Text = "設定反映";
            this.btnCtrlDataUpdate.UseVisualStyleBackColor = true;
            this.btnCtrlDataUpdate.Click += new System.EventHandler(this.btnCtrlDataUpdate_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCtrlDataUpdate);
            this.groupBox2.Controls.Add(this.btnCtrlServerStart);
            this.groupBox2.Controls.Add(this.btnCtrlServerQuit);
            this.groupBox2.Controls.Add(this.btnCtrlAgentQuit);
            this.groupBox2.Location = new System.Drawing.Point(210, 30);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(160, 280);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "コントロール";
            // 
            // btnCtrlServerStart
            // 
            this.btnCtrlServerStart.Location = new System.Drawing.Point(15, 80);
            this.btnCtrlServerStart.Name = "btnCtrlServerStart";
            this.btnCtrlServerStart.Size = new System.Drawing.Size(130, 30);
            this.btnCtrlServerStart.TabIndex = 5;
            this.btnCtrlServerStart.Text = "サーバー起動";
            this.btnCtrlServerStart.UseVisualStyleBackColor = true;
            this.btnCtrlServerStart.Click += new System.EventHandler(this.btnCtrlServerStart_Click);
            // 
            // btnCtrlServerQuit
            // 
            this.btnCtrlServerQuit.Location = new System.Drawing.Point(15, 30);
            this.btnCtrlServerQuit.Name = "btnCtrlServerQuit";
            this.btnCtrlServerQuit.Size = new System.Drawing.Size(130, 30);
            this.btnCtrlServerQuit.TabIndex = 4;
            this.btnCtrlServerQuit.Text = "サーバー終了";
            this.btnCtrlServerQuit.UseVisualStyleBackColor = true;
            this.btnCtrlServerQuit.Click += new System.EventHandler(this.btnCtrlServerQuit_Click);
            // 
            // btnCtrlAgentQuit
            // 
            this.btnCtrlAgentQuit.Location = new System.Drawing.Point(15, 180);
            this.btnCtrlAgentQuit.Name = "btnCtrlAgentQuit";
            this.btnCtrlAgentQuit.Size = new System.Drawing.Size(130, 30);
            this.btnCtrlAgentQuit.TabIndex = 7;
            this.btnCtrlAgentQuit.Text = "エージェント終了";
            this.btnCtrlAgentQuit.UseVisualStyleBackColor = true;
            this.btnCtrlAgentQuit.Click += new System.EventHandler(this.btnCtrlAgentQuit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnReferActiveAgent);
            this.groupBox3.Controls.Add(this.btnReferLoginUser);
            this.groupBox3.Controls.Add(this.btnReferOperation);
            this.groupBox3.Controls.Add(this.btnReferAppRecord);
            this.groupBox3.Location = new System.Drawing.Point(25, 30);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(160, 280);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "照会";
            // 
            // btnReferActiveAgent
            // 
            this.btnReferActiveAgent.Location = new System.Drawing.Point(15, 180);
            this.btnReferActiveAgent.Name = "btnReferActiveAgent";
            this.btnReferActiveAgent.Size = new System.Drawing.Size(130, 30);
            this.btnReferActiveAgent.TabIndex = 3;
            this.btnReferActiveAgent.Text = "接続エージェント照会";
            this.btnReferActiveAgent.UseVisualStyleBackColor = true;
            this.btnReferActiveAgent.Click += new System.EventHandler(this.btnReferActiveAgent_Click);
            // 
            // btnReferLoginUser
            // 
            this.btnReferLoginUser.Location = new System.Drawing.Point(15, 130);
            this.btnReferLoginUser.Name = "btnReferLoginUser";
            this.btnReferLoginUser.Size = new System.Drawing.Size(130, 30);
            this.btnReferLoginUser.TabIndex = 2;
            this.btnReferLoginUser.Text = "ログインユーザ照会";
            this.btnReferLoginUser.UseVisualStyleBackColor = true;
            this.btnReferLoginUser.Click += new System.EventHandler(this.btnReferLoginUser_Click);
            // 
            // btnReferOperation
            // 
            this.btnReferOperation.Location = new System.Drawing.Point(15, 80);
            this.btnReferOperation.Name = "btnReferOperation";
            this.btnReferOperation.Size = new System.Drawing.Size(130, 30);
            this.btnReferOperation.TabIndex = 1;
            this.btnReferOperation.Text = "操作履歴照会";
            this.btnReferOperation.UseVisualStyleBackColor = true;
            this.btnReferOperation.Click += new System.EventHandler(this.btnReferOperation_Click);
            // 
            // btnReferAppRecord
            // 
            this.btnReferAppRecord.AccessibleDescription = "";
            this.btnReferAppRecord.Location = new System.Drawing.Point(15, 30);
            this.btnReferAppRecord.Name = "btnReferAppRecord";
            this.btnReferAppRecord.Size = new System.Drawing.Size(130, 30);
            this.btnReferAppRecord.TabIndex = 0;
            this.btnReferAppRecord.Text = "アプリ履歴照会";
            this.btnReferAppRecord.UseVisualStyleBackColor = true;
            this.btnReferAppRecord.Click += new System.EventHandler(this.btnReferAppRecord_Click);
            // 
            // info
            // 
            this.info.AutoSize = true;
            this.info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.info.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.info.ForeColor = System.Drawing.SystemColors.WindowText;
            this.info.Location = new System.Drawing.Point(49, 327);
            this.info.Name = "info";
            this.info.Size = new System.Drawing.Size(100, 16);
            this.info.TabIndex = 3;
            this.info.Text = "バージョン情報";
            this.info.Click += new System.EventHandler(this.info_Click);
            // 
            // FrmMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 363);
            this.Controls.Add(this.info);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnEnd);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmMainMenu";
            this.Text = "WatchYourPC Hyper メインメニュー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMainMenu_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnMenteUser;
        private System.Windows.Forms.Button btnMenteNGApp;
        private System.Windows.Forms.Button btnMenteAgent;
        private System.Windows.Forms.Button btnReferOperation;
        private System.Windows.Forms.Button btnReferAppRecord;
        private System.Windows.Forms.Button btnReferActiveAgent;
        private System.Windows.Forms.Button btnReferLoginUser;
        private System.Windows.Forms.Button btnCtrlAgentQuit;
        private System.Windows.Forms.Button btnCtrlServerQuit;
        private System.Windows.Forms.Button btnCtrlServerStart;
        private System.Windows.Forms.Button btnMentePolicy;
        private System.Windows.Forms.Button btnCtrlDataUpdate;
        private System.Windows.Forms.Label info;
        private System.Windows.Forms.Button btnMenteBasic;
    }
}
