using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrineNo.Tests
{
    public class DemarrageTests : Banc
    {
        [Fact]
        public void Connexion_montre_les_tuiles_et_ouvre_la_lecon_a_l_exercice_sauvegarde()
        {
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
            Quand("Phrase_trou", f => Cliquer(Controle<PictureBox>(f, "pboQuitter")));
            CliquerTuile("Garcia");
            Application.DoEvents();
            Assert.Empty(Application.OpenForms);
        }
    }
}
