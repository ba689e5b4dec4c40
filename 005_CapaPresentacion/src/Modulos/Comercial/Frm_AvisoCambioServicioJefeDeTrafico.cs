using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    /// <summary>
    /// Pregunta si se avisa al jefe de tráfico del cambio en un servicio que sale en los próximos
    /// dos días. Aceptar queda a true solo si se pulsa Aceptar.
    /// </summary>
    public class Frm_AvisoCambioServicioJefeDeTrafico : XtraForm
    {
        public bool Aceptar;

        public Frm_AvisoCambioServicioJefeDeTrafico()
        {
            Controls.Add(new LabelControl { Location = new Point(12, 15), Tag = "MAvisarCambioServicioJefeDeTrafico", Text = "MAvisarCambioServicioJefeDeTrafico" });
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Location = new Point(200, 50) };
            BtAceptar.Click += (s, e) => { Aceptar = true; Close(); };
            SimpleButton BtCancelar = new SimpleButton { Name = "BtCancelar", Tag = "tCancelar", Text = "tCancelar", Location = new Point(290, 50) };
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(400, 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_AvisoCambioServicioJefeDeTrafico";
            Tag = Text = "tAviso";
            Utilidades.AplicarIdiomaFormulario(this);
        }
    }
}
