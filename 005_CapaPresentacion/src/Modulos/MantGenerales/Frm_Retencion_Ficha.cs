/*
 * Edit dialog for a retention with a numeric code. In insert mode, Load proposes the next code as
 * RecuperaId() + 1 and leaves it editable. In update mode, Load fills every field from the stored
 * record, and Init has already locked the code. Accept requires code, description and percentage,
 * while the account and the self-retention flag are optional. It then rejects an existing code on
 * insert, saves, and closes. Escape closes the form through KeyPreview, just like the cancel
 * button.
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
    /// Ficha de una retención (código, descripción, porcentaje, cuenta contable y autorretención),
    /// abierta por Frm_Retenciones: sin parámetro da de alta, con el código modifica.
    /// </summary>
    public class Frm_Retencion_Ficha : XtraForm
    {
        /// <summary>
        /// Key of the record to load in update mode; it stays 0 in insert mode, where Load proposes
        /// a code instead.
        /// </summary>
        private int CodRetencion;
        private string estado;

        private Uc_TextBox TxtCodigo = new Uc_TextBox();
        private Uc_TextBox TxtDescripcion = new Uc_TextBox();
        private Uc_TextBox TxtPorcentaje = new Uc_TextBox();
        private Uc_TextBox TxtCuentaContable = new Uc_TextBox();
        private CheckEdit ChkAutoretencion = new CheckEdit();
        private SimpleButton BtAceptar = new SimpleButton();
        private SimpleButton BtCancelar = new SimpleButton();

        // Sin parámetro --> INSERT
        public Frm_Retencion_Ficha()
        {
            estado = "INSERT";
            Init();
        }

        // Con parámetro --> UPDATE
        public Frm_Retencion_Ficha(int CodRetencion)
        {
            estado = "UPDATE";
            this.CodRetencion = CodRetencion;
            Init();
        }

        private void Init()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Masks are applied after InitializeComponent has created the fields. The accept
            // handler later reads the code with Convert.ToInt32 and the percentage with
            // Convert.ToDecimal.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraDecimal(TxtPorcentaje);
            // Locking only in update mode leaves the proposed code editable when inserting.
            if (estado == "UPDATE") Utilidades.BloquearTxt(TxtCodigo);
        }

        private void InitializeComponent()
        {
            TxtCodigo.Name = "TxtCodigo";
            TxtDescripcion.Name = "TxtDescripcion";
            TxtPorcentaje.Name = "TxtPorcentaje";
            TxtCuentaContable.Name = "TxtCuentaContable";
            TxtDescripcion.Properties.MaxLength = 100;
            string[] etiquetas = { "tCodigo", "tDescripcion", "tPorcentaje", "tCuentaContable" };
            Control[] campos = { TxtCodigo, TxtDescripcion, TxtPorcentaje, TxtCuentaContable };
            for (int i = 0; i < campos.Length; i++)
            {
                LabelControl lbl = new LabelControl { Location = new Point(12, 15 + i * 26), Tag = etiquetas[i], Text = etiquetas[i] };
                campos[i].Location = new Point(120, 12 + i * 26);
                campos[i].Size = new Size(i == 1 ? 300 : 100, 20);
                Controls.Add(lbl);
                Controls.Add(campos[i]);
            }
            ChkAutoretencion.Name = "ChkAutoretencion";
            ChkAutoretencion.Tag = ChkAutoretencion.Properties.Caption = "tAutoretencion";
            ChkAutoretencion.Location = new Point(120, 116);
            ChkAutoretencion.Size = new Size(200, 20);
            Controls.Add(ChkAutoretencion);
            BtAceptar.Text = BtAceptar.Name = "BtAceptar";
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Location = new Point(240, 148);
            BtAceptar.Click += BtAceptar_Click;
            BtCancelar.Text = BtCancelar.Name = "BtCancelar";
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Location = new Point(330, 148);
            BtCancelar.Click += (s, e) => Close();
            Controls.Add(BtAceptar);
            Controls.Add(BtCancelar);
            ClientSize = new Size(435, 185);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            Name = "Frm_Retencion_Ficha";
            Tag = Text = "tRetencion";
            Load += Frm_Retencion_Ficha_Load;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }

        private void Frm_Retencion_Ficha_Load(object sender, EventArgs e)
        {
            ConsultaRetenciones consulta = new ConsultaRetenciones();
            // Only a proposal: if RecuperaId returns 7, the field shows 8. Accept still checks
            // Existe, so a code taken in the meantime is rejected instead of overwritten.
            if (estado == "INSERT") TxtCodigo.Text = Convert.ToString(consulta.RecuperaId() + 1);
            else
            {
                Retenciones registro = consulta.CargarFicha(CodRetencion);
                TxtCodigo.Text = Convert.ToString(registro.COD_RETENCION);
                TxtDescripcion.Text = registro.DESCRIPCION;
                // EditValue receives the decimal itself rather than formatted text.
                TxtPorcentaje.EditValue = registro.PORCENTAJE;
                TxtCuentaContable.Text = registro.CUENTA_CONTABLE;
                // The stored flag maps straight onto the check box; an unticked box is saved back
                // as false.
                ChkAutoretencion.Checked = registro.AUTORETENCION;
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The account is not in the list, so it may be saved empty.
            List<string> lValores = new List<string> { TxtCodigo.Name, TxtDescripcion.Name, TxtPorcentaje.Name };
            if (!ValidarFormularios.ValidarForm(this, lValores.ToArray())) return;

            Retenciones registro = new Retenciones();
            // EditValue is used rather than Text, so the converted value comes from the editor's
            // value.
            registro.COD_RETENCION = Convert.ToInt32(TxtCodigo.EditValue);
            registro.DESCRIPCION = TxtDescripcion.Text;
            registro.PORCENTAJE = Convert.ToDecimal(TxtPorcentaje.EditValue);
            registro.CUENTA_CONTABLE = TxtCuentaContable.Text;
            registro.AUTORETENCION = ChkAutoretencion.Checked;

            int iResultado;
            if (estado == "INSERT")
            {
                // The duplicate check is done only on insert, because in update mode the code is
                // locked to the loaded record.
                if (new ConsultaRetenciones().Existe(registro.COD_RETENCION))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }
                iResultado = registro.Insert();
            }
            else iResultado = registro.Update();

            // -1 from Insert or Update means the save failed; the form stays open with the entered
            // data.
            if (iResultado == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            // No code is handed back to the caller after saving; the only effect of accept is the
            // database write.
            Close();
        }
    }
}
