using System;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class PhotoProfil : UserControl
    {
        private frmConnexion form;
        /// <summary>
        /// 1 for a login tile built with a name and a form, 0 for a profile-page tile. isInit
        /// reports which.
        /// </summary>
        private int indInit;

        /// <summary>
        /// Constructeur d'une photo pour la page de connexion avec le nom de l'utilisation
        /// </summary>
        public PhotoProfil(string nom, frmConnexion f)
        {
            InitializeComponent();
            lblNom.Text = nom;
            form = f;
            indInit = 1;
        }
        /// <summary>
        /// Constructeur d'une photo pour la page de profil
        /// </summary>
        public PhotoProfil()
        {
            // form stays null here, so clicks are not forwarded and lblNom keeps its designer
            // text.
            InitializeComponent();
            indInit = 0;
        }
        /// <summary>
        /// Initialisation
        /// </summary>
        public bool isInit()
        {   
            if(indInit == 1)
            {
                return true;
            }
            return false; 
        }

        /// <summary>
        /// Getteur de l'utilisateur
        /// </summary>
        public string getNom()
        {
            return lblNom.Text;
        }

        /// <summary>
        /// Changer l'image d'un profil
        /// </summary>
        /// <param name="chemin">le chemin de l'image</param>
        public void changerImage(string chemin)
        {
            // Unlike LabelImage, a missing or invalid file is not caught here. The previous image
            // is released once replaced, with its file.
            Image ancienne = pboPhotoProfil.Image;
            pboPhotoProfil.Image = Image.FromFile(chemin);
            ancienne?.Dispose();
        }


        /// <summary>
        /// changer la couleur de fond
        /// </summary>
        /// <param name="couleur">la nouvelle couleur de fond</param>
        public void changerCouleurFond(Color couleur)
        {
            this.BackColor = couleur;
        }

        /// <summary>
        /// Gestion évènementiel de la souris
        /// </summary>
        private void PhotoProfil_MouseEnter(object sender, EventArgs e)
        {
            // This handler is wired to MouseEnter and MouseLeave on the tile, picture and label,
            // so each crossing toggles Linen and Moccasin. Any other colour, such as the
            // designer's White, stays unchanged.
            if (this.BackColor.Equals(Color.Linen))
            {
                this.BackColor = Color.Moccasin;
            }
            else if (this.BackColor.Equals(Color.Moccasin))
            {
                this.BackColor = Color.Linen;
            }
        }

        /// <summary>
        /// Envoi du clique vers la page de connexion
        /// </summary>
        private void PhotoProfil_Click(object sender, EventArgs e)
        {
            // The tile itself is passed as sender, so the login form can call getNom on it.
            form?.PhotoProfil_Click(this, e);
        }
    }
}
