using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class frmConnexion : Form
    {
        private OleDbConnection connec;
        private DataSet ds;

        public frmConnexion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaîne de connexion à la base, la même que celle des exercices
        /// </summary>
        public static string getChcon()
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=baseLangue.mdb";
        }

        private void frmConnexion_Load(object sender, EventArgs e)
        {
            // On charge l'entête
            EnteteFormulaire entete = new EnteteFormulaire(this);
            Controls.Add(entete);
            EnteteFormulaire.center(this, lblTitre, 1, 0);

            connec = new OleDbConnection(getChcon());
            connec.Open();
            chargerProfils();
        }

        /// <summary>
        /// Copie toutes les tables de la base dans ds, puis crée une tuile par utilisateur et celle
        /// de l'administrateur. La tuile d'un utilisateur porte sa ligne dans Tag.
        /// </summary>
        private void chargerProfils()
        {
            ds = new DataSet();
            DataTable tables = connec.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
            foreach (DataRow table in tables.Rows)
            {
                string nom_table = table[2].ToString();
                new OleDbDataAdapter(new OleDbCommand("select * from " + nom_table, connec)).Fill(ds, nom_table);
            }

            flpProfils.Controls.Clear();
            foreach (DataRow ligne in ds.Tables["Utilisateurs"].Rows)
            {
                ajouterTuile(ligne["nomUtil"].ToString(), ligne);
            }
            ajouterTuile("Administrateur", null);
        }

        private void ajouterTuile(string nom, DataRow ligne)
        {
            PhotoProfil tuile = new PhotoProfil(nom, this);
            // Le survol alterne entre Linen et Moccasin
            tuile.changerCouleurFond(Color.Linen);
            tuile.Tag = ligne;
            flpProfils.Controls.Add(tuile);
        }

        /// <summary>
        /// Clic sur une tuile : l'administrateur va à son accueil, un utilisateur reprend sa leçon à
        /// l'exercice sauvegardé. Au retour, la base est rechargée (progression, utilisateurs ajoutés).
        /// </summary>
        public void PhotoProfil_Click(object sender, EventArgs e)
        {
            PhotoProfil tuile = (PhotoProfil)sender;
            Form enfant;
            if (tuile.getNom() == "Administrateur")
            {
                enfant = new frmAccueiladmin(ds);
            }
            else
            {
                DataRow u = (DataRow)tuile.Tag;
                enfant = new Phrase_trou(new List<string> { u["nomUtil"].ToString(), u["codeCours"].ToString(), u["codeLeçon"].ToString(), u["codeExo"].ToString(), u["codeUtil"].ToString() });
            }
            this.Hide();
            enfant.ShowDialog();
            // L'entête d'un enfant a pu quitter l'application, qui a fermé cet écran aussi
            if (IsDisposed) return;
            chargerProfils();
            this.Show();
        }

        private void frmConnexion_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }
    }
}
