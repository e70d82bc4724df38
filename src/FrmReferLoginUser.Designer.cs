namespace WYPHConsole
{
    partial class FrmReferLoginUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReferLoginUser));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最新の情報に更新F5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.lblCondition = new System.Windows.Forms.Label();
            this.dataGridView_condition = new System.Windows.Forms.DataGridView();
            this.addressCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameCondition = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.userIDCondition = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.lastAccessTimeCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblResult = new System.Windows.Forms.Label();
            this.dataGridView_result = new System.Windows.Forms.DataGridView();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.userID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lastAccessTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_condition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.最新の情報に更新F5ToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(893, 26);
            this.menuStrip.TabIndex = 22;
            this.menuStrip.Text = "menuStrip1";
            // 
            // 戻るToolStripMenuItem
            // 
            this.戻るToolStripMenuItem.Name = "戻るToolStripMenuItem";
            this.戻るToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.戻るToolStripMenuItem.Text = "メニューへ戻る";
            this.戻るToolStripMenuItem.Click += new System.EventHandler(this.戻るToolStripMenuItem_Click);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(56, 22);
            this.コピーToolStripMenuItem.Text = "コピー";
            this.コピーToolStripMenuItem.Click += new System.EventHandler(this.コピーToolStripMenuItem_Click);
            // 
            // 最新の情報に更新F5ToolStripMenuItem
            // 
            this.最新の情報に更新F5ToolStripMenuItem.Name = "最新の情報に更新F5ToolStripMenuItem";
            this.最新の情報に更新F5ToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.最新の情報に更新F5ToolStripMenuItem.Text = "最新の情報に更新(F5)";
            this.最新の情報に更新F5ToolStripMenuItem.Click += new System.EventHandler(this.最新の情報に更新F5ToolStripMenuItem_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer.Location = new System.Drawing.Point(18, 66);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.lblCondition);
            this.splitContainer.Panel1.Controls.Add(this.dataGridView_condition);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.lblResult);
            this.splitContainer.Panel2.Controls.Add(this.dataGridView_result);
            this.splitContainer.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.splitContainer.Size = new System.Drawing.Size(837, 530);
            this.splitContainer.SplitterDistance = 203;
            this.splitContainer.TabIndex = 23;
            this.splitContainer.Resize += new System.EventHandler(this.splitContainer_Resize);
            this.splitContainer.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer_SplitterMoved);
            // 
            // lblCondition
            // 
            this.lblCondition.AutoSize = true;
            this.lblCondition.Location = new System.Drawing.Point(22, 17);
            this.lblCondition.Name = "lblCondition";
            this.lblCondition.Size = new System.Drawing.Size(53, 12);
            this.lblCondition.TabIndex = 2;
            this.lblCondition.Text = "検索条件";
            // 
            // dataGridView_condition
            // 
            this.dataGridView_condition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_condition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.addressCondition,
            this.nameCondition,
            this.userIDCondition,
            this.lastAccessTimeCondition});
            this.dataGridView_condition.Location = new System.Drawing.Point(94, 114);
            this.dataGridView_condition.Name = "dataGridView_condition";
            this.dataGridView_condition.RowTemplate.Height = 21;
            this.dataGridView_condition.Size = new System.Drawing.Size(670, 60);
            this.dataGridView_condition.TabIndex = 1;
            this.dataGridView_condition.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_condition_CellValueChanged);
            this.dataGridView_condition.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_condition_CellEnter);
            this.dataGridView_condition.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_condition_RowsRemoved);
            this.dataGridView_condition.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_condition_CellContentClick);
            // 
            // addressCondition
            // 
            this.addressCondition.HeaderText = "アドレス";
            this.addressCondition.Name = "addressCondition";
            // 
            // nameCondition
            // 
            this.nameCondition.HeaderText = "コンピュータ名";
            this.nameCondition.Name = "nameCondition";
            this.nameCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nameCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // userIDCondition
            // 
            this.userIDCondition.HeaderText = "ユーザＩＤ";
            this.userIDCondition.Name = "userIDCondition";
            this.userIDCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // lastAccessTimeCondition
            // 
            this.lastAccessTimeCondition.HeaderText = "最終アクセス時間";
            this.lastAccessTimeCondition.Name = "lastAccessTimeCondition";
            this.lastAccessTimeCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.lastAccessTimeCondition.Width = 150;
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.Location = new System.Drawing.Point(29, 20);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(53, 12);
            this.lblResult.TabIndex = 1;
            this.lblResult.Text = "検索結果";
            // 
            // dataGridView_result
            // 
            this.dataGridView_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_result.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.address,
            this.name,
            this.userID,
            this.lastAccessTime});
            this.dataGridView_result.Location = new System.Drawing.Point(31, 95);
            this.dataGridView_result.MultiSelect = false;
            this.dataGridView_result.Name = "dataGridView_result";
            this.dataGridView_result.ReadOnly = true;
            this.dataGridView_result.RowTemplate.Height = 21;
            this.dataGridView_result.Size = new System.Drawing.Size(830, 151);
            this.dataGridView_result.TabIndex = 0;
            // 
            // address
            // 
            this.address.HeaderText = "アドレス";
            this.address.Name = "address";
            this.address.ReadOnly = true;
            // 
            // name
            // 
            this.name.HeaderText = "コンピュータ名";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // userID
            // 
            this.userID.HeaderText = "ユーザＩＤ";
            this.userID.Name = "userID";
            this.userID.ReadOnly = true;
            // 
            // lastAccessTime
            // 
            this.lastAccessTime.HeaderText = "最終アクセス時間";
            this.lastAccessTime.Name = "lastAccessTime";
            this.lastAccessTime.ReadOnly = true;
            this.lastAccessTime.Width = 150;
            // 
            // FrmReferLoginUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 663);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmReferLoginUser";
            this.Text = "WatchYourPC Hyper ログインユーザ照会";
            this.Load += new System.EventHandler(this.FrmReferLoginUser_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReferLoginUser_FormClosing);
            this.Resize += new System.EventHandler(this.FrmReferLoginUser_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReferLoginUser_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.Panel2.PerformLayout();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_condition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Label lblCondition;
        private System.Windows.Forms.DataGridView dataGridView_condition;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.DataGridView dataGridView_result;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn userID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastAccessTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressCondition;
        private System.Windows.Forms.DataGridViewComboBoxColumn nameCondition;
        private System.Windows.Forms.DataGridViewComboBoxColumn userIDCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn lastAccessTimeCondition;
        private System.Windows.Forms.ToolStripMenuItem 最新の情報に更新F5ToolStripMenuItem;
    }
}
