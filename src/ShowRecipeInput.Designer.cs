namespace FenteRix
{
    partial class ShowRecipeInput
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
            this.cmdShowRecipe = new System.Windows.Forms.Button();
            this.cmdSaveDefault = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMGNic = new System.Windows.Forms.TextBox();
            this.lblMGNic = new System.Windows.Forms.Label();
            this.cmbPGVGPercentage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNicStrength = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAmoutToMake = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdShowRecipe
            // 
            this.cmdShowRecipe.BackColor = System.Drawing.Color.Tan;
            this.cmdShowRecipe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdShowRecipe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdShowRecipe.Location = new System.Drawing.Point(177, 218);
            this.cmdShowRecipe.Name = "cmdShowRecipe";
            this.cmdShowRecipe.Size = new System.Drawing.Size(113, 40);
            this.cmdShowRecipe.TabIndex = 0;
            this.cmdShowRecipe.Text = "Show Recipe";
            this.cmdShowRecipe.UseVisualStyleBackColor = false;
            this.cmdShowRecipe.Click += new System.EventHandler(this.cmdShowRecipe_Click);
            // 
            // cmdSaveDefault
            // 
            this.cmdSaveDefault.BackColor = System.Drawing.Color.Tan;
            this.cmdSaveDefault.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSaveDefault.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSaveDefault.Location = new System.Drawing.Point(58, 218);
            this.cmdSaveDefault.Name = "cmdSaveDefault";
            this.cmdSaveDefault.Size = new System.Drawing.Size(113, 40);
            this.cmdSaveDefault.TabIndex = 1;
            this.cmdSaveDefault.Text = "Save as Defaults";
            this.cmdSaveDefault.UseVisualStyleBackColor = false;
            this.cmdSaveDefault.Click += new System.EventHandler(this.cmdSaveDefault_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtMGNic);
            this.groupBox1.Controls.Add(this.lblMGNic);
            this.groupBox1.Controls.Add(this.cmbPGVGPercentage);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(36, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 91);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NIC Base";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(178, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "mg";
            // 
            // txtMGNic
            // 
            this.txtMGNic.BackColor = System.Drawing.Color.Tan;
            this.txtMGNic.Location = new System.Drawing.Point(112, 55);
            this.txtMGNic.Name = "txtMGNic";
            this.txtMGNic.Size = new System.Drawing.Size(60, 20);
            this.txtMGNic.TabIndex = 7;
            // 
            // lblMGNic
            // 
            this.lblMGNic.AutoSize = true;
            this.lblMGNic.Location = new System.Drawing.Point(63, 55);
            this.lblMGNic.Name = "lblMGNic";
            this.lblMGNic.Size = new System.Drawing.Size(43, 13);
            this.lblMGNic.TabIndex = 3;
            this.lblMGNic.Text = "MG Nic";
            // 
            // cmbPGVGPercentage
            // 
            this.cmbPGVGPercentage.BackColor = System.Drawing.Color.Tan;
            this.cmbPGVGPercentage.FormattingEnabled = true;
            this.cmbPGVGPercentage.Location = new System.Drawing.Point(112, 24);
            this.cmbPGVGPercentage.Name = "cmbPGVGPercentage";
            this.cmbPGVGPercentage.Size = new System.Drawing.Size(121, 21);
            this.cmbPGVGPercentage.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "PG/VG Percentage";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtNicStrength);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txtAmoutToMake);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(36, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(254, 90);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "To Make";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(178, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "mg";
            // 
            // txtNicStrength
            // 
            this.txtNicStrength.BackColor = System.Drawing.Color.Tan;
            this.txtNicStrength.Location = new System.Drawing.Point(112, 29);
            this.txtNicStrength.Name = "txtNicStrength";
            this.txtNicStrength.Size = new System.Drawing.Size(60, 20);
            this.txtNicStrength.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(178, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "ml";
            // 
            // txtAmoutToMake
            // 
            this.txtAmoutToMake.BackColor = System.Drawing.Color.Tan;
            this.txtAmoutToMake.Location = new System.Drawing.Point(112, 55);
            this.txtAmoutToMake.Name = "txtAmoutToMake";
            this.txtAmoutToMake.Size = new System.Drawing.Size(60, 20);
            this.txtAmoutToMake.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Amount To Make";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "NIC Strength";
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Tan;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdClose.Location = new System.Drawing.Point(306, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(26, 25);
            this.cmdClose.TabIndex = 4;
            this.cmdClose.Text = "X";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // ShowRecipeInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Peru;
            this.ClientSize = new System.Drawing.Size(333, 281);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmdSaveDefault);
            this.Controls.Add(this.cmdShowRecipe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShowRecipeInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ShowRecipeInput";
            this.Load += new System.EventHandler(this.ShowRecipeInput_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button cmdShowRecipe;
        private System.Windows.Forms.Button cmdSaveDefault;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblMGNic;
        private System.Windows.Forms.ComboBox cmbPGVGPercentage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAmoutToMake;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMGNic;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNicStrength;
    }
}
