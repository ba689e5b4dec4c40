/*
 * Shows a read-only grid of one client's discretionary services, limited to the active invoice
 * series, and lets the user pick one by double-clicking. The constructor defines the columns, the
 * Load handler fills the grid, and the double-click handler copies the chosen row's code and
 * series into the public fields and closes the form. The caller reads CodServDiscre and SerieFact
 * after the form closes; if no valid row was picked they keep -1 and an empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    //********************************************************************
    public partial class Frm_Encuesta_Resultado_BuscarServicio : DevExpress.XtraEditors.XtraForm
    {
        private int CodCliente;

        /// <summary>
        /// A value of -1 means no row was picked before the form closed.
        /// </summary>
        public int CodServDiscre = -1;
        public string SerieFact = string.Empty;

        //*********************************************************
        public Frm_Encuesta_Resultado_BuscarServicio(int CodCliente)
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            
            this.CodCliente = CodCliente;

            // Ocultamos columnas
            Utilidades.AnadirColumna(gvServicios, "COUNT_INCIDENCIAS", "", 17, 1, false);
            Utilidades.AnadirColumna(gvServicios, "ESTADO", "", 18, 1, false);
            Utilidades.AnadirColumna(gvServicios, "AVISO_SERVICIO", "", 19, 1, false);
            Utilidades.AnadirColumna(gvServicios, "SERVICIO_INTERNO", "", 20, 1, false);

            // Uses the same trailing arguments as the hidden columns above; the double-click
            // handler still reads this field from the chosen row.
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", Utilidades.Traducir("tCodigo"), 5, 1, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 4, 45);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 4, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 5, 50);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 8, 50); 
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 11, 450, true, false);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 12, 75);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), 20, 150, true, false);
        }

        //***********************************************
        private void Frm_Encuesta_Resultado_BuscarServicio_Load(object sender, EventArgs e)
        {
            Dictionary<string, object> parametros = new Dictionary<string, object>();
            parametros.Add("CodCliente", CodCliente);
            // Besides the client, the query is limited to the invoice series that is active
            // globally when the form loads.
            parametros.Add("SerieFact", Globals.SerieFact_Activa);
            DataTable dt = new ConsultaServicioDiscrecional().CargarGrid(parametros);
            GridServicios.DataSource = dt;
        }

        //***********************************************
        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            int[] seleccionadas = gvServicios.GetSelectedRows();
            // Exactly one selected row is required; with none or several selected, the
            // double-click does nothing and the form stays open.
            if (seleccionadas.Length != 1)
                return;
            // The auto-filter row has a special handle and carries no service data, so a
            // double-click on it is ignored.
            if (seleccionadas[0] == GridControl.AutoFilterRowHandle)
                return;
            CodServDiscre = Convert.ToInt32(gvServicios.GetRowCellValue(seleccionadas[0], "COD_SERV_DISCRE"));
            SerieFact = Convert.ToString(gvServicios.GetRowCellValue(seleccionadas[0], "SERIE_FACT"));
            this.Close();
        }
    }

}
