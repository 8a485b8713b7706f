namespace DALMEVIA
{
    partial class ExportFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportFrm));
            this.DTP_Filter_From = new DALMEVIA.Classes.ExtendedDateTimePicker();
            this.DTP_Filter_Untill = new DALMEVIA.Classes.ExtendedDateTimePicker();
            this.L_DTP_From = new System.Windows.Forms.Label();
            this.L_DTP_Untill = new System.Windows.Forms.Label();
            this.B_Save_Export = new System.Windows.Forms.Button();
            this.SFD_Export = new System.Windows.Forms.SaveFileDialog();
            this.CB_ExportWeekends = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // DTP_Filter_From
            // 
            this.DTP_Filter_From.CalendarForeColor = System.Drawing.Color.White;
            this.DTP_Filter_From.CalendarMonthBackground = System.Drawing.Color.FromArgb(30, 32, 36);
            this.DTP_Filter_From.CalendarTitleBackColor = System.Drawing.Color.SpringGreen;
            this.DTP_Filter_From.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DTP_Filter_From.CustomFormat = "dd MMMM yyyy - dddd";
            this.DTP_Filter_From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Filter_From.Location = new System.Drawing.Point(67, 12);
            this.DTP_Filter_From.Name = "DTP_Filter_From";
            this.DTP_Filter_From.Size = new System.Drawing.Size(207, 20);
            this.DTP_Filter_From.TabIndex = 30;
            // 
            // DTP_Filter_Untill
            // 
            this.DTP_Filter_Untill.CalendarForeColor = System.Drawing.Color.White;
            this.DTP_Filter_Untill.CalendarMonthBackground = System.Drawing.Color.FromArgb(30, 32, 36);
            this.DTP_Filter_Untill.CalendarTitleBackColor = System.Drawing.Color.SpringGreen;
            this.DTP_Filter_Untill.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DTP_Filter_Untill.CustomFormat = "dd MMMM yyyy - dddd";
            this.DTP_Filter_Untill.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_Filter_Untill.Location = new System.Drawing.Point(67, 49);
            this.DTP_Filter_Untill.Name = "DTP_Filter_Untill";
            this.DTP_Filter_Untill.Size = new System.Drawing.Size(207, 20);
            this.DTP_Filter_Untill.TabIndex = 31;
            // 
            // L_DTP_From
            // 
            this.L_DTP_From.AutoSize = true;
            this.L_DTP_From.Location = new System.Drawing.Point(12, 18);
            this.L_DTP_From.Name = "L_DTP_From";
            this.L_DTP_From.Size = new System.Drawing.Size(33, 13);
            this.L_DTP_From.TabIndex = 32;
            this.L_DTP_From.Text = "From:";
            // 
            // L_DTP_Untill
            // 
            this.L_DTP_Untill.AutoSize = true;
            this.L_DTP_Untill.Location = new System.Drawing.Point(12, 55);
            this.L_DTP_Untill.Name = "L_DTP_Untill";
            this.L_DTP_Untill.Size = new System.Drawing.Size(33, 13);
            this.L_DTP_Untill.TabIndex = 33;
            this.L_DTP_Untill.Text = "Untill:";
            // 
            // B_Save_Export
            // 
            this.B_Save_Export.BackColor = System.Drawing.Color.LimeGreen;
            this.B_Save_Export.FlatAppearance.BorderSize = 0;
            this.B_Save_Export.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B_Save_Export.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.B_Save_Export.ForeColor = System.Drawing.Color.Black;
            this.B_Save_Export.Location = new System.Drawing.Point(291, 12);
            this.B_Save_Export.Name = "B_Save_Export";
            this.B_Save_Export.Size = new System.Drawing.Size(62, 57);
            this.B_Save_Export.TabIndex = 34;
            this.B_Save_Export.Text = "Export";
            this.B_Save_Export.UseVisualStyleBackColor = false;
            this.B_Save_Export.Click += new System.EventHandler(this.B_Save_Export_Click);
            // 
            // SFD_Export
            // 
            this.SFD_Export.Filter = "Text Files | *.txt";
            // 
            // CB_ExportWeekends
            // 
            this.CB_ExportWeekends.AutoSize = true;
            this.CB_ExportWeekends.Location = new System.Drawing.Point(15, 79);
            this.CB_ExportWeekends.Name = "CB_ExportWeekends";
            this.CB_ExportWeekends.Size = new System.Drawing.Size(113, 17);
            this.CB_ExportWeekends.TabIndex = 35;
            this.CB_ExportWeekends.Text = "Include weekends";
            this.CB_ExportWeekends.UseVisualStyleBackColor = true;
            // 
            // ExportFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 32, 36);
            this.ClientSize = new System.Drawing.Size(365, 108);
            this.Controls.Add(this.CB_ExportWeekends);
            this.Controls.Add(this.B_Save_Export);
            this.Controls.Add(this.L_DTP_Untill);
            this.Controls.Add(this.L_DTP_From);
            this.Controls.Add(this.DTP_Filter_Untill);
            this.Controls.Add(this.DTP_Filter_From);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportFrm_FormClosing);
            this.Load += new System.EventHandler(this.ExportFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker DTP_Filter_From;
        private System.Windows.Forms.DateTimePicker DTP_Filter_Untill;
        private System.Windows.Forms.Label L_DTP_From;
        private System.Windows.Forms.Label L_DTP_Untill;
        private System.Windows.Forms.Button B_Save_Export;
        private System.Windows.Forms.SaveFileDialog SFD_Export;
        private System.Windows.Forms.CheckBox CB_ExportWeekends;
    }
}
