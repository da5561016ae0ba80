/*
 * Drives the administrator's screens end to end from the real connection form, on a base rebuilt
 * from the copied script for each test. Each test first registers Quand handlers for the forms and
 * message boxes it expects, then makes the click that blocks, usually through Administrateur. The
 * handlers fire from timers inside the modal loops, act on their form and leave it through its
 * buttons. Once the click returns, asserts check what the handlers captured and the tiles reloaded
 * on the connection screen.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrineNo.Tests
{
    /// <summary>
    /// L'administrateur, depuis sa tuile de l'écran de connexion.
    /// </summary>
    public class AdminTests : Banc
    {
        /// <summary>
        /// Opens the connection screen if it is not open yet and clicks the administrator tile. It
        /// returns only after every dialog opened from there has closed, then rethrows any failure
        /// caught in a handler.
        /// </summary>
        private void Administrateur()
        {
            CliquerTuile("Administrateur");
        }

        /// <summary>
        /// Choisit un cours par son rang, puis valide sa leçon de ce rang, la première par défaut.
        /// </summary>
        private void ChoisirLecon(int rang, int lecon = 0)
        {
            // This only registers the handler, so the caller must then click the button that opens
            // the lesson chooser.
            Quand("frmChoixL", c =>
            {
                ComboBox cours = Controle<ComboBox>(c, "cboCours");
                // Selecting the other rank first forces a change of selection, so the course's
                // change handler runs even if rang is already selected. With 1 - rang this works
                // only for ranks 0 and 1.
                cours.SelectedIndex = 1 - rang;
                cours.SelectedIndex = rang;
                Controle<ComboBox>(c, "cboLecon").SelectedIndex = lecon;
                Cliquer(Controle<Button>(c, "btnValiderL"));
            });
        }

        /// <summary>
        /// Remplit la fiche d'ajout au clavier, puis y choisit un cours par son rang.
        /// </summary>
        private void Remplir(Form u, string nom, string prenom, string exercice, int rang)
        {
            // Typed through KeyPress so that the form's character filter applies, whereas the
            // email is set directly.
            Taper(Controle<TextBox>(u, "txtNom"), nom);
            Taper(Controle<TextBox>(u, "txtPrenom"), prenom);
            Controle<TextBox>(u, "txtEmail").Text = prenom + "@exemple.fr";
            Taper(Controle<TextBox>(u, "txtExercice"), exercice);
            ChoisirLecon(rang);
            Cliquer(Controle<Button>(u, "btnSelect"));
        }

        private static List<string> Exercice(Form f)
        {
            return Controle<GroupBox>(f, "grpExo").Controls.OfType<Label>().Select(l => l.Text).ToList();
        }

        [Fact]
        public void Accueil_admin_ramene_a_l_ecran_de_connexion()
        {
            // Registered before the click because Administrateur blocks until the admin home
            // closes.
            Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnAccueil")));
            Administrateur();
            Assert.True(connexion.Visible);
            // Tiles follow the rows of the Utilisateurs table, and the administrator tile is
            // always last.
            Assert.Equal(new[] { "Garcia", "Martin", "Administrateur" }, Tuiles().Select(t => t.getNom()));
        }

        [Fact]
        public void Parcourir_une_lecon_exercice_par_exercice()
        {
            // The script is extended before the first Open builds the base from it, so course A
            // gains a lesson 2 with no exercise.
            File.AppendAllText("baseLangue.sql", "INSERT INTO Lecons VALUES ('A', 2, 'Leçon vide');");
            // Answers the warning expected from the first validation below, which is made before
            // any course is chosen. Its title is checked at the end.
            List<string> alerte = Repondre(DialogResult.OK);
            Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnParcourir")));
            Quand("frmChoixL", c =>
            {
                Cliquer(Controle<Button>(c, "btnValiderL"));
                ComboBox cours = Controle<ComboBox>(c, "cboCours");
                ComboBox lecons = Controle<ComboBox>(c, "cboLecon");
                cours.SelectedIndex = 1;
                Assert.True(lecons.Visible);
                Assert.Equal("Au restaurant", lecons.Text);
                cours.SelectedIndex = 0;
                Assert.Equal("Se présenter", lecons.Text);
                Cliquer(Controle<Button>(c, "btnValiderL"));
            });
            Quand("frmCoursAdmin", f =>
            {
                frmCoursAdmin ca = (frmCoursAdmin)f;
                GroupBox grp = Controle<GroupBox>(f, "grpExo");
                Assert.Equal("Cours parcouru : Espagnol débutant", Controle<Label>(f, "lblCours").Text);
                Assert.Equal("Leçon parcourue : Se présenter", Controle<Label>(f, "lblLecon").Text);
                // The caption reads position/count, and Se présenter has four exercises.
                Assert.Equal("1/4", grp.Text);
                Assert.Equal(new[] { "Type d'exercice : Phrase à trou", "Enoncé de l'exercice : Complétez la phrase",
                    "Phrase à compléter : Hola me llamo Ana", "Phrase traduite : Bonjour je m'appelle Ana",
                    "Règle additionnelle : Le pronom sujet est souvent omis : « me llamo » et non « yo me llamo »." }, Exercice(f));
                // deterType gives the type code of each exercise, here a different code for each
                // of the four.
                Assert.Equal(new[] { 1, 2, 3, 4 }, Enumerable.Range(1, 4).Select(n => ca.deterType("A", 1, n)));

                // Navigation stops at both ends: Précédent on the first exercise and Suivant on
                // the last leave the position unchanged.
                Cliquer(Controle<Button>(f, "btnPrecedent"));
                Assert.Equal("1/4", grp.Text);
                Cliquer(Controle<Button>(f, "btnDernier"));
                Assert.Equal("4/4", grp.Text);
                Assert.Equal("Mots en Espagnol : perro, gato", Exercice(f)[2]);
                Cliquer(Controle<Button>(f, "btnSuivant"));
                Assert.Equal("4/4", grp.Text);
                Cliquer(Controle<Button>(f, "btnPrecedent"));
                Assert.Equal("3/4", grp.Text);
                Assert.Equal(new[] { "Type d'exercice : Conjugaison", "Enoncé de l'exercice : Conjuguez le verbe",
                    "Verbe à conjuguer : hablar (parler)", "Temps : Présent (Presente)" }, Exercice(f));
                Cliquer(Controle<Button>(f, "btnPremier"));
                Cliquer(Controle<Button>(f, "btnSuivant"));
                Assert.Equal("2/4", grp.Text);

                // Registers the chooser that btnChangerLecon then opens. Rank 1 is Espagnol au
                // quotidien, whose first lesson has two exercises.
                ChoisirLecon(1);
                Cliquer(Controle<Button>(f, "btnChangerLecon"));
                Assert.Equal("Cours parcouru : Espagnol au quotidien", Controle<Label>(f, "lblCours").Text);
                Assert.Equal("Leçon parcourue : Au restaurant", Controle<Label>(f, "lblLecon").Text);
                Assert.Equal("1/2", grp.Text);

                // Une leçon sans exercice n'affiche rien de la précédente, et ses boutons ne font rien
                Cliquer(Controle<Button>(f, "btnDernier"));
                // Standing on the last exercise before the switch checks that nothing of that
                // position survives into the empty lesson 2 of course A.
                ChoisirLecon(0, 1);
                Cliquer(Controle<Button>(f, "btnChangerLecon"));
                Assert.Equal("Leçon parcourue : Leçon vide", Controle<Label>(f, "lblLecon").Text);
                foreach (string bouton in new[] { "btnPremier", "btnPrecedent", "btnSuivant", "btnDernier" })
                    Cliquer(Controle<Button>(f, bouton));
                Assert.Equal("0/0", grp.Text);
                Assert.Empty(Exercice(f));
                // Changing lesson must not add a second header.
                Assert.Single(f.Controls.OfType<EnteteFormulaire>());
                Cliquer(Controle<Button>(f, "btnDeco"));
            });
            // Blocks until the admin flow ends with btnDeco, after which the connection screen is
            // shown again.
            Administrateur();
            Assert.Equal("ATTENTION", alerte[0]);
            Assert.True(connexion.Visible);
        }

        [Fact]
        public void Accueil_admin_depuis_une_lecon_puis_se_deconnecter()
        {
            bool accueilRevu = false;
            Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnParcourir")));
            ChoisirLecon(0);
            Quand("frmCoursAdmin", f =>
            {
                // Registered inside the lesson browser so that it serves the admin home opened by
                // btnAccueil. The handler from the start of the test has already stopped after its
                // single run.
                Quand("frmAccueiladmin", a =>
                {
                    accueilRevu = true;
                    Cliquer(Controle<Button>(a, "btnDeco"));
                });
                Cliquer(Controle<Button>(f, "btnAccueil"));
            });
            Administrateur();
            Assert.True(accueilRevu);
            Assert.True(connexion.Visible);
        }

        [Fact]
        public void Ajouter_un_utilisateur_qui_reprend_a_l_exercice_donne()
        {
            List<string> alerte = null, succes = null;
            Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnAddUser")));
            Quand("frmAjoutUtil", u =>
            {
                // Validating the still empty form is expected to raise this warning.
                alerte = Repondre(DialogResult.OK);
                Cliquer(Controle<Button>(u, "btnValider"));
                // The filters drop the digit in the name, the hyphen in the first name and the
                // letter in the exercise number, leaving Lopez, Ana and 2.
                Remplir(u, "Lopez2", "A-na", "x2", 0);
                Assert.Equal(new[] { "Lopez", "Ana", "2" }, new[] { "txtNom", "txtPrenom", "txtExercice" }.Select(n => Controle<TextBox>(u, n).Text));
                Assert.Equal("Cours sélectionné : Espagnol débutant", Controle<Label>(u, "lblCours").Text);
                Assert.Equal("Leçon sélectionnée : Se présenter", Controle<Label>(u, "lblLecon").Text);
                // No declines to add another user. An admin home is then expected, and it is left
                // through btnDeco.
                succes = Repondre(DialogResult.No);
                Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnDeco")));
                Cliquer(Controle<Button>(u, "btnValider"));
            });
            Administrateur();
            Assert.Equal("ATTENTION", alerte[0]);
            Assert.Equal("1 utilisateur ajouté, souhaitez vous continuer?", succes[1]);
            // The new user appears because the connection screen reloads the base when the dialog
            // returns.
            Assert.Equal(new[] { "Garcia", "Martin", "Lopez", "Administrateur" }, Tuiles().Select(t => t.getNom()));

            string exo = null;
            Quand("Phrase_trou", f => { exo = Controle<Label>(f, "lblChiffreAvancement").Text; f.Close(); });
            CliquerTuile("Lopez");
            // The tile resumes the lesson at the exercise typed in the form, the second of four.
            Assert.Equal("2/4", exo);
        }

        [Fact]
        public void Deux_ajouts_de_suite_prennent_des_codes_qui_se_suivent()
        {
            List<string> premier = null, second = null;
            Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnAddUser")));
            Quand("frmAjoutUtil", u =>
            {
                Remplir(u, "Lopez", "Ana", "1", 0);
                // Yes keeps the form open for a second user, with the same first name and
                // exercise.
                premier = Repondre(DialogResult.Yes);
                Cliquer(Controle<Button>(u, "btnValider"));

                Controle<TextBox>(u, "txtNom").Text = "Durand";
                ChoisirLecon(1);
                Cliquer(Controle<Button>(u, "btnSelect"));
                Assert.Equal("Cours sélectionné : Espagnol au quotidien", Controle<Label>(u, "lblCours").Text);
                Assert.Equal("Leçon sélectionnée : Au restaurant", Controle<Label>(u, "lblLecon").Text);
                second = Repondre(DialogResult.No);
                Quand("frmAccueiladmin", a => Cliquer(Controle<Button>(a, "btnAccueil")));
                Cliquer(Controle<Button>(u, "btnValider"));
            });
            Administrateur();
            Assert.Equal("Succès", premier[0]);
            Assert.Equal("Succès", second[0]);
            // codeUtil comes back from SQLite as a long, hence the double cast. The two new users
            // get 3 and 4, after Garcia and Martin.
            Assert.Equal(new[] { 1, 2, 3, 4 }, Tuiles()
                .Where(t => t.Tag != null).Select(t => (int)(long)((System.Data.DataRow)t.Tag)["codeUtil"]));
            Assert.Equal(new[] { "Garcia", "Martin", "Lopez", "Durand", "Administrateur" }, Tuiles().Select(t => t.getNom()));
        }
    }
}
