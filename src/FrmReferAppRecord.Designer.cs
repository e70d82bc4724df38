namespace WYPHConsole
{
	partial class FrmReferAppRecord
	{
	    /// <summary>
	    /// 必要なデザイナ変数です。
	    /// </summary>
	    private System.ComponentModel.IContainer components = null;

	    /// <summary>
	    /// 使用中のリソースをすべてクリーンアップします。
	    /// </summary>
	    /// <param name="disposing">マネージ リソースを破棄する場合は true を、破棄しない場合は false を示します。</param>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReferAppRecord));
			this.dataGridView_result = new System.Windows.Forms.DataGridView();
			this.pcName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nickname = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.windowName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.startTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.endTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ngAppFlag = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.戻るToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.最新の情報に更新F5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.lblCondition = new System.Windows.Forms.Label();
			this.dataGridView_condition = new System.Windows.Forms.DataGridView();
			this.pcNameCondition = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.nicknameCondition = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.pidCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.windowNameCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fileNameCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.startTimeCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.endTimeCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.lblResult = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).BeginInit();
			this.menuStrip.SuspendLayout();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_condition)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView_result
			// 
			this.dataGridView_result.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_result.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.pcName,
            this.nickname,
            this.pid,
            this.windowName,
            this.fileName,
            this.startTime,
            this.endTime,
            this.ngAppFlag});
			this.dataGridView_result.Location = new System.Drawing.Point(31, 95);
			this.dataGridView_result.MultiSelect = false;
			this.dataGridView_result.Name = "dataGridView_result";
			this.dataGridView_result.ReadOnly = true;
			this.dataGridView_result.RowTemplate.Height = 21;
			this.dataGridView_result.Size = new System.Drawing.Size(830, 151);
			this.dataGridView_result.TabIndex = 0;
			// 
			// pcName
			// 
			this.pcName.HeaderText = "コンピュータ名";
			this.pcName.Name = "pcName";
			this.pcName.ReadOnly = true;
			// 
			// nickname
			// 
			this.nickname.HeaderText = "ニックネーム";
			this.nickname.Name = "nickname";
			this.nickname.ReadOnly = true;
			// 
			// pid
			// 
			this.pid.HeaderText = "ＰＩＤ";
			this.pid.Name = "pid";
			this.pid.ReadOnly = true;
			// 
			// windowName
			// 
			this.windowName.HeaderText = "名前";
			this.windowName.Name = "windowName";
			this.windowName.ReadOnly = true;
			// 
			// fileName
			// 
			this.fileName.HeaderText = "モジュール名";
			this.fileName.Name = "fileName";
			this.fileName.ReadOnly = true;
			// 
			// startTime
			// 
			this.startTime.HeaderText = "開始日時";
			this.startTime.Name = "startTime";
			this.startTime.ReadOnly = true;
			// 
			// endTime
			// 
			this.endTime.HeaderText = "終了日時";
			this.endTime.Name = "endTime";
			this.endTime.ReadOnly = true;
			// 
			// ngAppFlag
			// 
			this.ngAppFlag.HeaderText = "起動禁止アプリ";
			this.ngAppFlag.Name = "ngAppFlag";
			this.ngAppFlag.ReadOnly = true;
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.戻るToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.最新の情報に更新F5ToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(913, 26);
			this.menuStrip.TabIndex = 21;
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
			this.splitContainer.Location = new System.Drawing.Point(25, 45);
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
			this.splitContainer.TabIndex = 22;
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
            this.pcNameCondition,
            this.nicknameCondition,
            this.pidCondition,
            this.windowNameCondition,
            this.fileNameCondition,
            this.startTimeCondition,
            this.endTimeCondition,
            this.dataGridViewCheckBoxColumn1});
			this.dataGridView_condition.Location = new System.Drawing.Point(53, 115);
			this.dataGridView_condition.Name = "dataGridView_condition";
			this.dataGridView_condition.RowTemplate.Height = 21;
			this.dataGridView_condition.Size = new System.Drawing.Size(670, 60);
			this.dataGridView_condition.TabIndex = 1;
			this.dataGridView_condition.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_condition_CellValueChanged);
			this.dataGridView_condition.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_condition_CellEnter);
			this.dataGridView_condition.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView_condition_RowsRemoved);
			// 
			// pcNameCondition
			// 
			this.pcNameCondition.HeaderText = "コンピュータ名";
			this.pcNameCondition.Name = "pcNameCondition";
			this.pcNameCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.pcNameCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// nicknameCondition
			// 
			this.nicknameCondition.HeaderText = "ニックネーム";
			this.nicknameCondition.Name = "nicknameCondition";
			this.nicknameCondition.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.nicknameCondition.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// pidCondition
			// 
			this.pidCondition.HeaderText = "ＰＩＤ";
			this.pidCondition.Name = "pidCondition";
			// 
			// windowNameCondition
			// 
			this.windowNameCondition.HeaderText = "名前";
			this.windowNameCondition.Name = "windowNameCondition";
			// 
			// fileNameCondition
			// 
			this.fileNameCondition.HeaderText = "モジュール名";
			this.fileNameCondition.Name = "fileNameCondition";
			// 
			// startTimeCondition
			// 
			this.startTimeCondition.HeaderText = "開始日時";
			this.startTimeCondition.Name = "startTimeCondition";
			// 
			// endTimeCondition
			// 
			this.endTimeCondition.HeaderText = "終了日時";
			this.endTimeCondition.Name = "endTimeCondition";
			// 
			// dataGridViewCheckBoxColumn1
			// 
			this.dataGridViewCheckBoxColumn1.HeaderText = "起動禁止アプリ";
			this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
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
			// FrmReferAppRecord
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(913, 711);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.menuStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(300, 200);
			this.Name = "FrmReferAppRecord";
			this.Text = "WatchYourPC Hyper アプリ履歴照会";
			this.Load += new System.EventHandler(this.FrmReferAppRecord_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmReferAppRecord_FormClosing);
			this.Resize += new System.EventHandler(this.FrmReferAppRecord_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmReferAppRecord_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_result)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView_condition)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	    #endregion

	    private System.Windows.Forms.DataGridView dataGridView_result;
		private System.Windows.Forms.DataGridViewTextBoxColumn pcName;
		private System.Windows.Forms.DataGridViewTextBoxColumn nickname;
		private System.Windows.Forms.DataGridViewTextBoxColumn pid;
		private System.Windows.Forms.DataGridViewTextBoxColumn windowName;
		private System.Windows.Forms.DataGridViewTextBoxColumn fileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn startTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn endTime;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem 戻るToolStripMenuItem;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ngAppFlag;
		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.DataGridView dataGridView_condition;
		private System.Windows.Forms.DataGridViewComboBoxColumn pcNameCondition;
		private System.Windows.Forms.DataGridViewComboBoxColumn nicknameCondition;
		private System.Windows.Forms.DataGridViewTextBoxColumn pidCondition;
		private System.Windows.Forms.DataGridViewTextBoxColumn windowNameCondition;
		private System.Windows.Forms.DataGridViewTextBoxColumn fileNameCondition;
		private System.Windows.Forms.DataGridViewTextBoxColumn startTimeCondition;
		private System.Windows.Forms.DataGridViewTextBoxColumn endTimeCondition;
		private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private System.Windows.Forms.Label lblCondition;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 最新の情報に更新F5ToolStripMenuItem;
	}
}
