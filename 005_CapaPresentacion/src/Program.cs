using System;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Inicio;

namespace Capa_Presentacion
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada: la pantalla de acceso y, con la sesión iniciada, Frm_Main como ventana
        /// principal (MDI). Al cerrar sesión (BtLogOut pone Globals.Logout y cierra Frm_Main) se
        /// vuelve a la pantalla de acceso.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            do
            {
                Globals.ResetVariablesGlobals();
                using (Frm_Login login = new Frm_Login())
                {
                    if (login.ShowDialog() != DialogResult.OK) return;
                }
                Application.Run(new Frm_Main());
            }
            while (Globals.Logout);
        }
    }
}
