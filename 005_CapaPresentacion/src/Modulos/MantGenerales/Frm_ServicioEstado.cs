/*
 * Edit dialog for a service state with a numeric code, a description and a color. Load proposes
 * the next code in insert mode. In update mode it fills the fields and turns the stored COLOR text
 * back into a color. Accept validates code and description, stores the color as the decimal text
 * of its ARGB integer, rejects an existing code on insert, and saves. It then writes the saved
 * code into the public CodServicioEstado before closing.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    /// <summary>
    /// Ficha de un estado de servicio (código, descripción y color), abierta por Frm_ServicioEstado_Grid:
    /// sin parámetro da de alta, con el código modifica. CodServicioEstado queda con el código grabado.
    /// </summary>
    public class Frm_ServicioEstado : XtraForm
    {
        /// <summary>
        /// Input in update mode and output after a successful save. If the user cancels, it keeps
        /// what it held before, which is 0 for a new record.
        /// </summary>
        public int CodServicioEstado;
        private string estado;

        private Uc_TextBox TxtCodigo = new Uc_TextBox();
        private Uc_TextBox TxtDescripcion = new Uc_TextBox();
        private ColorEdit TxtColor = new ColorEdit();
        private SimpleButton BtAceptar = new SimpleButton();
        private SimpleButton BtCancelar = new SimpleButton();

        // Sin parámetro --> INSERT
        public Frm_ServicioEstado()
        {
            estado = "INSERT";
            Init();
        }

        // Con parámetro --> UPDATE
        public Frm_ServicioEstado(int CodServicioEstado)
        {
            estado = "UPDATE";
            this.CodServicioEstado = CodServicioEstado;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The code is read later with Convert.ToInt32, so the field is masked as numeric; the
            // description has no mask.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            if (estado == "UPDATE") Utilidades.BloquearTxt(TxtCodigo);
        }

        private void InitializeComponent()
        {
            TxtCodigo.Name = "TxtCodigo";
            TxtDescripcion.Name = "TxtDescripcion";
            TxtColor.Name = "TxtColor";
            TxtDescripcion.Properties.MaxLength = 100;
            string[] etiquetas = { "tCodigo", "tDescripcion", "tColor" };
            Control[] campos = { TxtCodigo, TxtDescripcion, TxtColor };
            for (int i = 0; i < campos.Length; i++)
            {
                LabelControl lbl = new LabelControl { Location = new Point(12, 15 + i * 26), Tag = etiquetas[i], Text = etiquetas[i] };
                campos[i].Location = new Point(120, 12 + i * 26);
                campos[i].Size = new Size(i == 1 ? 300 : 100, 20);
                Controls.Add(lbl);
                Controls.Add(campos[i]);
            }
            BtAceptar.Text = BtAceptar.Name = "BtAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Location = new Point(240, 95);
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Text = BtCancelar.Name = "BtCancelar";
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Location = new Point(330, 95);
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(435, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            Name = "Frm_ServicioEstado";
            Tag = Text = "tEstadoServicio";
            Load += Frm_ServicioEstado_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void Frm_ServicioEstado_Load(object sender, EventArgs e)
        {
            ConsultaServicioEstado consulta = new ConsultaServicioEstado();
            // Example: if RecuperaId returns 12, the form proposes 13. The accept handler still
            // checks Existe before inserting.
            if (estado == "INSERT") TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
            else
            {
                ServicioEstado registro = consulta.CargarFicha(CodServicioEstado);
                TxtCodigo.Text = Convert.ToString(registro.COD_SERVICIO_ESTADO);
                // If COLOR does not parse as an integer, the color editor keeps its default color.
                TxtDescripcion.Text = registro.DESCRIPCION;
                // COLOR guarda el ARGB como texto, igual que los tipos de turno.
                if (int.TryParse(registro.COLOR, out int argb)) TxtColor.Color = Color.FromArgb(argb);
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The color is not in the required list, so only code and description can stop the
            // save.
            List<string> lValores = new List<string> { TxtCodigo.Name, TxtDescripcion.Name };
            if (!ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            ServicioEstado registro = new ServicioEstado();
            registro.COD_SERVICIO_ESTADO = Convert.ToInt32(TxtCodigo.EditValue);
            // Convert.ToString turns a null EditValue into an empty string rather than null.
            registro.DESCRIPCION = Convert.ToString(TxtDescripcion.EditValue);
            // Example: opaque red has ARGB 0xFFFF0000, which as a signed int is -65536, so the
            // stored text is "-65536". Load reverses this with int.TryParse and Color.FromArgb.
            registro.COLOR = Convert.ToString(TxtColor.Color.ToArgb());

            int iResultado;
            if (estado == "INSERT")
            {
                if (new ConsultaServicioEstado().Existe(registro.COD_SERVICIO_ESTADO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                iResultado = registro.Insert();
            }
            else iResultado = registro.Update();

            // -1 means the save failed; the form stays open and CodServicioEstado keeps the value
            // it was opened with.
            if (iResultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Set only on success, so the caller sees the new code after an insert and the same
            // code after an update.
            CodServicioEstado = registro.COD_SERVICIO_ESTADO;
            Close();
        }
    }
}
