/*
 * Shows personnel records in a paged, filterable grid and starts the related maintenance actions.
 * The constructor sets up the base grid: key column, sort order, export column map and the
 * Utilidades menu entries. On Load, the form creates the shared filter form and loads the first
 * page. CargarDatos, MostrarFiltro and the clear-filter button all read formFiltro.Filtros and the
 * inherited iOffset. Base_AsignarFiltros copies a column value into the filter form, and
 * Base_RecuperarFiltros copies the filter form's text boxes back into the grid's auto-filter row,
 * so the two stay in step.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Personal_Grid : Frm_Grid_MantGenerales
    {
        #region Variables
        /// <summary>
        /// Created in Frm_Personal_Grid_Load, not in the constructor, so CargarDatos and every
        /// filter method below depend on Load having run first.
        /// </summary>
        public Frm_Personal_Filtro formFiltro;
        #endregion

        #region Constructor
        public Frm_Personal_Grid()
        {
            Tag = "tPersonal";

            // The waiting form opened here stays up through InitializeComponent and setup, and is
            // closed only at the end of Frm_Personal_Grid_Load after the first data load.
            Utilidades.MostrarWaitingForm();

            //Iniciamos componentes
            InitializeComponent();

            //Iniciamos frm idioma
            Utilidades.AplicarIdiomaFormulario(this);

            // This is the same key column that Base_AbrirFicha, Base_Eliminar and CambiarCodigo
            // read from the selected row.
            this._columnaID = "COD_CONDUCTOR";

            //establecemos el offset de registros (por si estamos creando desde este form, para que no se sobreescriba)
            this.iOffset = 0;

            //ordenado por
            this.campoOrden = "NOMBRE";
            // campoOrden and dirOrden are passed to ConsultaGrid both for the page load in
            // CargarDatos and for the full export in Base_Exportar.
            this.dirOrden = "ASC";

            //relacion de columnas para exportar
            this.camposExportacion =
              "COD_CONDUCTOR:tCodigo,NIF:tNIF,TIPO:tTipo,NOMBRE:tNombre,ALIAS:tAlias,COD_CONDUCTOR_TIPO:tCodGrupo,"
              + "DESCRIPCION_TIPO:tDescGrupo,"
              + "DOMICILIO:tDomicilio,POBLACION:tPoblacion,PROVINCIA:tProvincia,COD_POSTAL:tCodPostal,COD_PAIS:tPais,"
              + "TELEFONO_1:tTelefono,TELEFONO_2:tTelefono,TELEFONO_3:tTelefono,E_MAIL:tEmail,"
              + "FECHA_NACIMIENTO:tFechaNacimiento,CLASE_PERMISO:tClasePermiso,FECHA_CADUCIDAD_PERMISO:tFechaCaducidadPermiso,"
              + "FECHA_ALTA_EMPRESA:tFechaAltaEmpresa,FECHA_BAJA_EMPRESA:tFechaBajaEmpresa,ESTADO:tEstado,FECHA_REVISION_MEDICA:tFechaRevisionMedica,NUM_SEG_SOCIAL:tNumSeguridadSocial,"
              + "NUM_CCC:tNumCCC,FECHA_FIN_CONTRATO:tFechaFinContrato,FECHA_FINPRUEBAS:tFechaFinPruebas,"
              + "FECHA_FINCAP:tFechaFinCap,FECHA_DESC_TACOGRAFO:tFechaDescargaTacografo,FECHA_CADUCIDAD_TACOGRAFO:tFechaCaducidadTacografo";

            //lista de utilidades
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);

            // The last argument names the method run for each entry: Imprimir,
            // IncidenciasYFestivos, CambiarCodigo, Faltas and ImportarNominas are public methods
            // of this form.
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "INCIDENCIAS_FESTIVOS", "tIncidenciasYFestivos", 0, "IncidenciasYFestivos");
            AnadirUtilidad("UTILIDADES", "CambioCodigo", "tCambioCodigo", 1, "CambiarCodigo");
            AnadirUtilidad("UTILIDADES", "Faltas", "tFaltas", 0, "Faltas");
            
            //Si el usuario tiene acceso a la importacion de Nominas, añadimos la opcion en utilidades
            if (new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, UsuarioMantenimiento.PERMISO.IMPORTAR_NOMINAS))
            {
                // Added only when the logged-in user has the IMPORTAR_NOMINAS permission relation,
                // so without that permission the menu has no payroll entry.
                AnadirUtilidad("UTILIDADES", "ImportarNominas", "tNominas", 0, "ImportarNominas");
            }
        }
        #endregion

        /// <summary>
        /// Ini gvConsulta
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Only these four columns are listed as filterable, although Base_AsignarFiltros also
            // handles ESTADO, EMPRESA and GRUPO.
            ColumnasFiltrables = new List<string>() { "COD_CONDUCTOR", "NOMBRE", "TIPO", "POBLACION" };

            //CONTROL DE COLUMNAS PERSONALIZABLES
            int columns = 0;
            // Each call takes the next position from columns++. COD_CONDUCTOR is 0 and
            // ES_JEFE_DE_TRAFICO is 8; IMG_DRIVER takes 9 when present, which pushes TELEFONO_1
            // from 9 to 10.
            Utilidades.AnadirColumna(gvConsulta, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), columns++, 10);
            // TIPO, ESTADO, ACTIVAR_PANEL and ES_JEFE_DE_TRAFICO are added with an extra false
            // argument; the unbound-data handler reads their values per row to choose the images
            // for IMGTIPO, IMGESTADO and IMG_DRIVER.
            Utilidades.AnadirColumna(gvConsulta, "TIPO", Utilidades.Traducir("tTipo"), columns++, 15, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGTIPO", Utilidades.Traducir("tTipo"), columns++, 30);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE", Utilidades.Traducir("tNombre"), columns++, 200);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", Utilidades.Traducir("tEstado"), columns++, 50, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMGESTADO", Utilidades.Traducir("tEstado"), columns++, 30);
            Utilidades.AnadirColumna(gvConsulta, "ALIAS", Utilidades.Traducir("tAlias"), columns++, 50);
            Utilidades.AnadirColumna(gvConsulta, "ACTIVAR_PANEL", string.Empty, columns++, 20, false);
            Utilidades.AnadirColumna(gvConsulta, "ES_JEFE_DE_TRAFICO", string.Empty, columns++, 20, false);
            // When the company lacks the VOLCANODRIVER module the IMG_DRIVER column is never
            // created, so the handler's IMG_DRIVER branch never runs.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VOLCANODRIVER, Capa_Negocio.Globals.ID_COMPANY))
                Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_DRIVER", Utilidades.Traducir("tVolcanoDriver"), columns++, 20);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_1", Utilidades.Traducir("tTelefono"), columns++, 80);
            Utilidades.AnadirColumna(gvConsulta, "TELEFONO_2", Utilidades.Traducir("tMovilEmpresa"), columns++, 80);
            Utilidades.AnadirColumna(gvConsulta, "DOMICILIO", Utilidades.Traducir("tDomicilio"), columns++, 150);
            Utilidades.AnadirColumna(gvConsulta, "COD_POSTAL", Utilidades.Traducir("tCodPostal"), columns++, 50);
            Utilidades.AnadirColumna(gvConsulta, "POBLACION", Utilidades.Traducir("tPoblacion"), columns++, 100);


            // The image columns get their cell values only through this handler.
            gvConsulta.CustomUnboundColumnData += gvConsulta_CustomUnboundColumnData;
        }

        /// <summary>
        /// Maps row codes to images from ImgColumnas by index. The first two branches match the
        /// column's Name; the third matches its FieldName.
        /// </summary>
        private void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                // The value comes from the underlying data row via ListSourceRowIndex. ESTADO "A"
                // gives image 1 and "I" gives image 2; any other value leaves the cell empty.
                object colIMGESTADO = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (colIMGESTADO.ToString() == "A")
                    e.Value = ImgColumnas.Images[1];
                else if (colIMGESTADO.ToString() == "I")
                    e.Value = ImgColumnas.Images[2];
            }
            else if (e.Column.Name == "colIMGTIPO")
            {
                object colIMGTIPO = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                // TIPO "P" gives image 4, "E" gives image 20 and "C" gives image 21; any other
                // code leaves the cell without an image.
                if (colIMGTIPO.ToString() == "P")
                    e.Value = ImgColumnas.Images[4];
                else if (colIMGTIPO.ToString() == "E")
                    e.Value = ImgColumnas.Images[20];
                else if (colIMGTIPO.ToString() == "C")
                    e.Value = ImgColumnas.Images[21];
            }
            else if (e.Column.FieldName == "IMG_DRIVER")
            {
                // Convert.ToString turns a null cell into an empty string, so a missing
                // ACTIVAR_PANEL counts as not "S" and the cell stays empty.
                string bActivarPanel = Convert.ToString(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ACTIVAR_PANEL"));
                if (bActivarPanel == "S")
                {
                    // Image 30 is set first and then replaced by the image keyed "crown_16px.png"
                    // when ES_JEFE_DE_TRAFICO is true.
                    e.Value = ImgColumnas.Images[30];
                    Boolean bEsJefeTrafico = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ES_JEFE_DE_TRAFICO"));
                    if (bEsJefeTrafico)
                        e.Value = ImgColumnas.Images["crown_16px.png"];
                }
            }
        }

        /// <summary>
        /// Alta de conductor desde grid conductor
        /// </summary>
        protected override void Base_Nuevo()
        {
            // An empty string plus no code opens the record form for a new entry. ShowDialog
            // blocks until it closes, so iUltimoIdInsertado can be read afterwards and stored in
            // _RegistroActual before Refrescar.
            Frm_Personal frm = new Frm_Personal(string.Empty);
            frm.ShowDialog();
            this._RegistroActual = frm.iUltimoIdInsertado;
            this.Refrescar();
        }

        /// <summary>
        /// Rellena el grid con los registros de conductor
        /// </summary>
        protected override void CargarDatos()
        {
            // The count and the page query use the same formFiltro.Filtros. The count goes to
            // iNumTotalRegistros, and the page holds up to iBloqueRegistros rows starting at
            // iOffset.
            try
            {
                //recuperamos el numero total
                this.iNumTotalRegistros = new ConsultaConductor().ContarConductores(formFiltro.Filtros);

                //carga actual del grid
                DataTable dt = new ConsultaConductor().ConsultaGrid(formFiltro.Filtros, campoOrden, dirOrden, iOffset, this.iBloqueRegistros);
                gridControlConsulta.DataSource = dt;
            }
            catch (Exception ex)
            {
                // DataSource is assigned last, so on any exception the grid keeps its previous
                // rows and only the error text, prefixed with sOrigenError, is kept.
                this.sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        protected override void Base_AbrirFicha()
        {
            // Acts only when exactly one row is selected; with none or several, nothing opens.
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                // The auto-filter row handle is the filter input row, not a record, so it has no
                // code to open.
                if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;
                
                // The cast needs the cell to hold a boxed int.
                int iCod_Conductor = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_CONDUCTOR");
                this._RegistroActual = iCod_Conductor;

                // Opens the existing record modally and refreshes after it closes, whether or not
                // anything was saved.
                Frm_Personal frm = new Frm_Personal(string.Empty, iCod_Conductor);
                frm.ShowDialog();
                this.Refrescar();
            }
        }

        protected override void Base_Eliminar()
        {
            if (gridConsulta.SelectedRowsCount == 1)
            {
                int[] selectedRows = gridConsulta.GetSelectedRows();
                if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;
                
                int iCod_Conductor = (int)gridConsulta.GetRowCellValue(selectedRows[0], "COD_CONDUCTOR");
                this._RegistroActual = iCod_Conductor;

                int iResult;
                Capa_Negocio.Conductor cc = new Capa_Negocio.Conductor();
                cc.COD_CONDUCTOR = iCod_Conductor;
                // Delete returning -1 shows the cannot-delete message; 1 shows the deleted message
                // and refreshes. Any other value shows nothing and leaves the grid as it is.
                iResult = cc.Delete();
                if (iResult == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iResult == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    this.Refrescar();
                }
            }
        }

        protected override void Base_Exportar()
        {
            Dictionary<string, object> lstFiltro = new Dictionary<string, object>();
            // Export ignores formFiltro and the current page: it applies only ES_PERSONAL, with
            // offset 0 and int.MaxValue rows, so it covers all personnel in campoOrden order.
            lstFiltro.Add("ES_PERSONAL", true); // para filtrar que no muestre conductores de la BBDD

            ConsultaConductor cc = new ConsultaConductor();
            DataTable dt = cc.ConsultaGrid(lstFiltro, campoOrden, dirOrden, 0, int.MaxValue, true);
            gridControlExport.DataSource = dt;
        }
        public void Imprimir()
        {
            Reports.Frm_AnotacionesImpDatatables prompt = new Reports.Frm_AnotacionesImpDatatables();
            prompt.ShowDialog();
            // Cancelling returns before the waiting form is shown, so nothing is left to close.
            if (prompt.cancelado)
                return;                                               // Cancelado
            string sNotas = (string)prompt.texto;
            Utilidades.MostrarWaitingForm();
            Reports.Impresion impresion = new Reports.Impresion();
            // Prints only the rows currently bound to the grid, which is the page loaded by
            // CargarDatos, using the shorter field list below.
            DataTable dataTable = gridControlConsulta.DataSource as DataTable;
            string stringCampos = "COD_CONDUCTOR:tCodigo,NIF:tNIF,NOMBRE:tNombre,POBLACION:tPoblacion,TELEFONO_1:tTelefono,TELEFONO_2:tTelefono";
            // The returned string is handed to Frm_Report for display once the waiting form is
            // closed.
            string file = impresion.ImpresionDataTable(dataTable, Utilidades.Traducir("tPersonal"), stringCampos, "NOMBRE", string.Empty, string.Empty, sNotas);
            Utilidades.CerrarWaitingForm();
            Reports.Frm_Report frm_report = new Reports.Frm_Report(file);
            frm_report.ShowDialog();
        }


        /// <summary>
        /// Asigna los filtros
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            if (Columna == "COD_CONDUCTOR")
            {
                // A null value clears the code box. "12" is copied in as "12", while "abc" fails
                // TryParse, raises an error alert and leaves the box unchanged.
                if (Valor == null)
                    formFiltro.TxtCodConductor.Text = string.Empty;
                else
                {
                    int codConductor;
                    if (int.TryParse(Valor.ToString(), out codConductor))
                        formFiltro.TxtCodConductor.Text = Convert.ToString(Valor);
                    else
                        Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                }

            }
            else if (Columna == "NOMBRE")
                formFiltro.TxtNombre.Text = Convert.ToString(Valor);
            else if (Columna == "TIPO")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO", Valor);
            else if (Columna == "POBLACION")
                formFiltro.TxtPoblacion.Text = Convert.ToString(Valor);
            else if (Columna == "ESTADO")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", Valor);
            else if (Columna == "EMPRESA")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "EMPRESA", Valor);
            else if (Columna == "GRUPO")
                Utilidades.AsignarFiltro(formFiltro.Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRUPO", Valor);
            // Runs after every call, including one for a column none of the branches handle.
            formFiltro.ContarRegistros();
        }

        protected override void Base_RecuperarFiltros()
        {
            // Only the three text-box filters are written back to the auto-filter row; filters
            // stored only in the dictionary are not shown there.
            int iRowHandle = GridControl.AutoFilterRowHandle;
            gvConsulta.SetRowCellValue(iRowHandle, "COD_CONDUCTOR", formFiltro.TxtCodConductor.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "NOMBRE", formFiltro.TxtNombre.Text);
            gvConsulta.SetRowCellValue(iRowHandle, "POBLACION", formFiltro.TxtPoblacion.Text);
        }

        protected override void MostrarFiltro()
        {
            formFiltro.ShowDialog();
            // Only a close state of 1 reloads from the first page; any other value leaves the grid
            // and offset untouched. CargarDatos runs before the filter row is refilled.
            if (formFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
                Base_RecuperarFiltros();
            }
        }

        private void Frm_Personal_Grid_Load(object sender, EventArgs e)
        {
            // Turns on the previous/next paging buttons, the filter buttons and the record count
            // label of the inherited panel.
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;

            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;
            panel.BtLimpiarFiltro.Click += BtLimpiarFiltro_Click;

            this.panel.LblNumRegistros.Visible = true;

            // Must come before CargarDatos, which reads formFiltro.Filtros.
            this.formFiltro = new Frm_Personal_Filtro();
            CargarDatos();
            // Closes the waiting form opened in the constructor.
            Utilidades.CerrarWaitingForm();
        }
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            // Resets to the first page and clears the filters, then reloads and writes the now
            // empty text boxes back into the auto-filter row.
            iOffset = 0;
            formFiltro.InicializarFiltros();
            formFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        public void IncidenciasYFestivos()
        {
            // MostrarPersonal is set before ShowDialog so the form opens in its personnel mode.
            MantPrincipales.Conductor.Frm_Conductor_IncidenciasYFestivos frm = new MantPrincipales.Conductor.Frm_Conductor_IncidenciasYFestivos();
            frm.MostrarPersonal = true;
            frm.ShowDialog();
        }

        public void CambiarCodigo()
        {
            int[] selectedRows = gvConsulta.GetSelectedRows();
            // Needs exactly one selected row that is not the auto-filter row.
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.AutoFilterRowHandle) return;
            
            int iCodConductor = Convert.ToInt32(gvConsulta.GetRowCellValue(selectedRows[0], "COD_CONDUCTOR"));
            // sCodConductor receives the NOMBRE cell and is passed along with the code to the
            // code-change form.
            string sCodConductor = Convert.ToString(gvConsulta.GetRowCellValue(selectedRows[0], "NOMBRE"));

            MantPrincipales.Conductor.Frm_Conductor_CambioCodigo frm = new MantPrincipales.Conductor.Frm_Conductor_CambioCodigo(iCodConductor, sCodConductor);
            frm.ShowDialog();
            if (frm.CambioRealizado)
            {
                // Only after a confirmed change is the new code read from the dialog's text box
                // and stored as the current record before refreshing.
                this._RegistroActual = Convert.ToInt32(frm.TxtNuevoCodigo.Text);
                this.Refrescar();
            }
        }

        public void ImportarNominas()
        {
            // Keeps a single payroll window per MDI parent: it activates an existing one instead
            // of opening a second.
            if (!Capa_Presentacion.Utiles.Utilidades.FormAbierto("Frm_ConductorNomina", this.MdiParent))
            {
                Modulos.MantPrincipales.Conductor.Frm_ConductorNomina frm = new Modulos.MantPrincipales.Conductor.Frm_ConductorNomina();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
                Utilidades.ActivaFormularioAbierto("Frm_ConductorNomina", this.MdiParent);
        }

        public void Faltas()
        {
            // The same single-window check as ImportarNominas. The waiting form is shown before
            // the child is built, and any exception while creating or showing it is caught and
            // ignored.
            if (!Capa_Presentacion.Utiles.Utilidades.FormAbierto("Frm_Conductor_Faltas_Grid", this.MdiParent))
            {
                try
                {
                    Utilidades.MostrarWaitingForm();
                    Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Faltas_Grid frm = new Capa_Presentacion.Modulos.MantPrincipales.Conductor.Frm_Conductor_Faltas_Grid();
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                catch (Exception) { }
            }
            else
            {
                Utilidades.ActivaFormularioAbierto("Frm_Conductor_Faltas_Grid", this.MdiParent);
            }
        }
    }
}
