namespace PrineNo
{
    partial class frmAjoutUtil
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
            this.lblTitre = new System.Windows.Forms.Label();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrenom = new System.Windows.Forms.TextBox();
            this.lblCours = new System.Windows.Forms.Label();
            this.lblLecon = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnlUtilisateur = new System.Windows.Forms.Panel();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtExercice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnDeco = new System.Windows.Forms.Button();
            this.btnAccueil = new System.Windows.Forms.Button();
            this.btnValider = new System.Windows.Forms.Button();
            this.pnlUtilisateur.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitre
            // 
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Game Of Squids", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.Location = new System.Drawing.Point(176, 81);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(292, 25);
            this.lblTitre.TabIndex = 0;
            this.lblTitre.Text = "AJOUTER UN UTILISATEUR";
            // 
            // txtNom
            // 
            this.txtNom.Location = new System.Drawing.Point(285, 32);
            this.txtNom.Name = "txtNom";
            this.txtNom.Size = new System.Drawing.Size(155, 22);
            this.txtNom.TabIndex = 1;
            this.txtNom.Tag = "1";
            this.txtNom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExercice_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Quel est le nom de l'utilisateur? : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Quel est le prénom de l'utilisateur? : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrenom
            // 
            this.txtPrenom.Location = new System.Drawing.Point(285, 82);
            this.txtPrenom.Name = "txtPrenom";
            this.txtPrenom.Size = new System.Drawing.Size(155, 22);
            this.txtPrenom.TabIndex = 3;
            this.txtPrenom.Tag = "2";
            this.txtPrenom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExercice_KeyPress);
            // 
            // lblCours
            // 
            this.lblCours.AutoSize = true;
            this.lblCours.Location = new System.Drawing.Point(146, 180);
            this.lblCours.Name = "lblCours";
            this.lblCours.Size = new System.Drawing.Size(133, 17);
            this.lblCours.TabIndex = 5;
            this.lblCours.Text = "Cours sélectionné : ";
            // 
            // lblLecon
            // 
            this.lblLecon.AutoSize = true;
            this.lblLecon.Location = new System.Drawing.Point(136, 226);
            this.lblLecon.Name = "lblLecon";
            this.lblLecon.Size = new System.Drawing.Size(143, 17);
            this.lblLecon.TabIndex = 6;
            this.lblLecon.Text = "Leçon sélectionnée : ";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(207, 313);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(128, 46);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "Sélectionner un cours";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pnlUtilisateur
            // 
            this.pnlUtilisateur.Controls.Add(this.txtEmail);
            this.pnlUtilisateur.Controls.Add(this.label4);
            this.pnlUtilisateur.Controls.Add(this.txtExercice);
            this.pnlUtilisateur.Controls.Add(this.label3);
            this.pnlUtilisateur.Controls.Add(this.label1);
            this.pnlUtilisateur.Controls.Add(this.btnSelect);
            this.pnlUtilisateur.Controls.Add(this.txtNom);
            this.pnlUtilisateur.Controls.Add(this.lblLecon);
            this.pnlUtilisateur.Controls.Add(this.txtPrenom);
            this.pnlUtilisateur.Controls.Add(this.lblCours);
            this.pnlUtilisateur.Controls.Add(this.label2);
            this.pnlUtilisateur.Location = new System.Drawing.Point(66, 137);
            this.pnlUtilisateur.Name = "pnlUtilisateur";
            this.pnlUtilisateur.Size = new System.Drawing.Size(542, 382);
            this.pnlUtilisateur.TabIndex = 8;
            this.pnlUtilisateur.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlUtilisateur_Paint);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(285, 129);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(155, 22);
            this.txtEmail.TabIndex = 10;
            this.txtEmail.Tag = "3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(61, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(215, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "Quel est l'email de l'utilisateur? : ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExercice
            // 
            this.txtExercice.Location = new System.Drawing.Point(285, 269);
            this.txtExercice.Name = "txtExercice";
            this.txtExercice.Size = new System.Drawing.Size(155, 22);
            this.txtExercice.TabIndex = 9;
            this.txtExercice.Tag = "4";
            this.txtExercice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtExercice_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(127, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 17);
            this.label3.TabIndex = 8;
            this.label3.Text = "Numéro de l'éxercice : ";
            // 
            // btnDeco
            // 
            this.btnDeco.Location = new System.Drawing.Point(12, 551);
            this.btnDeco.Name = "btnDeco";
            this.btnDeco.Size = new System.Drawing.Size(128, 28);
            this.btnDeco.TabIndex = 9;
            this.btnDeco.Text = "Se déconnecter";
            this.btnDeco.UseVisualStyleBackColor = true;
            this.btnDeco.Click += new System.EventHandler(this.btnDeco_Click);
            // 
            // btnAccueil
            // 
            this.btnAccueil.Location = new System.Drawing.Point(172, 551);
            this.btnAccueil.Name = "btnAccueil";
            this.btnAccueil.Size = new System.Drawing.Size(128, 28);
            this.btnAccueil.TabIndex = 10;
            this.btnAccueil.Text = "Accueil";
            this.btnAccueil.UseVisualStyleBackColor = true;
            this.btnAccueil.Click += new System.EventHandler(this.btnAccueil_Click);
            // 
            // btnValider
            // 
            this.btnValider.Location = new System.Drawing.Point(579, 551);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(108, 28);
            this.btnValider.TabIndex = 11;
            this.btnValider.Text = "Valider";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // frmAjoutUtil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(699, 591);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.btnAccueil);
            this.Controls.Add(this.btnDeco);
            this.Controls.Add(this.pnlUtilisateur);
            this.Controls.Add(this.lblTitre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAjoutUtil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAjoutUtil";
            this.Load += new System.EventHandler(this.frmAjoutUtil_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAjoutUtil_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAjoutUtil_Paint);
            this.pnlUtilisateur.ResumeLayout(false);
            this.pnlUtilisateur.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPrenom;
        private System.Windows.Forms.Label lblCours;
        private System.Windows.Forms.Label lblLecon;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Panel pnlUtilisateur;
        private System.Windows.Forms.Button btnDeco;
        private System.Windows.Forms.Button btnAccueil;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnValider;
        private System.Windows.Forms.TextBox txtExercice;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label4;
    }
}
