/*
 * Starts the application in two ways. One test opens the connection form directly. The other runs
 * the real entry point on its own thread, to check that quitting from a lesson's header ends the
 * whole program.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PrineNo.Tests
{
    public class DemarrageTests : Banc
    {
        [Fact]
        public void Connexion_montre_les_tuiles_et_ouvre_la_lecon_a_l_exercice_sauvegarde()
        {
            // Opened directly, so the later CliquerTuile reuses this instance instead of creating
            // one.
            connexion = Ouvrir(new frmConnexion());
            Assert.Equal(new[] { "Garcia", "Martin", "Administrateur" }, Tuiles().Select(t => t.getNom()));
            Assert.Single(connexion.Controls.OfType<EnteteFormulaire>());

            string avancement = null;
            Quand("Phrase_trou", f =>
            {
                avancement = Controle<Label>(f, "lblChiffreAvancement").Text;
                f.Close();
            });
            CliquerTuile("Martin");
            Assert.Equal("2/2", avancement);
            Assert.True(connexion.Visible);
        }

        [Fact]
        public void Entete_quitte_toute_l_application_depuis_une_lecon()
        {
            // Le programme tourne comme Program.Main le lance, sur un fil à lui : on n'agit sur ses
            // fenêtres que par BeginInvoke
            Thread programme = new Thread(() => typeof(frmConnexion).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            programme.SetApartmentState(ApartmentState.STA);
            programme.Start();
            Func<string, Form> ouverte = type =>
            {
                Form f = null;
                // Polls every 100 ms for up to 300 tries, about 30 seconds, and returns null if no
                // visible form of that type appears.
                for (int i = 0; f == null && i < 300; i++, Thread.Sleep(100))
                    f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type && x.Visible);
                return f;
            };
            connexion = (frmConnexion)ouverte("frmConnexion");
            connexion.BeginInvoke((Action)(() => Cliquer(Tuiles().First(t => t.getNom() == "Garcia"))));
            Form lecon = ouverte("Phrase_trou");
            // L'inactivité peut venir entre la fermeture de la leçon et la fin de sa boucle : on la
            // provoque à ce moment-là
            lecon.BeginInvoke((Action)(() =>
            {
                lecon.FormClosed += (s, e) => Application.RaiseIdle(EventArgs.Empty);
                // Quitting from the lesson must end Application.Run in Main, even though the
                // connection form returns from ShowDialog after it was itself closed.
                Cliquer(Controle<PictureBox>(lecon, "pboQuitter"));
            }));
            // Join succeeds only once Main has returned. As a background thread, it does not keep
            // the test process alive otherwise.
            Assert.True(programme.Join(TimeSpan.FromSeconds(30)), "la boucle de Program.Main tourne encore");
            Assert.Empty(Application.OpenForms);
        }
    }
}
