/*
 * Dialog that collects filters for the pending-invoicing listing: a date range, an optional client
 * code, an optional service-type code and a company. The client and service-type code boxes are
 * turned into descriptions when focus leaves them, or filled through F3 or the search buttons.
 * BtAceptar_Click turns the filters into arguments for
 * Reports.Impresion.ListadoServiciosPendienteFacturacion and opens the result in Frm_Report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;


namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Pendiente_Facturar : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Pendiente_Facturar()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // The description boxes are locked because only the lookups fill them, never the user.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesTipoServicio);

            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            var txt = TxtCodCliente;
            // An emptied code box also clears the description, so the two never disagree.
            if (txt.Text != "")
            {
                int codigo;
                ConsultaCliente con = new ConsultaCliente();
                // The && stops early, so text that is not an integer goes straight to the error
                // branch and Existe is never queried with it.
                if (int.TryParse(txt.Text, out codigo) && con.Existe(codigo))
                {
                    Cliente ficha = con.CargarFicha(codigo);
                    TxtDesCliente.Text = ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                        Uc_MessageBox.Tipo.Error);
                    // Clearing both boxes and returning focus stops an unknown code from being
                    // left in place with a stale description.
                    txt.Text = "";
                    TxtDesCliente.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesCliente.Text = "";
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
        }
        private void Frm_Pendiente_Facturar_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboEmpresas(CmbEmpresa, Imagenes, 0, 0);

            //Como opcion por defecto
            CmbEmpresa.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("--" + Utilidades.Traducir("tSinEmpresa") + "--", 0));
            // The new item is the last one, so Count - 1 reaches it. Its string value "-1" becomes
            // -1 through Convert.ToInt32 in BtAceptar_Click.
            CmbEmpresa.Properties.Items[CmbEmpresa.Properties.Items.Count - 1].Value = "-1";
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {            
            List<string> campos = new List<string>();
            campos.Add(TxtFechaFin.Name.ToString());
            campos.Add(TxtFechaIni.Name.ToString()); 
            // Only the two date editors are named for validation. A false result cancels the
            // listing.
            if (!Utiles.ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;
                        
            // -1 is sent when the client box is empty. For example, "123" sends 123, while "12a"
            // shows an alert and stops.
            Int32 cliente = -1;

            if (TxtCodCliente.Text.Length > 0)
            {
                if (!int.TryParse(TxtCodCliente.Text, out cliente))
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
            }         


            Reports.Impresion imp = new Reports.Impresion(); 
            DateTime ini = TxtFechaIni.DateTime;
            DateTime fin = TxtFechaFin.DateTime;

            

            string cserv = TxtCodTipoServicio.Text.Length == 0 ? string.Empty : TxtCodTipoServicio.Text;

            // Empty dates widen the range to 1 Jan 2000 through 1 Jan 2100, so a missing bound
            // does not filter.
            if (TxtFechaIni.Text.Length == 0) ini = new DateTime(2000, 1, 1);
            if (TxtFechaFin.Text.Length == 0) fin = new DateTime(2100, 1, 1);

            // A null EditValue converts to 0; the added item gives -1.
            int empresa = Convert.ToInt32(CmbEmpresa.EditValue);

            string ret = imp.ListadoServiciosPendienteFacturacion(ini, fin, cliente, cserv, empresa);

            // An empty string from the report call means failure. Any other value goes to
            // Frm_Report as its argument.
            if (ret != string.Empty)
            {
                Reports.Frm_Report frm = new Reports.Frm_Report(ret);
                frm.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MErrorAlMostrarListado", Uc_MessageBox.Tipo.Error);
            }        

        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Uses the sender, which is TxtCodTipoServicio, and looks it up in "SERVICIO_TIPO"
                // just as the search button does.
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
            }
        }

        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                // Service-type codes stay as strings with no integer parse, unlike client codes,
                // so any non-empty text is checked with Existe.
                string codigo = txt.Text;
                ConsultaServicioTipo con = new ConsultaServicioTipo();
                if (con.Existe(codigo))
                {
                    ServicioTipo ficha = con.CargarFicha(codigo);
                    TxtDesTipoServicio.Text = ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro",
                        Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesTipoServicio.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesTipoServicio.Text = "";
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
        }
    }
}
