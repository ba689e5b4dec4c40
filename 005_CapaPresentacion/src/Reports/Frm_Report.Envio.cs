using Capa_Negocio;
using Capa_Presentacion.Comunes;
using System.IO;

namespace Capa_Presentacion.Reports
{
    /// <summary>
    /// Envío del informe por correo: se adjunta en PDF al correo para EmailDestino (y el cliente,
    /// si lo hay).
    /// </summary>
    public partial class Frm_Report
    {
        partial void EnviarPorCorreo()
        {
            Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
            string rutaPdf = Path.Combine(Globals.TEMP_PATH_IMPRESIONES, NombrePdf());
            GenerarPdf(rutaPdf);
            using (Frm_EnvioMail_MailBee frm = new Frm_EnvioMail_MailBee(EmailDestino, Text, rutaPdf))
            {
                if (CodCliente > 0) frm.AsignarCliente(CodCliente);
                frm.ShowDialog();
                if (frm.MailEnviado) MailEnviado = true;
            }
        }
    }
}
