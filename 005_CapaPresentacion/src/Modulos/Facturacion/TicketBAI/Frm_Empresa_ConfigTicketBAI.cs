/*
 * Edits one company's e-invoicing settings: API key, certificate PIN, territory and environment.
 * The constructor fills the fixed environment items, and on Load, LoadDatos fills the territories
 * from the remote API, checks whether a record exists for the company to choose between insert and
 * update, and prefills the fields when updating. Aceptar validates the required controls, builds
 * the entity with the PIN encrypted under Globals.CryptPass, and calls Update or Insert according
 * to the Estado that LoadDatos set, so LoadDatos must run before any save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Newtonsoft.Json;
using Capa_Negocio.TicketBAI;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Facturacion.TicketBAI
{
    public partial class Frm_Empresa_ConfigTicketBAI : DevExpress.XtraEditors.XtraForm
    {
        int CodEmpresa;
        /// <summary>
        /// Holds "UPDATE" or "INSERT" once LoadDatos has run; Aceptar calls Insert for any value
        /// other than "UPDATE", including null.
        /// </summary>
        string Estado;
        string hyperLink = "https://www.kubibai.com/es";

        public Frm_Empresa_ConfigTicketBAI(int CodEmpresa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodEmpresa = CodEmpresa;
            CmbEntorno.Properties.SmallImages = ImgListTotal;
            // Environment items carry the values "T" and "P"; Aceptar maps "P" to PRODUCCION true
            // and any other value to false.
            Utilidades.AnadirImageItemCombo(CmbEntorno, "Test", "T", 0);
            Utilidades.AnadirImageItemCombo(CmbEntorno, "Producción", "P", 0);
            CmbTerritorio.Properties.SmallImages = ImgListTotal;
            pictureEdit1.BackColor = panel1.BackColor;
        }

        private void Frm_Empresa_ConfigTicketBAI_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        private void LoadDatos()
        {
            KubiBAIApiHelper api = new KubiBAIApiHelper(CodEmpresa);
            Estado = new ConsultaEmpresaConfigTicketBAI().Existe(CodEmpresa) ? "UPDATE" : "INSERT";
            // Territories are fetched on every load; each element's "name" is shown and its "id"
            // becomes the item value that is saved as TERRITORY_ID.
            JArray data = api.TerriotoriosGET();
            foreach (JObject ter in data)
            {
                Utilidades.AnadirImageItemCombo(CmbTerritorio, ter["name"].ToString(), ter["id"].ToString(), 0);
            }
            if (Estado == "INSERT")
            {
                // A new record defaults to the test environment.
                Utilidades.SeleccionarItemCombo(CmbEntorno, "T");
            }
            else if (Estado == "UPDATE")
            {
                EmpresaConfigTicketBAI empresaConfig = new ConsultaEmpresaConfigTicketBAI().CargarFicha(CodEmpresa);
                TxtApiKey.Text = empresaConfig.APIKEY;
                // An empty stored PIN stays empty rather than being decrypted; a non-empty one is
                // decrypted with the same key that Aceptar uses to encrypt.
                TxtPassCertificado.Text = empresaConfig.PASSWORD_CERTIFICADO.Length > 0 ? Crypt.Decrypt(empresaConfig.PASSWORD_CERTIFICADO, Globals.CryptPass) : string.Empty;
                if (empresaConfig.PRODUCCION)
                    Utilidades.SeleccionarItemCombo(CmbEntorno, "P");
                else
                    Utilidades.SeleccionarItemCombo(CmbEntorno, "T");
                // This selects by value, so it depends on the territory loop above having already
                // filled the combo.
                Utilidades.SeleccionarItemCombo(CmbTerritorio, empresaConfig.TERRITORY_ID);
            }

        }

        private void Frm_Empresa_ConfigTicketBAI_Shown(object sender, EventArgs e)
        {
        }



        private void labelControl4_MouseDown(object sender, MouseEventArgs e)
        {
            Process.Start(hyperLink);
        }

        private void labelControl4_MouseLeave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void labelControl4_MouseMove(object sender, MouseEventArgs e)
        {
            // The hand cursor signals that the label opens a link on mouse down; MouseLeave puts
            // the default cursor back.
            Cursor.Current = Cursors.Hand;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Aceptar(true);
        }

        /// <summary>
        /// CerrarForm false saves but keeps the form open; the test handler below uses this.
        /// </summary>
        void Aceptar(bool CerrarForm)
        {
            List<string> ListaControles = new List<string>();
            ListaControles.Add(TxtApiKey.Name);
            ListaControles.Add(CmbTerritorio.Name);
            ListaControles.Add(CmbEntorno.Name);

            // When validation fails, the method returns without saving and leaves the form open.
            if (!ValidarFormularios.ValidarForm(this, ListaControles.ToArray()))
                return;

            // Guardar datos
            EmpresaConfigTicketBAI ent = new EmpresaConfigTicketBAI();
            ent.COD_EMPRESA = CodEmpresa;
            ent.APIKEY = TxtApiKey.Text;
            ent.PASSWORD_CERTIFICADO = ((TxtPassCertificado.Text.Length > 0) ? Crypt.Encrypt(TxtPassCertificado.Text, Globals.CryptPass) : string.Empty);
            // With no territory selected, an empty string is stored.
            ent.TERRITORY_ID = CmbTerritorio.SelectedIndex != -1 ? Convert.ToString(CmbTerritorio.EditValue) : string.Empty;
            ent.PRODUCCION = Convert.ToString(CmbEntorno.EditValue) == "P";

            if (Estado == "UPDATE")
            {
                int resultado = ent.Update();
                // The data layer signals failure with -1; any other result counts as success and
                // closes the form when requested.
                if (resultado == -1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if (CerrarForm) this.Close();
                }
            }
            else
            {
                int resultado = ent.Insert();
                if (resultado == -1)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    if (CerrarForm) this.Close();
                }
            }
        }

        #region TESTS

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            // Only a development machine runs this path; elsewhere the header image click does
            // nothing.
            if(!Utilidades.SoyMaquinaDesarrollo())
                return;


            // Saving first means the invoice send below runs with the settings currently on
            // screen.
            Aceptar(false);

            // PRUEBA API ENVIO FACTURA
            string numSerieFactura = "VOL2021A05-000007";
            int annoFactura = 1;
            string tipoFactura = "A";

            KubiBAIApiHelper api = new KubiBAIApiHelper(CodEmpresa);
            api.EnvioDeFacturaPOST(numSerieFactura, annoFactura, tipoFactura);


            // Tests serialize json
            KubiBaiFactura factura = new KubiBaiFactura();
            string rawjson = factura.GetJsonFactura(numSerieFactura, annoFactura, tipoFactura);
            string cadena = JsonConvert.SerializeObject(factura);
        }

        #endregion
    }
}
