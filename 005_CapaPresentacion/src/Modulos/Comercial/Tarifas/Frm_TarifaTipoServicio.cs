/*
 * Creates or edits a single TarifaTipoServicio record. The constructor used sets Estado to INSERT
 * or UPDATE, and Load fills the code and description boxes to match. The accept button builds an
 * entity from the boxes and either inserts it after a duplicate-code check or updates it. After a
 * successful insert, CodTarifaTipoServicio holds the saved code, so the caller can read it once
 * the form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_TarifaTipoServicio : XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE", set only by the constructors; LoadDatos and BtAceptar_Click
        /// branch on it, and any other value makes both do nothing.
        /// </summary>
        string Estado;

        /// <summary>
        /// In UPDATE mode this is the key of the record to load; after an insert it is overwritten
        /// with the code that was saved.
        /// </summary>
        public int CodTarifaTipoServicio;
        private void InitForm()
        {
            // Must run first, because the utility calls below work on controls that only exist
            // after InitializeComponent.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
        }
        public Frm_TarifaTipoServicio()
        {
            InitForm();
            Estado = "INSERT";
        }
        public Frm_TarifaTipoServicio(int CodTarifaTipoServicio)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodTarifaTipoServicio = CodTarifaTipoServicio;
        }

        private void Frm_TarifaTipoServicio_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }




        private void LoadDatos()
        {
            ConsultaTarifaTipoServicio Consulta = new ConsultaTarifaTipoServicio();
            if (Estado == "INSERT")
            {
                // Proposes the next code as the highest existing id plus one, e.g. RecuperaId
                // returning 7 gives 8.
                TxtCodigo.Text = (Consulta.RecuperaId() + 1).ToString();
                TxtDescripcion.Focus();
            }
            else if (Estado == "UPDATE")
            {
                TarifaTipoServicio Enitdad = Consulta.CargarFicha(CodTarifaTipoServicio);
                TxtCodigo.Text = Enitdad.COD_TARIFA_TIPO_SERVICIO.ToString();
                TxtDescripcion.Text = Enitdad.DESCRIPCION;
            }

        }






        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> NoValidar = new List<string>();
            NoValidar.Add(TxtCodigo.Name.ToString());
            NoValidar.Add(TxtDescripcion.Name.ToString());
            if (!(Utiles.ValidarFormularios.ValidarForm(this, NoValidar.ToArray()))) return;

            TarifaTipoServicio Entidad = new TarifaTipoServicio();
            Entidad.COD_TARIFA_TIPO_SERVICIO = Convert.ToInt32(TxtCodigo.Text);
            Entidad.DESCRIPCION = TxtDescripcion.Text;

            if (Estado == "INSERT")
            {
                ConsultaTarifaTipoServicio Consulta = new ConsultaTarifaTipoServicio();
                // The proposed code can be edited or taken by the time of saving, so uniqueness is
                // checked again here.
                if (Consulta.Existe(Convert.ToInt32(TxtCodigo.Text)))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodigo.Focus();
                    return;
                }

                // Insert and Update report failure by returning -1; the form stays open so the
                // user can retry.
                int MaxCodTarifaTipoServicio = Entidad.Insert();
                if (MaxCodTarifaTipoServicio == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    CodTarifaTipoServicio = Entidad.COD_TARIFA_TIPO_SERVICIO;
                    this.Close();
                }
            }

            else if (Estado == "UPDATE")
            {
                int Respuesta = Entidad.Update();
                if (Respuesta == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                    this.Close();
            }
        }
    }
}
