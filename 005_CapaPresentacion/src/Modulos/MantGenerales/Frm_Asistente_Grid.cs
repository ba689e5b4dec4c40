/*
 * Lists assistants in a paged grid built on Frm_Grid_MantGenerales, filling in the base form's
 * hooks for columns, new, open, delete, export and filtering. Filter values live in a
 * Frm_Asistente_Filtro created on Load. CargarDatos combines those filters with the base sort
 * field, direction, offset and block size to count matching rows and fetch one page. Edits happen
 * in the modal Frm_Asistente dialog; afterwards _RegistroActual holds the affected code and
 * Refrescar reloads the grid. Utility entries are registered under the names of the public
 * Imprimir, Servicios and DiasTrabajados methods, plus ExportarDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Capa_Presentacion.Base;

using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Asistente_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Assigned in Frm_Asistente_Grid_Load_1. CargarDatos, MostrarFiltro and the filter-sync
        /// methods read it without a null check, so they rely on Load having run first.
        /// </summary>
        public Frm_Asistente_Filtro FrmFiltro;

        public Frm_Asistente_Grid()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);

            /***************** Filtros ***********************/
            sOrigenError = this.GetType().ToString();

            // COD_ASISTENTE is the key column, and the grid starts sorted by NOMBRE in ascending
            // order.
            _columnaID = "COD_ASISTENTE";
            campoOrden = "NOMBRE";
            dirOrden = "ASC";

            // NOMBRE, the initial campoOrden, is one of the six names added here.
            camposOrden.Add("COD_ASISTENTE");
            camposOrden.Add("NOMBRE");
            camposOrden.Add("DOMICILIO");
            camposOrden.Add("POBLACION");
            camposOrden.Add("PROVINCIA");
            camposOrden.Add("COD_POSTAL");

            // Only code and name are filterable; Base_RecuperarFiltros writes back exactly these
            // two columns.
            ColumnasFiltrables = new List<string>() { "COD_ASISTENTE", "NOMBRE" };
            // Comma-separated COLUMN:translationKey pairs. TELEFONO_1 and TELEFONO_2 share the
            // tTelefono label. Servicios swaps this string temporarily during its export.
            camposExportacion = "COD_ASISTENTE:tCodigo,NIF:tNIF,NOMBRE:tNombre,DOMICILIO:tDomicilio,POBLACION:tPoblacion,PROVINCIA:tProvincia" +
                                ",COD_POSTAL:tCodPostal,FECHA_NACIMIENTO:tFechaNacimiento,TELEFONO_1:tTelefono,TELEFONO_2:tTelefono," +
                                "E_MAIL:tEmail,ESTADO:tEstado,NUM_SEGURIDAD_SOCIAL:tNumSeguridadSocial,FECHA_ALTA_EMPRESA:tFechaAltaEmpresa," +
                                "FECHA_BAJA_EMPRESA:tFechaBajaEmpresa,FECHA_REVISION_MEDICA:tFechaRevisionMedica,FECHA_FIN_CONTRATO:tFechaFinContrato," +
                                "FECHA_FINPRUEBAS:tFechaFinPruebas";

            // Each utility sits in the UTILIDADES group, and its last argument is the name of the
            // action to run.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "Servicios", "tServicios", 0, "Servicios");
            AnadirUtilidad("UTILIDADES", "DiasTrabajados", "tDiasTrabajados", 0, "DiasTrabajados");
            
            // F3 opens the same filter dialog as the panel's filter button.
            this.KeyDown += new KeyEventHandler(Frm_Asistente_Grid_KeyDown);
        }

        private void Frm_Asistente_Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }
  

        #region Metodos_Abstractos

        /***************************************************+
         * Declaracion de los métodos abstractos definidos en Frm_Grid_MantGeneral
         * ************************************************/

        //Asignación de columnas al Grid
        protected override void Base_Inicializar_gvConsulta()
        {
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_ASISTENTE", Utiles.Utilidades.Traducir("tCodigo"), 0, 2);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utiles.Utilidades.Traducir("tNombre"), 2, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utiles.Utilidades.Traducir("tDomicilio"), 3, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utiles.Utilidades.Traducir("tPoblacion"), 4, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "PROVINCIA", Utiles.Utilidades.Traducir("tProvincia"), 5, 143);
            Utiles.Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utiles.Utilidades.Traducir("tCodPostal"), 6, 143);
        }
        protected override void Base_Nuevo()
        {
            // A blank dialog creates a record. Its iUltimoIdInsertado becomes the current record
            // before the grid refreshes.
            Frm_Asistente FrmAsistente = new Frm_Asistente();

            FrmAsistente.ShowDialog();

            _RegistroActual = FrmAsistente.iUltimoIdInsertado;

            this.Refrescar();
        }
        protected override void Base_Eliminar()
        {
            // Acts only when exactly one row is selected; with no selection or several rows,
            // nothing happens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int iReturn;

                int[] indexRows = gridConsulta.GetSelectedRows();

                // The cast assumes the cell holds a boxed int.
                int iCodAsistente = (int)gridConsulta.GetRowCellValue(indexRows[0], "COD_ASISTENTE");

                _RegistroActual = iCodAsistente;

                Capa_Negocio.Asistente Asistente = new Capa_Negocio.Asistente();

                Asistente.COD_ASISTENTE = iCodAsistente;

                iReturn = Asistente.Delete();

                // Delete returns -1 for a record that cannot be removed and 1 on success. Any
                // other value shows no message and skips the refresh.
                if (iReturn == (-1))
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iReturn == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] indexRows = gridConsulta.GetSelectedRows();

                // The selected handle can be the auto-filter row, which has no record to open.
                if (indexRows[0] == GridControl.AutoFilterRowHandle)
                    return;

                int iCodAsistente = (int)gridConsulta.GetRowCellValue(indexRows[0], "COD_ASISTENTE");

                _RegistroActual = iCodAsistente;

                // The dialog is modal, and the grid refreshes after it closes whether or not
                // anything changed.
                Frm_Asistente FrmAsistente = new Frm_Asistente(iCodAsistente);

                FrmAsistente.ShowDialog();

                this.Refrescar();
            }
        }
        protected override void Base_Exportar()
        {
            // Unlike CargarDatos, this passes no filters, sort or paging, so the export source is
            // the parameterless ConsultaGrid result.
            ConsultaAsistente Consulta = new ConsultaAsistente();

            gridControlExport.DataSource = Consulta.ConsultaGrid();
        }
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            // Text typed in the grid's filter row is mirrored into the filter form's controls.
            int rowIndex = GridControl.AutoFilterRowHandle;

            int Entero;
            string sCadena = Convert.ToString(Valor);

            if (Columna == "COD_ASISTENTE")
            {
                // Empty or integer text is copied, so "" and "12" pass through. Text such as "abc"
                // raises an error alert and clears the cell.
                if (sCadena.Length == 0 || int.TryParse(sCadena, out Entero))
                {
                    FrmFiltro.TxtCodCliente.Text = sCadena;
                }
                else if (sCadena.Length > 0)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", UserControls.Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(rowIndex, "COD_ASISTENTE", string.Empty);
                }
            }
            else if (Columna == "NOMBRE")
                FrmFiltro.TxtNombre.Text = sCadena;
            else if (Columna == "ESTADO")
            {
                // The state text is lower-cased before it is matched against the combo item
                // descriptions.
                string item = sCadena.ToLower();

                Utiles.Utilidades.SeleccionarItemComboPorDescripcion(FrmFiltro.CboEstado, item);
            }


            // Runs after every call, including calls for columns not handled above.
            FrmFiltro.ContarRegistros();

        }
        protected override void Base_RecuperarFiltros()
        {
            int rowIndex = GridControl.AutoFilterRowHandle;

            // Copies the filter form back into the filter row so the grid shows the active code
            // and name filters; the state filter is not written back.
            gvConsulta.SetRowCellValue(rowIndex, "COD_ASISTENTE", FrmFiltro.TxtCodCliente.Text);
            gvConsulta.SetRowCellValue(rowIndex, "NOMBRE", FrmFiltro.TxtNombre.Text);
        }
        protected override void MostrarFiltro()
        {
            // Only a close state of 1 resets to the first page, reloads and resyncs the filter
            // row; any other state leaves the grid unchanged.
            FrmFiltro.ShowDialog();

            if (FrmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }
        protected override void CargarDatos()
        {
            // Without the ASISTENTE permission for the logged user, nothing is loaded and the
            // current data source stays.
            if (!(new ConsultaUsuarioMantenimiento()).ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.ASISTENTE))
                return;

            try
            {
                ConsultaAsistente Consulta = new ConsultaAsistente();

                // The count and the page use the same filters. iNumTotalRegistros is the total
                // across all pages, while the grid receives at most iBloqueRegistros rows starting
                // at iOffset.
                iNumTotalRegistros = Consulta.ContarAsistentes(FrmFiltro.Filtros);

                gridControlConsulta.DataSource = Consulta.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros, false);
            }
            catch (Exception e)
            {
                // The exception is not rethrown. Its message is stored after the type name held in
                // sOrigenError.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }

        #endregion

        #region Eventos

        private void Frm_Asistente_Grid_Load_1(object sender, EventArgs e)
        {
            // Load attaches the clear-filter handler, so each Load adds one subscription.
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click +=new EventHandler(BtLimpiarFiltro_Click);
            panel.LblNumRegistros.Visible = true;

            // Must exist before CargarDatos, which reads FrmFiltro.Filtros.
            FrmFiltro = new Frm_Asistente_Filtro();

            CargarDatos();

            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Returns to the first page before the reset filters are counted and reloaded.
            this.iOffset = 0;

            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();

            CargarDatos();
            Base_RecuperarFiltros();
        }

        #endregion

        #region Reports
        
        public void Imprimir()
        {
            // Cancelling the notes dialog aborts printing before any query runs.
            Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
            frm.ShowDialog();
            if (frm.cancelado) return;

            string sAnotaciones = frm.texto;

            Utiles.Utilidades.MostrarWaitingForm();

            Reports.Impresion Imprimir = new Reports.Impresion();

            ConsultaAsistente Consulta = new ConsultaAsistente();

            // The report covers the parameterless ConsultaGrid result, not the filtered page on
            // screen.
            DataTable dtResultado = Consulta.ConsultaGrid();

            string sCodigosColumnas = "COD_ASISTENTE:tCodigo,NOMBRE:tNombre,DOMICILIO:tDomicilio,POBLACION:tPoblacion,PROVINCIA:tProvincia,COD_POSTAL:tCodPostal,TELEFONO_1:tTelefono,NUM_SEGURIDAD_SOCIAL:tNumSeguridadSocial";

            string sFichero = Imprimir.ImpresionDataTable(dtResultado, Utiles.Utilidades.Traducir("tListadoDeAsistentes"), sCodigosColumnas, "NOMBRE", "", "", sAnotaciones);

            // The waiting form covers only the query and file generation. Frm_Report then opens
            // the returned file.
            Utiles.Utilidades.CerrarWaitingForm();

            Reports.Frm_Report FrmReport = new Reports.Frm_Report(sFichero);

            FrmReport.ShowDialog();
        }

        public void Servicios()
        {
            // The dialog's dates and code are read however it was closed, and the services query
            // runs before Aceptar or Exportar is checked.
            Frm_Asistente_Servicios Fecha = new Frm_Asistente_Servicios();

            Fecha.ShowDialog();

            DateTime FechaIni = Fecha.TxtFechaIni.DateTime;
            DateTime FechaFin = Fecha.TxtFechaFin.DateTime;
            // -1 is passed when the code box is empty. Non-numeric text makes Convert.ToInt32
            // throw.
            int iCodAsistente = -1;

            if (Fecha.TxtCodAsistente1.Text.Length > 0)
                iCodAsistente = Convert.ToInt32(Fecha.TxtCodAsistente1.Text);

            string sCamposExportacion = "TIPO:tTipo,COD_SERV:tCodigo,FECHA_SALIDA:tFechaSalida,HORA_PRESENTACION:tPresentacion,HORA_LLEGADA:tLlegada,DESCRIPCION:tDescripcion,NOMBRE_CLIENTE:tCliente,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,COD_CONDUCTOR_1:tConductor,NOMBRE_CONDUCTOR:tConductor,NOMBRE_ASISTENTE:tAsistente";

            ConsultaAsistente Consulta = new ConsultaAsistente();

            DataTable dtServicios = Consulta.ConsultaServiciosPorAsistente(FechaIni, FechaFin, iCodAsistente);

            #region *** Traducción campo tipo ****
            // Edits the table in place before printing or exporting. A row with TIPO REITERACION
            // becomes the translated tRuta label and takes COD_SERV from COD_SERV_RUTA; every
            // other row becomes tDiscrecional.
            foreach (DataRow row in dtServicios.Rows)
            {
                if (Convert.ToString(row["TIPO"]) == "REITERACION")
                {
                    row["TIPO"] = Utiles.Utilidades.Traducir("tRuta");
                    row["COD_SERV"] = row["COD_SERV_RUTA"];
                }
                else
                {
                    row["TIPO"] = Utiles.Utilidades.Traducir("tDiscrecional");
                }
            }
            #endregion

            if (Fecha.Aceptar)
            {
                Reports.Frm_AnotacionesImpDatatables frm = new Reports.Frm_AnotacionesImpDatatables();
                frm.ShowDialog();
                if (frm.cancelado) return;

                string sAnotaciones = frm.texto;

                Utiles.Utilidades.MostrarWaitingForm();

                Reports.Impresion Imprimir = new Reports.Impresion();

                string sFichero = Imprimir.ImpresionDataTable(dtServicios, Utiles.Utilidades.Traducir("tServicios"), sCamposExportacion, "", "NOMBRE_ASISTENTE", "(C)TIPO", sAnotaciones);

                Utiles.Utilidades.CerrarWaitingForm();

                Reports.Frm_Report FrmReport = new Reports.Frm_Report(sFichero);

                FrmReport.ShowDialog();
            }
            else if (Fecha.Exportar)
            {
                // Frm_Exportar uses the service column list while its dialog is open. The previous
                // list is restored afterwards so the grid's own export keeps its columns.
                string sCampos = camposExportacion;
                camposExportacion = sCamposExportacion;
                gridControlExport.DataSource = dtServicios;

                Comunes.Frm_Exportar FrmExportar2 = new Capa_Presentacion.Comunes.Frm_Exportar(gridControlExport, this.Text);

                FrmExportar2.ShowDialog();

                camposExportacion = sCampos;
            }
        }

        public void DiasTrabajados()
        {
            // Only opens the days-worked dialog modally; the grid is not refreshed afterwards.
            Frm_AsistenteDiasTrabajados FrmDiasTrabajados = new Frm_AsistenteDiasTrabajados();

            FrmDiasTrabajados.ShowDialog();
        }

        #endregion
    }
}
