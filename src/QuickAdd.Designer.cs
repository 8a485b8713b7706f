namespace DALMEVIA
{
    partial class QuickAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickAdd));
            this.tbQuickAddText = new System.Windows.Forms.TextBox();
            this.b_Quick_In = new System.Windows.Forms.Button();
            this.b_Quick_Out = new System.Windows.Forms.Button();
            this.L_Quick_TimePassed = new System.Windows.Forms.Label();
            this.b_quickPrevDay = new System.Windows.Forms.Button();
            this.b_quickNextDay = new System.Windows.Forms.Button();
            this.bQHoliday = new System.Windows.Forms.Button();
            this.b_quickPrevHour = new System.Windows.Forms.Button();
            this.b_quickNextHour = new System.Windows.Forms.Button();
            this.b_quickToday = new System.Windows.Forms.Button();
            this.l_quickPeek = new System.Windows.Forms.Label();
            this.dtQuickAddDate = new DALMEVIA.Classes.ExtendedDateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // tbQuickAddText
            // 
            this.tbQuickAddText.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tbQuickAddText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbQuickAddText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbQuickAddText.ForeColor = System.Drawing.Color.White;
            this.tbQuickAddText.Location = new System.Drawing.Point(157, 2);
            this.tbQuickAddText.Multiline = true;
            this.tbQuickAddText.Name = "tbQuickAddText";
            this.tbQuickAddText.Size = new System.Drawing.Size(438, 48);
            this.tbQuickAddText.TabIndex = 1;
            this.tbQuickAddText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQuickAddText_KeyDown);
            // 
            // b_Quick_In
            // 
            this.b_Quick_In.BackColor = System.Drawing.Color.Lime;
            this.b_Quick_In.BackgroundImage = global::DALMEVIA.Properties.Resources.in_icon_v2;
            this.b_Quick_In.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_Quick_In.FlatAppearance.BorderSize = 0;
            this.b_Quick_In.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Quick_In.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_Quick_In.Location = new System.Drawing.Point(601, 2);
            this.b_Quick_In.Name = "b_Quick_In";
            this.b_Quick_In.Size = new System.Drawing.Size(48, 48);
            this.b_Quick_In.TabIndex = 2;
            this.b_Quick_In.UseVisualStyleBackColor = false;
            this.b_Quick_In.Click += new System.EventHandler(this.b_Quick_In_Click);
            this.b_Quick_In.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // b_Quick_Out
            // 
            this.b_Quick_Out.BackColor = System.Drawing.Color.Red;
            this.b_Quick_Out.BackgroundImage = global::DALMEVIA.Properties.Resources.out_icon_v2;
            this.b_Quick_Out.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.b_Quick_Out.FlatAppearance.BorderSize = 0;
            this.b_Quick_Out.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_Quick_Out.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_Quick_Out.Location = new System.Drawing.Point(655, 2);
            this.b_Quick_Out.Name = "b_Quick_Out";
            this.b_Quick_Out.Size = new System.Drawing.Size(48, 48);
            this.b_Quick_Out.TabIndex = 3;
            this.b_Quick_Out.UseVisualStyleBackColor = false;
            this.b_Quick_Out.Click += new System.EventHandler(this.b_Quick_Out_Click);
            this.b_Quick_Out.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // L_Quick_TimePassed
            // 
            this.L_Quick_TimePassed.AutoSize = true;
            this.L_Quick_TimePassed.BackColor = System.Drawing.Color.FromArgb(30, 32, 36);
            this.L_Quick_TimePassed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.L_Quick_TimePassed.ForeColor = System.Drawing.Color.White;
            this.L_Quick_TimePassed.Location = new System.Drawing.Point(30, 4);
            this.L_Quick_TimePassed.Name = "L_Quick_TimePassed";
            this.L_Quick_TimePassed.Size = new System.Drawing.Size(52, 15);
            this.L_Quick_TimePassed.TabIndex = 4;
            this.L_Quick_TimePassed.Text = "Spent: ";
            // 
            // b_quickPrevDay
            // 
            this.b_quickPrevDay.BackColor = System.Drawing.Color.Gold;
            this.b_quickPrevDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.b_quickPrevDay.FlatAppearance.BorderSize = 0;
            this.b_quickPrevDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_quickPrevDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.b_quickPrevDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_quickPrevDay.Location = new System.Drawing.Point(7, 25);
            this.b_quickPrevDay.Name = "b_quickPrevDay";
            this.b_quickPrevDay.Size = new System.Drawing.Size(35, 23);
            this.b_quickPrevDay.TabIndex = 32;
            this.b_quickPrevDay.Text = "🡸";
            this.b_quickPrevDay.UseVisualStyleBackColor = false;
            this.b_quickPrevDay.Click += new System.EventHandler(this.b_quickPrevDay_Click);
            this.b_quickPrevDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // b_quickNextDay
            // 
            this.b_quickNextDay.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.b_quickNextDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.b_quickNextDay.FlatAppearance.BorderSize = 0;
            this.b_quickNextDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_quickNextDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.b_quickNextDay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_quickNextDay.Location = new System.Drawing.Point(116, 25);
            this.b_quickNextDay.Name = "b_quickNextDay";
            this.b_quickNextDay.Size = new System.Drawing.Size(35, 23);
            this.b_quickNextDay.TabIndex = 33;
            this.b_quickNextDay.Text = "🡺";
            this.b_quickNextDay.UseVisualStyleBackColor = false;
            this.b_quickNextDay.Click += new System.EventHandler(this.b_quickNextDay_Click);
            this.b_quickNextDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // bQHoliday
            // 
            this.bQHoliday.BackColor = System.Drawing.Color.Lime;
            this.bQHoliday.BackgroundImage = global::DALMEVIA.Properties.Resources.settings_icon;
            this.bQHoliday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.bQHoliday.FlatAppearance.BorderSize = 0;
            this.bQHoliday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bQHoliday.Location = new System.Drawing.Point(7, 3);
            this.bQHoliday.Name = "bQHoliday";
            this.bQHoliday.Size = new System.Drawing.Size(22, 20);
            this.bQHoliday.TabIndex = 37;
            this.bQHoliday.UseVisualStyleBackColor = false;
            this.bQHoliday.Click += new System.EventHandler(this.bQHoliday_Click);
            this.bQHoliday.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // b_quickPrevHour
            // 
            this.b_quickPrevHour.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.b_quickPrevHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.b_quickPrevHour.FlatAppearance.BorderSize = 0;
            this.b_quickPrevHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_quickPrevHour.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_quickPrevHour.Location = new System.Drawing.Point(42, 25);
            this.b_quickPrevHour.Name = "b_quickPrevHour";
            this.b_quickPrevHour.Size = new System.Drawing.Size(18, 23);
            this.b_quickPrevHour.TabIndex = 38;
            this.b_quickPrevHour.Text = "⮘";
            this.b_quickPrevHour.UseVisualStyleBackColor = false;
            this.b_quickPrevHour.Click += new System.EventHandler(this.b_quickPrevHour_Click);
            this.b_quickPrevHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // b_quickNextHour
            // 
            this.b_quickNextHour.BackColor = System.Drawing.Color.LightBlue;
            this.b_quickNextHour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.b_quickNextHour.FlatAppearance.BorderSize = 0;
            this.b_quickNextHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_quickNextHour.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_quickNextHour.Location = new System.Drawing.Point(98, 25);
            this.b_quickNextHour.Name = "b_quickNextHour";
            this.b_quickNextHour.Size = new System.Drawing.Size(18, 23);
            this.b_quickNextHour.TabIndex = 39;
            this.b_quickNextHour.Text = "⮚";
            this.b_quickNextHour.UseVisualStyleBackColor = false;
            this.b_quickNextHour.Click += new System.EventHandler(this.b_quickNextHour_Click);
            this.b_quickNextHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // b_quickToday
            // 
            this.b_quickToday.BackColor = System.Drawing.Color.LightGreen;
            this.b_quickToday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.b_quickToday.FlatAppearance.BorderSize = 0;
            this.b_quickToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.b_quickToday.ForeColor = System.Drawing.SystemColors.ControlText;
            this.b_quickToday.Location = new System.Drawing.Point(60, 25);
            this.b_quickToday.Name = "b_quickToday";
            this.b_quickToday.Size = new System.Drawing.Size(38, 23);
            this.b_quickToday.TabIndex = 40;
            this.b_quickToday.Text = "🡻";
            this.b_quickToday.UseVisualStyleBackColor = false;
            this.b_quickToday.Click += new System.EventHandler(this.b_quickToday_Click);
            this.b_quickToday.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // l_quickPeek
            // 
            this.l_quickPeek.AutoEllipsis = true;
            this.l_quickPeek.BackColor = System.Drawing.Color.FromArgb(30, 32, 36);
            this.l_quickPeek.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.l_quickPeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.l_quickPeek.ForeColor = System.Drawing.Color.White;
            this.l_quickPeek.Location = new System.Drawing.Point(157, 52);
            this.l_quickPeek.Name = "l_quickPeek";
            this.l_quickPeek.Size = new System.Drawing.Size(546, 35);
            this.l_quickPeek.TabIndex = 41;
            this.l_quickPeek.Text = "QPeek";
            this.l_quickPeek.Click += new System.EventHandler(this.l_quickPeek_Click);
            // 
            // dtQuickAddDate
            // 
            this.dtQuickAddDate.CustomFormat = "HH\':\'mm\' - \'dd\'.\'MM ddd";
            this.dtQuickAddDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.dtQuickAddDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtQuickAddDate.Location = new System.Drawing.Point(4, 57);
            this.dtQuickAddDate.MinDate = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
            this.dtQuickAddDate.Name = "dtQuickAddDate";
            this.dtQuickAddDate.Size = new System.Drawing.Size(147, 23);
            this.dtQuickAddDate.TabIndex = 0;
            this.dtQuickAddDate.ValueChanged += new System.EventHandler(this.dtQuickAddDate_ValueChanged);
            this.dtQuickAddDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(4, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 10);
            this.panel1.TabIndex = 42;
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(4, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(147, 5);
            this.panel2.TabIndex = 43;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(149, 54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 30);
            this.panel3.TabIndex = 44;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(2, 50);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 30);
            this.panel4.TabIndex = 45;
            // 
            // QuickAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(30, 32, 36);
            this.ClientSize = new System.Drawing.Size(704, 86);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.l_quickPeek);
            this.Controls.Add(this.b_quickToday);
            this.Controls.Add(this.b_quickNextHour);
            this.Controls.Add(this.b_quickPrevHour);
            this.Controls.Add(this.bQHoliday);
            this.Controls.Add(this.b_quickNextDay);
            this.Controls.Add(this.b_quickPrevDay);
            this.Controls.Add(this.L_Quick_TimePassed);
            this.Controls.Add(this.b_Quick_Out);
            this.Controls.Add(this.b_Quick_In);
            this.Controls.Add(this.tbQuickAddText);
            this.Controls.Add(this.dtQuickAddDate);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuickAdd";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickAdd_FormClosing);
            this.Load += new System.EventHandler(this.QuickAdd_Load);
            this.VisibleChanged += new System.EventHandler(this.QuickAdd_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.QuickAdd_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox tbQuickAddText;
        private System.Windows.Forms.Button b_Quick_In;
        private System.Windows.Forms.Button b_Quick_Out;
        private System.Windows.Forms.Label L_Quick_TimePassed;
        private System.Windows.Forms.Button b_quickPrevDay;
        private System.Windows.Forms.Button b_quickNextDay;
        private System.Windows.Forms.Button bQHoliday;
        private System.Windows.Forms.Button b_quickPrevHour;
        private System.Windows.Forms.Button b_quickNextHour;
        private System.Windows.Forms.Button b_quickToday;
        private System.Windows.Forms.Label l_quickPeek;
        public DALMEVIA.Classes.ExtendedDateTimePicker dtQuickAddDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
    }
}
