/*
 * A filter dialog for cancelled invoice collections. It writes the collection date range,
 * cancellation date range, cancelling user, invoice code and amount range into the shared Filtros
 * dictionary, and shows how many records match. The count is refreshed on load, whenever an input
 * loses focus, after clearing, and on closing. BtMostrar only closes the form, so the closing
 * handler leaves Filtros matching the fields and sets estadoCierre.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_FacturaCobroAnulado_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        //Filtros
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// The closing handler sets this to 1 however the form is closed, whether through BtMostrar
        /// or the window's close box.
        /// </summary>
        public int estadoCierre = 0; //0 abierto, 1 cerrado (x)
        /// <summary>
        /// While true, ContarRegistros returns at once, so Filtros also keeps its earlier values
        /// and the count label stays as it was.
        /// </summary>
        public bool BloquearContarRegistros = false; //Indica si no se debe ejecutar el contar registros

        #endregion

        #region Constructores

        public Frm_FacturaCobroAnulado_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIniAnulacion);
            Utilidades.AplicarMascaraFecha(TxtFechaFinAnulacion);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraImporte(TxtImporteMin);
            Utilidades.AplicarMascaraImporte(TxtImporteMax);
        }

        #endregion

        #region Métodos Form

        private void Frm_FacturaCobroAnulado_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Refreshes every key in Filtros from the current fields and then shows the backend count.
        /// Amounts are passed as EditValue, while the user and invoice code are passed as Text.
        /// </summary>
        public void ContarRegistros()      
        {
            if (BloquearContarRegistros)
                return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_BORRADO_INI", TxtFechaIniAnulacion.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_BORRADO_FIN", TxtFechaFinAnulacion.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_USUARIO_BORRADO", TxtUsuarioAnulacion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FACTURA", TxtCodFactura.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "IMPORTE_MIN", TxtImporteMin.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "IMPORTE_MAX", TxtImporteMax.EditValue);
            
            lbNumRegistros.Text = Convert.ToString(new ConsultaFacturaCabeceraCobroBorrado().Contar(Filtros));
        }

        public void LimpiarRegistros() 
        {
            // Keeps the caller's earlier lock. The lock is lifted afterwards only if this method
            // set it, so when an outer lock is active the closing ContarRegistros call does
            // nothing.
            bool bloqueoPrevio = BloquearContarRegistros;
            BloquearContarRegistros = true;

           
            TxtFechaIniAnulacion.Text = string.Empty;
            TxtFechaFinAnulacion.Text = string.Empty;
            TxtUsuarioAnulacion.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtImporteMin.Text = string.Empty;
            TxtImporteMax.Text = string.Empty;
            TxtCodFactura.Text = string.Empty;
           
            if (!bloqueoPrevio)
                BloquearContarRegistros = false;

            ContarRegistros();
        }
        #endregion
        
        #region Métodos Eventos (botones, textbox, etc)

        /// <summary>
        /// Recounts first so that Filtros holds the final field values before the form is marked
        /// closed.
        /// </summary>
        private void Frm_FacturaCobroAnulado_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            estadoCierre = 1;
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which refreshes Filtros.
            Close();
        }

        #endregion

        /// <summary>
        /// One shared Leave handler for all eight inputs, each of which triggers a recount.
        /// </summary>
        private void TxtCampo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
