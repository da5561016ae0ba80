using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PrineNo
{
    public partial class frmCoursAdmin : Form
    {
        /// <summary>
        /// cours[0] is the course code and is matched quoted in the filters. cours[1] is the lesson
        /// number, matched unquoted and parsed with int.Parse, so it must be an integer string.
        /// </summary>
        private string[] cours;
        private DataSet ds;
        /// <summary>
        /// Once a lesson with exercises is loaded, numExo stays within 1..nbExos, because the
        /// navigation buttons only move inside that range. A lesson without exercises sets it to 0.
        /// </summary>
        private int numExo;
        private int nbExos;

        public frmCoursAdmin(DataSet ds, string[] cours)
        {
            InitializeComponent();
            this.cours = cours;
            this.ds = ds;
        }
        #region Chargement de la forme
        private void frmCoursAdmin_Load(object sender, EventArgs e)
        {
            // On charge l'entête, une seule fois : ce chargement repasse à chaque changement de leçon
            if (!Controls.OfType<EnteteFormulaire>().Any())
            {
                EnteteFormulaire entete = new EnteteFormulaire(this);
                Controls.Add(entete);
            }
            // On centre le titre et le panel
            EnteteFormulaire.center(this, this.lblTitre, 1, 0);
            EnteteFormulaire.center(this, this.pnlExo, 1, 1);
            // On redescend le panel
            EnteteFormulaire.move(this.pnlExo, 0, 25);
            // On prend la ligne de la leçon dans la base de données
            DataRow[] leçon = this.ds.Tables["Lecons"].Select("numLecon=" + this.cours[1] + "and numCours='" + this.cours[0] + "'");
            // L'utilisateur peut voir le titre du cours et de la leçon
            lblLecon.Text = lblLecon.Text.Split(':')[0] + ": " + leçon[0]["titreLecon"].ToString();
            DataRow[] c = this.ds.Tables["Cours"].Select("numCours='" + this.cours[0] + "'");
            // Keeping only the text before the first colon preserves each label's prefix, so
            // loading another lesson replaces the title instead of appending to it.
            lblCours.Text = lblCours.Text.Split(':')[0] + ": " + c[0]["titreCours"].ToString();
            // On relocalise les labels dans le panel
            EnteteFormulaire.center(this.pnlExo, this.lblCours, 1, 0);
            EnteteFormulaire.center(this.pnlExo, this.lblLecon, 1, 0);
            // On prend les lignes des exercices pour la leçon dans la base de données
            DataRow[] exos = ds.Tables["Exercices"].Select("numCours='" + cours[0] + "' and numLecon=" + cours[1]);
            // On change potentiellement le nombre du nombre d'exo
            this.nbExos = exos.Length;
            // Si on a correctement sélectionner une leçon
            if (this.nbExos > 0)
            {
                // On va au premier exercice
                numExo = 1;
                changerExo(numExo);
            }
            else
            {
                // Sans exercice, rien de la leçon précédente ne reste affiché ni ne se parcourt
                numExo = 0;
                grpExo.Controls.Clear();
                grpExo.Text = numExo.ToString() + "/" + nbExos.ToString();
            }
        }
        #endregion
        #region Déterminer le type d'exo
        /// <summary>
        /// Checks the columns in a fixed order: a non-empty listeMots gives 1, otherwise completeON
        /// "True" gives 2, otherwise codePhrase 0 with both codeVerbe and codetemps set gives 3.
        /// Anything else falls back to 4, which changerExo shows as vocabulary. A matching row must
        /// exist, since exos[0] is read without a check.
        /// </summary>
        public int deterType(string cours, int lecon, int exercice)
        {
            // Pour déterminer le type d'un exercice, on prend d'abord la ligne correspondant à l'exercice dans la base de données
            string f = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + exercice.ToString();
            DataRow[] exos = this.ds.Tables["Exercices"].Select(f);
            // on a choisi une valeur neutre par défaut
            int type = 4;
            // Pour le type phrase à trou : il y a une valeur dans listeMots
            if (exos[0]["listeMots"].ToString() != "")
            {
                type = 1;
            }
            // Pour le type lettre dans le désordre : la valeur dans completeON est "True"
            else if (exos[0]["completeON"].ToString() == "True")
                type = 2;
            // pour le type Conjugaison, la valeur de codePhrase est 0 et celle de codeVerbe est non nulle.
            else
                if (int.Parse(exos[0]["codePhrase"].ToString()) == 0)
            {
                // An empty or non-numeric codePhrase makes int.Parse throw before this test is
                // reached.
                if (exos[0]["codeVerbe"].ToString() != "" && exos[0]["codetemps"].ToString() != "")
                {
                    type = 3;
                }
            }
            return type;
        }
        #endregion
        #region Déterminer les évènements pour Conjugaison
        /// <summary>
        /// Expects a row with a non-empty codeRegle that has a matching entry in Regles.
        /// </summary>
        public string recupRegle(DataRow ligne)
        {
            // Dans les autres formes, la règle grammaticale est récupérée dans la base de données depuis un label nécessaire à leur fonctionnement. On ne peut pas le faire ici sinon on la montre à l'utilisateur en lançant directement Parcourir une leçon. On la récupère donc directement.
            string texte;
            // On va forcément avoir un resultat à retourner si on arrive à cette là : on doit donc prendre la règle grammaticale dans la base de données
            string code = ligne["codeRegle"].ToString();
            DataRow[] regle = ds.Tables["Regles"].Select("codeRegle='" + code + "'");
            // On prend bien le texte de la règle et non son code
            texte = regle[0]["texteRegle"].ToString();
            return texte;
        }

        /// <summary>
        /// Only an "er" ending gives 1 and every other ending gives 3, e.g. "parler" gives 1 and
        /// "finir" gives 3. A string shorter than two characters makes Substring throw.
        /// </summary>
        public int trouverGroupe(string verbe)
        {
            // Renvoie le groupe d'un verbe en fonction de ses deux dernière lettres
            if (verbe.Substring(verbe.Length - 2) == "er")
                return 1;
            else
                return 3;
        }
        #endregion
        #region Boutons
        private void btnDeco_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAccueil_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnPremier_Click(object sender, EventArgs e)
        {
            if (numExo > 1)
            {
                numExo = 1;
                changerExo(numExo);
            }
        }

        private void btnPrecedent_Click(object sender, EventArgs e)
        {
            if (numExo > 1)
            {
                numExo -= 1;
                changerExo(numExo);
            }
        }

        private void btnSuivant_Click(object sender, EventArgs e)
        {
            if (numExo < nbExos)
            {
                numExo += 1;
                changerExo(numExo);
            }
        }

        private void btnDernier_Click(object sender, EventArgs e)
        {
            if (numExo != nbExos)
            {
                numExo = nbExos;
                changerExo(numExo);
            }
        }
        #endregion
        #region changerExo
        /// <summary>
        /// Every caller assigns numExo and then passes it. The filter reads numExo, so numExo must
        /// already hold the target exercise before the call.
        /// </summary>
        private void changerExo(int n)
        {
            // On prend la ligne de l'exercice dans la base de données
            string f = "numCours='" + cours[0] + "' and numLecon=" + cours[1] + " and numExo=" + numExo.ToString();
            // The same filter is reused below for ConcerneMots, so that table must also carry
            // numCours, numLecon and numExo.
            DataRow[] exo = ds.Tables["Exercices"].Select(f);
            // On détermine s'il y a une règle de grammaire pour l'exercice et si oui, on la récupère
            string regle = "";
            // recupRegle reads regle[0] without a check, so it is only called when a code is
            // present.
            if (exo[0]["codeRegle"].ToString() != "")
            {
                regle = recupRegle(exo[0]);
            }
            // On crée un label pour ce qui est commun à tous les exos : l'énoncé
            // On va le rajouter après au GrpExo
            string enonce = "Enoncé de l'exercice : " + exo[0]["enonceExo"].ToString();
            // Throws FormatException if cours[1] is not an integer.
            int type = this.deterType(cours[0], int.Parse(cours[1]), numExo);
            // On vide le Gpr pour être sûr qu'on n'a rien ajouté précédent
            grpExo.Controls.Clear();
            // On crée une liste de nom de label. Pour l'instant, on lui rajoute deux labels, dont le premier correspondant au type d'exercice. Le deuxième sera l'énoncé de l'exercice. Il faudra ajouter en fonction du type ce qui va être demandé en plus.
            List<Label> listeL = new List<Label>();
            // Index 0 holds the exercise type and index 1 the statement. The branches append
            // indexes 2 and 3, and index 4 only when there is a rule.
            listeL.Add(new Label());
            listeL.Add(new Label());
            // Phrase à trou
            if (type == 1 || type == 2)
            {
                // On ajoute aussi deux labels pour la phrase à trou demandée.
                for (int i = 0; i < 2; i++)
                {
                    listeL.Add(new Label());
                }
                // La phrase à compléter est différent en fonction du type : uncomplet pour phrase à trou et à reconstruire pour lettre dans le désordre.
                string mot = "";
                if (type == 1)
                {
                    listeL[0].Text = "Type d'exercice : Phrase à trou";
                    mot = "compléter";
                }
                else if (type == 2)
                {
                    listeL[0].Text = "Type d'exercice : Mots dans le désordre";
                    mot = "remettre dans l'ordre";
                }
                // On en appelle quand même à l'énoncé
                listeL[1].Text = enonce;
                // On prend la ligne de la phrase dans la base de données
                DataRow[] p = ds.Tables["Phrases"].Select("codePhrase='" + exo[0]["codePhrase"].ToString() + "'");
                // On met à jour les labels requis
                listeL[2].Text = "Phrase à " + mot + " : " + p[0]["textePhrase"].ToString();
                listeL[3].Text = "Phrase traduite : " + p[0]["traducPhrase"].ToString();
                // Si une règle de grammaire existe, on ajoute le label nécessaire pour elle
                if (regle != "")
                {
                    listeL.Add(new Label());
                    listeL[4].Text = "Règle additionnelle : " + regle;
                }
            }
            // Vocabulaire
            else if (type == 4)
            {
                // On prend dans la base de données les correspondances de mots pour l'exercice concerné.
                DataRow[] vocas = ds.Tables["ConcerneMots"].Select(f);
                // on rajoute deux labels à ceux créés dans la fonction initiale
                for (int i = 0; i < 2; i++)
                {
                    listeL.Add(new Label());
                }
                // On connaît forcément le type en mettant en place ce if.
                listeL[0].Text = "Type d'exercice : Vocabulaire";
                // On rajoute aussi l'énoncé au cas où.
                listeL[1].Text = enonce;
                string espagnol = "Mots en Espagnol : ";
                string francais = "Mots en Français : ";
                // Il peut exister plusieurs mots à reconstruire dans l'exercice. Si on a plusieurs mots à reconstruire, il faut les ajouter dans une liste au cas où. 
                List<string> listeEspa = new List<string>();
                List<string> listeFran = new List<string>();
                for (int i = 0; i < vocas.Length; i++)
                {
                    // A chaque correspondance, on prend la ligne dans la base de données représentant le mot concerné.
                    DataRow d = vocas[i];
                    DataRow[] mot = ds.Tables["Mots"].Select("numMot=" + d["numMot"]);
                    // On ajoute le mot en espagnol et le mot en français dans leur liste respective.
                    listeEspa.Add(mot[0]["libMot"].ToString());
                    // Both lists grow together, so the nth Spanish word lines up with the nth
                    // French one. With no matching rows, both labels show only their prefix.
                    listeFran.Add(mot[0]["traducMot"].ToString());
                }
                // Maintenant qu'on a les listes, on peut modifier les labels ajoutés.
                listeL[2].Text = espagnol + string.Join(", ", listeEspa);
                listeL[3].Text = francais + string.Join(", ", listeFran);
            }
            // Conjugaison
            else if (type == 3)
            {
                listeL[0].Text = "Type d'exercice : Conjugaison";
                listeL[1].Text = enonce;
                // Le verbe et sa traduction sont dans Mots (codeVerbe), le temps dans Temps (codetemps)
                DataRow[] verbe = ds.Tables["Mots"].Select("numMot=" + exo[0]["codeVerbe"]);
                DataRow[] temps = ds.Tables["Temps"].Select("codeTemps=" + exo[0]["codetemps"]);
                listeL.Add(new Label { Text = "Verbe à conjuguer : " + verbe[0]["libMot"] + " (" + verbe[0]["traducMot"] + ")" });
                listeL.Add(new Label { Text = "Temps : " + temps[0]["libTemps"] + " (" + temps[0]["traducTemps"] + ")" });
                if (regle != "")
                {
                    listeL.Add(new Label { Text = "Règle additionnelle : " + regle });
                }
            }
            // Quelle que soit la situation (règle ou pas), on peut s'occuper de mettre à jour le GrpExo
            // Y va nous servir de coordonnées
            int y = 20;
            foreach (Label l in listeL)
            {
                // Pour chaque label, on définit E emplacement en fonction de Y et on incrémente Y à la fin.
                l.Location = new System.Drawing.Point(20, y);
                l.AutoSize = true;
                grpExo.Controls.Add(l);
                // On centre aussi chaque label dans le GrpExo
                EnteteFormulaire.center(this.grpExo, l, 1, 0);
                // The height is read after AutoSize and after adding the label, so each label
                // starts 18 pixels below the previous one's bottom. For example, a 17-pixel
                // label at y = 20 puts the next at 55.
                y += l.Size.Height + 18;
            }
            // Shows position over total, e.g. "3/7".
            grpExo.Text = numExo.ToString() + "/" + nbExos.ToString();
        }
        #endregion
        #region Mise en forme
        private void pnlExo_Paint(object sender, PaintEventArgs e)
        {
            // On ajoute une bordure à pnlExo
            ControlPaint.DrawBorder(e.Graphics, this.pnlExo.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void frmCoursAdmin_Paint(object sender, PaintEventArgs e)
        {
            //Ajout d'une bordure à la forme
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }
        #endregion

        private void btnChangerLecon_Click(object sender, EventArgs e)
        {
            frmChoixL f = new frmChoixL(ds);
            DialogResult d = f.ShowDialog();
            if (d == DialogResult.OK)
            {
                cours = f.Cours;
                // Re-running the Load handler looks up the new titles and returns to exercise 1
                // when the new lesson has exercises, or empties the group box when it has none.
                this.frmCoursAdmin_Load(sender, e);
            }
        }
    }
}
