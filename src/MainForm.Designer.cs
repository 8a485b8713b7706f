namespace DALMEVIA
{
    partial class MainForm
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
                // Under Mono the icon is not added to components; it must not outlive the window.
                NI_WD.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.EGB_Filter = new DALMEVIA.Classes.ExtendedGroupBox();
            this.DTP_Filter = new DALMEVIA.Classes.ExtendedDateTimePicker();
            this.TB_Search = new System.Windows.Forms.TextBox();
            this.CB_ShowDeleted = new System.Windows.Forms.CheckBox();
            this.DGV_ActivityLog = new System.Windows.Forms.DataGridView();
            this.B_QuickAdd = new System.Windows.Forms.Button();
            this.B_Export = new System.Windows.Forms.Button();
            this.B_Delete = new System.Windows.Forms.Button();
            this.B_Restore = new System.Windows.Forms.Button();
            this.B_PermanentDelete = new System.Windows.Forms.Button();
            this.L_WorkingHours = new System.Windows.Forms.Label();
            this.VPB_WorkingHours = new DALMEVIA.Classes.VerticalProgressBar();
            this.PG_Settings = new System.Windows.Forms.PropertyGrid();
            this.NI_WD = new System.Windows.Forms.NotifyIcon(this.components);
            this.CMS_WD = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TSMI_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.T_Reminder = new System.Windows.Forms.Timer(this.components);
            this.T_Backup = new System.Windows.Forms.Timer(this.components);
            this.EGB_Filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ActivityLog)).BeginInit();
            this.CMS_WD.SuspendLayout();
            this.SuspendLayout();
            // 
            // EGB_Filter
            // 
            this.EGB_Filter.Controls.Add(this.CB_ShowDeleted);
            this.EGB_Filter.Controls.Add(this.TB_Search);
            this.EGB_Filter.Controls.Add(this.DTP_Filter);
            this.EGB_Filter.Location = new System.Drawing.Point(12, 6);
            this.EGB_Filter.Name = "EGB_Filter";
            this.EGB_Filter.Size = new System.Drawing.Size(700, 52);
            this.EGB_Filter.TabIndex = 0;
            this.EGB_Filter.TabStop = false;
            this.EGB_Filter.Text = "Filter";
            // 
            // DTP_Filter
            // 
            this.DTP_Filter.CalendarForeColor = System.Drawing.Color.White;
            this.DTP_Filter.CalendarMonthBackground = System.Drawing.Color.FromArgb(30, 32, 36);
            this.DTP_Filter.CalendarTitleBackColor = System.Drawing.Color.SpringGreen;
            this.DTP_Filter.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DTP_Filter.CustomFormat = "dd MMMM yyyy - dddd";
            this.DTP_Filter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Filter.Location = new System.Drawing.Point(10, 20);
            this.DTP_Filter.Name = "DTP_Filter";
            this.DTP_Filter.Size = new System.Drawing.Size(207, 20);
            this.DTP_Filter.TabIndex = 0;
            this.DTP_Filter.ValueChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // TB_Search
            // 
            this.TB_Search.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.TB_Search.ForeColor = System.Drawing.Color.White;
            this.TB_Search.Location = new System.Drawing.Point(230, 20);
            this.TB_Search.Name = "TB_Search";
            this.TB_Search.Size = new System.Drawing.Size(300, 20);
            this.TB_Search.TabIndex = 1;
            this.TB_Search.TextChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // CB_ShowDeleted
            // 
            this.CB_ShowDeleted.AutoSize = true;
            this.CB_ShowDeleted.Location = new System.Drawing.Point(545, 22);
            this.CB_ShowDeleted.Name = "CB_ShowDeleted";
            this.CB_ShowDeleted.Size = new System.Drawing.Size(89, 17);
            this.CB_ShowDeleted.TabIndex = 2;
            this.CB_ShowDeleted.Text = "Show deleted";
            this.CB_ShowDeleted.UseVisualStyleBackColor = true;
            this.CB_ShowDeleted.CheckedChanged += new System.EventHandler(this.Filter_Changed);
            // 
            // DGV_ActivityLog
            // 
            this.DGV_ActivityLog.AllowUserToAddRows = false;
            this.DGV_ActivityLog.AllowUserToDeleteRows = false;
            this.DGV_ActivityLog.BackgroundColor = System.Drawing.Color.FromArgb(30, 32, 36);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV_ActivityLog.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV_ActivityLog.Location = new System.Drawing.Point(12, 64);
            this.DGV_ActivityLog.Name = "DGV_ActivityLog";
            this.DGV_ActivityLog.RowHeadersVisible = false;
            this.DGV_ActivityLog.Size = new System.Drawing.Size(700, 394);
            this.DGV_ActivityLog.TabIndex = 1;
            this.DGV_ActivityLog.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_ActivityLog_CellEndEdit);
            // 
            // B_QuickAdd
            // 
            this.B_QuickAdd.BackColor = System.Drawing.Color.LimeGreen;
            this.B_QuickAdd.FlatAppearance.BorderSize = 0;
            this.B_QuickAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_QuickAdd.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_QuickAdd.ForeColor = System.Drawing.Color.Black;
            this.B_QuickAdd.Location = new System.Drawing.Point(718, 12);
            this.B_QuickAdd.Name = "B_QuickAdd";
            this.B_QuickAdd.Size = new System.Drawing.Size(88, 46);
            this.B_QuickAdd.TabIndex = 2;
            this.B_QuickAdd.Text = "Quick add";
            this.B_QuickAdd.UseVisualStyleBackColor = false;
            this.B_QuickAdd.Click += new System.EventHandler(this.B_QuickAdd_Click);
            // 
            // B_Export
            // 
            this.B_Export.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.B_Export.FlatAppearance.BorderSize = 0;
            this.B_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_Export.ForeColor = System.Drawing.Color.Black;
            this.B_Export.Location = new System.Drawing.Point(718, 64);
            this.B_Export.Name = "B_Export";
            this.B_Export.Size = new System.Drawing.Size(88, 30);
            this.B_Export.TabIndex = 3;
            this.B_Export.Text = "Export";
            this.B_Export.UseVisualStyleBackColor = false;
            this.B_Export.Click += new System.EventHandler(this.B_Export_Click);
            // 
            // B_Delete
            // 
            this.B_Delete.BackColor = System.Drawing.Color.Gold;
            this.B_Delete.FlatAppearance.BorderSize = 0;
            this.B_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_Delete.ForeColor = System.Drawing.Color.Black;
            this.B_Delete.Location = new System.Drawing.Point(718, 100);
            this.B_Delete.Name = "B_Delete";
            this.B_Delete.Size = new System.Drawing.Size(88, 30);
            this.B_Delete.TabIndex = 4;
            this.B_Delete.Text = "Delete";
            this.B_Delete.UseVisualStyleBackColor = false;
            this.B_Delete.Click += new System.EventHandler(this.B_SelectedEntry_Click);
            // 
            // B_Restore
            // 
            this.B_Restore.BackColor = System.Drawing.Color.LightGreen;
            this.B_Restore.FlatAppearance.BorderSize = 0;
            this.B_Restore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_Restore.ForeColor = System.Drawing.Color.Black;
            this.B_Restore.Location = new System.Drawing.Point(718, 136);
            this.B_Restore.Name = "B_Restore";
            this.B_Restore.Size = new System.Drawing.Size(88, 30);
            this.B_Restore.TabIndex = 5;
            this.B_Restore.Text = "Restore";
            this.B_Restore.UseVisualStyleBackColor = false;
            this.B_Restore.Click += new System.EventHandler(this.B_SelectedEntry_Click);
            // 
            // B_PermanentDelete
            // 
            this.B_PermanentDelete.BackColor = System.Drawing.Color.Red;
            this.B_PermanentDelete.FlatAppearance.BorderSize = 0;
            this.B_PermanentDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_PermanentDelete.ForeColor = System.Drawing.Color.Black;
            this.B_PermanentDelete.Location = new System.Drawing.Point(718, 172);
            this.B_PermanentDelete.Name = "B_PermanentDelete";
            this.B_PermanentDelete.Size = new System.Drawing.Size(88, 36);
            this.B_PermanentDelete.TabIndex = 6;
            this.B_PermanentDelete.Text = "Permanent delete";
            this.B_PermanentDelete.UseVisualStyleBackColor = false;
            this.B_PermanentDelete.Click += new System.EventHandler(this.B_SelectedEntry_Click);
            // 
            // L_WorkingHours
            // 
            this.L_WorkingHours.AutoSize = true;
            this.L_WorkingHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_WorkingHours.Location = new System.Drawing.Point(718, 214);
            this.L_WorkingHours.Name = "L_WorkingHours";
            this.L_WorkingHours.Size = new System.Drawing.Size(28, 15);
            this.L_WorkingHours.TabIndex = 7;
            this.L_WorkingHours.Text = "0 h";
            // 
            // VPB_WorkingHours
            // 
            this.VPB_WorkingHours.ForeColor = System.Drawing.Color.LimeGreen;
            this.VPB_WorkingHours.Location = new System.Drawing.Point(740, 248);
            this.VPB_WorkingHours.Maximum = 86400;
            this.VPB_WorkingHours.Name = "VPB_WorkingHours";
            this.VPB_WorkingHours.Size = new System.Drawing.Size(40, 210);
            this.VPB_WorkingHours.TabIndex = 8;
            // 
            // PG_Settings
            // 
            this.PG_Settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PG_Settings.Location = new System.Drawing.Point(812, 12);
            this.PG_Settings.Name = "PG_Settings";
            this.PG_Settings.Size = new System.Drawing.Size(296, 446);
            this.PG_Settings.TabIndex = 9;
            // 
            // NI_WD
            // 
            this.NI_WD.BalloonTipTitle = "WD";
            this.NI_WD.ContextMenuStrip = this.CMS_WD;
            this.NI_WD.Text = "WD";
            this.NI_WD.Visible = true;
            this.NI_WD.DoubleClick += new System.EventHandler(this.B_QuickAdd_Click);
            // 
            // CMS_WD
            // 
            this.CMS_WD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_Exit});
            this.CMS_WD.Name = "CMS_WD";
            this.CMS_WD.Size = new System.Drawing.Size(94, 26);
            // 
            // TSMI_Exit
            // 
            this.TSMI_Exit.Name = "TSMI_Exit";
            this.TSMI_Exit.Size = new System.Drawing.Size(93, 22);
            this.TSMI_Exit.Text = "Exit";
            this.TSMI_Exit.Click += new System.EventHandler(this.TSMI_Exit_Click);
            // 
            // T_Reminder
            // 
            this.T_Reminder.Enabled = true;
            this.T_Reminder.Tick += new System.EventHandler(this.T_Reminder_Tick);
            // 
            // T_Backup
            // 
            this.T_Backup.Enabled = true;
            this.T_Backup.Interval = 30000;
            this.T_Backup.Tick += new System.EventHandler(this.T_Backup_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 32, 36);
            this.ClientSize = new System.Drawing.Size(1120, 470);
            this.Controls.Add(this.PG_Settings);
            this.Controls.Add(this.VPB_WorkingHours);
            this.Controls.Add(this.L_WorkingHours);
            this.Controls.Add(this.B_PermanentDelete);
            this.Controls.Add(this.B_Restore);
            this.Controls.Add(this.B_Delete);
            this.Controls.Add(this.B_Export);
            this.Controls.Add(this.B_QuickAdd);
            this.Controls.Add(this.DGV_ActivityLog);
            this.Controls.Add(this.EGB_Filter);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WD";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.EGB_Filter.ResumeLayout(false);
            this.EGB_Filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV_ActivityLog)).EndInit();
            this.CMS_WD.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DALMEVIA.Classes.ExtendedGroupBox EGB_Filter;
        private DALMEVIA.Classes.ExtendedDateTimePicker DTP_Filter;
        private System.Windows.Forms.TextBox TB_Search;
        private System.Windows.Forms.CheckBox CB_ShowDeleted;
        private System.Windows.Forms.DataGridView DGV_ActivityLog;
        private System.Windows.Forms.Button B_QuickAdd;
        private System.Windows.Forms.Button B_Export;
        private System.Windows.Forms.Button B_Delete;
        private System.Windows.Forms.Button B_Restore;
        private System.Windows.Forms.Button B_PermanentDelete;
        private System.Windows.Forms.Label L_WorkingHours;
        private DALMEVIA.Classes.VerticalProgressBar VPB_WorkingHours;
        private System.Windows.Forms.PropertyGrid PG_Settings;
        private System.Windows.Forms.NotifyIcon NI_WD;
        private System.Windows.Forms.ContextMenuStrip CMS_WD;
        private System.Windows.Forms.ToolStripMenuItem TSMI_Exit;
        private System.Windows.Forms.Timer T_Reminder;
        private System.Windows.Forms.Timer T_Backup;
    }
}
