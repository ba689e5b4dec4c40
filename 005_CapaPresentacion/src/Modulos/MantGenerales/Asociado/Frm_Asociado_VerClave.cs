using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales.Asociado
{
    /// <summary>
    /// Muestra la clave de asociado de la empresa activa (Capa_Negocio.Asociado.VerMiClave), la que
    /// otra empresa pone como clave de receptor para enviarle servicios. Solo lectura, para copiarla.
    /// </summary>
    public class Frm_Asociado_VerClave : XtraForm
    {
        private MemoEdit TxtClave = new MemoEdit();

        public Frm_Asociado_VerClave()
        {
            Controls.Add(new LabelControl { Location = new Point(12, 12), Tag = "tClaveAsociado", Text = "tClaveAsociado" });
            TxtClave.Name = "TxtClave";
            TxtClave.Location = new Point(12, 34);
            TxtClave.Size = new Size(560, 60);
            TxtClave.Properties.ReadOnly = true;
            Controls.Add(TxtClave);
            ClientSize = new Size(584, 106);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_Asociado_VerClave";
            Tag = Text = "tVerMiClave";
            Utilidades.AplicarIdiomaFormulario(this);
            Load += (s, e) => TxtClave.Text = new Capa_Negocio.ConsultaAsociado().VerMiClave();
        }
    }
}
