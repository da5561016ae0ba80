/*
 * Shows the end-of-lesson summary and writes it to a PDF with iTextSharp. The constructor keeps
 * the lists of succeeded and failed phrases and the user name. The download button turns them into
 * a two-column table, with successes on the left and failures on the right. The form has no system
 * border, so the paint handler draws one, and the home button ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using iTextSharp.text;

namespace PrineNo
{
    public partial class frmBilan : Form
    {
        private List<string> juste;
        private List<string> faux;
        private string nom;

        /// <summary>
        /// Constructeur
        /// </summary>
        /// <param name="juste">La liste des phrases réussies</param>
        /// <param name="faux">La liste des phrases ratées</param>
        /// <param name="nom">Le nom de l'utilisateur</param>
        public frmBilan(List<string> juste,List<string> faux,string nom)
        {
            InitializeComponent();
            this.juste = juste;
            this.faux = faux;
            this.nom = nom;
        }

        /// <summary>
        /// Fonction permettant de créer et d'insérer les phrases réussies et ratées dans le pdf
        /// </summary>
        private void btnTelecharger_Click(object sender, EventArgs e)
        {
            try {
                Document document = new Document(PageSize.A6, 10, 10, 10, 0);
                // The file goes three folders above the working directory and is named after the
                // user, so a name of Ana gives ../../../Anabilan.pdf. FileMode.Create overwrites
                // an earlier summary with the same name.
                string pdf = "../../../" + nom + "bilan.pdf";
                PdfWriter.GetInstance(document, new FileStream(pdf, FileMode.Create));
                document.Open();

                // Each side is a one-column table whose first cell is a heading, so an empty list
                // yields a table holding only that heading.
                PdfPTable tableauReussite = new PdfPTable(1);
                PdfPCell cellule;
                Chunk chunk = new Chunk("Phrases réussites : ");
                cellule = new PdfPCell(new Phrase(chunk));
                tableauReussite.AddCell(cellule);

                for (int i = 0; i < juste.Count; i++)
                {
                    chunk = new Chunk(juste[i]);
                    cellule = new PdfPCell(new Phrase(chunk));
                    cellule.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableauReussite.AddCell(cellule);
                }

                PdfPTable tableauFaux = new PdfPTable(1);
                chunk = new Chunk("Phrases ratées : ");
                cellule = new PdfPCell(new Phrase(chunk));
                tableauFaux.AddCell(cellule);

                for (int i = 0; i < faux.Count; i++)
                {
                    chunk = new Chunk(faux[i]);
                    cellule = new PdfPCell(new Phrase(chunk));
                    cellule.HorizontalAlignment = Element.ALIGN_CENTER;
                    tableauFaux.AddCell(cellule);
                }

                // Each inner table fills one cell of this two-column table, so the order of the
                // two AddCell calls decides which list sits on the left.
                PdfPTable tableauPrincipal = new PdfPTable(2);
                tableauPrincipal.AddCell(tableauReussite);
                tableauPrincipal.AddCell(tableauFaux);
                document.Add(tableauPrincipal);
                // Close writes the finished document out, and the success message is reached only
                // if nothing above threw.
                document.Close();

                MessageBox.Show("Bilan de votre lecon créé avec succès");
            }
            // Un fichier qu'on ne peut pas écrire (ouvert ailleurs, nom refusé) n'arrête pas l'application
            catch (Exception err) when (err is DocumentException || err is IOException || err is UnauthorizedAccessException || err is ArgumentException || err is NotSupportedException){
                // Only the exception types listed in the filter are caught and shown to the user;
                // any other exception leaves this handler.
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Chargement du formulaire et ajout du menu
        /// </summary>
        private void frmBilan_Load(object sender, EventArgs e)
        {
            EnteteFormulaire entete = new EnteteFormulaire(this);
            this.Controls.Add(entete);
        }

        private void frmBilan_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Black, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Retour à l'accueil
        /// </summary>
        private void btnAccueil_Click(object sender, EventArgs e)
        {
            // When the form was opened with ShowDialog, setting DialogResult closes it and hands
            // OK back to the caller.
            this.DialogResult = DialogResult.OK;
        }
    }
}
