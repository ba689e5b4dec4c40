/*
 * Read-only grid of the calendar change log for the active company, newest entries first. The
 * constructor defines the columns and turns on the filter row. The data is queried once on Load,
 * with the company id from Globals as a parameter.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Comunes
{
    /// <summary>
    /// Visor del registro de cambios de los calendarios (LOG_CALENDARIO de la compañía), del más
    /// reciente al más antiguo.
    /// </summary>
    public class Frm_Calendario_Log : XtraForm
    {
        private readonly GridControl GridLog;
        private readonly GridView gvLog;

        public Frm_Calendario_Log()
        {
            Text = Utilidades.Traducir("tLogCalendario");
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterParent;
            GridLog = new GridControl { Dock = DockStyle.Fill };
            gvLog = new GridView(GridLog);
            GridLog.MainView = gvLog;
            Controls.Add(GridLog);

            // The counter gives each column the next display position, in the order the columns
            // are written.
            int i = 0;
            Utilidades.AnadirColumnaEntero(gvLog, "ID_LOG", Utilidades.Traducir("tCodigo"), i++, 60);
            Utilidades.AnadirColumnaFechaYHoraCompleta(gvLog, "FECHA_HORA", Utilidades.Traducir("tFecha"), i++, 130);
            Utilidades.AnadirColumna(gvLog, "TIPO", Utilidades.Traducir("tTipo"), i++, 70);
            Utilidades.AnadirColumna(gvLog, "NOMBRE_USUARIO", Utilidades.Traducir("tUsuario"), i++, 120);
            Utilidades.AnadirColumna(gvLog, "MENSAJE", Utilidades.Traducir("tMensaje"), i++, 500);
            Utilidades.SetContainsFilter(gvLog);
            gvLog.OptionsView.ShowAutoFilterRow = true;
            Load += Frm_Calendario_Log_Load;
        }

        private void Frm_Calendario_Log_Load(object sender, EventArgs e)
        {
            ListaParamsProc parametros = new ListaParamsProc();
            // The company id is passed as a typed Int parameter instead of being built into the
            // SQL text.
            parametros.Add("ID_COMPANY", SqlDbType.Int, Globals.ID_COMPANY);
            // Rows are ordered by ID_LOG descending, so the highest ids appear at the top.
            GridLog.DataSource = InterfaceSQL.EjecutarConsultaSQL("SELECT ID_LOG, FECHA_HORA, TIPO, MENSAJE, COD_USUARIO, NOMBRE_USUARIO FROM LOG_CALENDARIO WHERE ID_COMPANY = @ID_COMPANY ORDER BY ID_LOG DESC", parametros);
        }
    }
}
