/*
 * Adds or edits one concept record (description plus VAT code), with the mode set by which
 * constructor is used. On load, insert mode computes a new id and takes the main company's VAT
 * code as the default, while update mode fills the fields from the stored record. Accept validates
 * the form, saves the record, and closes the form unless the save returns -1.
 */
using Capa_Negocio;
using DevExpress.Office.History;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_PrecargarConcepto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE"; Load and BtAceptar_Click branch on it, so any other value
        /// makes both do nothing.
        /// </summary>
        string estado;
        int id_concepto;
        public Frm_PrecargarConcepto()
        {
            Init();
            estado = "INSERT";
        }

        public Frm_PrecargarConcepto(int idConcepto)
        {
            Init();
            estado = "UPDATE";
            this.id_concepto = idConcepto;
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the form is passed to the
        /// language and focus helpers.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
        }

        private void Frm_PrecargarConcepto_Load(object sender, EventArgs e)
        {
            int codIVA = 0;

            if (estado == "INSERT")
            {
                // The new id is RecuperaId's result plus one (41 gives 42); it is kept in
                // id_concepto until BtAceptar_Click saves it.
                id_concepto = new ConsultaCompanyConfigConceptos().RecuperaId() + 1;

                Capa_Negocio.Empresa empresaPrincipal = new ConsultaEmpresa().CargarFichaEmpresaPrincipal();
                codIVA = empresaPrincipal.COD_IVA;
            }
            else if (estado == "UPDATE")
            {
                CompanyConfigConceptos config_concepto = new ConsultaCompanyConfigConceptos().CargarFicha(id_concepto);
                codIVA = config_concepto.COD_IVA;

                TxtConcepto.Text = config_concepto.DESCRIPCION;
            }

            // codIVA stays 0 if neither mode branch ran.
            Utiles.Utilidades.CargarComboIVA(CmbIVA, ImgListTotal, 0, codIVA);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> ignoreControls = new List<string>();
            ignoreControls.Add(TxtConcepto.Name.ToString());
            ignoreControls.Add(CmbIVA.Name.ToString());

            if (!Utiles.ValidarFormularios.ValidarForm(this, ignoreControls.ToArray())) return;

            int guardar = 0;

            CompanyConfigConceptos config_concepto = new CompanyConfigConceptos();
            if (estado == "INSERT")
            {
                config_concepto.ID_CONCEPTO = this.id_concepto;
                config_concepto.DESCRIPCION = TxtConcepto.Text;
                config_concepto.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                guardar = config_concepto.Insert();

                // -1 means the insert failed; the form stays open with its input so the user can
                // retry.
                if (guardar == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
            else if (estado == "UPDATE")
            {
                // The stored record is reloaded so its other fields keep their saved values when
                // Update writes it back.
                config_concepto = new ConsultaCompanyConfigConceptos().CargarFicha(this.id_concepto);
                config_concepto.DESCRIPCION = TxtConcepto.Text;
                config_concepto.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);

                guardar = config_concepto.Update();

                if (guardar == -1) UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                else this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
