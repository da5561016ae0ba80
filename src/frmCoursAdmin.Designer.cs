namespace PrineNo
{
    partial class frmCoursAdmin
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
            this.btnDeco = new System.Windows.Forms.Button();
            this.btnAccueil = new System.Windows.Forms.Button();
            this.btnSuivant = new System.Windows.Forms.Button();
            this.btnPrecedent = new System.Windows.Forms.Button();
            this.btnPremier = new System.Windows.Forms.Button();
            this.btnDernier = new System.Windows.Forms.Button();
            this.lblLecon = new System.Windows.Forms.Label();
            this.grpExo = new System.Windows.Forms.GroupBox();
            this.lblTitre = new System.Windows.Forms.Label();
            this.pnlExo = new System.Windows.Forms.Panel();
            this.lblCours = new System.Windows.Forms.Label();
            this.btnChangerLecon = new System.Windows.Forms.Button();
            this.pnlExo.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnDeco
            // 
            this.btnDeco.Location = new System.Drawing.Point(12, 510);
            this.btnDeco.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeco.Name = "btnDeco";
            this.btnDeco.Size = new System.Drawing.Size(124, 28);
            this.btnDeco.TabIndex = 9;
            this.btnDeco.Text = "Se déconnecter";
            this.btnDeco.UseVisualStyleBackColor = true;
            this.btnDeco.Click += new System.EventHandler(this.btnDeco_Click);
            // 
            // btnAccueil
            // 
            this.btnAccueil.Location = new System.Drawing.Point(142, 510);
            this.btnAccueil.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAccueil.Name = "btnAccueil";
            this.btnAccueil.Size = new System.Drawing.Size(124, 28);
            this.btnAccueil.TabIndex = 10;
            this.btnAccueil.Text = "Accueil Admin";
            this.btnAccueil.UseVisualStyleBackColor = true;
            this.btnAccueil.Click += new System.EventHandler(this.btnAccueil_Click);
            // 
            // btnSuivant
            // 
            this.btnSuivant.Location = new System.Drawing.Point(436, 302);
            this.btnSuivant.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSuivant.Name = "btnSuivant";
            this.btnSuivant.Size = new System.Drawing.Size(49, 28);
            this.btnSuivant.TabIndex = 11;
            this.btnSuivant.Text = ">";
            this.btnSuivant.UseVisualStyleBackColor = true;
            this.btnSuivant.Click += new System.EventHandler(this.btnSuivant_Click);
            // 
            // btnPrecedent
            // 
            this.btnPrecedent.Location = new System.Drawing.Point(339, 302);
            this.btnPrecedent.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrecedent.Name = "btnPrecedent";
            this.btnPrecedent.Size = new System.Drawing.Size(49, 28);
            this.btnPrecedent.TabIndex = 12;
            this.btnPrecedent.Text = "<";
            this.btnPrecedent.UseVisualStyleBackColor = true;
            this.btnPrecedent.Click += new System.EventHandler(this.btnPrecedent_Click);
            // 
            // btnPremier
            // 
            this.btnPremier.Location = new System.Drawing.Point(284, 302);
            this.btnPremier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPremier.Name = "btnPremier";
            this.btnPremier.Size = new System.Drawing.Size(49, 28);
            this.btnPremier.TabIndex = 13;
            this.btnPremier.Text = "<<";
            this.btnPremier.UseVisualStyleBackColor = true;
            this.btnPremier.Click += new System.EventHandler(this.btnPremier_Click);
            // 
            // btnDernier
            // 
            this.btnDernier.Location = new System.Drawing.Point(491, 302);
            this.btnDernier.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDernier.Name = "btnDernier";
            this.btnDernier.Size = new System.Drawing.Size(49, 28);
            this.btnDernier.TabIndex = 14;
            this.btnDernier.Text = ">>";
            this.btnDernier.UseVisualStyleBackColor = true;
            this.btnDernier.Click += new System.EventHandler(this.btnDernier_Click);
            // 
            // lblLecon
            // 
            this.lblLecon.AutoSize = true;
            this.lblLecon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLecon.Location = new System.Drawing.Point(336, 50);
            this.lblLecon.Name = "lblLecon";
            this.lblLecon.Size = new System.Drawing.Size(146, 17);
            this.lblLecon.TabIndex = 15;
            this.lblLecon.Text = "Leçon parcourue : ";
            // 
            // grpExo
            // 
            this.grpExo.Location = new System.Drawing.Point(21, 78);
            this.grpExo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpExo.Name = "grpExo";
            this.grpExo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpExo.Size = new System.Drawing.Size(778, 220);
            this.grpExo.TabIndex = 16;
            this.grpExo.TabStop = false;
            this.grpExo.Text = "Exercice X/Y";
            // 
            // lblTitre
            // 
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Game Of Squids", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.Location = new System.Drawing.Point(248, 81);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(257, 25);
            this.lblTitre.TabIndex = 17;
            this.lblTitre.Text = "PARCOURIR UNE LECON";
            // 
            // pnlExo
            // 
            this.pnlExo.Controls.Add(this.lblCours);
            this.pnlExo.Controls.Add(this.grpExo);
            this.pnlExo.Controls.Add(this.btnPremier);
            this.pnlExo.Controls.Add(this.btnDernier);
            this.pnlExo.Controls.Add(this.lblLecon);
            this.pnlExo.Controls.Add(this.btnSuivant);
            this.pnlExo.Controls.Add(this.btnPrecedent);
            this.pnlExo.Location = new System.Drawing.Point(23, 135);
            this.pnlExo.Name = "pnlExo";
            this.pnlExo.Size = new System.Drawing.Size(824, 350);
            this.pnlExo.TabIndex = 18;
            this.pnlExo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlExo_Paint);
            // 
            // lblCours
            // 
            this.lblCours.AutoSize = true;
            this.lblCours.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCours.Location = new System.Drawing.Point(336, 18);
            this.lblCours.Name = "lblCours";
            this.lblCours.Size = new System.Drawing.Size(135, 17);
            this.lblCours.TabIndex = 17;
            this.lblCours.Text = "Cours parcouru : ";
            // 
            // btnChangerLecon
            // 
            this.btnChangerLecon.Location = new System.Drawing.Point(272, 510);
            this.btnChangerLecon.Name = "btnChangerLecon";
            this.btnChangerLecon.Size = new System.Drawing.Size(139, 28);
            this.btnChangerLecon.TabIndex = 19;
            this.btnChangerLecon.Text = "Changer de leçon";
            this.btnChangerLecon.UseVisualStyleBackColor = true;
            this.btnChangerLecon.Click += new System.EventHandler(this.btnChangerLecon_Click);
            // 
            // frmCoursAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(873, 549);
            this.Controls.Add(this.btnChangerLecon);
            this.Controls.Add(this.pnlExo);
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.btnAccueil);
            this.Controls.Add(this.btnDeco);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmCoursAdmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parcourir un Cours";
            this.Load += new System.EventHandler(this.frmCoursAdmin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCoursAdmin_Paint);
            this.pnlExo.ResumeLayout(false);
            this.pnlExo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnDeco;
        private System.Windows.Forms.Button btnAccueil;
        private System.Windows.Forms.Button btnSuivant;
        private System.Windows.Forms.Button btnPrecedent;
        private System.Windows.Forms.Button btnPremier;
        private System.Windows.Forms.Button btnDernier;
        private System.Windows.Forms.Label lblLecon;
        private System.Windows.Forms.GroupBox grpExo;
        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.Panel pnlExo;
        private System.Windows.Forms.Label lblCours;
        private System.Windows.Forms.Button btnChangerLecon;
    }
}
