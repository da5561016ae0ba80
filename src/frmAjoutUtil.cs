/*
 * Collects a new user's surname, first name, email, exercise number and a course and lesson picked
 * in frmChoixL, then inserts them into the Utilisateurs table over OleDb. On load it adds the
 * header control, opens a connection that stays open until FormClosed, and centres the layout.
 * Validation derives the next codeUtil from the shared DataSet, inserts the row and mirrors it
 * back into that DataSet. The other buttons only set DialogResult, leaving navigation to the
 * caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

namespace PrineNo
{
    public partial class frmAjoutUtil : Form
    {

        private OleDbConnection connec;
        private DataSet ds;
        /// <summary>
        /// Index 0 holds the course code and index 1 the lesson code; both stay null until a choice
        /// is confirmed in frmChoixL, which keeps validation failing until then.
        /// </summary>
        private string[] cours = new string[2];

        public frmAjoutUtil(DataSet ds)
        {
            InitializeComponent();
            this.ds = ds;
        }

        private void frmAjoutUtil_Load(object sender, EventArgs e)
        {
            EnteteFormulaire entete = new EnteteFormulaire(this);
            this.Controls.Add(entete);

            // The connection stays open for the life of the form and is reused by every insert;
            // frmAjoutUtil_FormClosed closes it.
            connec = new OleDbConnection(frmConnexion.getChcon());
            connec.Open();

            // The title is centred horizontally only. The panel is centred on both axes, then
            // lowered 20 pixels: with a 699×591 form and a 542×382 panel it ends at (78, 104 + 20
            // = 124).
            EnteteFormulaire.center(this, lblTitre, 1, 0);
            EnteteFormulaire.center(this, pnlUtilisateur, 1, 1);
            EnteteFormulaire.move(pnlUtilisateur, 0, 20);

        }

        private void frmAjoutUtil_FormClosed(object sender, FormClosedEventArgs e)
        {
            // La connexion ouverte au chargement se ferme avec la forme
            connec.Close();
        }

        private void frmAjoutUtil_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void pnlUtilisateur_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlUtilisateur.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void btnDeco_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAccueil_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnValider_Click(object sender, EventArgs e)
        {
            string nom = txtNom.Text;
            string prenom = txtPrenom.Text;
            string mail = txtEmail.Text;
            string unCours = cours[0];
            string uneLecon = cours[1];
            string exercice = txtExercice.Text;

            if (nom != "" && prenom != "" && !string.IsNullOrEmpty(uneLecon) && !string.IsNullOrEmpty(unCours) && mail != "" && exercice != "")
            {

                // The new code is the largest existing codeUtil plus one. dr[0] seeds the maximum,
                // so the table needs at least one row. Codes 3, 7, 5 give bigCode 3, then 7, so
                // code is 8.
                DataRow[] dr = ds.Tables["Utilisateurs"].Select();

                int bigCode = int.Parse(dr[0]["codeUtil"].ToString());

                foreach (DataRow d in dr)
                {
                    int codeUti = int.Parse(d["codeUtil"].ToString());

                    if (codeUti > bigCode)
                    {
                        bigCode = codeUti;
                    }
                }
                int code = bigCode + 1;

                // OleDb binds ? placeholders by position and ignores parameter names, so the
                // AddWithValue calls below must follow this column order.
                string sql = "INSERT INTO Utilisateurs(codeUtil,nomUtil,pnUtil,mailUtil,codeExo,codeLeçon,codeCours) VALUES(?,?,?,?,?,?,?);";

                OleDbCommand cmd = new OleDbCommand(sql, connec);
                cmd.Parameters.AddWithValue("@codeUtil", code);
                cmd.Parameters.AddWithValue("@nomUtil", nom);
                cmd.Parameters.AddWithValue("@pnUtil", prenom);
                cmd.Parameters.AddWithValue("@mailUtil", mail);
                cmd.Parameters.AddWithValue("@codeExo", exercice);
                cmd.Parameters.AddWithValue("@codeLecon", uneLecon);
                cmd.Parameters.AddWithValue("@codeCours", unCours);

                try
                {
                    // The number of inserted rows appears in the message. Yes keeps the form open
                    // for another entry. No sets DialogResult, which ends the form when it was
                    // shown with ShowDialog.
                    DialogResult dialogResult = MessageBox.Show(cmd.ExecuteNonQuery().ToString() + " utilisateur ajouté, souhaitez vous continuer?", "Succès", MessageBoxButtons.YesNo);
                    // Le DataSet suit la base, pour que le suivant ait le code d'après
                    ds.Tables["Utilisateurs"].Rows.Add(code, nom, prenom, mail, exercice, uneLecon, unCours);

                    if (dialogResult == DialogResult.No)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            } else
            {
                MessageBox.Show("Vous devez d'abord remplir tous les champs avant de valider", "ATTENTION");
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            frmChoixL fChoix = new frmChoixL(ds);
            DialogResult dr = fChoix.ShowDialog();

            if(dr==DialogResult.OK)
            {
                string[] noms = fChoix.LibCours;
                // On garde le préfixe avant ':' et seul le dernier choix s'affiche
                lblCours.Text = lblCours.Text.Split(':')[0] + ": " + noms[0];
                lblLecon.Text = lblLecon.Text.Split(':')[0] + ": " + noms[1];
                // The codes are stored only on OK, so cancelling the picker keeps the previous
                // choice.
                cours = fChoix.Cours;
            }
        }

        private void txtExercice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is rejected unless a rule below accepts it. Tags 1 and 2 (surname, first
            // name) allow letters, tag 4 (exercise) allows digits. Control keys such as Backspace
            // pass in both cases.
            e.Handled = true;

            TextBox obj = (TextBox)sender;
            string tag = obj.Tag.ToString();
            
            if(tag == "1" || tag == "2")
            {
                if(((char.IsLetter(e.KeyChar)) || char.IsControl(e.KeyChar)))
                {
                    e.Handled = false;
                }
            }
            if(tag == "4")
            {
                if ((char.IsDigit(e.KeyChar)) || char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
            }
        }
    }
}
