/*
 * Edits the customer data copied onto one invoice header, which is identified by company, invoice
 * code and series. On load, the form reads that header and fills the fiscal-address tab, the
 * shipping-address tab and the bank account. It also shows the country name, looked up from the
 * stored country code. The country can be changed only through the search dialog, because the
 * description box is locked and the code box is hidden. On accept, every field is put into a
 * dictionary keyed by header column names, the header is reloaded, and the reloaded header is
 * asked to update its customer data. On success, modificado is set before the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Factura_ModificarDatosCliente : DevExpress.XtraEditors.XtraForm
    {
        #region declaraciones
        private string COD_FACTURA;
        private int COD_EMPRESA;
        private string SERIE;
        /// <summary>
        /// Stays false on cancel or on a failed update, so a caller reading it after the dialog
        /// closes can tell whether the invoice changed.
        /// </summary>
        public bool modificado = false;
        #endregion

        #region constructor
        public Frm_Factura_ModificarDatosCliente(int codEmpresa, string codFactura, string serie)
        {
            COD_FACTURA = codFactura;
            COD_EMPRESA = codEmpresa;
            SERIE = serie;
            InitializeComponent();
            // Must run after InitializeComponent, since the controls it acts on exist only from
            // then.
            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.EstiloFocus(this);
            // With the description locked, BtBuscarPais is the only way to change the country,
            // which keeps the hidden TxtPais code matching its shown name.
            Utilidades.BloquearTxt(TxtPais_Desc);
        }
        #endregion

        #region load

        private void Frm_Factura_ModificarDatosCliente_Load(object sender, EventArgs e)
        {
            FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);

            TxtCIF.Text = factura.CLI_NIF;
            TxtNombre.Text = factura.CLI_NOMBRE;
            TxtDomicilio.Text = factura.CLI_DOMICILIO_FISCAL;
            TxtCodPostal.Text = factura.CLI_COD_POSTAL_FISCAL;
            TxtPoblacion.Text = factura.CLI_POBLACION_FISCAL;
            TxtProvincia.Text = factura.CLI_PROVINCIA_FISCAL;
            TxtPais.Text = factura.CLI_PAIS;
            TxtDomicilioEnvio.Text = factura.CLI_DOMICILIO;
            TxtCodPostalEnvio.Text = factura.CLI_COD_POSTAL;
            TxtPoblacionEnvio.Text = factura.CLI_POBLACION;
            TxtProvinciaEnvio.Text = factura.CLI_PROVINCIA;
            TxtCuentaBancariaCliente.Text = factura.CLI_CUENTA_BANCARIA;
            // The header stores only the country code, so the name needs a second lookup.
            TxtPais_Desc.Text = new ConsultaPais().CargarFicha(factura.CLI_PAIS).NOMBRE;
        }
        #endregion

        #region controles

        #region [Busquedas]

        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("PAIS");
            frm.ShowDialog();
            // An empty code means no country was chosen, and the current one is kept.
            if (frm.sCodigo != string.Empty)
            {
                TxtPais.Text = frm.sCodigo.ToString();
                TxtPais_Desc.Text = frm.sDescripcion.ToString();
            }
        }


        #endregion

        #region botones

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Dictionary<string, object> datos = new Dictionary<string, object>();
            datos["CLI_NIF"] = TxtCIF.Text;
            datos["CLI_NOMBRE"] = TxtNombre.Text;
            datos["CLI_DOMICILIO_FISCAL"] = TxtDomicilio.Text;
            datos["CLI_COD_POSTAL_FISCAL"] = TxtCodPostal.Text;
            datos["CLI_POBLACION_FISCAL"] = TxtPoblacion.Text;
            datos["CLI_PROVINCIA_FISCAL"] = TxtProvincia.Text;
            datos["CLI_PAIS"] = TxtPais.Text;
            datos["CLI_DOMICILIO"] = TxtDomicilioEnvio.Text;
            datos["CLI_COD_POSTAL"] = TxtCodPostalEnvio.Text;
            datos["CLI_POBLACION"] = TxtPoblacionEnvio.Text;
            datos["CLI_PROVINCIA"] = TxtProvinciaEnvio.Text;
            datos["CLI_CUENTA_BANCARIA"] = TxtCuentaBancariaCliente.Text;
            FacturaCabecera factura = new ConsultaFacturaCabecera().CargarFicha(COD_FACTURA, COD_EMPRESA, SERIE);
            // On failure the form stays open with the edits intact, so the user can retry or
            // cancel.
            if (!factura.ActualizarDatosCliente(datos))
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlActualizarLaInformacion", Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                this.modificado = true;
                this.Close();
            }

        }

        #endregion

        #endregion
    }
}
