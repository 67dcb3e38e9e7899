namespace FenteRix
{
    partial class frmMain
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
            this.lblRecipes = new System.Windows.Forms.Label();
            this.lblFinishedRecipes = new System.Windows.Forms.Label();
            this.lstRecipes = new System.Windows.Forms.ListBox();
            this.lstFinishedRecipes = new System.Windows.Forms.ListBox();
            this.cmdMakeRecipe = new System.Windows.Forms.Button();
            this.cmdMakeFinished = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblRecipes
            // 
            this.lblRecipes.AutoSize = true;
            this.lblRecipes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecipes.Location = new System.Drawing.Point(27, 31);
            this.lblRecipes.Name = "lblRecipes";
            this.lblRecipes.Size = new System.Drawing.Size(76, 20);
            this.lblRecipes.TabIndex = 0;
            this.lblRecipes.Text = "Recipes";
            // 
            // lblFinishedRecipes
            // 
            this.lblFinishedRecipes.AutoSize = true;
            this.lblFinishedRecipes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinishedRecipes.Location = new System.Drawing.Point(267, 31);
            this.lblFinishedRecipes.Name = "lblFinishedRecipes";
            this.lblFinishedRecipes.Size = new System.Drawing.Size(145, 20);
            this.lblFinishedRecipes.TabIndex = 1;
            this.lblFinishedRecipes.Text = "Finished Recipes";
            // 
            // lstRecipes
            // 
            this.lstRecipes.BackColor = System.Drawing.Color.Tan;
            this.lstRecipes.FormattingEnabled = true;
            this.lstRecipes.Location = new System.Drawing.Point(32, 58);
            this.lstRecipes.Name = "lstRecipes";
            this.lstRecipes.Size = new System.Drawing.Size(220, 225);
            this.lstRecipes.TabIndex = 2;
            // 
            // lstFinishedRecipes
            // 
            this.lstFinishedRecipes.BackColor = System.Drawing.Color.Tan;
            this.lstFinishedRecipes.FormattingEnabled = true;
            this.lstFinishedRecipes.Location = new System.Drawing.Point(272, 58);
            this.lstFinishedRecipes.Name = "lstFinishedRecipes";
            this.lstFinishedRecipes.Size = new System.Drawing.Size(220, 225);
            this.lstFinishedRecipes.TabIndex = 3;
            // 
            // cmdMakeRecipe
            // 
            this.cmdMakeRecipe.BackColor = System.Drawing.Color.Tan;
            this.cmdMakeRecipe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdMakeRecipe.Location = new System.Drawing.Point(139, 292);
            this.cmdMakeRecipe.Name = "cmdMakeRecipe";
            this.cmdMakeRecipe.Size = new System.Drawing.Size(113, 40);
            this.cmdMakeRecipe.TabIndex = 4;
            this.cmdMakeRecipe.Text = "Make Recipe";
            this.cmdMakeRecipe.UseVisualStyleBackColor = false;
            this.cmdMakeRecipe.Click += new System.EventHandler(this.cmdMakeRecipe_Click);
            // 
            // cmdMakeFinished
            // 
            this.cmdMakeFinished.BackColor = System.Drawing.Color.Tan;
            this.cmdMakeFinished.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdMakeFinished.Location = new System.Drawing.Point(379, 292);
            this.cmdMakeFinished.Name = "cmdMakeFinished";
            this.cmdMakeFinished.Size = new System.Drawing.Size(113, 40);
            this.cmdMakeFinished.TabIndex = 5;
            this.cmdMakeFinished.Text = "Make Recipe";
            this.cmdMakeFinished.UseVisualStyleBackColor = false;
            this.cmdMakeFinished.Click += new System.EventHandler(this.cmdMakeFinished_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.BackColor = System.Drawing.Color.Tan;
            this.cmdClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdClose.Location = new System.Drawing.Point(497, 2);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(26, 25);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "X";
            this.cmdClose.UseVisualStyleBackColor = false;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Peru;
            this.ClientSize = new System.Drawing.Size(524, 355);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdMakeFinished);
            this.Controls.Add(this.cmdMakeRecipe);
            this.Controls.Add(this.lstFinishedRecipes);
            this.Controls.Add(this.lstRecipes);
            this.Controls.Add(this.lblFinishedRecipes);
            this.Controls.Add(this.lblRecipes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FenteRix";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblRecipes;
        private System.Windows.Forms.Label lblFinishedRecipes;
        private System.Windows.Forms.ListBox lstRecipes;
        private System.Windows.Forms.ListBox lstFinishedRecipes;
        private System.Windows.Forms.Button cmdMakeRecipe;
        private System.Windows.Forms.Button cmdMakeFinished;
        private System.Windows.Forms.Button cmdClose;
    }
}
