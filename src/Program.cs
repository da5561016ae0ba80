using System;
using System.Windows.Forms;

namespace PrineNo
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée de l'application : l'écran de connexion
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmConnexion());
        }
    }
}
