/*
 * Dialog for creating or editing one reiteration collection concept record, made of a numeric code
 * and a description. The parameterless constructor starts it in insert mode and the other starts
 * it in update mode for a given code. Load either proposes a new code or fills both boxes from the
 * stored record. Accept validates the two fields, saves with Insert or Update, and on success
 * writes the saved code into the public field and closes, so the caller can read that field
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Regular.Recaudaciones
{
    public partial class Frm_ReiteracionRecaudacionConcepto : DevExpress.XtraEditors.XtraForm
    {
        string Estado;
        /// <summary>
        /// Starts as -1 in insert mode and as the edited code in update mode. It changes only when
        /// a save succeeds, so after a cancelled insert it is still -1.
        /// </summary>
        public int CodServReiteracionRecaudacionConcepto;

        public Frm_ReiteracionRecaudacionConcepto()
        {
            InitForm();

            Estado = "INSERT";
            CodServReiteracionRecaudacionConcepto = -1;
        }

        public Frm_ReiteracionRecaudacionConcepto(int CodServReiteracionRecaduacionConcepto)
        {
            InitForm();

            Estado = "UPDATE";
            this.CodServReiteracionRecaudacionConcepto = CodServReiteracionRecaduacionConcepto;
        }


        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Runs after InitializeComponent because the text box must exist before the mask is
            // applied.
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }

        private void Frm_ReiteracionRecaudacionConcepto_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            if(Estado == "INSERT")
            {
                // Proposes the next code: if RecuperaId returns 41, the box shows 42. The user can
                // still edit it, which is why Aceptar checks for duplicates on insert.
                TxtCodigo.Text = (new ConsultaServReiteracionRecaudacionConcepto().RecuperaId() + 1).ToString();
            }
            else if (Estado == "UPDATE")
            {
                ServReiteracionRecaudacionConcepto F = new ConsultaServReiteracionRecaudacionConcepto().CargarFicha(CodServReiteracionRecaudacionConcepto);

                TxtCodigo.Text = F.COD_SERV_REITERACION_RECAUDACION_CONCEPTO.ToString();
                TxtDescripcion.Text = F.DESCRIPCION;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar();
        }

        private void Aceptar()
        {
            //Validación de que se completan los campos obligatorios

            List<string> camposObligatorios = new List<string>();
            camposObligatorios.Add(TxtCodigo.Name.ToString());
            camposObligatorios.Add(TxtDescripcion.Name.ToString());
            

            // ValidarForm is given control names, not values; if it returns false nothing is saved
            // and the form stays open.
            if (!ValidarFormularios.ValidarForm(this, camposObligatorios.ToArray()))
                return;


             ServReiteracionRecaudacionConcepto F = new ServReiteracionRecaudacionConcepto();
             F.COD_SERV_REITERACION_RECAUDACION_CONCEPTO = Convert.ToInt32(TxtCodigo.Text);
             F.DESCRIPCION = TxtDescripcion.Text;


            if (Estado == "UPDATE")
            {

                int result = F.Update();

                // Only exactly one affected row counts as success; any other result shows an error
                // and keeps the form open so the user can retry.
                if (result != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodServReiteracionRecaudacionConcepto = F.COD_SERV_REITERACION_RECAUDACION_CONCEPTO;
                    Close();
                }
    
            }
            
            if (Estado == "INSERT")
            {
                // Duplicate check happens only on insert; an update keeps the code that was
                // loaded.
                if (new ConsultaServReiteracionRecaudacionConcepto().Existe(F.COD_SERV_REITERACION_RECAUDACION_CONCEPTO))
                {
                    Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", Uc_MessageBox.Tipo.Error);
                    return;
                }


                int result = F.Insert();

                if (result != 1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    CodServReiteracionRecaudacionConcepto = F.COD_SERV_REITERACION_RECAUDACION_CONCEPTO;
                    Close();
                }
            }


        }

        private void Frm_ReiteracionRecaudacionConcepto_Shown(object sender, EventArgs e)
        {
            // Focus goes to the description because the code box is already filled in both modes.
            TxtDescripcion.Focus();
        }
    }
}
