using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class LabelImage : UserControl
    {
        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="chemin">Le chemin de l'image</param>
        /// <param name="esp">Le texte en espagnol</param>
        /// <param name="zone"> Le texte en zone utilisateur</param>
        public LabelImage(string chemin, string esp, string zone)
        {
            InitializeComponent();
            // A missing or unreadable image leaves the picture box empty. The card still shows
            // both texts.
            try
            {
                //on tente le chemin
                pboImage.Image = Image.FromFile(chemin);

            }catch (Exception)
            {
                //si problème on ignore l'erreur
            }
            lblEsp.Text = esp;
            lblEsp.ForeColor = Color.Red;
            lblEsp.Font = new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblZoneUtil.Text = zone;
            
        }
        /// <summary>
        /// Ajustement de la taille des éléments
        /// </summary>
        private void LabelImage_Load(object sender, EventArgs e)
        {
            //la taille de base -> non modifiable par l'utilisateur
            this.Size = new Size(140, 170);
            //Ajustement des éléments selon la taille de base
            pboImage.Location = new Point(1, 1);
            // With the fixed 140x170 size, the image box is 138 wide and 113 high, since 170*2/3 =
            // 113 in integer division.
            pboImage.Size = new Size(this.Width-2,this.Height*2/3);
            // The labels are AutoSize, so their width already fits the text. (140 - width)/2
            // centres each one, 10 and 30 px below the image.
            lblEsp.Location = new Point((this.Width-lblEsp.Width)/2, pboImage.Height + 10);
            lblZoneUtil.Location = new Point((this.Width-lblZoneUtil.Width)/2, pboImage.Height+30);
            
        }

        private void LabelImage_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);

        }
    }
}
