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
        /// vuelve a la pantalla de acceso. Con argumentos arranca uno de los procesos automáticos de
        /// Procesos: BackupPartesTrabajo &lt;nº de empresas&gt; | SubirFacturas &lt;fecha de inicio&gt; &lt;nº de facturas&gt;.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                if (args[0] == "BackupPartesTrabajo") new Procesos.BackupPartesTrabajo().Iniciar(Convert.ToInt32(args[1]));
                else if (args[0] == "SubirFacturas") new Procesos.SubirFacturas().Iniciar(Convert.ToDateTime(args[1]), Convert.ToInt32(args[2]));
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Un error que una pantalla no recoge se muestra y se anota, y el programa sigue (como hace Windows Forms).
            Application.ThreadException += (s, e) => Utiles.Mensajes.ShowErrorWriteLog(e.Exception + Environment.NewLine, e.Exception.Message);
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
