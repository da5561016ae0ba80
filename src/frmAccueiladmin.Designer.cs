namespace PrineNo
{
    partial class frmAccueiladmin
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
            this.lblAddUser = new System.Windows.Forms.Label();
            this.btnDeco = new System.Windows.Forms.Button();
            this.btnAccueil = new System.Windows.Forms.Button();
            this.btnParcourir = new System.Windows.Forms.Button();
            this.lblAdministrateur = new System.Windows.Forms.Label();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAddUser
            // 
            this.lblAddUser.AutoSize = true;
            this.lblAddUser.Location = new System.Drawing.Point(49, 45);
            this.lblAddUser.Name = "lblAddUser";
            this.lblAddUser.Size = new System.Drawing.Size(0, 17);
            this.lblAddUser.TabIndex = 0;
            // 
            // btnDeco
            // 
            this.btnDeco.Location = new System.Drawing.Point(12, 276);
            this.btnDeco.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeco.Name = "btnDeco";
            this.btnDeco.Size = new System.Drawing.Size(124, 28);
            this.btnDeco.TabIndex = 8;
            this.btnDeco.Text = "Se déconnecter";
            this.btnDeco.UseVisualStyleBackColor = true;
            this.btnDeco.Click += new System.EventHandler(this.btnDeco_Click);
            // 
            // btnAccueil
            // 
            this.btnAccueil.Location = new System.Drawing.Point(149, 276);
            this.btnAccueil.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAccueil.Name = "btnAccueil";
            this.btnAccueil.Size = new System.Drawing.Size(124, 28);
            this.btnAccueil.TabIndex = 9;
            this.btnAccueil.Text = "Accueil";
            this.btnAccueil.UseVisualStyleBackColor = true;
            this.btnAccueil.Click += new System.EventHandler(this.btnAccueil_Click);
            // 
            // btnParcourir
            // 
            this.btnParcourir.BackColor = System.Drawing.Color.LightSalmon;
            this.btnParcourir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParcourir.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnParcourir.Location = new System.Drawing.Point(149, 152);
            this.btnParcourir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnParcourir.Name = "btnParcourir";
            this.btnParcourir.Size = new System.Drawing.Size(147, 71);
            this.btnParcourir.TabIndex = 11;
            this.btnParcourir.Text = "Parcourir une leçon";
            this.btnParcourir.UseVisualStyleBackColor = false;
            this.btnParcourir.Click += new System.EventHandler(this.btnParcourir_Click);
            // 
            // lblAdministrateur
            // 
            this.lblAdministrateur.AutoSize = true;
            this.lblAdministrateur.Font = new System.Drawing.Font("Game Of Squids", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdministrateur.Location = new System.Drawing.Point(220, 95);
            this.lblAdministrateur.Name = "lblAdministrateur";
            this.lblAdministrateur.Size = new System.Drawing.Size(268, 25);
            this.lblAdministrateur.TabIndex = 14;
            this.lblAdministrateur.Text = "MODE ADMINISTRATEUR";
            // 
            // btnAddUser
            // 
            this.btnAddUser.BackColor = System.Drawing.Color.LightSalmon;
            this.btnAddUser.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddUser.Location = new System.Drawing.Point(402, 152);
            this.btnAddUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(147, 71);
            this.btnAddUser.TabIndex = 15;
            this.btnAddUser.Text = "Ajouter un utilisateur";
            this.btnAddUser.UseVisualStyleBackColor = false;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // frmAccueiladmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(711, 314);
            this.Controls.Add(this.btnAddUser);
            this.Controls.Add(this.lblAdministrateur);
            this.Controls.Add(this.btnParcourir);
            this.Controls.Add(this.btnAccueil);
            this.Controls.Add(this.btnDeco);
            this.Controls.Add(this.lblAddUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frmAccueiladmin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Administration";
            this.Load += new System.EventHandler(this.frmAccueiladmin_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmAccueiladmin_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.Button btnDeco;
        private System.Windows.Forms.Button btnAccueil;
        private System.Windows.Forms.Button btnParcourir;
        private System.Windows.Forms.Label lblAdministrateur;
        private System.Windows.Forms.Button btnAddUser;
    }
}
