namespace PrineNo
{
    partial class frmBilan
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
            this.btnTelecharger = new System.Windows.Forms.Button();
            this.btnAccueil = new System.Windows.Forms.Button();
            this.lblTitre = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnTelecharger
            // 
            this.btnTelecharger.Location = new System.Drawing.Point(54, 175);
            this.btnTelecharger.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTelecharger.Name = "btnTelecharger";
            this.btnTelecharger.Size = new System.Drawing.Size(131, 63);
            this.btnTelecharger.TabIndex = 2;
            this.btnTelecharger.Text = "Télécharger le bilan en pdf";
            this.btnTelecharger.UseVisualStyleBackColor = true;
            this.btnTelecharger.Click += new System.EventHandler(this.btnTelecharger_Click);
            // 
            // btnAccueil
            // 
            this.btnAccueil.Location = new System.Drawing.Point(225, 175);
            this.btnAccueil.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAccueil.Name = "btnAccueil";
            this.btnAccueil.Size = new System.Drawing.Size(131, 63);
            this.btnAccueil.TabIndex = 3;
            this.btnAccueil.Text = "Retourner à l'accueil";
            this.btnAccueil.UseVisualStyleBackColor = true;
            this.btnAccueil.Click += new System.EventHandler(this.btnAccueil_Click);
            // 
            // lblTitre
            // 
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Game Of Squids", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.Location = new System.Drawing.Point(66, 79);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(270, 25);
            this.lblTitre.TabIndex = 4;
            this.lblTitre.Text = "BILAN DE VOTRE LECON";
            // 
            // frmBilan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 286);
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.btnAccueil);
            this.Controls.Add(this.btnTelecharger);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmBilan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrineNo : Bilan de votre leçon";
            this.Load += new System.EventHandler(this.frmBilan_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmBilan_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnTelecharger;
        private System.Windows.Forms.Button btnAccueil;
        private System.Windows.Forms.Label lblTitre;
    }
}
