/*
 * Runs the exercises of one lesson, one at a time, in a Windows Forms window backed by an Access
 * database read through OLE DB. On load, each user table is copied into the DataSet ds, and
 * nouveau_form asks deterType which of four builders should fill pnlAffichage with labels, text
 * boxes or buttons. The graded exercise types store the expected answer in each TextBox's Tag.
 * btnValider_Click compares the boxes' text to those Tags, and btnSol_Click writes the Tags in.
 * Results go into valide, which construction_avancement draws as coloured squares, and into juste
 * and faux, which frmBilan receives after the last exercise. iteration_exo is the shared cursor:
 * btnSuite_Click advances it and btnAccueil_Click saves it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace PrineNo
{
    public class Phrase_trou : Form
    {
        /// <summary>
        /// Opened in Phrase_trou_Load and closed in Phrase_trou_FormClosed, so it stays open for
        /// the form's lifetime and btnAccueil_Click can reuse it for its UPDATE.
        /// </summary>
        private OleDbConnection connec;
        private OleDbDataAdapter da;
        private OleDbCommand cd;
        /// <summary>
        /// In-memory copy of every database table, keyed by table name, plus tablePhraseTrou; all
        /// lookups after loading filter these tables rather than query the database.
        /// </summary>
        private DataSet ds;
        string cours;
        string nom;
        int lecon;
        /// <summary>
        /// Number of the exercise on screen. It starts at the exercise passed to the constructor
        /// and only btnSuite_Click increases it.
        /// </summary>
        int exercice;
        int iteration_exo;
        string codeUtil;
        /// <summary>
        /// Count of Exercices rows for this course and lesson. It is used both as the last exercise
        /// number and as the total number of progress squares.
        /// </summary>
        int nb_exos;
        List<Panel> panels = new List<Panel>();
        private Button btnSol;
        private Button btnValider;
        private Label lblesp;
        /// <summary>
        /// One entry per finished exercise, true for success. Its Count is how many squares
        /// construction_avancement colours.
        /// </summary>
        List<bool> valide = new List<bool>();
        private Panel pnlAffichage;
        private Label lblChiffreAvancement;
        /// <summary>
        /// Expected answers of exercises passed, joined by spaces; handed to frmBilan with faux
        /// when the lesson ends.
        /// </summary>
        private List<string> juste = new List<string>();
        private List<string> faux = new List<string>();
        private Panel pnlAvancement;
        private Button btnSuite;
        Label lblrep = new Label();
        private Button btnAccueil;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// info_utilisateur is read by position: [0] nom, [1] course code, [2] lesson number, [3]
        /// exercise number, [4] user code. Items 2 and 3 go through int.Parse, so they must be
        /// numeric text or construction throws. Database work is left to the Load event.
        /// </summary>
        public Phrase_trou(List<string> info_utilisateur)
        {            
            nom = info_utilisateur[0].ToString();
            cours = info_utilisateur[1];
            lecon = int.Parse(info_utilisateur[2]);
            exercice = int.Parse(info_utilisateur[3]);
            codeUtil = info_utilisateur[4];
            iteration_exo = exercice;
            InitializeComponent();
            ds = new DataSet();
        }
        private void Phrase_trou_Load(object sender, EventArgs e)
        {
            // The header control is added before anything else is placed on the form.
            EnteteFormulaire entete = new EnteteFormulaire(this);

            Controls.Add(entete);

            string chainecnx;

            // Jet 4.0 provider; the relative Data Source is resolved from the process's current
            // directory, not from the executable's folder.
            chainecnx = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=baseLangue.mdb";
            connec = new OleDbConnection(chainecnx);
            connec.Open();
            // Must run before deterType and the other lookups, since they all read tables from ds.
            // If it fails, the tables it did not reach are absent and later ds.Tables lookups
            // fail.
            ChargementdsLocal();
            string select;
            // deterType indexes exos[0], so it throws if no Exercices row matches this course,
            // lesson and exercise.
            int type_Exo = deterType(cours, lecon, iteration_exo);
            // Diagnostic output only; the value shown is recomputed in nouveau_form.
            Console.WriteLine(type_Exo);
            // Loads the candidate sentence rows into a table of their own, so Exercices keeps
            // every row.
            ChargementdsphraseTrou();

            // Counts the lesson's exercises. Exercise numbers are assumed to run from 1 to this
            // count, because btnSuite_Click compares iteration_exo to it.
            select = "numCours='" + cours + "' and numLecon=" + lecon.ToString();
            DataRow[] ligneCours = ds.Tables["Exercices"].Select(select);
            nb_exos = ligneCours.Length;

            //appel de la fonction Phrase à trous 
            Random rnd = new Random();

            int selection = rnd.Next(0, ds.Tables["tablePhraseTrou"].Rows.Count);
            int codePhrase = int.Parse(ds.Tables["tablePhraseTrou"].Rows[selection]["codePhrase"].ToString());
            select = "codePhrase=" + codePhrase.ToString();
            DataRow[] ligne_exo = ds.Tables["Exercices"].Select(select);

            //Avancement
            construction_avancement(valide);

            // Centres both panels horizontally on the form.
            EnteteFormulaire.center(this, pnlAvancement,1,0);
            EnteteFormulaire.center(this, pnlAffichage, 1, 0);

            // Hidden here; each exercise builder that nouveau_form calls shows the buttons its
            // type needs.
            btnSol.Visible = false; btnValider.Visible = false; btnSuite.Visible = false;

            nouveau_form();
            lblesp.Visible = false;                      
        }
        /// <summary>
        /// Chooses the exercise type from one Exercices row, tested in order: non-empty listeMots
        /// gives 1 (fill in the blanks), completeON equal to "True" gives 2 (shuffled sentence),
        /// codePhrase 0 with non-empty, non-zero codeVerbe and codetemps gives 3 (conjugation), and
        /// anything else gives 4 (vocabulary). For example, listeMots "" with completeON False,
        /// codePhrase 0, codeVerbe 12 and codetemps 3 returns 3. int.Parse throws on an empty
        /// codePhrase.
        /// </summary>
        public int deterType(string cours, int lecon, int exercice)
        {
            string selection = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + exercice.ToString();
            DataRow[] exos = ds.Tables["Exercices"].Select(selection);
            int typeExo = 4;
            if (exos[0]["listeMots"].ToString() != "")
            {
                typeExo = 1;
            }
            else if (exos[0]["completeON"].ToString() == "True") typeExo = 2;
            else if (int.Parse(exos[0]["codePhrase"].ToString()) == 0)
            {
                if (exos[0]["codeVerbe"].ToString() != "" && exos[0]["codeVerbe"].ToString() != "0" && exos[0]["codetemps"].ToString() != "" && exos[0]["codetemps"].ToString() != "0")
                {
                    typeExo = 3;
                }
               
            }
            return typeExo;
            
        }
        /// <summary>
        /// Reads the list of user tables from the connection's schema and fills one DataTable per
        /// table in ds under the same name.
        /// </summary>
        private void ChargementdsLocal()
        {
            try
            {                             
                string select;               
                // The restriction array filters the schema rows to TABLE_TYPE "TABLE", which
                // leaves out system tables and views.
                DataTable table = connec.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                for (int t=0;t<table.Rows.Count; t++)
                {
                    // Column 2 of the Tables schema rowset is TABLE_NAME.
                    string nom_table = table.Rows[t][2].ToString();
                    select = "select * from " + nom_table;
                    cd = new OleDbCommand(select, connec);
                    da = new OleDbDataAdapter(cd);
                    da.Fill(ds, nom_table);
                }

           
            }
            catch (OleDbException ax)
            {
                // On a database error, the message box is the only report and the remaining tables
                // are not loaded.
                MessageBox.Show(ax.ToString());
            }
        }
        /// <summary>
        /// Fills a separate table, tablePhraseTrou, with the Exercices rows that can serve as a
        /// fill-in-the-blank sentence. Phrase_trou_Load draws one of them at random.
        /// </summary>
        private void ChargementdsphraseTrou()
        {
            try
            {                
                string select;
                string nom_table = "tablePhraseTrou";
                // Jet SQL: rows with a word list that are not shuffled-sentence exercises.
                select = "select * from Exercices where listeMots is not NULL and completeON = False";

                cd = new OleDbCommand(select, connec);
                da = new OleDbDataAdapter(cd);
                // Filling ds under a new name creates a second DataTable next to Exercices.
                da.Fill(ds, nom_table);


            }
            catch (OleDbException ax)
            {
                MessageBox.Show(ax.ToString());
            }
        }
        /// <summary>
        /// Builds a fill-in-the-blanks exercise. The sentence is split on spaces, and listeMots
        /// holds the 1-based positions of the words to hide, separated by '/'. Each hidden word
        /// becomes a TextBox whose Tag is that word, and every other word becomes a Label. For
        /// example, textePhrase "yo como pan" with listeMots "2" gives Label "yo", a TextBox tagged
        /// "como" and Label "pan".
        /// </summary>
        private void Fonction_PhraseTrou()
        {
            pnlAffichage.Controls.Clear();
            btnSol.Visible = true;
            btnValider.Visible = true;
            btnSuite.Visible = false;
            

            Label lbl_enonce = new Label();
            lbl_enonce.AutoSize = true;
            lbl_enonce.Location = new Point(20, 20);
            lbl_enonce.Name = "lblEnonce";
            lbl_enonce.TabIndex = 6;
            pnlAffichage.Controls.Add(lbl_enonce);

            Label lblszone_traduc = new Label();
            lblszone_traduc.AutoSize = true;
            lblszone_traduc.Location = new Point(20,60);
            lblszone_traduc.Name = "labeltraduc";
            lblszone_traduc.TabIndex = 5;
            pnlAffichage.Controls.Add(lblszone_traduc);


            string select = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + iteration_exo.ToString();
            DataRow[] ligneCours = ds.Tables["Exercices"].Select(select);
            // An empty codeRegle means no grammar rule; otherwise the rule text is shown near the
            // bottom of the panel.
            if (ligneCours[0]["codeRegle"].ToString() != "")
            {
                Label lblregle = new Label();
                lblregle.Location = new Point(5, 203);
                lblregle.Name = "lblregle";
                lblregle.AutoSize = true;
                lblregle.Size = new Size(35, 13);
                
                string regle = recupRegle(ligneCours[0]);
                lblregle.Text = regle;
                pnlAffichage.Controls.Add(lblregle);
            }

            string[] ListeMot = ligneCours[0]["listeMots"].ToString().Split('/');
            int code_phrase = int.Parse(ligneCours[0]["codePhrase"].ToString());
            // Throws if no Phrases row has this codePhrase.
            DataRow[] lignePhrase = ds.Tables["Phrases"].Select("codePhrase=" + code_phrase.ToString());
            string textePhrase = lignePhrase[0]["textePhrase"].ToString();
            string traducPhrase = lignePhrase[0]["traducPhrase"].ToString(); 
            lblszone_traduc.Text = traducPhrase;
            lbl_enonce.Text = ligneCours[0]["enonceExo"].ToString();
            string[] trou = textePhrase.Split(' ');
            var liste = ListeMot.ToList();
            int emplacement_x = 20;

            // emplacement_x lays the words out left to right on one row, with a 10-pixel gap after
            // each control.
            for (int i = 0; i < trou.Length; i++)
            {

                if (!liste.Contains((i+1).ToString()))
                {
                    Label label = new Label();
                    label.AutoSize = true;
                    label.Location = new Point(emplacement_x,120);
                    label.Size = new Size(50, 40);
                    label.Name = "lbl" + i.ToString();
                    label.Text= trou[i];
                    pnlAffichage.Controls.Add(label);
                    emplacement_x += (label.Size.Width + 10);
                }
                else
                {
                    TextBox zone = new TextBox();                                                                                                                                                                                                                                       
                    zone.Location = new Point(emplacement_x, 118);                       
                    zone.Name = "textBox1";
                    zone.Size = new Size(60, 20);
                    // The expected word is kept in Tag; btnValider_Click compares the box's text
                    // against it, and btnSol_Click copies it into the box.
                    zone.Tag = trou[i];
                    zone.KeyPress += new KeyPressEventHandler(Phrase_trou_KeyPress);                                                    
                    pnlAffichage.Controls.Add(zone);
                    emplacement_x += (zone.Size.Width + 10);
                }
                
            }

        }

        /// <summary>
        /// Shows a vocabulary exercise: the statement, then one LabelImage per word linked to this
        /// exercise. Nothing is graded, so only btnSuite is shown, and btnSuite_Click records the
        /// exercise as passed.
        /// </summary>
        private void initExoVocabulaire()
        {
            btnSol.Visible = false;
            btnValider.Visible = false;
            btnSuite.Visible = true;

            string pSelection = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + iteration_exo.ToString();

            DataRow[] ligneCours = ds.Tables["Exercices"].Select(pSelection);

            pnlAffichage.Controls.Clear();

            Label enonce = new Label();
            enonce.AutoSize = true;
            enonce.Location = new Point(20, 15);
            enonce.Name = "lblEnonce";
            enonce.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            enonce.Text = "Enoncé : " + ligneCours[0]["enonceExo"].ToString();
            EnteteFormulaire.center(pnlAffichage, enonce, 1, 0);
            pnlAffichage.Controls.Add(enonce);

            // Reuses the same course, lesson and exercise filter, so the ConcerneMots table must
            // have numCours, numLecon and numExo columns.
            DataRow[] ligneConcerne = ds.Tables["ConcerneMots"].Select(pSelection);


            int n_lignes = ligneConcerne.Length;
            int x_image_concerne = 80;

            for (int i=0; i<n_lignes; i++)
            { 
                // Each ConcerneMots row points to one Mots row by numMot.
                pSelection = "numMot=" + ligneConcerne[i]["numMot"]?.ToString();                                

                DataRow[] ligneMot = ds.Tables["Mots"].Select(pSelection);
                // The image path is relative, so it depends on the process's current directory.
                string lien_image = "../../../baseImages/baseImages/" + ligneMot[0]["cheminPhoto"].ToString();

                string mot = ligneMot[0]["libMot"].ToString();
                string langueOrigine = ligneMot[0]["origine"].ToString();
               
                LabelImage labelImage = new LabelImage(lien_image,mot,langueOrigine);
                
                Console.WriteLine(pnlAffichage.Width);
                Console.WriteLine(labelImage.Width);
                // Images are placed side by side from x = 80, each one shifting the next by its
                // own width, with no wrapping.
                labelImage.Location = new Point(x_image_concerne,50);
                x_image_concerne += labelImage.Size.Width;
                pnlAffichage.Controls.Add(labelImage);
            }
   

        }

        /// <summary>
        /// KeyPress handler on the shuffled-sentence boxes.
        /// </summary>
        private void txt_Keypress(object sender, KeyPressEventArgs e)
        {
            // only allowed to drag and drop. no need for entering text
            e.Handled = true;
        }
        /// <summary>
        /// TextChanged handler on the shuffled-sentence boxes: once a word lands in a box, the
        /// button carrying that word is hidden. Every button whose text equals the box's text is
        /// hidden, so duplicate words hide together.
        /// </summary>
        private void SupprButton(object sender, EventArgs e)
        {
            /**
       *  Appeler une fonction lié a aucun bouton qui supprime le bouton correpsodant à 
       *  la valeur du texte entré dans la zone 
       *  Grace à la différence de Tag entre le texte réponse et le bouton
       *  (les du textbox sont des index numériques)
       */
            foreach (Control control in pnlAffichage.Controls)
            {
                Button button = control as Button;
                if (button != null)
                {
                    if (button.Text == (sender as TextBox).Text)
                    {
                      
                        button.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Click handler on the shuffled-sentence boxes: it gives the word back by showing its
        /// button again, empties the box and allows a new drop.
        /// </summary>
        private void refaireButton(object sender, EventArgs e)
        {
            /*
             * Remet la valeur d'un bouton dans sa zone lorsque cliquer, en vide la zone 
             */
            foreach (Control control in pnlAffichage.Controls)
            {
                Button button = control as Button;
                if (button != null)
                {
                    TextBox zone = sender as TextBox;
                    // This sits inside the loop, so AllowDrop is only restored when the panel
                    // holds at least one button.
                    zone.AllowDrop = true;
                    if (button.Text == zone.Text)
                    {
               
                        button.Visible = true;
                        // Emptying the box fires TextChanged, so SupprButton runs again with an
                        // empty text.
                        zone.Text = "";
                    }
                }
            }
        }

        /// <summary>
        /// Setting Text fires TextChanged, which calls SupprButton and hides the source button.
        /// Turning AllowDrop off keeps one word per box until the box is clicked.
        /// </summary>
        private void dragDropfin(object sender, DragEventArgs e)
        {
            //Generer le mot cliquer, empecher d'entrer du texte libre 
            TextBox objet = (TextBox)sender;
            objet.Text = e.Data.GetData(DataFormats.Text).ToString();
            objet.AllowDrop = false;
        }
        /// <summary>
        /// Only text data is accepted; any other drag shows the no-drop cursor.
        /// </summary>
        private void dragentrer(object sender, DragEventArgs e)
        {
            //VErifier que le drag & drop s'effectue
            if (e.Data.GetDataPresent(DataFormats.Text)) e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// DoDragDrop carries the button's text as the data and does not return until the drop ends
        /// or is cancelled.
        /// </summary>
        private void dragdropdebut(object sender, MouseEventArgs e)
        {
            // Initier le drag & drop + Verifier le déroulement
            Button objet = (Button)sender;
            objet.DoDragDrop(objet.Text, DragDropEffects.Copy | DragDropEffects.Move);
        }


        /// <summary>
        /// Builds a shuffled-sentence exercise. The sentence's words appear in random order on
        /// buttons at y = 160. An equal number of empty boxes sit at y = 90, and box i is tagged
        /// with word i of the original sentence. For example, "yo como pan" might give buttons
        /// "pan", "yo", "como" above boxes tagged "yo", "como", "pan". The user drags buttons into
        /// boxes, and grading checks the rebuilt order.
        /// </summary>
        public void Phrase_desordre()
        {
            pnlAffichage.Controls.Clear();
            btnSol.Visible = true;
            btnValider.Visible = true;
            btnSuite.Visible = false;


            Label lbl_enonce = new Label();
            lbl_enonce.AutoSize = true;
            lbl_enonce.Name = "lblEnonce";
            lbl_enonce.AutoSize = true;
            lbl_enonce.Location = new Point((pnlAffichage.Size.Width / 3),10);
            lbl_enonce.TabIndex = 6;
            pnlAffichage.Controls.Add(lbl_enonce);

            Label lblszone_traduc = new Label();
            lblszone_traduc.AutoSize = true;
            lblszone_traduc.Location = new Point(10, 60);
            lblszone_traduc.Name = "labeltraduc";
            lblszone_traduc.Size = new Size(0, 13);
            lblszone_traduc.TabIndex = 5;
            pnlAffichage.Controls.Add(lblszone_traduc);


            string select = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + iteration_exo.ToString();
            DataRow[] ligneCours = ds.Tables["Exercices"].Select(select);
            int code_phrase = int.Parse(ligneCours[0]["codePhrase"].ToString());
            DataRow[] lignePhrase = ds.Tables["Phrases"].Select("codePhrase=" + code_phrase.ToString());
            string textePhrase = lignePhrase[0]["textePhrase"].ToString();
            string traducPhrase = lignePhrase[0]["traducPhrase"].ToString();

            lblszone_traduc.Text = "Traduction de la phrase : " + traducPhrase;
            lbl_enonce.Text = ligneCours[0]["enonceExo"].ToString();


            string[] trou = textePhrase.Split(' ');
            Label lbl_Explication = new Label();
            lbl_Explication.AutoSize = true;
            lbl_Explication.Name = "lblexplication";

            lbl_Explication.Text = "Pour réussir cette exercice, appuyez sur un bouton et déplacer le à l'endroit désiré pour reformer la phrase ";
            lbl_Explication.Location = new Point(10, 30);
            lblszone_traduc.Size = new Size(0, 13);
            pnlAffichage.Controls.Add(lbl_Explication);

            Random rnd = new Random();
            // Shuffles by sorting on a random key drawn for each word; a new Random is created on
            // each call.
            var newlist = trou.ToList().OrderBy(item => rnd.Next()).ToList();         

            int x = 30;


            for (int i = 0; i < newlist.Count; i++)
            {
                Button bouton = new Button();
                bouton.Location = new Point(x, 160);
                bouton.Size = new Size(50, 23);
                bouton.Name = "btn" + i.ToString();
                bouton.Text = newlist[i];
                bouton.MouseDown += new MouseEventHandler(dragdropdebut);
                pnlAffichage.Controls.Add(bouton);      

             

                TextBox zone = new TextBox();
                zone.Location = new Point(x, 90);
                zone.Name = "textBox" + i.ToString();
                // The Tag comes from trou, not newlist, so the boxes expect the original word
                // order.
                zone.Tag = trou[i];
                zone.Size = new Size(50, 20);
                zone.AllowDrop = true;
                zone.DragEnter += new DragEventHandler(dragentrer);
                zone.DragDrop += new DragEventHandler(dragDropfin);
                zone.TextChanged += new System.EventHandler(SupprButton);
                zone.Click += new EventHandler(refaireButton);
                // Typing is blocked, so a box can only be filled by dragging.
                zone.KeyPress += new KeyPressEventHandler(txt_Keypress);
                x += (zone.Width + 10);
                pnlAffichage.Controls.Add(zone);
               
            }         
        }

        /// <summary>
        /// Builds a conjugation exercise: the verb and tense come from codeVerbe and codetemps, and
        /// one box per person is tagged with stem plus ending. For example, "hablar" is group 1,
        /// its stem is "habl", and an ending row "o" gives the Tag "hablo".
        /// </summary>
        public void Conjugaison()
        {
            pnlAffichage.Controls.Clear();
            btnSol.Visible = true;
            btnValider.Visible = true;
            btnSuite.Visible = false;
            btnValider.Enabled = true;


            Label lbl_enonce = new Label();
            string select = "numCours='" + cours + "' and numLecon=" + lecon.ToString() + " and numExo=" + iteration_exo.ToString();
            DataRow[] ligneCours = ds.Tables["Exercices"].Select(select);
            int code_verbe = int.Parse(ligneCours[0]["codeVerbe"].ToString());
            int codeTemps = int.Parse(ligneCours[0]["codetemps"].ToString());            

            DataRow[] ligneMot = ds.Tables["Mots"].Select("numMot=" + code_verbe.ToString());
            string mot = ligneMot[0]["libMot"].ToString();Console.WriteLine(mot + " " + code_verbe.ToString() + " " + codeTemps.ToString());

         
            string traducMot = ligneMot[0]["traducMot"].ToString();
            lbl_enonce.Name = "lblEnonce";
            lbl_enonce.AutoSize = true;
            lbl_enonce.Size = new Size(78, 13);
            lbl_enonce.Location = new Point((pnlAffichage.Size.Width / 3), 10);
            lbl_enonce.TabIndex = 6;
            lbl_enonce.Text = ligneCours[0]["enonceExo"].ToString();
            pnlAffichage.Controls.Add(lbl_enonce);

            Console.WriteLine("code verbe : " + code_verbe.ToString() + " avec son nom " + mot + " traduction : " + traducMot + " , code temps " + codeTemps.ToString());
            
            //Terminaison du verbe
            DataRow[] ligneTermi = ds.Tables["Terminaisons"].Select("numTemps=" + codeTemps.ToString() + " AND Groupe=" + groupeVerbe(mot).ToString());
            DataRow[] ligneTemps = ds.Tables["Temps"].Select("codeTemps=" + codeTemps.ToString());
            string temps = ligneTemps[0]["libTemps"].ToString();
            string traducTemps = ligneTemps[0]["traducTemps"].ToString();
            Label lblinfo = new Label();
            lblinfo.Name = "lblinfo";
            lblinfo.AutoSize = true;
            lblinfo.Size = new Size(80, 20);
            lblinfo.Location = new Point(10,100);          
            lblinfo.TabIndex = 6;
            // Picks the French form: "à l'" before Imparfait and "au" before any other tense name.
            if (temps=="Imparfait")
            lblinfo.Text = "Conjuguez le verbe " + mot + " à l'" + temps + " (" + traducTemps + ")";
            else lblinfo.Text = "Conjuguez le verbe " + mot + " au " + temps + " (" + traducTemps + ")";
            pnlAffichage.Controls.Add(lblinfo);




            

            List<string> terminaisons = new List<string>();
            //Presenter le verbe + interagir avec l'utilisateur pour entrer les réponses 
            Label lbl_enonce_esp = new Label();
            lbl_enonce_esp.Name = "lblEnonce";
            lbl_enonce_esp.AutoSize = true;
            lbl_enonce_esp.Size = new Size(78, 13);
            lbl_enonce_esp.Location = new Point((pnlAffichage.Size.Width / 3), 10);
            lbl_enonce_esp.TabIndex = 6;
            lbl_enonce_esp.Text = ligneCours[0]["enonceExo"].ToString();
            pnlAffichage.Controls.Add(lbl_enonce_esp);
            for (int i=0; i<ligneTermi.Length; i++)
            {
                terminaisons.Add(ligneTermi[i]["term"].ToString());
                
            }

            // Six persons in a fixed order. Ending rows are paired with them by index in the order
            // Select returns them, so at most six rows can be shown.
            List<string> listPs = new List<string>() { "yo", "tú", "Él/ella/usted", "Nosotros/nosotras", "Vosotros/vosotras", "Ellos/ellas/ustedes" };
            int y = 50;int x = 500;
            // The stem is the infinitive minus its last two letters; Substring throws if the verb
            // is shorter than two characters.
            string radical = mot.Substring(0, mot.Length - 2);

            for (int i = 0; i< terminaisons.Count; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(x, y);
                label.Size = new Size(50, 40);
                label.Name = "lbl" + i.ToString();
                label.Text = listPs[i];
                pnlAffichage.Controls.Add(label);
                TextBox zone = new TextBox();
                zone.Location = new Point(x + 100, y-5);
                zone.Name = "textBox" + i.ToString();
                zone.Size = new Size(60, 20);
                zone.Tag = radical + terminaisons[i];
                zone.KeyPress += new KeyPressEventHandler(txtConjuguaison_KeyPress);
                pnlAffichage.Controls.Add(zone);
                // y is the vertical position. Each row moves down by the box height + 10, and when
                // it passes the panel height the next rows start a new column 150 pixels to the
                // right.
                y += (zone.Size.Height + 10);
                if (y > pnlAffichage.Size.Height)
                {
                    y = 20;
                    x += 150;
                }
            }

          

        }
            /// <summary>
            /// Returns 1 for infinitives ending in "ar", 2 for "er" and 3 for anything else,
            /// including "ir". The comparison is case-sensitive, and Substring throws on a string
            /// shorter than two characters.
            /// </summary>
            public int groupeVerbe( string v)
            {
            //Determiner le groupe de chaque verbe
                int res = 0;
            string fin = v.Substring(v.Length - 2);
            if (fin == "ar")
            {
                res = 1;
            }
            else if (fin == "er")
            {
                res = 2;
            }
            else
            {
                res = 3;

            }
            return res;

            }

        /// <summary>
        /// The conjugation boxes take the same keys as the fill-in-the-blank boxes.
        /// </summary>
        private void txtConjuguaison_KeyPress(object sender, KeyPressEventArgs e)
        {
            Phrase_trou_KeyPress(sender, e);
        }


        /// <summary>
        /// Allows only letters, control keys such as Backspace, and '.', '?' and '!'. Digits and
        /// spaces are refused, so typed answers cannot contain a space. The form's own KeyPress
        /// uses this handler too.
        /// </summary>
        private void Phrase_trou_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled=true;               
                    if (char.IsLetter(e.KeyChar) || char.IsControl(e.KeyChar) || e.KeyChar == '.' || e.KeyChar=='?' || e.KeyChar=='!')
                    {
                        e.Handled = false;
                    }
              

        }
        /// <summary>
        /// Grades fill-in-the-blank, shuffled-sentence and conjugation exercises; for other types no
        /// box is checked and the result goes to faux.
        /// </summary>
        private void btnValider_Click(object sender, EventArgs e)
        {
           

            bool reussi = false;
            // The type is read again from the current row, so grading follows whatever
            // nouveau_form built.
            int type_exo = deterType(cours, lecon, iteration_exo);
            List<string> reponse_apporter = new List<string>();
            // Each box is colored and locked. The exercise counts as right only if every box
            // matches its Tag.
            if ((type_exo == 1)|| (type_exo ==2) || (type_exo == 3))
            {
                reussi = true;
                

                foreach (Control controler in pnlAffichage.Controls)
                {
                    if (controler is TextBox)
                    {
                        TextBox text = (TextBox)controler;
                        // The expected answers are collected, not what the user typed, so juste
                        // and faux hold correct sentences.
                        reponse_apporter.Add(text.Tag.ToString());

                        if (text.Text != text.Tag.ToString())
                        {
                            text.BackColor = Color.Red;
                            text.Enabled = false;
                            reussi = false;
                        }
                        else
                        {

                            text.BackColor = Color.Green;
                            text.Enabled = false;
                        }


                    }
                }
               

                

            }

            // Each validation adds exactly one entry to valide and one to juste or faux.
            if (reussi) juste.Add(String.Join(" ", reponse_apporter));
            else faux.Add(String.Join(" ", reponse_apporter));
            valide.Add(reussi);
            construction_avancement(valide);
            // Only btnSuite stays visible, so an exercise cannot be validated twice.
            btnSuite.Visible = true;
            btnSol.Visible = false; btnValider.Visible = false;
        }
        /// <summary>
        /// Redraws the progress bar from scratch: one square per entry in liste, green for true and
        /// red for false, then grey squares for the exercises not yet done. For example, nb_exos 5
        /// with liste [true, false] gives green, red, grey, grey, grey. With more entries than
        /// nb_exos, no grey square is added.
        /// </summary>
        public List<Panel> construction_avancement(List<bool> liste)
        {
            //Initialisation des variales
            pnlAvancement.Controls.Clear();
            int exos_faits = liste.Count;
            int pos_x = 10;
            int exo_restant = nb_exos - exos_faits;
            Size sizePanel = new Size(40, 20);
            // This local list shadows the panels field; the field is not changed here.
            List<Panel> panels = new List<Panel>();
            
            //Initialiser les panels dans une liste
            foreach (bool item in liste) {
                Panel pnl = new Panel();
                pnl.Size = sizePanel;
                if (item)
                {
                    pnl.BackColor = Color.Green;
                }
                else
                {
                    pnl.BackColor = Color.Red;
                }

                panels.Add(pnl);
            }
            for (int i=0; i<exo_restant; i++)
            {
                Panel pnl = new Panel();
                pnl.Size = sizePanel;
                pnl.BackColor = Color.Gray;
                panels.Add(pnl);
            }
            //Placer les panels 
            foreach (Panel panel in panels) {

                panel.Location = new Point(pos_x, 9);
                pos_x += panel.Size.Width + 10;                
                panel.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPaint);
                panel.BorderStyle = BorderStyle.None;
                pnlAvancement.Controls.Add(panel);
            }
            // Width fits the squares exactly: count × (40 + 10) + 10, which is 260 pixels for 5
            // squares.
            pnlAvancement.Size = new System.Drawing.Size((panels.Count * (sizePanel.Width + 10)) + 10, pnlAvancement.Height);

            return panels;
        }




        /// <summary>
        /// Looks up the rule text by codeRegle, compared as text. It throws if Regles has no
        /// matching row.
        /// </summary>
        public string recupRegle(DataRow ligne)
        {
            string regle;
            string coderegle = ligne["codeRegle"].ToString();
            DataRow[] reglegramm = ds.Tables["Regles"].Select("codeRegle='" + coderegle + "'");
            regle= reglegramm[0]["texteRegle"].ToString();
            return regle;
        }
        

        /// <summary>
        /// Giving up on an exercise counts it as failed: valide gets false and the expected answers
        /// go to faux.
        /// </summary>
        private void btnSol_Click(object sender, EventArgs e)
        {
            lblesp.Visible = true;
            lblesp.Text = "Vous n'avez pas validé cette exercice";
            valide.Add(false);            
            construction_avancement(valide);
            btnSuite.Visible = true;
            btnSol.Visible = false; btnValider.Visible = false;
            List<string> reponse_apporter = new List<string>();
            foreach (Control item in pnlAffichage.Controls)
            {
                if (item is TextBox)
                {
                    TextBox text = (TextBox)item;
                    text.BackColor = Color.White;
                    // Each box is filled with its expected answer. For a shuffled sentence the
                    // box's TextChanged then hides the matching button.
                    text.Text = text.Tag.ToString();

                    reponse_apporter.Add(text.Tag.ToString());
                }
            }

            faux.Add(String.Join(" ",reponse_apporter));



        }

        /// <summary>
        /// Shows the counter as current/total, for example "3/5", then clears and rebuilds
        /// pnlAffichage through the builder for the current exercise's type.
        /// </summary>
        private void nouveau_form()
        {
            
            lblChiffreAvancement.Text = iteration_exo.ToString() + "/" + nb_exos.ToString();
            int type_Exo = deterType(cours, lecon, iteration_exo);
           
            if (type_Exo == 1)
            {
                Fonction_PhraseTrou();
            }
            else if (type_Exo == 2)
            {
                Phrase_desordre();
            }
            else if (type_Exo==4)
            {
                initExoVocabulaire();
            }
            else if (type_Exo==3)
            {
                Conjugaison();
            }

        }

        /// <summary>
        /// Moves to the next exercise, or after the last one opens the summary. Vocabulary
        /// exercises are only recorded here, as passed, in valide. They add nothing to juste or
        /// faux, so the summary lists graded exercises only.
        /// </summary>
        private void btnSuite_Click(object sender, EventArgs e)
        {
            // Relies on exercises numbered 1 to nb_exos: below the count it advances, at the count
            // it ends, and above it nothing happens.
            if (iteration_exo < nb_exos)
            {
                int typeExo = deterType(cours, lecon, iteration_exo);

                if (typeExo == 4)
                {
                    valide.Add(true); construction_avancement(valide);
                }
                iteration_exo += 1; nouveau_form();

             
            }
            else if (iteration_exo == nb_exos)
            {
                int typeExo = deterType(cours, lecon, iteration_exo);
                if (typeExo == 4)
                {
                    valide.Add(true); construction_avancement(valide);
                }
                // Opened as a modal dialog; this form waits until frmBilan closes.
                frmBilan bilan = new frmBilan(juste, faux, nom);
                DialogResult res = bilan.ShowDialog();
                // Le retour à l'accueil du bilan ramène aussi à l'écran de connexion
                DialogResult = res;
            }
        }

        /// <summary>
        /// Draws a one-pixel black border around the exercise panel.
        /// </summary>
        private void pnlAffichage_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlAffichage.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void pnlAvancement_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlAvancement.ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        private void Phrase_trou_FormClosed(object sender, FormClosedEventArgs e)
        {
            // La connexion ouverte au chargement se ferme avec la forme
            connec.Close();
        }

        private void Phrase_trou_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Shared Paint handler for the progress squares; it uses sender so each square draws its
        /// own border.
        /// </summary>
        private void pnlPaint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ((Control)sender).ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Saves the current exercise number for this user, then closes the form with OK.
        /// </summary>
        private void btnAccueil_Click(object sender, EventArgs e)
        {
            // OLE DB ignores parameter names and binds '?' markers by position, so the two
            // AddWithValue calls must stay in this order.
            string update = "UPDATE Utilisateurs SET codeExo=? WHERE codeUtil=?";
            OleDbCommand cmd = new OleDbCommand(update, connec);
            cmd.Parameters.AddWithValue("@codeExo", iteration_exo);
            cmd.Parameters.AddWithValue("@codeUtil", codeUtil);
            cmd.ExecuteNonQuery();
           

            MessageBox.Show("Votre progression a été sauvegardée", "SUCCES");
            DialogResult = DialogResult.OK;


        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-generated disposal of the components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Phrase_trou));
            this.btnSol = new System.Windows.Forms.Button();
            this.btnValider = new System.Windows.Forms.Button();
            this.lblesp = new System.Windows.Forms.Label();
            this.pnlAffichage = new System.Windows.Forms.Panel();
            this.lblChiffreAvancement = new System.Windows.Forms.Label();
            this.pnlAvancement = new System.Windows.Forms.Panel();
            this.btnSuite = new System.Windows.Forms.Button();
            this.btnAccueil = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSol
            // 
            this.btnSol.Location = new System.Drawing.Point(751, 470);
            this.btnSol.Name = "btnSol";
            this.btnSol.Size = new System.Drawing.Size(135, 51);
            this.btnSol.TabIndex = 2;
            this.btnSol.Text = "Solution";
            this.btnSol.UseVisualStyleBackColor = true;
            this.btnSol.Click += new System.EventHandler(this.btnSol_Click);
            // 
            // btnValider
            // 
            this.btnValider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnValider.Location = new System.Drawing.Point(593, 470);
            this.btnValider.Margin = new System.Windows.Forms.Padding(2);
            this.btnValider.Name = "btnValider";
            this.btnValider.Size = new System.Drawing.Size(126, 51);
            this.btnValider.TabIndex = 3;
            this.btnValider.Text = "Valider les réponses";
            this.btnValider.UseVisualStyleBackColor = true;
            this.btnValider.Click += new System.EventHandler(this.btnValider_Click);
            // 
            // lblesp
            // 
            this.lblesp.AutoSize = true;
            this.lblesp.Location = new System.Drawing.Point(23, 465);
            this.lblesp.Name = "lblesp";
            this.lblesp.Size = new System.Drawing.Size(46, 17);
            this.lblesp.TabIndex = 4;
            this.lblesp.Text = "label1";
            // 
            // pnlAffichage
            // 
            this.pnlAffichage.BackColor = System.Drawing.Color.Coral;
            this.pnlAffichage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlAffichage.Location = new System.Drawing.Point(25, 203);
            this.pnlAffichage.Name = "pnlAffichage";
            this.pnlAffichage.Size = new System.Drawing.Size(808, 244);
            this.pnlAffichage.TabIndex = 6;
            this.pnlAffichage.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAffichage_Paint);
            // 
            // lblChiffreAvancement
            // 
            this.lblChiffreAvancement.AutoSize = true;
            this.lblChiffreAvancement.Location = new System.Drawing.Point(386, 175);
            this.lblChiffreAvancement.Name = "lblChiffreAvancement";
            this.lblChiffreAvancement.Size = new System.Drawing.Size(0, 17);
            this.lblChiffreAvancement.TabIndex = 8;
            // 
            // pnlAvancement
            // 
            this.pnlAvancement.Location = new System.Drawing.Point(26, 117);
            this.pnlAvancement.Name = "pnlAvancement";
            this.pnlAvancement.Size = new System.Drawing.Size(798, 38);
            this.pnlAvancement.TabIndex = 9;
            this.pnlAvancement.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAvancement_Paint);
            // 
            // btnSuite
            // 
            this.btnSuite.Location = new System.Drawing.Point(751, 470);
            this.btnSuite.Name = "btnSuite";
            this.btnSuite.Size = new System.Drawing.Size(135, 51);
            this.btnSuite.TabIndex = 10;
            this.btnSuite.Text = "Passer à la suite";
            this.btnSuite.UseVisualStyleBackColor = true;
            this.btnSuite.Visible = false;
            this.btnSuite.Click += new System.EventHandler(this.btnSuite_Click);
            // 
            // btnAccueil
            // 
            this.btnAccueil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccueil.Location = new System.Drawing.Point(25, 493);
            this.btnAccueil.Margin = new System.Windows.Forms.Padding(2);
            this.btnAccueil.Name = "btnAccueil";
            this.btnAccueil.Size = new System.Drawing.Size(130, 29);
            this.btnAccueil.TabIndex = 11;
            this.btnAccueil.Text = "Retour à l\'accueil";
            this.btnAccueil.UseVisualStyleBackColor = true;
            this.btnAccueil.Click += new System.EventHandler(this.btnAccueil_Click);
            // 
            // Phrase_trou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Coral;
            this.ClientSize = new System.Drawing.Size(898, 533);
            this.Controls.Add(this.btnAccueil);
            this.Controls.Add(this.btnSuite);
            this.Controls.Add(this.pnlAvancement);
            this.Controls.Add(this.lblChiffreAvancement);
            this.Controls.Add(this.pnlAffichage);
            this.Controls.Add(this.lblesp);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.btnSol);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Phrase_trou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exercice : Phrase à trous";
            this.Load += new System.EventHandler(this.Phrase_trou_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Phrase_trou_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Phrase_trou_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Phrase_trou_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
