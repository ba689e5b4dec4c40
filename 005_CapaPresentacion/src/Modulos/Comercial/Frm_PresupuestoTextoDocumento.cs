/*
 * Edits one record with description, header text, footer text and a default-text flag. The
 * constructor chosen sets the mode to "INSERT" or "UPDATE". In UPDATE mode, Load fills the
 * controls from the stored record. Accept checks that the description is filled, builds the entity
 * from the controls, and calls Update or Insert to match the mode. A result of -1 shows an error
 * and keeps the form open; any other result copies the entity's code into iUltimoIdInsertado and
 * closes. Cancel and Escape close without saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoTextoDocumento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode string, compared exactly against "INSERT" or "UPDATE" in Load and Accept; any other
        /// value makes both do nothing.
        /// </summary>
        string _sEstado;
        /// <summary>
        /// Record key, set only by the UPDATE constructor; in INSERT mode it keeps the int default
        /// 0, which Accept writes into the entity's code.
        /// </summary>
        int _id;
        /// <summary>
        /// Read by the caller after the form closes; it is assigned only on a successful save.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;

        /// <summary>
        /// InitializeComponent must run first, because the control fields are null until it creates
        /// them and the language and focus helpers work on those controls.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();
        }

        public Frm_PresupuestoTextoDocumento(int id)
        {
            Frm_InicializarForm();
            this._sEstado = "UPDATE";
            this._id = id;
        }

        public Frm_PresupuestoTextoDocumento()
        {
            Frm_InicializarForm();
            this._sEstado = "INSERT";
            
        }

        private void Frm_PresupuestoTextoDocumento_Load(object sender, EventArgs e)
        {
            if (this._sEstado == "INSERT")
            {


            }
            else if (this._sEstado == "UPDATE")
            {


                ConsultaPresupuestoTextoDocumento cConsulta = new  ConsultaPresupuestoTextoDocumento();
                // Loads the stored record by _id so the controls show its current values.
                PresupuestoTextoDocumento cPresupuestoTextoDocumento = cConsulta.CargarFicha(_id);

                TxtDescripcion.Text=cPresupuestoTextoDocumento.DESCRIPCION;
                TxtPie.Text=cPresupuestoTextoDocumento.TEXTO_PIE;
                TxtCabecera.Text = cPresupuestoTextoDocumento.TEXTO_CABECERA;
                ChkTextoPorDefecto.Checked = cPresupuestoTextoDocumento.TEXTO_POR_DEFECTO;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Comprobacion de campos obligatorios
            List<string> lstCamposObligatorios = new List<string>();
            lstCamposObligatorios.Add(TxtDescripcion.Name.ToString());
            
            // Only the description is listed as required, by control name ("TxtDescripcion"). If
            // validation fails, nothing is saved and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, lstCamposObligatorios.ToArray())) return;

            PresupuestoTextoDocumento cPresupuestoTextoDocumento = new PresupuestoTextoDocumento();
            cPresupuestoTextoDocumento.COD_PRESUPUESTO_TEXTO_DOCUMENTO = _id;
            cPresupuestoTextoDocumento.DESCRIPCION = TxtDescripcion.Text;
            cPresupuestoTextoDocumento.TEXTO_PIE = TxtPie.Text;
            cPresupuestoTextoDocumento.TEXTO_CABECERA = TxtCabecera.Text;
            cPresupuestoTextoDocumento.TEXTO_POR_DEFECTO = ChkTextoPorDefecto.Checked;
            
            

            if (_sEstado == "UPDATE")
            {
                int iResult = cPresupuestoTextoDocumento.Update();
                // -1 is the failure value checked here; the form then stays open so the user can
                // retry or cancel.
                if (iResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = cPresupuestoTextoDocumento.COD_PRESUPUESTO_TEXTO_DOCUMENTO;
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int iResult = cPresupuestoTextoDocumento.Insert();
                if (iResult == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = cPresupuestoTextoDocumento.COD_PRESUPUESTO_TEXTO_DOCUMENTO;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Works for the whole form because KeyPreview is enabled, so Escape closes the form even
        /// when a child control has focus.
        /// </summary>
        private void Frm_PresupuestoTextoDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
