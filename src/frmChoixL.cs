/*
 * Lets the user pick a course and then one of its lessons from a DataSet holding "Cours" and
 * "Lecons" tables. Choosing a course fills and reveals the lesson list. Validating copies the ids
 * and titles of both choices into two-slot arrays, which the caller reads through Cours and
 * LibCours after an OK result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class frmChoixL : Form
    {
        private DataSet ds;
        /// <summary>
        /// Slot 0 holds the course and slot 1 the lesson. The properties return these arrays
        /// themselves, and only a successful validation fills them.
        /// </summary>
        private string[] cours = new string[2];
        public string[] Cours{
            get => cours;
        }
        private string[] libCours = new string[2];
        public string[] LibCours {
            get => libCours;
        }

        public frmChoixL(DataSet ds)
        {
            this.ds = ds;
            InitializeComponent();
        }

        private void frmChoixL_Load(object sender, EventArgs e)
        {
            EnteteFormulaire entete = new EnteteFormulaire(this);
            this.Controls.Add(entete);

            cboCours.DataSource = ds.Tables["Cours"];
            cboCours.DisplayMember = "titreCours";
            cboCours.ValueMember = "numCours";
            // The handler is attached after binding, so selection changes raised by the binding
            // itself don't reveal the lesson list; it appears once the course selection changes
            // afterwards.
            cboCours.SelectedIndexChanged += new EventHandler(cboCours_SelectedIndexChanged);
            
        }

        private void cboCours_SelectedIndexChanged(object sender, EventArgs e)
        {
            Console.WriteLine("index changé "+cboCours.SelectedValue?.ToString() );
            cboLecon.Visible = true;
            lblChoix.Visible = true;
            
            cboLecon.DataSource = ds.Tables["Lecons"].Select("numCours='" + cboCours.SelectedValue?.ToString()+"'");

            // Clone copies only the columns and ImportRow copies each matching row, so the lesson
            // box ends up bound to a table holding just this course's lessons. For example, a
            // course numbered 3 filters with numCours='3'. This table replaces the row array bound
            // just above.
            DataTable newDT = ds.Tables["Lecons"].Clone();
            foreach (DataRow row in ds.Tables["Lecons"].Select("numCours='" + cboCours.SelectedValue?.ToString() + "'"))
            {
                newDT.ImportRow(row);
            }

            cboLecon.DataSource = newDT;
            cboLecon.DisplayMember = "titreLecon";
            cboLecon.ValueMember = "numLecon";

        }

        private void frmChoixL_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Permettre à l'Administrateur de revenir en arrière en cas d'erreur
        /// </summary>
        private void btnRetour_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Permettre à l'Administrateur de valider le cours et la leçon choisie.
        /// </summary>
        private void btnValiderL_Click(object sender, EventArgs e)
        {
            // An empty lesson text means no lesson is chosen, so the result arrays stay untouched
            // and the dialog stays open.
            if (cboLecon.Text != "")
            {
                cours[0] = cboCours.SelectedValue.ToString();
                cours[1] = cboLecon.SelectedValue.ToString();
                libCours[0] = cboCours.Text;
                libCours[1] = cboLecon.Text;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Il faut sélectionner un cours puis une leçon pour pouvoir valider","ATTENTION");
            }
        }
    }
}
