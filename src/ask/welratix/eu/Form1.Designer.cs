namespace ask.welratix.eu
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox key1_output;
        private System.Windows.Forms.Button key1_request;
        private System.Windows.Forms.CheckBox check_key1;
        private System.Windows.Forms.TextBox checkkey1_input;
        private System.Windows.Forms.Button check_key1_button;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox driveComboBox;
        private System.Windows.Forms.Button check_key2_button;
        private System.Windows.Forms.TextBox checkkey2_input;
        private System.Windows.Forms.CheckBox check_key2;
        private System.Windows.Forms.Button key2_request;
        private System.Windows.Forms.TextBox key2_output;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox uptime;
        private System.Windows.Forms.Button check_key3_button;
        private System.Windows.Forms.TextBox checkkey3_input;
        private System.Windows.Forms.CheckBox check_key3;
        private System.Windows.Forms.Button key3_request;
        private System.Windows.Forms.TextBox key3_output;
        private System.Windows.Forms.GroupBox groupBox4;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.key1_output = new System.Windows.Forms.TextBox();
            this.key1_request = new System.Windows.Forms.Button();
            this.check_key1 = new System.Windows.Forms.CheckBox();
            this.checkkey1_input = new System.Windows.Forms.TextBox();
            this.check_key1_button = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.driveComboBox = new System.Windows.Forms.ComboBox();
            this.check_key2_button = new System.Windows.Forms.Button();
            this.checkkey2_input = new System.Windows.Forms.TextBox();
            this.check_key2 = new System.Windows.Forms.CheckBox();
            this.key2_request = new System.Windows.Forms.Button();
            this.key2_output = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.uptime = new System.Windows.Forms.TextBox();
            this.check_key3_button = new System.Windows.Forms.Button();
            this.checkkey3_input = new System.Windows.Forms.TextBox();
            this.check_key3 = new System.Windows.Forms.CheckBox();
            this.key3_request = new System.Windows.Forms.Button();
            this.key3_output = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // key1_output
            // 
            this.key1_output.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key1_output.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key1_output.Location = new System.Drawing.Point(47, 67);
            this.key1_output.Name = "key1_output";
            this.key1_output.ReadOnly = true;
            this.key1_output.Size = new System.Drawing.Size(205, 20);
            this.key1_output.TabIndex = 0;
            // 
            // key1_request
            // 
            this.key1_request.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key1_request.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key1_request.Location = new System.Drawing.Point(47, 38);
            this.key1_request.Name = "key1_request";
            this.key1_request.Size = new System.Drawing.Size(205, 23);
            this.key1_request.TabIndex = 1;
            this.key1_request.Text = "Request and Copy";
            this.key1_request.UseVisualStyleBackColor = false;
            this.key1_request.Click += new System.EventHandler(this.key1_request_click);
            // 
            // check_key1
            // 
            this.check_key1.AutoCheck = false;
            this.check_key1.AutoSize = true;
            this.check_key1.BackColor = System.Drawing.SystemColors.Desktop;
            this.check_key1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key1.Location = new System.Drawing.Point(258, 95);
            this.check_key1.Name = "check_key1";
            this.check_key1.Size = new System.Drawing.Size(49, 17);
            this.check_key1.TabIndex = 2;
            this.check_key1.Text = "Valid";
            this.check_key1.UseVisualStyleBackColor = false;
            // 
            // checkkey1_input
            // 
            this.checkkey1_input.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkkey1_input.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkkey1_input.Location = new System.Drawing.Point(47, 93);
            this.checkkey1_input.Name = "checkkey1_input";
            this.checkkey1_input.Size = new System.Drawing.Size(205, 20);
            this.checkkey1_input.TabIndex = 3;
            // 
            // check_key1_button
            // 
            this.check_key1_button.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.check_key1_button.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key1_button.Location = new System.Drawing.Point(47, 119);
            this.check_key1_button.Name = "check_key1_button";
            this.check_key1_button.Size = new System.Drawing.Size(205, 23);
            this.check_key1_button.TabIndex = 4;
            this.check_key1_button.Text = "Paste and Check";
            this.check_key1_button.UseVisualStyleBackColor = false;
            this.check_key1_button.Click += new System.EventHandler(this.check_key1_button_click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ask.welratix.eu.Properties.Resources.Ask_Brirera_Pic;
            this.pictureBox1.Location = new System.Drawing.Point(386, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(579, 579);
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.driveComboBox);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 143);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Disk Usage";
            // 
            // driveComboBox
            // 
            this.driveComboBox.BackColor = System.Drawing.Color.Black;
            this.driveComboBox.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.driveComboBox.FormattingEnabled = true;
            this.driveComboBox.Location = new System.Drawing.Point(246, 107);
            this.driveComboBox.Name = "driveComboBox";
            this.driveComboBox.Size = new System.Drawing.Size(53, 21);
            this.driveComboBox.TabIndex = 0;
            // 
            // check_key2_button
            // 
            this.check_key2_button.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.check_key2_button.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key2_button.Location = new System.Drawing.Point(47, 268);
            this.check_key2_button.Name = "check_key2_button";
            this.check_key2_button.Size = new System.Drawing.Size(205, 23);
            this.check_key2_button.TabIndex = 11;
            this.check_key2_button.Text = "Paste and Check";
            this.check_key2_button.UseVisualStyleBackColor = false;
            this.check_key2_button.Click += new System.EventHandler(this.check_key2_button_click);
            // 
            // checkkey2_input
            // 
            this.checkkey2_input.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkkey2_input.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkkey2_input.Location = new System.Drawing.Point(47, 242);
            this.checkkey2_input.Name = "checkkey2_input";
            this.checkkey2_input.Size = new System.Drawing.Size(205, 20);
            this.checkkey2_input.TabIndex = 10;
            // 
            // check_key2
            // 
            this.check_key2.AutoCheck = false;
            this.check_key2.AutoSize = true;
            this.check_key2.BackColor = System.Drawing.SystemColors.Desktop;
            this.check_key2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key2.Location = new System.Drawing.Point(258, 244);
            this.check_key2.Name = "check_key2";
            this.check_key2.Size = new System.Drawing.Size(49, 17);
            this.check_key2.TabIndex = 9;
            this.check_key2.Text = "Valid";
            this.check_key2.UseVisualStyleBackColor = false;
            // 
            // key2_request
            // 
            this.key2_request.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key2_request.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key2_request.Location = new System.Drawing.Point(47, 187);
            this.key2_request.Name = "key2_request";
            this.key2_request.Size = new System.Drawing.Size(205, 23);
            this.key2_request.TabIndex = 8;
            this.key2_request.Text = "Request and Copy";
            this.key2_request.UseVisualStyleBackColor = false;
            this.key2_request.Click += new System.EventHandler(this.key2_request_click);
            // 
            // key2_output
            // 
            this.key2_output.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key2_output.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key2_output.Location = new System.Drawing.Point(47, 216);
            this.key2_output.Name = "key2_output";
            this.key2_output.ReadOnly = true;
            this.key2_output.Size = new System.Drawing.Size(205, 20);
            this.key2_output.TabIndex = 7;
            // 
            // groupBox2
            // 
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Location = new System.Drawing.Point(12, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 143);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CPU Load and Memory Usage";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.uptime);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox3.Location = new System.Drawing.Point(12, 310);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(308, 52);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Uptime";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // uptime
            // 
            this.uptime.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.uptime.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.uptime.Location = new System.Drawing.Point(35, 19);
            this.uptime.Name = "uptime";
            this.uptime.Size = new System.Drawing.Size(205, 20);
            this.uptime.TabIndex = 11;
            // 
            // check_key3_button
            // 
            this.check_key3_button.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.check_key3_button.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key3_button.Location = new System.Drawing.Point(47, 475);
            this.check_key3_button.Name = "check_key3_button";
            this.check_key3_button.Size = new System.Drawing.Size(205, 23);
            this.check_key3_button.TabIndex = 18;
            this.check_key3_button.Text = "Paste and Check";
            this.check_key3_button.UseVisualStyleBackColor = false;
            this.check_key3_button.Click += new System.EventHandler(this.check_key3_button_click);
            // 
            // checkkey3_input
            // 
            this.checkkey3_input.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.checkkey3_input.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.checkkey3_input.Location = new System.Drawing.Point(47, 449);
            this.checkkey3_input.Name = "checkkey3_input";
            this.checkkey3_input.Size = new System.Drawing.Size(205, 20);
            this.checkkey3_input.TabIndex = 17;
            // 
            // check_key3
            // 
            this.check_key3.AutoCheck = false;
            this.check_key3.AutoSize = true;
            this.check_key3.BackColor = System.Drawing.SystemColors.Desktop;
            this.check_key3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.check_key3.Location = new System.Drawing.Point(258, 451);
            this.check_key3.Name = "check_key3";
            this.check_key3.Size = new System.Drawing.Size(49, 17);
            this.check_key3.TabIndex = 16;
            this.check_key3.Text = "Valid";
            this.check_key3.UseVisualStyleBackColor = false;
            // 
            // key3_request
            // 
            this.key3_request.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key3_request.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key3_request.Location = new System.Drawing.Point(47, 394);
            this.key3_request.Name = "key3_request";
            this.key3_request.Size = new System.Drawing.Size(205, 23);
            this.key3_request.TabIndex = 15;
            this.key3_request.Text = "Request and Copy";
            this.key3_request.UseVisualStyleBackColor = false;
            this.key3_request.Click += new System.EventHandler(this.key3_request_click);
            // 
            // key3_output
            // 
            this.key3_output.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.key3_output.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.key3_output.Location = new System.Drawing.Point(47, 423);
            this.key3_output.Name = "key3_output";
            this.key3_output.ReadOnly = true;
            this.key3_output.Size = new System.Drawing.Size(205, 20);
            this.key3_output.TabIndex = 14;
            // 
            // groupBox4
            // 
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox4.Location = new System.Drawing.Point(12, 368);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(308, 143);
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Critical System Events";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(990, 634);
            this.Controls.Add(this.check_key3_button);
            this.Controls.Add(this.checkkey3_input);
            this.Controls.Add(this.check_key3);
            this.Controls.Add(this.key3_request);
            this.Controls.Add(this.key3_output);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.check_key2_button);
            this.Controls.Add(this.checkkey2_input);
            this.Controls.Add(this.check_key2);
            this.Controls.Add(this.key2_request);
            this.Controls.Add(this.key2_output);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.check_key1_button);
            this.Controls.Add(this.checkkey1_input);
            this.Controls.Add(this.check_key1);
            this.Controls.Add(this.key1_request);
            this.Controls.Add(this.key1_output);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.Icon = global::ask.welratix.eu.Properties.Resources.Ask_Brirera;
            this.Name = "Form1";
            this.Text = "ask.welratix.eu";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
