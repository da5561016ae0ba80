namespace PrineNo
{
    partial class frmConnexion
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
            this.lblTitre = new System.Windows.Forms.Label();
            this.flpProfils = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblTitre
            // 
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Game Of Squids", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.Location = new System.Drawing.Point(220, 70);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(258, 25);
            this.lblTitre.TabIndex = 0;
            this.lblTitre.Text = "QUI ÊTES-VOUS ?";
            // 
            // flpProfils
            // 
            this.flpProfils.AutoScroll = true;
            this.flpProfils.Location = new System.Drawing.Point(20, 115);
            this.flpProfils.Name = "flpProfils";
            this.flpProfils.Size = new System.Drawing.Size(659, 365);
            this.flpProfils.TabIndex = 1;
            // 
            // frmConnexion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(699, 500);
            this.Controls.Add(this.flpProfils);
            this.Controls.Add(this.lblTitre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmConnexion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrineNo : Connexion";
            this.Load += new System.EventHandler(this.frmConnexion_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmConnexion_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.FlowLayoutPanel flpProfils;
    }
}
