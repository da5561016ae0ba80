namespace PrineNo
{
    partial class PhotoProfil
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

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.lblNom = new System.Windows.Forms.Label();
            this.pboPhotoProfil = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pboPhotoProfil)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNom
            // 
            this.lblNom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNom.Location = new System.Drawing.Point(0, 129);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(135, 41);
            this.lblNom.TabIndex = 1;
            this.lblNom.Text = "label1";
            this.lblNom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNom.Click += new System.EventHandler(this.PhotoProfil_Click);
            this.lblNom.MouseEnter += new System.EventHandler(this.PhotoProfil_MouseEnter);
            this.lblNom.MouseLeave += new System.EventHandler(this.PhotoProfil_MouseEnter);
            // 
            // pboPhotoProfil
            // 
            this.pboPhotoProfil.Location = new System.Drawing.Point(3, 3);
            this.pboPhotoProfil.Name = "pboPhotoProfil";
            this.pboPhotoProfil.Size = new System.Drawing.Size(129, 123);
            this.pboPhotoProfil.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboPhotoProfil.TabIndex = 0;
            this.pboPhotoProfil.TabStop = false;
            this.pboPhotoProfil.Click += new System.EventHandler(this.PhotoProfil_Click);
            this.pboPhotoProfil.MouseEnter += new System.EventHandler(this.PhotoProfil_MouseEnter);
            this.pboPhotoProfil.MouseLeave += new System.EventHandler(this.PhotoProfil_MouseEnter);
            // 
            // PhotoProfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.pboPhotoProfil);
            this.Name = "PhotoProfil";
            this.Size = new System.Drawing.Size(135, 170);
            this.Click += new System.EventHandler(this.PhotoProfil_Click);
            this.MouseEnter += new System.EventHandler(this.PhotoProfil_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.PhotoProfil_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pboPhotoProfil)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pboPhotoProfil;
        private System.Windows.Forms.Label lblNom;
    }
}
