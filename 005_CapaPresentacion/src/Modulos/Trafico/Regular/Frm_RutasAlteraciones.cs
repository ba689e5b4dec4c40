using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    /// <summary>
    /// One alteration period of a route: start date, end date and description. Opened with the
    /// route code alone it creates a new period; with its ID_REGISTRO it edits that one.
    /// </summary>
    public class Frm_RutasAlteraciones : XtraForm
    {
        private readonly int CodServRuta;
        private readonly int IdRegistro;

        private DateEdit TxtFechaIni;
        private DateEdit TxtFechaFin;
        private MemoEdit TxtDescripcion;
        private SimpleButton BtAceptar;
        private SimpleButton BtCancelar;

        public Frm_RutasAlteraciones(int CodServRuta) : this(CodServRuta, 0) { }

        public Frm_RutasAlteraciones(int CodServRuta, int IdRegistro)
        {
            this.CodServRuta = CodServRuta;
            this.IdRegistro = IdRegistro;

            TxtFechaIni = new DateEdit { Name = "TxtFechaIni", Location = new Point(110, 12), Size = new Size(110, 20) };
            TxtFechaFin = new DateEdit { Name = "TxtFechaFin", Location = new Point(110, 38), Size = new Size(110, 20) };
            TxtDescripcion = new MemoEdit { Name = "TxtDescripcion", Location = new Point(110, 64), Size = new Size(300, 80) };
            BtAceptar = new SimpleButton { Text = "tAceptar", Tag = "tAceptar", Location = new Point(254, 155), Size = new Size(75, 23) };
            BtCancelar = new SimpleButton { Text = "tCancelar", Tag = "tCancelar", Location = new Point(335, 155), Size = new Size(75, 23) };
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Click += (s, e) => Close();
            Controls.AddRange(new Control[] {
                new LabelControl { Text = "tFechaInicio", Tag = "tFechaInicio", Location = new Point(12, 15) },
                new LabelControl { Text = "tFechaFin", Tag = "tFechaFin", Location = new Point(12, 41) },
                new LabelControl { Text = "tDescripcion", Tag = "tDescripcion", Location = new Point(12, 67) },
                TxtFechaIni, TxtFechaFin, TxtDescripcion, BtAceptar, BtCancelar });
            Text = "tAlteraciones";
            Tag = "tAlteraciones";
            ClientSize = new Size(422, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            CancelButton = BtCancelar;

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            if (IdRegistro > 0)
            {
                ServRutaAlteraciones ficha = new ConsultaServRutaAlteraciones().CargarFicha(CodServRuta, IdRegistro);
                if (ficha.FECHA_INI != DateTime.MinValue) TxtFechaIni.DateTime = ficha.FECHA_INI;
                if (ficha.FECHA_FIN != DateTime.MinValue) TxtFechaFin.DateTime = ficha.FECHA_FIN;
                TxtDescripcion.Text = ficha.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarFormularios.ValidarForm(this, new[] { TxtFechaIni.Name, TxtFechaFin.Name })) return;
            if (TxtFechaFin.DateTime < TxtFechaIni.DateTime)
            {
                Uc_MessageBox.Alert("tError", "MFechaFinalEsMenorQueLaFechaDeInicio", Uc_MessageBox.Tipo.Error);
                return;
            }

            ServRutaAlteraciones alteracion = new ServRutaAlteraciones
            {
                COD_SERV_RUTA = CodServRuta,
                ID_REGISTRO = IdRegistro,
                FECHA_INI = TxtFechaIni.DateTime.Date,
                FECHA_FIN = TxtFechaFin.DateTime.Date,
                DESCRIPCION = TxtDescripcion.Text
            };
            int resultado = IdRegistro > 0 ? alteracion.Update() : alteracion.Insert();
            if (resultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            Close();
        }
    }
}
