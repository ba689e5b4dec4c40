/*
 * Edits one service-type record, in insert or update mode depending on which constructor runs.
 * Both constructors share one setup routine. The Load handler then either sets a default color for
 * a new record or fills every field from the stored record. Accept validates the inputs, copies
 * all fields into a ServicioTipo and writes it. On success it stores the code in
 * iUltimoIdInsertado and closes the form, while Cancel and Escape close it without saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_ServicioTipo : XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE". Load and Accept branch on it, and with any other value both
        /// do nothing.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Assigned only after a successful write, so a caller can read the saved code once the
        /// form has closed; cancel or failure leaves it untouched.
        /// </summary>
        public string iUltimoIdInsertado;
        public string sOrigenError;
        private string id;

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.MaxLengthNumDigitosContable(TxtCuentaContable, -1);
            sOrigenError = GetType().ToString();
        }

        public Frm_ServicioTipo()
        {
            Frm_InicializarForm();           
            _sEstado = "INSERT";
        }

        public Frm_ServicioTipo(string id)
        {
            Frm_InicializarForm();           
            _sEstado = "UPDATE";
            this.id = id;
            // The code identifies the record being edited, so it is locked in update mode.
            Utilidades.BloquearTxt(TxtCodigo);
        }


        private void Frm_ServicioTipo_Load(object sender, EventArgs e)
        {
            ConsultaServicioTipo consultar = new ConsultaServicioTipo();

            if (_sEstado == "INSERT")
            {
                TxtColor.Color = Color.LemonChiffon;
            }
            else if (_sEstado == "UPDATE")
            {
                ServicioTipo servicio = consultar.CargarFicha(id);

                TxtCodigo.Text = Convert.ToString(servicio.COD_SERVICIO_TIPO);
                TxtDescripcion.Text = servicio.DESCRIPCION;
                // A stored "0" or empty color falls back to the same default as a new record.
                // Otherwise the text is parsed as a signed ARGB integer, so "-1" becomes opaque
                // white.
                if (servicio.COLOR == "0" || servicio.COLOR == string.Empty) TxtColor.Color = Color.LemonChiffon; else
                    TxtColor.Color = Color.FromArgb(Convert.ToInt32(servicio.COLOR.Trim()));
                ChkPorDefecto.Checked = servicio.POR_DEFECTO;
                ChkVisibleDriver.Checked = servicio.VISIBLE_DRIVER;
                TxtCuentaContable.Text = servicio.CUENTA_CONTABLE;
            }

        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> sCampos = new List<string>();
            sCampos.Add(TxtCodigo.Name.ToString());
            sCampos.Add(TxtDescripcion.Name.ToString());
            // Only code and description are checked; if validation fails, nothing is built or
            // saved.
            if (!ValidarFormularios.ValidarForm(this, sCampos.ToArray())) return;

            ServicioTipo objeto = new ServicioTipo();
            ConsultaServicioTipo consultar = new ConsultaServicioTipo();

            objeto.COD_SERVICIO_TIPO = TxtCodigo.Text;
            objeto.DESCRIPCION = TxtDescripcion.Text;
            // Stored as the decimal text of the ARGB integer, which is the inverse of the parse in
            // Load.
            objeto.COLOR = TxtColor.Color.ToArgb().ToString();
            objeto.CUENTA_CONTABLE = TxtCuentaContable.Text; 
            objeto.POR_DEFECTO = ChkPorDefecto.Checked;
            objeto.VISIBLE_DRIVER = ChkVisibleDriver.Checked;

            if (_sEstado == "UPDATE")
            {
                // A result of -1 counts as failure and keeps the form open with the entered values
                // intact.
                int existe = objeto.Update();
                if (existe == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // Runs only after the write succeeded and only when the box is ticked.
                    if (ChkPorDefecto.Checked) objeto.ServicioTipoPorDefecto();
                    iUltimoIdInsertado = objeto.COD_SERVICIO_TIPO;
                    Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // A duplicate code is rejected before any insert is attempted, and the form stays
                // open for correction.
                if (consultar.Existe(objeto.COD_SERVICIO_TIPO)) {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                } else {
                    int existe = objeto.Insert();
                    if (existe == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error); else {
                        if (ChkPorDefecto.Checked) objeto.ServicioTipoPorDefecto();
                        iUltimoIdInsertado = objeto.COD_SERVICIO_TIPO;
                        Close();
                    }
                }
            }
        }

        private void Frm_ServicioTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }
    }
}
