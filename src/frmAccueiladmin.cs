/*
 * Admin home screen that passes one shared DataSet to child dialogs and tells its caller how it
 * closed. The home and logout buttons both close it with DialogResult.OK, so the caller reads Deco
 * to tell them apart. "Parcourir" opens a lesson chooser, then frmCoursAdmin on the chosen lesson;
 * "Ajouter" opens frmAjoutUtil. This form stays hidden while a child runs and reappears when the
 * child returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class frmAccueiladmin : Form
    {
        private DataSet ds;
        /// <summary>
        /// Set to true only by btnDeco_Click.
        /// </summary>
        private bool deco = false;

        public bool Deco => deco;

        public frmAccueiladmin(DataSet ds)
        {
            InitializeComponent();
            this.ds = ds;
        }

        private void frmAccueiladmin_Load(object sender, EventArgs e)
        {
            // On charge l'entête
            EnteteFormulaire entete = new EnteteFormulaire(this);
            Controls.Add(entete);
            // On centre les différents contrôles
            EnteteFormulaire.center(this, lblAdministrateur, 1, 0);
            EnteteFormulaire.center(this, this.btnParcourir, 0, 1);
            EnteteFormulaire.center(this, this.btnAddUser, 0, 1);
            // On les redescend un peu
            EnteteFormulaire.move(this.btnParcourir, 0, 25);
            EnteteFormulaire.move(this.btnAddUser, 0, 25);
        }

        #region Boutons
        private void btnAccueil_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnDeco_Click(object sender, EventArgs e)
        {
            this.deco = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnParcourir_Click(object sender, EventArgs e)
        {
            frmChoixL form = new frmChoixL(ds);
            DialogResult d = form.ShowDialog();
            // If the chooser is not closed with OK, no lesson opens and this form stays visible.
            if (d == DialogResult.OK)
            {
                frmCoursAdmin f = new frmCoursAdmin(ds, form.Cours);
                this.Hide();
                DialogResult r = f.ShowDialog();
                f.Dispose();
                // Cancel is what frmCoursAdmin's logout button returns, so logging out there also
                // logs out here.
                if (r == DialogResult.OK) this.Show();
                else if (r == DialogResult.Cancel) this.btnDeco_Click(sender, e);
            }
            form.Dispose();
        }
        #endregion
        #region Mise en forme
        private void frmAccueiladmin_Paint(object sender, PaintEventArgs e)
        {
            //Ajout d'une bordure
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }
        #endregion

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            frmAjoutUtil f = new frmAjoutUtil(ds);
            this.Hide();
            DialogResult r = f.ShowDialog();
            f.Dispose();
            // Same pattern as lesson browsing: OK shows this form again, Cancel logs out.
            if (r == DialogResult.OK) this.Show();
            else if (r == DialogResult.Cancel) this.btnDeco_Click(sender, e);
        }
    }
}
