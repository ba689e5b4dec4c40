/*
 * Shows driver notification tokens in a grid where the user can export them, delete one, or open a
 * dialog to send a notification to the selected row. The constructor sets up export and registers
 * the Load and Shown handlers. Load adjusts the panel buttons, and Shown runs CargarDatos, which
 * swaps in a send button on its first run and then binds the query result. COD_CONDUCTOR and
 * COD_TOKEN_NOTIFICACION hold the key of the selected row and are shared by the send and delete
 * actions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Data;
using Capa_Presentacion.Base;
using System.Resources;
using Capa_Presentacion.Properties;

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_ConductorToken_Grid : Frm_Grid_MantGenerales
    {
        // Atributos
        private int COD_CONDUCTOR;
        /// <summary>
        /// Set from the selected row before each send or delete, so their value only means
        /// something during that action.
        /// </summary>
        private int COD_TOKEN_NOTIFICACION;
        private bool cargaInicial = true; // Para que cargue algo nada más abrir. Una vez cargado ya no más.
        
        // Constructor
        public Frm_ConductorToken_Grid()
        {
            InitializeComponent();
            // Idiomas
            Utilidades.AplicarIdiomaFormulario(this);

            // Posibilidad de exportar
            camposExportacion = "COD_CONDUCTOR:tCodConductor" + "," +
                                "CONDUCTOR:tConductor" + "," +
                                "COD_TOKEN_NOTIFICACION:tCodTokenNotificacion" + "," +
                                "FECHA_HORA_REGISTRO:tFechaHoraRegistro" + "," +
                                "ORIGEN:tOrigen" + "," +
                                "TOKEN:tToken";
            // The export field list above pairs each column field with its translation key as
            // FIELD:key, separated by commas; this registers the Export entry under a UTILIDADES
            // group.
            AnadirGrupo("UTILIDADES", "tUtilidades");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");

            // Data loads on Shown, which fires after the form is first displayed, while Load only
            // sets which panel buttons appear.
            this.Shown += new System.EventHandler(Frm_FirebaseToken_Grid_Shown);
            this.Load += new System.EventHandler(Frm_FirebaseToken_Grid_Load);
        }

        // Métodos

        // Carga de datos
        private void Frm_FirebaseToken_Grid_Shown(object sender, System.EventArgs e)
        {
            CargarDatos();
        }

        // Carga del formulario
        private void Frm_FirebaseToken_Grid_Load(object sender, EventArgs e)
        {
            // Only reload, paging and the record count stay visible; create, info and both filter
            // buttons are hidden.
            panel.BtCrear.Visible = false;
            panel.BtInfo.Visible = false;
            panel.BtRecargar.Visible = true;
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = false;
            panel.BtLimpiarFiltro.Visible = false;
            panel.LblNumRegistros.Visible = true;
        }

        // Columnas del grid
        protected override void Base_Inicializar_gvConsulta()
        {
            // The post-increment gives the columns positions 0 to 5 in the order written, so
            // reordering these lines reorders the grid.
            int ordenColumnas = 0;
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodConductor"), ordenColumnas++, 20);
            Utilidades.AnadirColumna(gvConsulta, "CONDUCTOR", Utilidades.Traducir("tConductor"), ordenColumnas++, 50);
            Utilidades.AnadirColumna(gvConsulta, "COD_TOKEN_NOTIFICACION", Utilidades.Traducir("tCodTokenNotificacion"), ordenColumnas++, 20);
            Utilidades.AnadirColumnaFechaYHora(gvConsulta, "FECHA_HORA_REGISTRO", Utilidades.Traducir("tFechaHoraRegistro"), ordenColumnas++, 50);
            Utilidades.AnadirColumna(gvConsulta, "ORIGEN", Utilidades.Traducir("tOrigen"), ordenColumnas++, 50);
            Utilidades.AnadirColumna(gvConsulta, "TOKEN", Utilidades.Traducir("tToken"), ordenColumnas++, 100);
        }

        // Carga de datos
        protected override void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            // The column swap must run once: a second run would look up a BTN_ABRIR column already
            // removed and add BTN_ENVIAR and its Click handler again.
            if (cargaInicial)
            {
                gvConsulta.Columns.Remove(gvConsulta.Columns.ColumnByFieldName("BTN_ABRIR"));
                Utilidades.AnadirColumnaBoton(gridControlConsulta, gvConsulta, "BTN_ENVIAR", " ", 98, 20, ImgColumnas.Images["email_send_16px.png"]); 
                gridControlConsulta.RepositoryItems["BTN_ENVIAR"].Click += new System.EventHandler(Btn_Enviar);
                gvConsulta.Columns["BTN_ENVIAR"].OptionsColumn.AllowEdit = true;
                gvConsulta.Columns["BTN_ENVIAR"].Fixed = FixedStyle.Right;
                cargaInicial = false;
            }

            // Each call runs the query afresh; the row count is stored in iNumTotalRegistros,
            // which feeds the record count.
            ConsultaConductorTokenNotificacion cd = new ConsultaConductorTokenNotificacion();
            DataTable tabla = new DataTable();
            tabla = cd.ConsultaGrid();
            gridControl.DataSource = tabla;
            iNumTotalRegistros = tabla.Rows.Count; 
            Utilidades.CerrarWaitingForm();
            Utilidades.CerrarWaitingForm();
        }

        // Abrir el formulario de enviar notificaciones
        protected void AbrirEnviarNotificacion()
        {
            // Acts only when exactly one row is selected; with none or several, nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] codigos = gridConsulta.GetSelectedRows();
                if (codigos[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    return;

                // The key pair is passed to the dialog and read back from it after it closes.
                COD_CONDUCTOR = Convert.ToInt32(gvConsulta.GetRowCellValue(codigos[0], "COD_CONDUCTOR"));
                COD_TOKEN_NOTIFICACION = Convert.ToInt32(gvConsulta.GetRowCellValue(codigos[0], "COD_TOKEN_NOTIFICACION"));

                Frm_ConductorToken_Enviar f = new Frm_ConductorToken_Enviar(COD_CONDUCTOR, COD_TOKEN_NOTIFICACION);
                f.ShowDialog();
                COD_CONDUCTOR = f.COD_CONDUCTOR;
                COD_TOKEN_NOTIFICACION = f.COD_TOKEN_NOTIFICACION;

                // After reloading, the old row handle is focused again, so focus follows the
                // position rather than the record: if row 3 was selected, whatever row is third
                // after the reload gets focus.
                CargarDatos();
                // Seleccionamos el que ya estaba seleccionado o su correspondiente (Por si se ha cambiado el nombre)
                gvConsulta.FocusedRowHandle = (codigos[0]);
                gvConsulta.Focus();
            }
        }

        // Eliminar. Se sobreescribe el de la base
        protected override void Base_Eliminar()
        {
            // Deletes only with exactly one row selected; a result of -1 shows the cannot-delete
            // message, 1 shows the deleted message and refreshes, and any other value shows
            // nothing.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] codigos = gridConsulta.GetSelectedRows();
                COD_CONDUCTOR = Convert.ToInt32(gvConsulta.GetRowCellValue(codigos[0], "COD_CONDUCTOR"));
                COD_TOKEN_NOTIFICACION = Convert.ToInt32(gvConsulta.GetRowCellValue(codigos[0], "COD_TOKEN_NOTIFICACION"));

                ConductorTokenNotificacion cd = new ConductorTokenNotificacion();
                cd.COD_CONDUCTOR = COD_CONDUCTOR;
                cd.COD_TOKEN_NOTIFICACION = COD_TOKEN_NOTIFICACION;

                int resultado = cd.Delete();
                if (resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }

        // Exportar
        protected override void Base_Exportar()
        {
            // Export runs its own query and binds it to the separate export grid, not to the one
            // on screen.
            ConsultaConductorTokenNotificacion consulta = new ConsultaConductorTokenNotificacion();
            DataTable tabla = consulta.ConsultaGrid();
            gridControlExport.DataSource = tabla;
        }

        // Método a ejecutar de ficha. Lo sobreescribimos
        protected override void Base_AbrirFicha()
        {
            // Opening a record from the base form leads to the send dialog, the same action as the
            // row button below.
            AbrirEnviarNotificacion();
        }

        // Abrir al pulsar sobre el botón de enviar
        private void Btn_Enviar(Object sender, EventArgs e)
        {
            AbrirEnviarNotificacion();
        }
    }
}
