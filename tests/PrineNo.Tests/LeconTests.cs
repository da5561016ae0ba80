/*
 * Exercises each kind of exercise in a learner's lesson through the real tile click on the
 * connection screen. Each test registers a handler on Phrase_trou through Lecon, which then blocks
 * until the lesson closes. The handler types, drops or clicks as a user would, reads the answer
 * boxes, the progress markers and the private juste and faux lists, and closes the form. The
 * longer tests chain into the report screen and the saved progress, and check the PDF that the
 * report writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// La leçon d'un apprenant, ouverte comme le fait l'écran de connexion : par un clic sur sa tuile.
    /// Garcia suit la leçon A/1 (phrase à trous, désordre, conjugaison, vocabulaire) depuis
    /// l'exercice 1 ; Martin la leçon B/1 depuis l'exercice 2 (phrase à trous).
    /// </summary>
    public class LeconTests : Banc
    {
        /// <summary>
        /// The handler goes first and the click second, since the click returns only once the
        /// lesson is closed.
        /// </summary>
        private void Lecon(string eleve, Action<Form> action)
        {
            Quand("Phrase_trou", action);
            CliquerTuile(eleve);
        }

        /// <summary>
        /// The answer boxes of the current exercise, each with the expected word in its Tag.
        /// </summary>
        private static List<TextBox> Zones(Form f)
        {
            return Controle<Panel>(f, "pnlAffichage").Controls.OfType<TextBox>().ToList();
        }

        /// <summary>
        /// One marker per exercise of the lesson. The asserts expect gray for not done yet, green
        /// for right and red for wrong.
        /// </summary>
        private static List<Color> Avancement(Form f)
        {
            return Controle<Panel>(f, "pnlAvancement").Controls.Cast<Control>().Select(c => c.BackColor).ToList();
        }

        private static string Exo(Form f)
        {
            return Controle<Label>(f, "lblChiffreAvancement").Text;
        }

        /// <summary>
        /// Montre la solution puis passe à l'exercice suivant.
        /// </summary>
        private static void Sauter(Form f)
        {
            // Showing the solution counts the exercise as missed, as the Martin test checks.
            Cliquer(Controle<Button>(f, "btnSol"));
            Cliquer(Controle<Button>(f, "btnSuite"));
        }

        [Fact]
        public void Phrase_a_trous_ne_prend_que_des_lettres_et_se_valide()
        {
            Lecon("Garcia", f =>
            {
                List<TextBox> zones = Zones(f);
                Assert.Equal(new[] { "Hola", "llamo" }, zones.Select(z => z.Tag.ToString()));
                // The KeyPress filter refuses the digit and the space, so only letters reach the
                // boxes.
                Taper(zones[0], "Ho1la");
                Taper(zones[1], "ll amo");
                Assert.Equal("Hola", zones[0].Text);
                Assert.Equal("llamo", zones[1].Text);
                Cliquer(Controle<Button>(f, "btnValider"));
                Assert.All(zones, z => Assert.Equal(Color.Green, z.BackColor));
                Assert.Equal(new[] { Color.Green, Color.Gray, Color.Gray, Color.Gray }, Avancement(f));
                // juste stores the expected words of the exercise joined by spaces, not the whole
                // sentence.
                Assert.Equal(new[] { "Hola llamo" }, Champ<List<string>>(f, "juste"));
                f.Close();
            });
        }

        [Fact]
        public void Une_seule_case_juste_ne_suffit_pas()
        {
            Lecon("Garcia", f =>
            {
                List<TextBox> zones = Zones(f);
                Taper(zones[0], "Hola");
                Taper(zones[1], "llama");
                Cliquer(Controle<Button>(f, "btnValider"));
                Assert.Equal(new[] { Color.Green, Color.Red }, zones.Select(z => z.BackColor));
                Assert.Equal(Color.Red, Avancement(f)[0]);
                // One wrong box fails the whole exercise: nothing goes into juste, and the
                // expected words go into faux.
                Assert.Empty(Champ<List<string>>(f, "juste"));
                Assert.Equal(new[] { "Hola llamo" }, Champ<List<string>>(f, "faux"));
                f.Close();
            });
        }

        [Fact]
        public void Solution_remplit_les_cases_et_compte_l_exercice_rate()
        {
            Lecon("Martin", f =>
            {
                Assert.Equal("2/2", Exo(f));
                Cliquer(Controle<Button>(f, "btnSol"));
                Assert.Equal("mesa", Zones(f).Single().Text);
                // The asserts expect the first marker to turn red even though Martin resumes at
                // exercise 2 of 2.
                Assert.Equal(new[] { Color.Red, Color.Gray }, Avancement(f));
                Assert.Equal(new[] { "mesa" }, Champ<List<string>>(f, "faux"));
                Assert.True(Controle<Button>(f, "btnSuite").Visible);
                f.Close();
            });
        }

        [Fact]
        public void Mots_dans_le_desordre_se_deposent_se_reprennent_et_se_valident()
        {
            Lecon("Garcia", f =>
            {
                Sauter(f);
                Assert.Equal("2/4", Exo(f));
                Panel pnl = Controle<Panel>(f, "pnlAffichage");
                List<TextBox> zones = Zones(f);
                Func<string, Button> bouton = mot => pnl.Controls.OfType<Button>().Single(b => b.Text == mot);
                // Calls OnDragDrop directly with a text payload, as a drop of a word button
                // delivers it.
                Action<TextBox, string> deposer = (zone, mot) => Appeler(zone, "OnDragDrop",
                    new DragEventArgs(new DataObject(DataFormats.Text, mot), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                deposer(zones[0], "señor");
                Assert.Equal("señor", zones[0].Text);
                // A filled box refuses further drops and its word button hides. Clicking the box
                // empties it and shows the button again.
                Assert.False(zones[0].AllowDrop);
                Assert.False(bouton("señor").Visible);
                Cliquer(zones[0]);
                Assert.Equal("", zones[0].Text);
                Assert.True(bouton("señor").Visible);

                // Each box's Tag gives the word that belongs there, so dropping it there builds
                // the right order.
                foreach (TextBox zone in zones) deposer(zone, zone.Tag.ToString());
                Cliquer(Controle<Button>(f, "btnValider"));
                Assert.Equal(new[] { "Buenos días señor" }, Champ<List<string>>(f, "juste"));
                Assert.Equal(Color.Green, Avancement(f)[1]);
                f.Close();
            });
        }

        [Fact]
        public void Conjugaison_attend_les_terminaisons_du_groupe_et_se_valide()
        {
            Lecon("Garcia", f =>
            {
                Sauter(f);
                Sauter(f);
                Assert.Equal("3/4", Exo(f));
                List<TextBox> zones = Zones(f);
                // The expected forms are the present tense of hablar, one box per person.
                Assert.Equal(new[] { "hablo", "hablas", "habla", "hablamos", "habláis", "hablan" }, zones.Select(z => z.Tag.ToString()));
                foreach (TextBox zone in zones) Taper(zone, zone.Tag.ToString());
                // The filter lets accented letters through.
                Assert.Equal("habláis", zones[4].Text);
                Cliquer(Controle<Button>(f, "btnValider"));
                Assert.Equal(Color.Green, Avancement(f)[2]);
                Assert.Equal(new[] { "hablo hablas habla hablamos habláis hablan" }, Champ<List<string>>(f, "juste"));
                f.Close();
            });
        }

        [Fact]
        public void Lecon_entiere_jusqu_au_bilan_pdf()
        {
            List<string> erreur = null, message = null;
            // Registered before the lesson because the report opens from the last btnSuite while
            // the lesson is still open.
            Quand("frmBilan", b =>
            {
                // Un fichier qu'on ne peut pas écrire ne fait que donner un message
                string fichier = Path.Combine(racine, "Garciabilan.pdf");
                // A folder placed at the path the report writes to makes the write fail. That path
                // is in racine, three levels above the working directory.
                Directory.CreateDirectory(fichier);
                erreur = Repondre(DialogResult.OK);
                Cliquer(Controle<Button>(b, "btnTelecharger"));
                Directory.Delete(fichier);
                message = Repondre(DialogResult.OK);
                Cliquer(Controle<Button>(b, "btnTelecharger"));
                Cliquer(Controle<Button>(b, "btnAccueil"));
            });
            List<Color> avancement = null;
            Lecon("Garcia", f =>
            {
                List<TextBox> zones = Zones(f);
                Taper(zones[0], "Hola");
                Taper(zones[1], "llamo");
                Cliquer(Controle<Button>(f, "btnValider"));
                Cliquer(Controle<Button>(f, "btnSuite"));
                Sauter(f);
                Sauter(f);
                Assert.Equal("4/4", Exo(f));
                Assert.Equal(new[] { "perro", "gato" }, Controle<Panel>(f, "pnlAffichage").Controls.OfType<LabelImage>()
                    .Select(l => Controle<Label>(l, "lblEsp").Text));
                // btnSuite on the vocabulary exercise marks it and opens the report, whose handler
                // runs before this call returns.
                Cliquer(Controle<Button>(f, "btnSuite"));
                avancement = Avancement(f);
            });
            // Le dernier exercice, de vocabulaire, est compté juste, et une seule fois
            Assert.Equal(new[] { Color.Green, Color.Red, Color.Red, Color.Green }, avancement);
            Assert.Contains("Garciabilan.pdf", erreur[1]);
            Assert.Equal("Bilan de votre lecon créé avec succès", message[1]);
            Assert.True(connexion.Visible);

            PdfReader pdf = new PdfReader(Path.Combine(racine, "Garciabilan.pdf"));
            Assert.Equal(1, pdf.NumberOfPages);
            Assert.Equal(PageSize.A6.Width, pdf.GetPageSize(1).Width);
            Assert.Equal(PageSize.A6.Height, pdf.GetPageSize(1).Height);
            // Le texte des cellules, dont les lignes coupées par la largeur de la colonne
            string contenu = Encoding.GetEncoding(1252).GetString(pdf.GetPageContent(1));
            // Each literal string drawn with Tj is captured and joined with spaces, so a cell line
            // broken in two reads as one text.
            string texte = string.Join(" ", Regex.Matches(contenu, @"\((.*?)\)Tj").Cast<Match>().Select(m => m.Groups[1].Value));
            // Réussites lists the first exercise and ratées the two skipped ones. The vocabulary
            // exercise appears in neither.
            Assert.Equal("Phrases réussites : Hola llamo Phrases ratées : Buenos días señor hablo hablas habla hablamos habláis hablan", texte);
        }

        [Fact]
        public void Retour_a_l_accueil_sauvegarde_l_exercice_et_la_visite_suivante_y_reprend()
        {
            // Going back home from a lesson is expected to show a SUCCES box, answered here.
            List<string> message = Repondre(DialogResult.OK);
            Lecon("Garcia", f =>
            {
                Sauter(f);
                Cliquer(Controle<Button>(f, "btnAccueil"));
            });
            Assert.Equal("SUCCES", message[0]);
            string exo = null;
            Quand("Phrase_trou", f => { exo = Exo(f); f.Close(); });
            CliquerTuile("Garcia");
            // The second visit reuses the same connection screen, which reloaded the saved
            // exercise from the base.
            Assert.Equal("2/4", exo);
        }

        [Fact]
        public void DeterType_et_groupeVerbe_suivent_leurs_regles()
        {
            Lecon("Garcia", f =>
            {
                Phrase_trou p = (Phrase_trou)f;
                // deterType returns the type code of each exercise of A/1. groupeVerbe gives 1, 2
                // and 3 for the -ar, -er and -ir verbs tested.
                Assert.Equal(new[] { 1, 2, 3, 4 }, Enumerable.Range(1, 4).Select(n => p.deterType("A", 1, n)));
                Assert.Equal(new[] { 1, 2, 3 }, new[] { "hablar", "comer", "vivir" }.Select(p.groupeVerbe));
                f.Close();
            });
        }
    }
}
