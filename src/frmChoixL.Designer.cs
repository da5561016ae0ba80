namespace PrineNo
{
    partial class frmChoixL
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.lblChoix = new System.Windows.Forms.Label();
            this.cboLecon = new System.Windows.Forms.ComboBox();
            this.btnValiderL = new System.Windows.Forms.Button();
            this.btnRetour = new System.Windows.Forms.Button();
            this.cboCours = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblChoix
            // 
            this.lblChoix.AutoSize = true;
            this.lblChoix.Location = new System.Drawing.Point(12, 135);
            this.lblChoix.Name = "lblChoix";
            this.lblChoix.Size = new System.Drawing.Size(279, 17);
            this.lblChoix.TabIndex = 0;
            this.lblChoix.Text = "Choisissez la leçon que vous voulez faire : ";
            this.lblChoix.Visible = false;
            // 
            // cboLecon
            // 
            this.cboLecon.FormattingEnabled = true;
            this.cboLecon.Location = new System.Drawing.Point(297, 132);
            this.cboLecon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboLecon.Name = "cboLecon";
            this.cboLecon.Size = new System.Drawing.Size(276, 24);
            this.cboLecon.TabIndex = 1;
            this.cboLecon.Visible = false;
            // 
            // btnValiderL
            // 
            this.btnValiderL.Location = new System.Drawing.Point(318, 179);
            this.btnValiderL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnValiderL.Name = "btnValiderL";
            this.btnValiderL.Size = new System.Drawing.Size(67, 27);
            this.btnValiderL.TabIndex = 2;
            this.btnValiderL.Text = "Valider";
            this.btnValiderL.UseVisualStyleBackColor = true;
            this.btnValiderL.Click += new System.EventHandler(this.btnValiderL_Click);
            // 
            // btnRetour
            // 
            this.btnRetour.Location = new System.Drawing.Point(186, 179);
            this.btnRetour.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRetour.Name = "btnRetour";
            this.btnRetour.Size = new System.Drawing.Size(67, 27);
            this.btnRetour.TabIndex = 3;
            this.btnRetour.Text = "Retour";
            this.btnRetour.UseVisualStyleBackColor = true;
            this.btnRetour.Click += new System.EventHandler(this.btnRetour_Click);
            // 
            // cboCours
            // 
            this.cboCours.FormattingEnabled = true;
            this.cboCours.Location = new System.Drawing.Point(353, 85);
            this.cboCours.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboCours.Name = "cboCours";
            this.cboCours.Size = new System.Drawing.Size(220, 24);
            this.cboCours.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(335, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Sélectionnez le cours que vous voulez commencer :";
            // 
            // frmChoixL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 226);
            this.Controls.Add(this.cboCours);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnRetour);
            this.Controls.Add(this.btnValiderL);
            this.Controls.Add(this.cboLecon);
            this.Controls.Add(this.lblChoix);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmChoixL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PrineNo : Choix de la leçon";
            this.Load += new System.EventHandler(this.frmChoixL_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmChoixL_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChoix;
        private System.Windows.Forms.ComboBox cboLecon;
        private System.Windows.Forms.Button btnValiderL;
        private System.Windows.Forms.Button btnRetour;
        private System.Windows.Forms.ComboBox cboCours;
        private System.Windows.Forms.Label label1;
    }
}
