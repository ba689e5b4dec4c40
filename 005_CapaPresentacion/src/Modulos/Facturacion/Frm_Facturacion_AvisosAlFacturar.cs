/*
 * Shows the caller's DataTable of services and their billing notices in a read-only grid, and lets
 * the user close, print or export it. The constructor adds the grid columns before binding the
 * table. Printing first asks for extra text, then builds a PDF from the bound table and opens it
 * in a report viewer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors.Repository;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Reports;


namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Facturacion_AvisosAlFacturar : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Caller's table, kept as given; the grid binds to it and printing reads it back through
        /// the grid's DataSource.
        /// </summary>
        DataTable Servicios;

        public Frm_Facturacion_AvisosAlFacturar(DataTable Servicios)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.Servicios = Servicios; 

            // Field names here must match the columns of the passed table for the cells to show
            // values.
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 10, 70);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 20, 70);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 30, 70);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 40, 100);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 50, 100);
            Utilidades.AnadirColumna(gvServicios, "AVISO_AL_FACTURAR", Utilidades.Traducir("tAvisoAlFacturar"), 60, 200);
            GridServicios.DataSource = this.Servicios;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            string TextoImprimir = string.Empty;
            Frm_AnotacionesImpDatatables AnaImp = new Frm_AnotacionesImpDatatables();
            AnaImp.ShowDialog();
            // A cancelled text dialog ends printing before the waiting form or any PDF is made.
            if (AnaImp.cancelado) return; // Si se cancela, salimos
            TextoImprimir = AnaImp.texto; //Si no, recogemos el string devuelto

            Utilidades.MostrarWaitingForm();
            
            Impresion imp = new Impresion();

            DataTable dt = GridServicios.DataSource as DataTable;
            // Comma-separated field:translation-key pairs, naming the same six fields as the grid
            // columns.
            string CamposDt = "COD_SERV_DISCRE:tCodigo,HORA_SALIDA:tHoraSalida,FECHA_SALIDA:tFechaSalida,DESCRIPCION:tDescripcion,NOMBRE:tCliente,AVISO_AL_FACTURAR:tAvisoAlFacturar";
            // Prints the whole bound table ordered by departure date, then time, not the rows and
            // order shown in the grid view.
            string rutaPDF = imp.ImpresionDataTable(dt, Utilidades.Traducir("tAvisoAlFacturar"), CamposDt, "FECHA_SALIDA ASC, HORA_SALIDA ASC", "", "",TextoImprimir);
                         
            Utilidades.CerrarWaitingForm();

            Frm_Report Rpt = new Frm_Report(rutaPDF);
            Rpt.ShowDialog();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Hands the grid itself and this form's caption to the shared export dialog.
            Capa_Presentacion.Comunes.Frm_Exportar Exportar = new Capa_Presentacion.Comunes.Frm_Exportar(GridServicios, Text);
            Exportar.ShowDialog();
        }
    }
}
