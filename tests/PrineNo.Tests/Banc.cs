using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace PrineNo.Tests
{
    /// <summary>
    /// Banc d'essai commun. Chaque test travaille dans un dossier neuf, trois niveaux sous un dossier
    /// qui tient baseImages, avec baseLangue.sql copié : la base repart du jeu d'essai. Les fenêtres
    /// modales sont servies par des Timer lancés avant l'appel qui bloque.
    /// </summary>
    public abstract class Banc : IDisposable
    {
        private static Exception erreur;
        protected readonly string racine;
        private readonly string dossierAvant = Environment.CurrentDirectory;
        private readonly List<Timer> minuteurs = new List<Timer>();
        protected frmConnexion connexion;

        static Banc()
        {
            Application.ThreadException += (s, e) => Echec(e.Exception);
        }

        protected Banc()
        {
            erreur = null;
            racine = Path.Combine(Path.GetTempPath(), "PrineNo-" + Guid.NewGuid().ToString("N"));
            string travail = Path.Combine(racine, "a", "b", "c");
            Directory.CreateDirectory(travail);
            string sortie = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            string depot = sortie;
            while (!Directory.Exists(Path.Combine(depot, "baseImages"))) depot = Path.GetDirectoryName(depot);
            string images = Path.Combine(depot, "baseImages");
            foreach (string fichier in Directory.GetFiles(images, "*", SearchOption.AllDirectories))
            {
                string cible = Path.Combine(racine, "baseImages", fichier.Substring(images.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(cible));
                File.Copy(fichier, cible);
            }
            File.Copy(Path.Combine(sortie, "baseLangue.sql"), Path.Combine(travail, "baseLangue.sql"));
            Environment.CurrentDirectory = travail;
            // Garde-fou : une fenêtre restée sans réponse ne bloque pas toute la suite
            Timer garde = new Timer { Interval = 60000 };
            garde.Tick += (s, e) => Echec(new TimeoutException("fenêtre restée ouverte sans réponse"));
            minuteurs.Add(garde);
            garde.Start();
        }

        private static void Echec(Exception ex)
        {
            erreur = erreur ?? ex;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// Dès qu'un formulaire visible dont le type porte ce nom est ouvert, et pas encore répondu,
        /// action s'y exécute, une fois.
        /// </summary>
        protected void Quand(string type, Action<Form> action)
        {
            Timer minuteur = new Timer { Interval = 50 };
            minuteur.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.GetType().Name == type && x.Visible && x.DialogResult == DialogResult.None);
                if (f == null) return;
                minuteur.Stop();
                try { action(f); }
                catch (Exception ex) { Echec(ex); }
            };
            minuteurs.Add(minuteur);
            minuteur.Start();
        }

        /// <summary>
        /// Répond à la prochaine boîte de message et rend son titre et son texte.
        /// </summary>
        protected List<string> Repondre(DialogResult reponse)
        {
            List<string> message = new List<string>();
            Quand("MessageBoxForm", f =>
            {
                message.Add(f.Text);
                message.Add(Champ<string>(f, "msgbox_text"));
                f.DialogResult = reponse;
            });
            return message;
        }

        /// <summary>
        /// Lance un appel qui ouvre des fenêtres modales, puis fait échouer le test si l'une des
        /// actions servies a échoué.
        /// </summary>
        protected static void Attendre(Action appel)
        {
            appel();
            if (erreur != null) throw new Exception("échec dans une fenêtre", erreur);
        }

        protected static T Ouvrir<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        protected List<PhotoProfil> Tuiles()
        {
            return Controle<Panel>(connexion, "flpProfils").Controls.OfType<PhotoProfil>().ToList();
        }

        /// <summary>
        /// Ouvre l'écran de connexion s'il ne l'est pas encore, puis clique la tuile de ce nom.
        /// </summary>
        protected void CliquerTuile(string nom)
        {
            connexion = connexion ?? Ouvrir(new frmConnexion());
            Attendre(() => Cliquer(Tuiles().First(t => t.getNom() == nom)));
        }

        protected static T Controle<T>(Control parent, string nom) where T : Control
        {
            return (T)parent.Controls.Find(nom, true)[0];
        }

        protected static void Cliquer(Control c)
        {
            if (c is Button b) b.PerformClick();
            else Appeler(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Frappe chaque caractère comme au clavier : il n'entre que si KeyPress ne le refuse pas.
        /// </summary>
        protected static void Taper(TextBox zone, string texte)
        {
            foreach (char c in texte)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(c);
                Appeler(zone, "OnKeyPress", e);
                if (!e.Handled) zone.Text += c;
            }
        }

        protected static object Appeler(object o, string methode, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = o.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(methode, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return m.Invoke(o, args);
        }

        protected static T Champ<T>(object o, string nom)
        {
            FieldInfo f = null;
            for (Type t = o.GetType(); f == null; t = t.BaseType)
                f = t.GetField(nom, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return (T)f.GetValue(o);
        }

        public void Dispose()
        {
            minuteurs.ForEach(m => m.Stop());
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Application.DoEvents();
            Environment.CurrentDirectory = dossierAvant;
            Directory.Delete(racine, true);
        }
    }
}
