/*
 * Small modal notice, built entirely in code, telling the user that a newer version is available.
 * Its only button closes it with DialogResult.OK.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Inicio
{
    /// <summary>
    /// Aviso de que hay publicada una versión más nueva que la instalada (ComprobarVersion).
    /// </summary>
    public class Frm_AvisoVersion : XtraForm
    {
        public Frm_AvisoVersion()
        {
            Text = Utilidades.Traducir("tVersion");
            Size = new Size(420, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            LabelControl LblAviso = new LabelControl { Dock = DockStyle.Fill, Text = Utilidades.Traducir("tNuevaVersionDisponible") };
            SimpleButton btAceptar = new SimpleButton { Dock = DockStyle.Bottom, Text = Utilidades.Traducir("tAceptar"), DialogResult = DialogResult.OK };
            // The Fill label is added before the Bottom button, so the button docks first and
            // takes its strip and the label fills what is left.
            Controls.Add(LblAviso);
            Controls.Add(btAceptar);
            AcceptButton = btAceptar;
        }
    }
}
