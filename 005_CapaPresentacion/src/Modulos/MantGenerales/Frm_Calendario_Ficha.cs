/*
 * Lets estado decide the whole flow. It is set by the constructor before Init and locks the code
 * box in UPDATE mode. On Load it chooses between proposing a code and loading the stored record.
 * On Accept it chooses between checking for a duplicate and inserting, or simply updating.
 * CodCalendario is both the input when editing and the output the caller reads after the dialog
 * closes, and it changes only when a save succeeds.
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
    /// Ficha de un calendario global (código y descripción), abierta por Frm_Calendario_Grid: sin
    /// parámetro da de alta, con el código modifica. CodCalendario queda con el código grabado.
    /// </summary>
    public class Frm_Calendario_Ficha : XtraForm
    {
        /// <summary>
        /// Public so the opener can read the saved code after the dialog closes; left unchanged
        /// when the user cancels or the save fails.
        /// </summary>
        public int CodCalendario;
        private string estado;

        private Uc_TextBox TxtCodigo = new Uc_TextBox();
        private Uc_TextBox TxtDescripcion = new Uc_TextBox();

        // Sin parámetro --> INSERT
        public Frm_Calendario_Ficha()
        {
            // Set before Init, because Init reads it to decide whether the code box is locked.
            estado = "INSERT";
            Init();
        }

        // Con parámetro --> UPDATE
        public Frm_Calendario_Ficha(int CodCalendario)
        {
            estado = "UPDATE";
            this.CodCalendario = CodCalendario;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            if (estado == "UPDATE") Utilidades.BloquearTxt(TxtCodigo);
        }

        private void InitializeComponent()
        {
            TxtCodigo.Name = "TxtCodigo";
            TxtDescripcion.Name = "TxtDescripcion";
            string[] etiquetas = { "tCodigo", "tDescripcion" };
            Control[] campos = { TxtCodigo, TxtDescripcion };
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new LabelControl { Location = new Point(12, 15 + i * 26), Tag = etiquetas[i], Text = etiquetas[i] });
                campos[i].Location = new Point(120, 12 + i * 26);
                campos[i].Size = new Size(i == 1 ? 300 : 100, 20);
                Controls.Add(campos[i]);
            }
            SimpleButton BtAceptar = new SimpleButton { Name = "BtAceptar", Tag = "tAceptar", Text = "tAceptar", Location = new Point(240, 70) };
            BtAceptar.Click += BtAceptar_Click;
            SimpleButton BtCancelar = new SimpleButton { Name = "BtCancelar", Tag = "tCancelar", Text = "tCancelar", Location = new Point(330, 70) };
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(435, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Name = "Frm_Calendario_Ficha";
            Tag = Text = "tCalendario";
            Load += Frm_Calendario_Ficha_Load;
        }

        private void Frm_Calendario_Ficha_Load(object sender, EventArgs e)
        {
            ConsultaCalendario consulta = new ConsultaCalendario();
            // Proposes one more than RecuperaId returns, e.g. 7 when it returns 6; the code box is
            // not locked in this mode, so the user may change it before saving.
            if (estado == "INSERT") TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
            else
            {
                Calendario registro = consulta.CargarFicha(CodCalendario);
                TxtCodigo.Text = Convert.ToString(registro.COD_CALENDARIO);
                TxtDescripcion.Text = registro.DESCRIPCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> lValores = new List<string> { TxtCodigo.Name, TxtDescripcion.Name };
            if (!ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            Calendario registro = new Calendario();
            // Taken from the edited value and converted to a number, not read from the text.
            registro.COD_CALENDARIO = Convert.ToInt32(TxtCodigo.EditValue);
            registro.DESCRIPCION = TxtDescripcion.Text;

            int iResultado;
            if (estado == "INSERT")
            {
                // A code typed by hand may match an existing calendar; a duplicate is refused here
                // before any insert is attempted.
                if (new ConsultaCalendario().Existe(registro.COD_CALENDARIO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                iResultado = registro.Insert();
            }
            else iResultado = registro.Update();

            // A result of -1 keeps the dialog open and leaves CodCalendario unchanged.
            if (iResultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // Set only after a successful save, so the caller sees the new code, or the same code
            // after an edit.
            CodCalendario = registro.COD_CALENDARIO;
            Close();
        }
    }
}
