/*
 * Collects search criteria for annulled invoices and keeps a live count of the records that match
 * them. Criteria come from two date ranges, the annulling user, a client and an invoice code. On
 * load, when a field is left, after a client lookup, when the filters are cleared, and when the
 * form closes, ContarRegistros rebuilds the shared Filtros dictionary from the controls and shows
 * the count returned by ConsultaFacturaCabeceraBorrado. BloquearContarRegistros lets a caller stop
 * this recounting while it changes several fields.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_FacturasAnuladas_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Refilled by ContarRegistros with the active company and every criterion, under the key
        /// names the count query receives. It is public, so it stays readable on the instance after
        /// the form closes.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Starts at 0 and is set to 1 by the FormClosing handler.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// While true, ContarRegistros returns at once, leaving both Filtros and the count label
        /// unchanged.
        /// </summary>
        public bool BloquearContarRegistros = false;

        public Frm_FacturasAnuladas_Filtro()
        {
            Frm_InicializarForm();
        }

        /// <summary>
        /// InitializeComponent must run first so that the language, focus style, masks and the lock
        /// on TxtDesCliente have controls to act on.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIniAnulacion);
            Utilidades.AplicarMascaraFecha(TxtFechaFinAnulacion);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);

            Utilidades.BloquearTxt(TxtDesCliente);
        }

        private void Frm_FacturasAnuladas_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Reads the current value of every control and writes the resulting count into
        /// lbNumRegistros. Each handler that can change a criterion calls this method.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FACTURA", TxtCodFactura.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CLIENTE", TxtClienteNombre.Text);

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_BORRADO_INI", TxtFechaIniAnulacion.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_BORRADO_FIN", TxtFechaFinAnulacion.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_USUARIO_BORRADO", TxtUsuarioAnulacion.Text);

            lbNumRegistros.Text = Convert.ToString(new ConsultaFacturaCabeceraBorrado().Contar(Filtros));
        }

        public void LimpiarFiltros()
        {
            // Keeps the caller's lock so it can be put back after the eight fields are cleared.
            bool borquear = this.BloquearContarRegistros;
            BloquearContarRegistros = true;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodFactura.Text = string.Empty;
            TxtCodCliente.Text = string.Empty;
            TxtClienteNombre.Text = string.Empty;
            TxtFechaIniAnulacion.Text = string.Empty;
            TxtFechaFinAnulacion.Text = string.Empty;
            TxtUsuarioAnulacion.Text = string.Empty;
            // The lock is released only if it was off on entry. A caller that had already locked
            // counting stays locked, and the ContarRegistros call below then does nothing.
            if (borquear == false) BloquearContarRegistros = false;
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, whose handler recounts, so Filtros ends up holding the
            // values shown at that moment.
            this.Close();
        }

        private void TxtFechaIniAnulacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFinAnulacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtUsuarioAnulacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code clears the client name instead of looking the client up.
            if (TxtCodCliente.Text != string.Empty)
            {
                int codigo;
                ConsultaCliente consulta = new ConsultaCliente();
                // Text that is not an integer, such as "12a", fails TryParse, so Existe is never
                // called and the error branch runs.
                if (int.TryParse(TxtCodCliente.Text, out codigo) && consulta.Existe(codigo))
                {
                    Cliente ficha = consulta.CargarFicha(codigo);
                    TxtDesCliente.Text = ficha.NOMBRE;
                }
                else
                {
                    // Both fields are emptied and focus returns to the code field, so an unknown
                    // code cannot remain as a filter.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodCliente.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else TxtDesCliente.Text = string.Empty;
            // Runs on every path, including after an invalid code has been cleared.
            ContarRegistros();
        }

        private void TxtCodCliente_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // F3 opens the same client search as BtBuscarCliente and then recounts.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
            }
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        private void TxtClienteNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodFactura_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_FacturasAnuladas_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Rebuilds Filtros from the fields as they stand at closing, before estadoCierre marks
            // that this handler has run.
            ContarRegistros();
            estadoCierre = 1;
        }
    }
}
