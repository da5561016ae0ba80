namespace PrineNo
{
    partial class EnteteFormulaire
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
            this.pnlControlBox = new System.Windows.Forms.Panel();
            this.pboQuitter = new System.Windows.Forms.PictureBox();
            this.pboMinimiser = new System.Windows.Forms.PictureBox();
            this.pboLogo = new System.Windows.Forms.PictureBox();
            this.pnlControlBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboQuitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboMinimiser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlControlBox
            // 
            this.pnlControlBox.Controls.Add(this.pboQuitter);
            this.pnlControlBox.Controls.Add(this.pboMinimiser);
            this.pnlControlBox.Controls.Add(this.pboLogo);
            this.pnlControlBox.Location = new System.Drawing.Point(0, 0);
            this.pnlControlBox.Name = "pnlControlBox";
            this.pnlControlBox.Size = new System.Drawing.Size(546, 82);
            this.pnlControlBox.TabIndex = 0;
            this.pnlControlBox.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlControlBox_Paint);
            // 
            // pboQuitter
            // 
            this.pboQuitter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboQuitter.Location = new System.Drawing.Point(405, 15);
            this.pboQuitter.Name = "pboQuitter";
            this.pboQuitter.Size = new System.Drawing.Size(100, 50);
            this.pboQuitter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboQuitter.TabIndex = 2;
            this.pboQuitter.TabStop = false;
            this.pboQuitter.Click += new System.EventHandler(this.pboQuitter_Click);
            // 
            // pboMinimiser
            // 
            this.pboMinimiser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pboMinimiser.Location = new System.Drawing.Point(223, 16);
            this.pboMinimiser.Name = "pboMinimiser";
            this.pboMinimiser.Size = new System.Drawing.Size(100, 50);
            this.pboMinimiser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboMinimiser.TabIndex = 1;
            this.pboMinimiser.TabStop = false;
            this.pboMinimiser.Click += new System.EventHandler(this.pboMinimiser_Click);
            // 
            // pboLogo
            // 
            this.pboLogo.Location = new System.Drawing.Point(25, 15);
            this.pboLogo.Name = "pboLogo";
            this.pboLogo.Size = new System.Drawing.Size(100, 50);
            this.pboLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pboLogo.TabIndex = 0;
            this.pboLogo.TabStop = false;
            // 
            // EnteteFormulaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlControlBox);
            this.Name = "EnteteFormulaire";
            this.Size = new System.Drawing.Size(546, 82);
            this.pnlControlBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboQuitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboMinimiser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboLogo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlControlBox;
        private System.Windows.Forms.PictureBox pboQuitter;
        private System.Windows.Forms.PictureBox pboMinimiser;
        private System.Windows.Forms.PictureBox pboLogo;
    }
}
