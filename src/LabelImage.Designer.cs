namespace PrineNo
{
    partial class LabelImage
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
            this.pboImage = new System.Windows.Forms.PictureBox();
            this.lblEsp = new System.Windows.Forms.Label();
            this.lblZoneUtil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pboImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pboImage
            // 
            this.pboImage.Location = new System.Drawing.Point(3, 3);
            this.pboImage.Name = "pboImage";
            this.pboImage.Size = new System.Drawing.Size(231, 224);
            this.pboImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pboImage.TabIndex = 0;
            this.pboImage.TabStop = false;
            // 
            // lblEsp
            // 
            this.lblEsp.AutoSize = true;
            this.lblEsp.Location = new System.Drawing.Point(90, 243);
            this.lblEsp.Name = "lblEsp";
            this.lblEsp.Size = new System.Drawing.Size(46, 17);
            this.lblEsp.TabIndex = 1;
            this.lblEsp.Text = "label1";
            // 
            // lblZoneUtil
            // 
            this.lblZoneUtil.AutoSize = true;
            this.lblZoneUtil.Location = new System.Drawing.Point(90, 276);
            this.lblZoneUtil.Name = "lblZoneUtil";
            this.lblZoneUtil.Size = new System.Drawing.Size(46, 17);
            this.lblZoneUtil.TabIndex = 2;
            this.lblZoneUtil.Text = "label2";
            // 
            // LabelImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblZoneUtil);
            this.Controls.Add(this.lblEsp);
            this.Controls.Add(this.pboImage);
            this.Name = "LabelImage";
            this.Size = new System.Drawing.Size(237, 314);
            this.Load += new System.EventHandler(this.LabelImage_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.LabelImage_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pboImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pboImage;
        private System.Windows.Forms.Label lblEsp;
        private System.Windows.Forms.Label lblZoneUtil;
    }
}
