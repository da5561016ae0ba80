using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class EnteteFormulaire : UserControl
    {
        /// <summary>
        /// Header strip that sits at the top of a borderless form and gives it a logo plus minimise
        /// and quit buttons.
        /// </summary>
        private Form frm;
        public EnteteFormulaire(Form frm)
        {
            InitializeComponent();
            this.frm = frm;
            // Width is read once here, so the header does not follow later resizes of frm.
            this.Size = new Size(frm.Size.Width, 50);
            pnlControlBox.Location = new Point(0, 0);

            pnlControlBox.Size = new Size(frm.Size.Width, 50);

            // Paths are relative to the working directory, three folders up; a missing file throws
            // and stops the form from building.
            pboLogo.Image = Image.FromFile(@"../../../baseImages/logo.png");
            pboMinimiser.Image = Image.FromFile(@"../../../baseImages/imagesAppli/minimize.png");
            pboQuitter.Image = Image.FromFile(@"../../../baseImages/imagesAppli/closeApp.png");

            pnlControlBox.BackColor = Color.Tomato;
            pboLogo.Location = new Point(15, 15);
            pboLogo.Size = new Size(220, 21);

            pboMinimiser.Size = new Size(30, 29);
            // For a 699-wide form, minimise lands at 699-20-60 = 619 and quit at 699-10-30 = 659,
            // leaving a 10 px gap.
            pboMinimiser.Location = new Point(pnlControlBox.Size.Width - 20 - (pboMinimiser.Size.Width*2), 11);

            pboQuitter.Size = new Size(30, 29);
            pboQuitter.Location = new Point(pnlControlBox.Size.Width - 10 - pboQuitter.Size.Width, 11);

            frm.Icon = Icon.ExtractAssociatedIcon(@"../../../baseImages/unknown.ico");

        }

        private void pnlControlBox_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlControlBox.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void pboQuitter_Click(object sender, EventArgs e)
        {
            // Ends the whole application, not only frm.
            modales = Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList();
            Application.Idle += quitter;
        }

        // Fenêtres ouvertes par ShowDialog au moment où l'on a demandé à quitter
        private static List<Form> modales;

        /// <summary>
        /// Application.Exit détruit toutes les fenêtres d'un coup, et la boucle d'une fenêtre ouverte
        /// par ShowDialog, détruite avant d'avoir pris fin, attendrait alors sans fin. Chaque fois
        /// que la boucle en cours n'a plus rien à traiter, on ferme donc la fenêtre modale la plus
        /// récente ; quand toutes leurs boucles ont pris fin, on quitte l'application. Une fenêtre
        /// fermée quitte OpenForms tout de suite, mais sa boucle ne prend fin qu'au message suivant :
        /// jusque-là, elle reste Modal et l'on attend.
        /// </summary>
        private static void quitter(object sender, EventArgs e)
        {
            Form modale = modales.LastOrDefault(f => f.Modal);
            if (modale != null)
            {
                if (Application.OpenForms.Cast<Form>().Contains(modale)) modale.Close();
                return;
            }
            Application.Idle -= quitter;
            Application.Exit();
        }

        private void pboMinimiser_Click(object sender, EventArgs e)
        {
            frm.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Only a flag equal to 1 centres that axis; any other value keeps the current coordinate.
        /// Example: 699 wide reference, 292 wide label gives X = 203 (integer division truncates).
        /// </summary>
        public static void center(object refer, object obj, int isX, int isY)
        {
            Control obj2 = (Control)obj;
            Control refer2 = (Control)refer;
            int X = obj2.Location.X;
            int Y = obj2.Location.Y;

            if (isX == 1)
            {
                X = (refer2.Width - obj2.Width) / 2;
            }
            if (isY == 1)
            {
                Y = (refer2.Height - obj2.Height) / 2;
            }
            obj2.Location = new Point(X, Y);
        }

        /// <summary>
        /// Shifts obj by the given offsets relative to its current location.
        /// </summary>
        public static void move(object obj, int addX, int addY)
        {
            Control obj2 = (Control)obj;
            int X = obj2.Location.X;
            int Y = obj2.Location.Y;

            obj2.Location = new Point(X + addX, Y + addY);
        }
    }
}
