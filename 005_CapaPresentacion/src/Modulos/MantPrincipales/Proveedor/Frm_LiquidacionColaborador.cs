/*
 * Drives a collaborator settlement screen. The user picks a collaborator code and a date range;
 * the form then runs an amount procedure inside a transaction, loads the matching services into
 * the main grid, and fills the count and sum labels from a separate totals query. Each row is a
 * "DISCRE" or "REITERACION" service, identified by the TIPO, COD_SERV and SERIE_FACT triple.
 * Opening or editing a row goes through a modal dialog followed by BotonConsultar, which
 * re-queries the grid and then focuses the row whose triple matches again. Reports and exports
 * build their own DataTables with derived BENEFICIO and POR_BENEFICIO columns. They use either the
 * rows already bound to the grid or a fresh query for all collaborators, and the export version
 * feeds the invisible export grid. The bottom action buttons are enabled only while the main view
 * has rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public partial class Frm_LiquidacionColaborador : DevExpress.XtraEditors.XtraForm
    {

        #region Variables Globales

        /// <summary>
        /// Table returned by the last successful query. It receives its COD_ values and is then
        /// bound as the grid's DataSource, so code that reads GridFacturacionColaborador.DataSource
        /// later sees this same object.
        /// </summary>
        public DataTable DtServicios;
        /// <summary>
        /// Comma-separated "FIELD:titleKey" pairs. ExportarTodosColaboradoresClick splits them to
        /// build the export grid's columns, so each FIELD must match a column name of the export
        /// table built there.
        /// </summary>
        public string camposExportacion;
        /// <summary>
        /// Collaborator code of the last query that got past ObtenerImportes, or 0 when that query
        /// had no code. FacturacionColaboradores uses this stored value, not the current text of
        /// the code box.
        /// </summary>
        private int CodColaboradorConsultado;

        #endregion

        #region Inicialización de la pantalla

        public Frm_LiquidacionColaborador()
        {
            // Must run first, because every call below acts on controls that InitializeComponent
            // creates.
            InitializeComponent();

            // Translation and focus styling run after all controls exist, so they can reach the
            // whole control tree.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The code box gets a numeric mask with 20 as its argument. The Convert.ToInt32 calls
            // on its text elsewhere in this form depend on that text being digits.
            Utilidades.AplicarMascaraNumerico(TxtCodColaborador, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaSalida);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegada);

            // The description box is locked. It is filled by TxtCodColaborador_Leave and handed to
            // Utilidades.FormBuscar together with the code box.
            Utilidades.BloquearTxt(TxtDesColaborador);                                  

            // Campos exportación
            camposExportacion =
                "COD_PROVEEDOR:tProveedor," +
                "PROVEEDOR:tProveedor," +
                "FECHA:tFecha," +
                "TIPO:tTipo," +
                "NOMBRE_CLIENTE:tCliente," +
                "DESCRIPCION:tDescripcion," +
                "TOTAL_IMPORTE_CLIENTE:tTotalImporteCliente," +
                "TOTAL_BASE_CLIENTE:tTotalBaseCliente," +
                "TOTAL_IVA_CLIENTE:tTotalIvaCliente," +
                "TOTAL_CLIENTE:tTotalCliente," +
                "TOTAL_IMPORTE_COLABORADOR:tTotalImporteColaborador," +
                "BENEFICIO:tBeneficio," +
                "POR_BENEFICIO:tPorcentajeBeneficio";
        }

        private void Frm_LiquidacionColaborador_Load(object sender, EventArgs e)
        {
            // Grid columns and the print/export popup menu are built on Load. No data is queried
            // until the user presses a button.
            AnadirColumnas();

            PopularDropdownInformeColaboradores();
        }
   
        // Cerrar WaitingForm cuando se ha cargado todo=
        private void Frm_LiquidacionColaborador_Shown(object sender, EventArgs e) { Utilidades.CerrarWaitingForm(); }

        #endregion                

        #region Columnas

        private void AnadirColumnas()
        {
            // Post-incremented on every call, so columns get consecutive indexes 0, 1, 2… in the
            // order they are declared. Inserting a call shifts every later column.
            int IndColumns = 0;

            // The four identifying fields are added with an empty caption and false as the last
            // argument. AbrirFicha, the double-click handler and the refocus loops read TIPO,
            // COD_SERV and SERIE_FACT by field name.
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_SERV", string.Empty, IndColumns++, 20, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_SERV_RUTA", string.Empty, IndColumns++, 20, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "SERIE_FACT", string.Empty, IndColumns++, 20, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "TIPO", string.Empty, IndColumns++, 20, false);

            // The value of COD_ is written by CodigoDiscreOCodigoRuta before the table is bound.
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_", Utilidades.Traducir("tCodigo"), IndColumns++, 20);

            // IMG_TIPO and IMG_EXPEDIENTE get their images in
            // GvFacturacionColaborador_CustomUnboundColumnData, which works from TIPO and
            // COD_EXPEDIENTE.
            Utilidades.AnadirColumnaImagen(gvFacturacionColaborador, "IMG_TIPO", Utilidades.Traducir("tLiteralVacio"), IndColumns++, 20);
            Utilidades.AnadirColumnaFecha(gvFacturacionColaborador, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), IndColumns++, 80);
            Utilidades.AnadirColumnaHora(gvFacturacionColaborador, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), IndColumns++, 50);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "NOMBRE_CLIENTE", Utilidades.Traducir("tCliente"), IndColumns++, 150, true, true);
            Utilidades.AnadirColumnaImagen(gvFacturacionColaborador, "IMG_EXPEDIENTE", Utilidades.Traducir("tExpediente"), IndColumns++, 20);
            // Added with false, while IMG_EXPEDIENTE next to it shows the icon.
            // GvFacturacionColaborador_MouseDown reads this field to choose which file to open.
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_EXPEDIENTE", Utilidades.Traducir("tExpediente"), IndColumns++, 80, false);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), IndColumns++, 150);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), IndColumns++, 30, true, true);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "DESCRIPCION_SERVICIO_TIPO", Utilidades.Traducir("tTipo"), IndColumns++, 80);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), IndColumns++, 20);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "MATRICULA", Utilidades.Traducir("tMatricula"), IndColumns++, 200);
            Utilidades.AnadirColumna(gvFacturacionColaborador, "TIPO_VEHICULO_DESCRIPCION", Utilidades.Traducir("tTipoVehiculo"), IndColumns++, 100);

            // Client amount columns, then the collaborator amount. The sum labels do not add these
            // cells up; ConsultarTotales gets them from its own query.
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_IMPORTE_CLIENTE", Utilidades.Traducir("tImporte"), IndColumns++, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_BASE_CLIENTE", Utilidades.Traducir("tBaseImponible"), IndColumns++, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_IVA_CLIENTE", Utilidades.Traducir("tImporteIVA"), IndColumns++, 10);
            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_CLIENTE", Utilidades.Traducir("tTotal"), IndColumns++, 10);

            Utilidades.AnadirColumnaImporte(gvFacturacionColaborador, "TOTAL_IMPORTE_COLABORADOR", Utilidades.Traducir("tColaborador"), IndColumns++, 10);

            // The indexer lookup on the next line depends on AnadirColumnaBoton having registered
            // a repository item named "BTN_ABRIR"; the two names must stay equal.
            Utilidades.AnadirColumnaBoton(GridFacturacionColaborador, gvFacturacionColaborador, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), IndColumns++, 20, ImgColumnas.Images["pencil_drawing_16px.png"]);
            GridFacturacionColaborador.RepositoryItems["BTN_ABRIR"].Click += new System.EventHandler(GridFacturacionColaborador_Click);

            // The view is made editable so the in-place button can receive clicks. The loop then
            // makes every column except BTN_ABRIR read-only, so data cells cannot be typed into.
            gvFacturacionColaborador.OptionsBehavior.Editable = true;
            for (int i = 0; i < gvFacturacionColaborador.Columns.Count; i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn Columna = gvFacturacionColaborador.Columns[i];
                if (Columna.FieldName == "BTN_ABRIR")
                    Columna.OptionsColumn.AllowEdit = true;
                else
                    Columna.OptionsColumn.AllowEdit = false;
            }

            // Purely visual shading: SeaShell on the two amounts behind the difference label, grey
            // on the vehicle code and plate, LemonChiffon on the vehicle type.
            gvFacturacionColaborador.Columns["TOTAL_IMPORTE_CLIENTE"].AppearanceCell.BackColor = Color.SeaShell;
            gvFacturacionColaborador.Columns["TOTAL_IMPORTE_COLABORADOR"].AppearanceCell.BackColor = Color.SeaShell;

            gvFacturacionColaborador.Columns["COD_VEHICULO"].AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);
            gvFacturacionColaborador.Columns["MATRICULA"].AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);
            gvFacturacionColaborador.Columns["TIPO_VEHICULO_DESCRIPCION"].AppearanceCell.BackColor = Color.LemonChiffon;

            // Attached here, after the columns exist, rather than in InitializeComponent.
            gvFacturacionColaborador.CustomUnboundColumnData += GvFacturacionColaborador_CustomUnboundColumnData;
                                    
            gvFacturacionColaborador.MouseDown += GvFacturacionColaborador_MouseDown;
        }

        private void GvFacturacionColaborador_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only the two image columns are handled. For IMG_TIPO, "DISCRE" gets the yellow
            // folder and "REITERACION" the green one; any other TIPO leaves the cell empty.
            if (e.Column.FieldName == "IMG_TIPO")
            {
                // Read by list-source index, because this event addresses rows of the data source,
                // not view row handles.
                object Tipo = gvFacturacionColaborador.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");

                if (Tipo.ToString() == "DISCRE")
                    e.Value = ImgColumnas.Images["opened_folder_yellow_16px.png"];

                else if (Tipo.ToString() == "REITERACION")
                    e.Value = ImgColumnas.Images["opened_folder_green_16px.png"];
            }

            else if (e.Column.FieldName == "IMG_EXPEDIENTE")
            {
                // Convert.ToString turns DBNull into an empty string, so rows with no file get no
                // icon.
                string CodigoExpediente = Convert.ToString(gvFacturacionColaborador.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_EXPEDIENTE"));
                if (!string.IsNullOrEmpty(CodigoExpediente))
                    e.Value = ImgColumnas.Images["opened_folder_green_16px.png"];
            }
        }

        private void GvFacturacionColaborador_MouseDown(object sender, MouseEventArgs e)
        {
            // CalcHitInfo maps the mouse point to a column and a row. A press outside every column
            // returns at once.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hInfo = gvFacturacionColaborador.CalcHitInfo(e.Location);

            if (hInfo.Column == null)
                return;

            // Something opens only for a press inside a data row on IMG_EXPEDIENTE. A row with an
            // empty COD_EXPEDIENTE is ignored, matching the cells that show no icon.
            if (hInfo.Column.FieldName == "IMG_EXPEDIENTE" && hInfo.InRow)
            {
                string TextoExpediente = Convert.ToString(gvFacturacionColaborador.GetRowCellValue(hInfo.RowHandle, "COD_EXPEDIENTE"));
                if (string.IsNullOrEmpty(TextoExpediente))
                    return;

                // The text is parsed to int, for example "157" becomes 157, and that value is
                // passed to Frm_DiscrecionalExpediente.
                int CodigoExpediente = Convert.ToInt32(TextoExpediente);

                Frm_DiscrecionalExpediente frm = new Frm_DiscrecionalExpediente(CodigoExpediente);
                frm.ShowDialog();

                // Recargar grid
                BotonConsultar();

                // Posicionarse en la última fila editada
                gvFacturacionColaborador.FocusedRowHandle = hInfo.RowHandle;
                // Focus returns to the same row handle, meaning the same position. If the reload
                // changes how many rows there are or their order, a different record ends up
                // focused.
                gvFacturacionColaborador.Focus();
            }
        }

        private void GridFacturacionColaborador_Click(object sender, System.EventArgs e)
        {
            // The grid button and BtConsultarServicio share AbrirFicha, which works on the first
            // selected row.
            AbrirFicha();
        }

        private void BtConsultarServicio_Click(object sender, System.EventArgs e)
        {
            AbrirFicha();
        }

        private void AbrirFicha()
        {
            // With an empty selection or an invalid first handle nothing happens, not even a
            // reload.
            int[] selectedRows = gvFacturacionColaborador.GetSelectedRows();
            if (selectedRows.Length > 0)
            {
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                {
                    // The triple is kept so the same record can be found again after the reload.
                    // COD_SERV is parsed from its string form.
                    string Tipo = gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "TIPO").ToString();
                    int CodServ = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "COD_SERV").ToString());
                    string SerieFact = gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "SERIE_FACT").ToString();

                    // For "DISCRE", Frm_Discrecional opens on its FACTURACION_COLABORADOR tab with
                    // code and series. For "REITERACION", the reiteration routes form opens with
                    // only the code and its vehicle/driver assistant blocked. Any other TIPO opens
                    // nothing but still reloads below.
                    if (Tipo == "DISCRE")
                    {
                        // The waiting form is shown before the dialog is constructed. This method
                        // does not close it itself.
                        Utilidades.MostrarWaitingForm("tCargandoServicioDiscrecional");
                        
                        Frm_Discrecional frm = new Frm_Discrecional(CodServ, SerieFact);
                        frm.PestanaActiva("FACTURACION_COLABORADOR");
                        frm.ShowDialog();

                    }
                    else if (Tipo == "REITERACION")
                    {
                        Utilidades.MostrarWaitingForm();
                        
                        Frm_RutasServiciosReiteracion frm = new Frm_RutasServiciosReiteracion(CodServ);
                        frm.BloquearAsistenteVehiculoYConductor();
                        frm.ShowDialog();
                    }

                    // Recargar grid                    
                    BotonConsultar();

                    // Posicionarse en el mismo registro que estaba abierto
                    for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
                    {
                        // Scans every visible row and compares all three keys. The loop has no
                        // break, so if several rows match, the last one stays focused. Example: a
                        // DISCRE row with COD_SERV 45 and series "A" refocuses the row holding
                        // DISCRE, 45 and "A".
                        string TipoAComparar = gvFacturacionColaborador.GetRowCellValue(i, "TIPO").ToString();
                        int CodServAComparar = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV"));
                        string SerieFactAComparar = gvFacturacionColaborador.GetRowCellValue(i, "SERIE_FACT").ToString();

                        if (Tipo == TipoAComparar && CodServ == CodServAComparar && SerieFact == SerieFactAComparar)
                        {
                            gvFacturacionColaborador.FocusedRowHandle = i;
                            gvFacturacionColaborador.Focus();
                        }
                    }
                }
            }
        }

        #endregion

        #region Consulta

        /// <summary>
        /// ObtenerImportes runs and commits before the grid query, so the query runs after the
        /// procedure's work is saved. If the procedure reports failure, it is rolled back, the grid
        /// and labels keep their old content, and message M0008 is shown.
        /// </summary>
        private void Consultar(int? CodColaborador, DateTime? FechaSalida, DateTime? FechaLlegada, bool SoloDiscre)
        {
            // Obtiene los importes en ConceptosServVehiculo y ConceptosServReiteracion
            Utilidades.MostrarWaitingForm("tCargandoDatosColaboradores");
            // ObtenerImportes reads the code and dates from the text boxes, not from this method's
            // parameters.
            bool ProcedureOK = ObtenerImportes();
            
            if (ProcedureOK)
            {
                // The parameters feed only this query and ConsultarTotales; SoloDiscre is passed
                // through to both.
                DtServicios = new ConsultaVServUnificada().ConsultaLiquidacionColaborador(CodColaborador, FechaSalida, FechaLlegada, SoloDiscre);

                // Asignación código de discrecional o código de ruta (si tiene código de discrecional asignado ese, si no el código de ruta)
                CodigoDiscreOCodigoRuta();

                // Bound after COD_ has been filled, so the grid shows the derived codes from its
                // first render.
                GridFacturacionColaborador.DataSource = DtServicios;
                // GetValueOrDefault stores 0 when the code is null.
                CodColaboradorConsultado = CodColaborador.GetValueOrDefault();

                // ConsultarTotales also closes the waiting form opened at the start of this
                // method; the error branch below does not call it.
                ConsultarTotales(CodColaborador, FechaSalida, FechaLlegada, SoloDiscre);
            }
            else
            {
                Uc_MessageBox.Alert("tError", "M0008", Uc_MessageBox.Tipo.Error);
            }
        }

        private void ConsultarTotales(int? CodColaborador, DateTime? FechaSalida, DateTime? FechaLlegada, bool SoloDiscre)
        {
            // Reads a single summary row. The labels are updated only when that row exists and its
            // NUM_REGISTROS is not "0". Otherwise only the count is reset to "0", and the three
            // amount labels keep their previous text.
            DataTable DtConsulta = new ConsultaVServUnificada().ConsultaLiquidacionColaboradorTotales(CodColaborador, FechaSalida, FechaLlegada, SoloDiscre);

            if (DtConsulta.Rows.Count > 0 && DtConsulta.Rows[0]["NUM_REGISTROS"].ToString() != "0")
            {
                // TOTAL CLIENTE
                decimal SumaCliente;
                // DBNull or an empty string counts as 0. Any other value is parsed from its string
                // form using the current culture.
                if (DtConsulta.Rows[0]["SUMA_TOTAL_CLIENTE"] != DBNull.Value && DtConsulta.Rows[0]["SUMA_TOTAL_CLIENTE"].ToString().Length > 0)
                    SumaCliente = Convert.ToDecimal(DtConsulta.Rows[0]["SUMA_TOTAL_CLIENTE"].ToString());
                else
                    SumaCliente = 0;

                // TOTAL COLABORADOR
                decimal SumaColaborador;
                // Same null-or-empty rule, applied to the collaborator sum.
                if (DtConsulta.Rows[0]["SUMA_TOTAL_COLABORADOR"] != DBNull.Value && DtConsulta.Rows[0]["SUMA_TOTAL_COLABORADOR"].ToString().Length > 0)
                    SumaColaborador = Convert.ToDecimal(DtConsulta.Rows[0]["SUMA_TOTAL_COLABORADOR"].ToString());
                else
                    SumaColaborador = 0;

                // DIFERENCIA
                decimal Diferencia = SumaCliente - SumaColaborador;

                // SETEAR LOS DATOS
                LblCountServicios.Text = DtConsulta.Rows[0]["NUM_REGISTROS"].ToString();

                // The f2 format gives two decimals with the current culture's separator. Example:
                // client 1500.5 and collaborator 1200.25 show 1500,50 and 1200,25 and a difference
                // of 300,25 under a comma culture. BtFacturacionColaboradores_Click compares the
                // collaborator label with "0,00".
                LbSumaCliente.Text = string.Format("{0:f2}", SumaCliente);
                LbSumaColaborador.Text = string.Format("{0:f2}", SumaColaborador);
                LbDiferencia.Text = string.Format("{0:f2}", Diferencia);
            }

            else
            {
                LblCountServicios.Text = "0";
            }

            // Runs on both branches and closes the waiting form for both callers, Consultar and
            // the double-click handler.
            Utilidades.CerrarWaitingForm();

        }

        #endregion

        #region Colaborador

        private void BuscarColaborador()
        {
            // The lookup is delegated with the "COLABORADOR" key, passing both the code box and
            // the description box.
            Utilidades.FormBuscar(TxtCodColaborador, TxtDesColaborador, "COLABORADOR");
        }

        #endregion

        #region Funciones

        // Obtiene los importes en ConceptosServVehiculo y ConceptosServReiteracion
        private bool ObtenerImportes()
        {
            // An empty box makes Convert.ToInt32 throw FormatException. BotonConsultar calls
            // ValidarForm on the code box before this point.
            int CodColaborador = Convert.ToInt32(TxtCodColaborador.Text);
            DateTime FechaSalida = TxtFechaSalida.DateTime;
            DateTime FechaLlegada = TxtFechaLlegada.DateTime;

            // One transaction covers the procedure call. Its boolean result alone decides between
            // commit and rollback, and that result is returned to Consultar.
            var cnTrans = InterfaceSQL.AbrirTransaccion();

            ConsultaProveedor cons = new ConsultaProveedor();
            bool ProcedureOK = cons.ProcedureObtenerImportes(CodColaborador, FechaSalida, FechaLlegada, cnTrans);

            if (ProcedureOK)
            {
                InterfaceSQL.CommitTransaccion(cnTrans);
                return true;
            }
            else
            {
                InterfaceSQL.RollbackTransaccion(cnTrans);
                return false;
            }
        }
                        
        private void CodigoDiscreOCodigoRuta()
        {
            // COD_ takes COD_SERV_RUTA and falls back to COD_SERV when the route code is null or
            // empty. Example: route DBNull and COD_SERV 812 give "812"; route 27 gives "27". The
            // table must already contain a COD_ column.
            for (int i = 0; i < DtServicios.Rows.Count; i++)
            {
                string CodigoDiscre = Convert.ToString(DtServicios.Rows[i]["COD_SERV_RUTA"]);
                string Codigo = CodigoDiscre;

                if (string.IsNullOrEmpty(CodigoDiscre))
                    Codigo = Convert.ToString(DtServicios.Rows[i]["COD_SERV"]);

                DtServicios.Rows[i]["COD_"] = Codigo;
            }
        }
        
        private void FacturacionColaboradores()
        {
            // Uses the code stored by the last query, while the dates are read from the boxes at
            // call time. Editing the code box after querying does not change which collaborator is
            // billed here.
            int CodColaborador = CodColaboradorConsultado;

            // This local shadows the field but reads the grid's bound table, which Consultar set
            // to the field's object.
            DataTable DtServicios = GridFacturacionColaborador.DataSource as DataTable;
            // The billing dialog receives the collaborator code, both dates and the loaded rows.
            // BtFacturacionColaboradores_Click reloads the grid after it closes.
            Frm_LiquidacionColaborador_SeleccionarServicios Frm_SelecServ = new Frm_LiquidacionColaborador_SeleccionarServicios(CodColaborador, TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, DtServicios);
            Frm_SelecServ.ShowDialog();
        }

        private void CalculoMasivo()
        {
            bool ExisteAlMenosUnoDiscrecional = false;

            // RowCount counts the rows the view shows, so rows hidden by the auto-filter row are
            // not scanned. The loop stops at the first "DISCRE".
            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                string Tipo = Convert.ToString(gvFacturacionColaborador.GetRowCellValue(i, "TIPO"));
                if (Tipo == "DISCRE")
                {
                    ExisteAlMenosUnoDiscrecional = true;
                    break;
                }
            }

            if (ExisteAlMenosUnoDiscrecional)
            {
                // Here the code comes from the text box, not from CodColaboradorConsultado.
                int CodColaborador = Convert.ToInt32(TxtCodColaborador.Text);

                Frm_Liquidacion_CalculoMasivo Frm_CalculoMasivo = new Frm_Liquidacion_CalculoMasivo(CodColaborador, TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime);
                // The dialog gets the code and both dates. Afterwards the grid is re-queried,
                // which also reruns ObtenerImportes.
                Frm_CalculoMasivo.ShowDialog();

                // Recargar grid
                BotonConsultar();
            }
            else
            {
                // When no discrecional row is visible, a warning is shown and nothing is opened or
                // reloaded.
                Uc_MessageBox.Alert("tAtencion", "MFuncionSoloDisponibleParaServiciosDiscrecionales", Uc_MessageBox.Tipo.Warning);
            }
        }       

        #endregion

        #region EXPORTAR / IMPRIMIR

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Exports the main grid through Frm_Exportar, using the form caption as the title.
            Frm_Exportar Frm_Exportar = new Frm_Exportar(GridFacturacionColaborador, this.Text);
            Frm_Exportar.ShowDialog();
        }

        private DataTable GeneraDataTableImpresion()
        {
            // Works on the whole bound table, so rows hidden by the auto-filter row are still
            // printed. Clone copies only the schema; the four derived columns are appended to it.
            DataTable dtImpresion = GridFacturacionColaborador.DataSource as DataTable;
            DataTable dtResultado = dtImpresion.Clone();

            dtResultado.Columns.Add("PROVEEDOR", typeof(string));
            dtResultado.Columns.Add("BENEFICIO", typeof(decimal));
            dtResultado.Columns.Add("FECHA", typeof(string));
            dtResultado.Columns.Add("POR_BENEFICIO", typeof(string));

            for (int i = 0; i < dtImpresion.Rows.Count; i++)
            {
                DataRow dr = dtResultado.NewRow();

                // Every row gets the description box text as its provider name, whereas the
                // all-collaborator report builds "code - name" for each row.
                dr["PROVEEDOR"] = TxtDesColaborador.Text;

                decimal Beneficio = 0;
                decimal PorBeneficio = 0;
                // Both amounts must be neither DBNull nor an empty string; otherwise BENEFICIO and
                // POR_BENEFICIO stay 0. Profit is client minus collaborator, and the percentage is
                // taken over the collaborator amount.
                if (Convert.ToString(dtImpresion.Rows[i]["TOTAL_IMPORTE_CLIENTE"]) != string.Empty &&
                    dtImpresion.Rows[i]["TOTAL_IMPORTE_CLIENTE"] != DBNull.Value &&
                    Convert.ToString(dtImpresion.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]) != string.Empty &&
                    dtImpresion.Rows[i]["TOTAL_IMPORTE_COLABORADOR"] != DBNull.Value)
                {
                    // Beneficio
                    Beneficio = (Convert.ToDecimal(dtImpresion.Rows[i]["TOTAL_IMPORTE_CLIENTE"])) - (Convert.ToDecimal(dtImpresion.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]));

                    // Porcentaje Beneficio
                    decimal PorBenef = Convert.ToDecimal(dtImpresion.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]);
                    // Example: client 1000 and collaborator 800 give BENEFICIO 200 and 200*100/800
                    // = 25, shown as "25 %". A zero or negative collaborator amount gives 0
                    // instead of a division.
                    if (PorBenef>0)
                        PorBeneficio = (Beneficio * 100) / PorBenef;
                    else
                        PorBeneficio = 0;
                }

                dr["BENEFICIO"] = Beneficio;
                // "0.##" drops trailing zeros, so 12.50 prints as 12.5 (current culture separator)
                // and 25 prints as 25.
                dr["POR_BENEFICIO"] = PorBeneficio.ToString("0.##") + " %";

                // TIPO becomes a prefixed code: "D " plus COD_SERV for DISCRE, "R " plus
                // COD_SERV_RUTA for REITERACION. Any other type leaves TIPO null in the new row.
                if (Convert.ToString(dtImpresion.Rows[i]["TIPO"]) == "DISCRE")
                    dr["TIPO"] = "D " + dtImpresion.Rows[i]["COD_SERV"];
                else if (Convert.ToString(dtImpresion.Rows[i]["TIPO"]) == "REITERACION")
                    dr["TIPO"] = "R " + dtImpresion.Rows[i]["COD_SERV_RUTA"];

                // Only the columns assigned here are copied; COD_SERV, SERIE_FACT and the rest
                // stay null in the print table. FECHA joins date and time with a space.
                dr["FECHA_SALIDA"] = dtImpresion.Rows[i]["FECHA_SALIDA"];
                dr["HORA_SALIDA"] = dtImpresion.Rows[i]["HORA_SALIDA"];
                dr["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(dtImpresion.Rows[i]["FECHA_SALIDA"])) + " " + Utilidades.HoraToString(Convert.ToDateTime(dtImpresion.Rows[i]["HORA_SALIDA"]));
                dr["NOMBRE_CLIENTE"] = dtImpresion.Rows[i]["NOMBRE_CLIENTE"];
                dr["DESCRIPCION"] = dtImpresion.Rows[i]["DESCRIPCION"];
                dr["TOTAL_IMPORTE_CLIENTE"] = dtImpresion.Rows[i]["TOTAL_IMPORTE_CLIENTE"];
                dr["TOTAL_BASE_CLIENTE"] = dtImpresion.Rows[i]["TOTAL_BASE_CLIENTE"];
                dr["TOTAL_IVA_CLIENTE"] = dtImpresion.Rows[i]["TOTAL_IVA_CLIENTE"];
                dr["TOTAL_CLIENTE"] = dtImpresion.Rows[i]["TOTAL_CLIENTE"];
                dr["TOTAL_IMPORTE_COLABORADOR"] = dtImpresion.Rows[i]["TOTAL_IMPORTE_COLABORADOR"];

                dtResultado.Rows.Add(dr);
            }

            return dtResultado;
        }

        private void BtInformeColaborador_Click(object sender, EventArgs e)
        {
            // The annotation starts with the period text. Cancelling Frm_AnotacionesImpDatatables
            // aborts the report, and non-empty extra text is added after a blank line.
            string Anotaciones = Utilidades.Traducir("tPeriodo") + ": " + TxtFechaSalida.Text + " &raquo; " + TxtFechaLlegada.Text;

            Frm_AnotacionesImpDatatables Frm_Anotaciones = new Frm_AnotacionesImpDatatables(); // Frm. Anotaciones
            Frm_Anotaciones.ShowDialog();
            if (Frm_Anotaciones.cancelado) return;
            if (Frm_Anotaciones.texto != string.Empty) Anotaciones = Anotaciones + Environment.NewLine + Environment.NewLine + Frm_Anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            // This report is generated by Impresion from the code box, the dates and the checkbox,
            // not from the grid rows.
            int CodColaborador = Convert.ToInt32(TxtCodColaborador.Text);
            Capa_Negocio.Proveedor Colab = new ConsultaProveedor().CargarFicha(CodColaborador);

            DateTime FechaSalida = TxtFechaSalida.DateTime;
            DateTime FechaLlegada = TxtFechaLlegada.DateTime;

            Impresion impresion = new Impresion();
            // ChkSoloDiscre is set invisible in InitializeComponent, so its Checked value is never
            // changed by the user here.
            string RutaImpresion = impresion.ListadoLiquidacionColaboradorVistaColaborador(CodColaborador, FechaSalida, FechaLlegada, ChkSoloDiscre.Checked, Anotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(RutaImpresion);
            // The provider record's E_MAIL pre-fills the report dialog's recipient.
            frm.EmailDestino = Colab.E_MAIL;
            frm.ShowDialog();
        }

        private void BtInforme_Click(object sender, System.EventArgs e)
        {
            // Same annotation flow as the collaborator report, but the data come from
            // GeneraDataTableImpresion, that is, the rows already loaded in the grid.
            string Anotaciones = Utilidades.Traducir("tPeriodo") + ": " + TxtFechaSalida.Text + " &raquo; " + TxtFechaLlegada.Text; ;

            Frm_AnotacionesImpDatatables Frm_Anotaciones = new Frm_AnotacionesImpDatatables(); // Frm. Anotaciones
            Frm_Anotaciones.ShowDialog();
            if (Frm_Anotaciones.cancelado) return;
            if (Frm_Anotaciones.texto != string.Empty) Anotaciones = Anotaciones + Environment.NewLine + Environment.NewLine + Frm_Anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();
            DataTable dtDatosImpresion = GeneraDataTableImpresion();

            // The "FIELD:titleKey" pairs choose the printed columns; POR_BENEFICIO reuses the
            // tBeneficio title key.
            string CamposImpresion = "PROVEEDOR:tProveedor," +
                                     "FECHA:tFecha," +
                                     "TIPO:tTipo," +
                                     "NOMBRE_CLIENTE:tCliente," +
                                     "DESCRIPCION:tDescripcion," +
                                     "TOTAL_IMPORTE_CLIENTE:tImporte," +
                                     "TOTAL_BASE_CLIENTE:tBaseImponible," +
                                     "TOTAL_IVA_CLIENTE:tImporteIVA," +
                                     "TOTAL_CLIENTE:tTotal," +
                                     "TOTAL_IMPORTE_COLABORADOR:tColaborador," +
                                     "BENEFICIO:tBeneficio," +
                                     "POR_BENEFICIO:tBeneficio";

            // The sort string orders by date then time. PROVEEDOR and five amount names are passed
            // as further arguments; TOTAL_IVA_CLIENTE is not in that amount list.
            string RutaImpresion = impresion.ImpresionDataTable(dtDatosImpresion, 
                                                                Utilidades.Traducir("tBeneficiosPorColaborador"),
                                                                CamposImpresion,
                                                                "FECHA_SALIDA ASC, HORA_SALIDA ASC",
                                                                "PROVEEDOR", "TOTAL_IMPORTE_CLIENTE,TOTAL_BASE_CLIENTE,TOTAL_CLIENTE,TOTAL_IMPORTE_COLABORADOR,BENEFICIO", 
                                                                Anotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(RutaImpresion);
            frm.ShowDialog();
        }

        #endregion

        #region Botones Eventos

        private void Frm_LiquidacionColaborador_KeyDown(object sender, KeyEventArgs e)
        {
            // InitializeComponent sets KeyPreview, so Escape reaches this handler and closes the
            // form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void BtConsultar_Click(object sender, System.EventArgs e) { BotonConsultar(); }

        /// <summary>
        /// Every reload in this form goes through here. Controls are passed to
        /// ValidarFormularios.ValidarForm by Name, and a rejection stops before any database call.
        /// </summary>
        public void BotonConsultar()
        {
            // Controles a validar
            List<string> Controles = new List<string>();
            Controles.Add(TxtCodColaborador.Name);
            Controles.Add(TxtFechaSalida.Name.ToString());
            Controles.Add(TxtFechaLlegada.Name.ToString());            

            // Si no se cumple el mínimo requerido del formulario no se lanza la búsqueda
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            // Colaborador
            int CodColaborador = Convert.ToInt32(TxtCodColaborador.Text); ;

            // Fechas
            DateTime FechaSalida = TxtFechaSalida.DateTime;
            DateTime FechaLlegada = TxtFechaLlegada.DateTime;

            Consultar(CodColaborador, FechaSalida, FechaLlegada, ChkSoloDiscre.Checked);
        }

        private void BtConsultarTodosColaboradores_Click(object sender, System.EventArgs e)
        {
            // Controles a validar
            List<string> Controles = new List<string>();            
            // Only the dates are validated, because this path covers every collaborator and never
            // reads the code box.
            Controles.Add(TxtFechaSalida.Name.ToString());
            Controles.Add(TxtFechaLlegada.Name.ToString());

            // Si no se cumple el mínimo requerido del formulario no se lanza la búsqueda
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;
                        
            // Consulta Liquidaciones Colaboradores todos los colaboradores
            Frm_Liquidacion_ListaColaboradores frm = new Frm_Liquidacion_ListaColaboradores(TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime);
            
            // Para el menú
            frm.Owner = this;

            // Modal. The owner is set before showing; this form does not reload afterwards.
            frm.ShowDialog();
        }

        #endregion

        #region TextBox

        private void BtBuscarColaborador_Click(object sender, System.EventArgs e) { BuscarColaborador(); }

        private void TxtCodColaborador_Leave(object sender, System.EventArgs e)
        {
            // Non-empty text is parsed and looked up. An existing provider fills the description
            // with NOMBRE. An unknown code shows an error, clears both boxes and puts focus back
            // on the code box. Empty text only clears the description.
            DevExpress.XtraEditors.TextEdit Txt = (DevExpress.XtraEditors.TextEdit)sender;
            if (Txt.Text != "")
            {
                // Parses with Convert.ToInt32, so the text must be digits only, as the numeric
                // mask applied in the constructor sets up.
                int Codigo = Convert.ToInt32(Txt.Text);
                ConsultaProveedor ConsultaProveedor = new ConsultaProveedor();

                if (ConsultaProveedor.Existe(Codigo))
                {
                    Capa_Negocio.Proveedor Ficha = ConsultaProveedor.CargarFicha(Codigo);
                    TxtDesColaborador.Text = Ficha.NOMBRE;
                }
                else
                {
                    // Mensaje: No se ha encontrado el registro
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = "";
                    TxtDesColaborador.Text = "";
                    Txt.Focus();
                }
            }
            else
                TxtDesColaborador.Text = "";
        }

        private void TxtCodColaborador_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same lookup as the search button.
            if (e.KeyCode == Keys.F3)
                BuscarColaborador();
        }

        #endregion

        #region Atajos por doble click

        private void GridFacturacionColaborador_DoubleClick(object sender, System.EventArgs e)
        {
            // Exactly one valid selected row is required. Multiple, none or an invalid handle
            // returns before any waiting form appears.
            int[] selectedRows = gvFacturacionColaborador.GetSelectedRows();

            // Si hay más de un registro seleccionado se desactiva el doble click
            if (selectedRows.Length > 1) return;
            if (selectedRows.Length == 0) return;
            if (selectedRows[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            // Mostrar el mensaje antes de cargar los componentes para que sea lo primero
            Utilidades.MostrarWaitingForm();

            // Obtiene los datos para poder editar el registro
            string TipoSeleccionado = gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "TIPO").ToString();
            int CodServSeleccionado = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "COD_SERV"));
            string SerieFactSeleccionado = gvFacturacionColaborador.GetRowCellValue(selectedRows[0], "SERIE_FACT").ToString();

            // The concept list dialog receives the code, series and type of the selected service.
            Frm_Liquidacion_ListaConceptos frm = new Frm_Liquidacion_ListaConceptos(CodServSeleccionado, SerieFactSeleccionado, TipoSeleccionado);
            frm.ShowDialog();

            // Shown again after the dialog returns to cover the refresh. ConsultarTotales closes
            // it, and the following CerrarWaitingForm is a second close.
            Utilidades.MostrarWaitingForm();

            // Actualizar el registro en el Grid una vez actualizado el elemento desde Frm_Liquidacion_ListaConceptos			
            ActualizarTotalColaborador(selectedRows[0], TipoSeleccionado, CodServSeleccionado, SerieFactSeleccionado);

            // Actualizar los totales de forma genérica
            ConsultarTotales(Convert.ToInt32(TxtCodColaborador.Text), TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, ChkSoloDiscre.Checked);

            Utilidades.CerrarWaitingForm();

            // Recargar grid
            BotonConsultar();

            // Posicionarse en el mismo registro que estaba abierto
            for (int i = 0; i < gvFacturacionColaborador.RowCount; i++)
            {
                // After the single-cell update and the totals refresh, BotonConsultar still
                // re-runs the full query, including ObtenerImportes. This three-key scan then
                // refocuses the record, and the last match wins.
                string Tipo = gvFacturacionColaborador.GetRowCellValue(i, "TIPO").ToString();
                int CodServ = Convert.ToInt32(gvFacturacionColaborador.GetRowCellValue(i, "COD_SERV"));
                string SerieFact = gvFacturacionColaborador.GetRowCellValue(i, "SERIE_FACT").ToString();

                if (TipoSeleccionado == Tipo && CodServSeleccionado == CodServ && SerieFactSeleccionado == SerieFact)
                {
                    gvFacturacionColaborador.FocusedRowHandle = i;
                    gvFacturacionColaborador.Focus();
                }
            }            
        }

        private void ActualizarTotalColaborador(int IndiceFila, string Tipo, int CodServ, string SerieFact)
        {
            // The fresh collaborator total comes from the totals record for the row's type:
            // REITERACION is looked up by code only, DISCRE by code and series. Any other type
            // writes 0.
            decimal TotalImporteColaborador = 0;

            if (Tipo == "REITERACION")
            {
                // Se obtiene el importe del nuevo colaborador
                ServReiteracionTotalesProveedor FichaTotales = new ConsultaServReiteracionTotalesProveedor().CargarFicha(CodServ);

                TotalImporteColaborador = FichaTotales.TOTAL_IMPORTE;
            }
            else if (Tipo == "DISCRE")
            {
                // Se obtiene el importe del nuevo colaborador
                ServicioDiscrecionalTotalesProveedor FichaTotales = new ConsultaServicioDiscrecionalTotalesProveedor().CargarFicha(CodServ, SerieFact);

                TotalImporteColaborador = FichaTotales.TOTAL_IMPORTE;
            }

            // Se actualiza el importe en el grid
            gvFacturacionColaborador.SetRowCellValue(IndiceFila, "TOTAL_IMPORTE_COLABORADOR", TotalImporteColaborador);
        }
        #endregion

        #region Facturar colaboradores

        private void BtFacturacionColaboradores_Click(object sender, System.EventArgs e)
        {
            // Compared with "0,00", the text ConsultarTotales writes for a zero sum under a
            // comma-decimal culture. Any other label text opens the billing dialog and then
            // reloads.
            if (LbSumaColaborador.Text != "0,00")
            {
                FacturacionColaboradores();

                // Recargar grid
                BotonConsultar();
            }                
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayNadaQueFacturar", Uc_MessageBox.Tipo.Warning);                
            }
        }

        // Si no hay filas desactiva Facturación Colaboradores
        private void gvFacturacionColaborador_RowCountChanged(object sender, System.EventArgs e)
        {
            // Raised whenever the view's row count changes, including after filtering with the
            // auto-filter row. All six action buttons are switched together, matching their
            // disabled state set in InitializeComponent.
            if (gvFacturacionColaborador.RowCount == 0)
            {
                BtFacturacionColaboradores.Enabled = false;
                BtConsultarServicio.Enabled = false;

                BtInformeColaborador.Enabled = false;
                BtExportar.Enabled = false;
                BtInforme.Enabled = false;

                BtCalculoMasivo.Enabled = false;
            }
            else
            {
                BtFacturacionColaboradores.Enabled = true;
                BtConsultarServicio.Enabled = true;

                BtInformeColaborador.Enabled = true;
                BtExportar.Enabled = true;
                BtInforme.Enabled = true;

                BtCalculoMasivo.Enabled = true;
            }
        }

        #endregion

        #region Cálculo masivo

        private void BtCalculoMasivo_Click(object sender, System.EventArgs e) { CalculoMasivo(); }

        #endregion       

        #region Informe colaboradores filtrados por fecha y SOLO Discre (Enviar a PDF)

        // Al clickar en el botón del Dropdown se fuerza hacia el popup
        private void DropDownColaboradores_Click(object sender, System.EventArgs e)
        {
            // Makes a click on the button body open the same menu as its arrow.
            DropDownColaboradores.ShowDropDown();
        }

        // Popular DropDown
        private void PopularDropdownInformeColaboradores()
        {
            // Inicializar
            DXPopupMenu Menu = new DXPopupMenu();

            // Imprimir
            DXMenuItem itemImpCols = new DXMenuItem(Utilidades.Traducir("tImprimir"), new EventHandler(ItemMenuClick), ImgPopUpVisualizacion.Images["document_text.jpg"]);
            // The tag strings identify the action in ItemMenuClick; both items share that one
            // handler.
            itemImpCols.Tag = "IMPRIMIR";
            Menu.Items.Add(itemImpCols);

            // Exportar
            DXMenuItem itemExpCols = new DXMenuItem(Utilidades.Traducir("tExportar"), new EventHandler(ItemMenuClick), ImgPopUpVisualizacion.Images["file_excel_32px.png"]);
            itemExpCols.Tag = "EXPORTAR";
            Menu.Items.Add(itemExpCols);

            // The menu becomes the button's drop-down, so ShowDropDown has something to open.
            DropDownColaboradores.DropDownControl = Menu;
        }

        // Evento click menú
        private void ItemMenuClick(object sender, EventArgs e)
        {
            // Tag is typed object, so == against a string literal compares references. It matches
            // because the same literals were assigned in PopularDropdownInformeColaboradores and
            // literals are interned; a tag built at run time would not match.
            DXMenuItem itemMenu = sender as DXMenuItem;

            // Imprimir
            if (itemMenu.Tag == "IMPRIMIR")
            {
                ImprimirTodosColaboradoresClick();
            }

            // Exportar
            else if (itemMenu.Tag == "EXPORTAR")
            {
                ExportarTodosColaboradoresClick();
            }
        }

        // Imprimir todos los colaboradores
        private void ImprimirTodosColaboradoresClick()
        {
            // Controles a validar
            List<string> Controles = new List<string>();            
            // Only the dates are validated, because the query below passes null as the
            // collaborator code to cover all of them.
            Controles.Add(TxtFechaSalida.Name.ToString());
            Controles.Add(TxtFechaLlegada.Name.ToString());

            // Si no se cumple el mínimo requerido del formulario no se lanza la búsqueda
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            // Anotaciones
            string Anotaciones = Utilidades.Traducir("tPeriodo") + ": " + TxtFechaSalida.Text + " &raquo; " + TxtFechaLlegada.Text;                                   
            // Same annotation flow as the other reports: cancelling stops here, before the waiting
            // form.
            Frm_AnotacionesImpDatatables Frm_Anotaciones = new Frm_AnotacionesImpDatatables(); // Frm. Anotaciones
            Frm_Anotaciones.ShowDialog();
            if (Frm_Anotaciones.cancelado) return;
            if (Frm_Anotaciones.texto != string.Empty) Anotaciones = Anotaciones + Environment.NewLine + Environment.NewLine + Frm_Anotaciones.texto;

            Utilidades.MostrarWaitingForm();

            Impresion impresion = new Impresion();

            #region Consultar

            // Consultar
            DataTable DtDatos = new ConsultaVServUnificada().ConsultaLiquidacionColaborador(null, TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, ChkSoloDiscre.Checked);

            // Datatable destino
            DataTable DtDatosImpresion = DtDatos.Clone();

            // Carga el combo para mostrar el nombre del proveedor
            Dictionary<string, object> listaParam = new Dictionary<string, object>();
            // The full provider list, loaded with an empty parameter dictionary, serves as a name
            // lookup keyed by COD_PROVEEDOR.
            DataTable DtCombo = new ConsultaProveedor().ConsultaGridProveedor(listaParam);

            // Añadir columnas calculadas en el destino
            DtDatosImpresion.Columns.Add("PROVEEDOR", typeof(string));
            DtDatosImpresion.Columns.Add("BENEFICIO", typeof(decimal));
            DtDatosImpresion.Columns.Add("FECHA", typeof(string));
            DtDatosImpresion.Columns.Add("POR_BENEFICIO", typeof(string));

            #endregion

            #region Extraer datos

            // Recorrido por cada fila
            for (int i = 0; i < DtDatos.Rows.Count; i++)
            {
                DataRow Fila = DtDatosImpresion.NewRow();

                // Rows with a null COD_PROVEEDOR are skipped; the new row is simply never added.
                // dat[0] is read without a length check, so the code must exist in DtCombo.
                if (DtDatos.Rows[i]["COD_PROVEEDOR"] != DBNull.Value)
                {
                    // Obtener nombre del colaborador
                    DataRow[] dat = DtCombo.Select("COD_PROVEEDOR = " + Convert.ToInt32(DtDatos.Rows[i]["COD_PROVEEDOR"]).ToString());
                    // Provider text is "code - name", for example "12 - " followed by that
                    // provider's NOMBRE.
                    Fila["PROVEEDOR"] = Convert.ToString(dat[0]["COD_PROVEEDOR"]) + " - " + Convert.ToString(dat[0]["NOMBRE"]);

                    // Beneficio                    
                    decimal Beneficio = 0;
                    decimal PorBeneficio = 0;
                    // Same profit rule as GeneraDataTableImpresion: both amounts present, client
                    // minus collaborator, percentage over a positive collaborator amount.
                    if (Convert.ToString(DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"]) != string.Empty &&
                        DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"] != DBNull.Value &&
                        Convert.ToString(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]) != string.Empty &&
                        DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"] != DBNull.Value)
                    {
                        // Beneficio
                        Beneficio = (Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"])) - (Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]));

                        // Porcentaje Beneficio
                        decimal PorBenef = Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]);
                        if (PorBenef > 0)
                            PorBeneficio = (Beneficio * 100) / PorBenef;
                        else
                            PorBeneficio = 0;
                    }

                    Fila["BENEFICIO"] = Beneficio;
                    Fila["POR_BENEFICIO"] = PorBeneficio.ToString("0.##") + " %";

                    if (Convert.ToString(DtDatos.Rows[i]["TIPO"]) == "DISCRE")
                        Fila["TIPO"] = "D " + DtDatos.Rows[i]["COD_SERV"];
                    else if (Convert.ToString(DtDatos.Rows[i]["TIPO"]) == "REITERACION")
                        Fila["TIPO"] = "R " + DtDatos.Rows[i]["COD_SERV_RUTA"];

                    Fila["FECHA_SALIDA"] = DtDatos.Rows[i]["FECHA_SALIDA"];
                    Fila["HORA_SALIDA"] = DtDatos.Rows[i]["HORA_SALIDA"];
                    // FECHA joins date and time with "-" here, where GeneraDataTableImpresion uses
                    // a space.
                    Fila["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(DtDatos.Rows[i]["FECHA_SALIDA"])) + "-" + Utilidades.HoraToString(Convert.ToDateTime(DtDatos.Rows[i]["HORA_SALIDA"]));
                    Fila["NOMBRE_CLIENTE"] = DtDatos.Rows[i]["NOMBRE_CLIENTE"];
                    Fila["DESCRIPCION"] = DtDatos.Rows[i]["DESCRIPCION"];
                    Fila["TOTAL_IMPORTE_CLIENTE"] = DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"];
                    Fila["TOTAL_BASE_CLIENTE"] = DtDatos.Rows[i]["TOTAL_BASE_CLIENTE"];
                    Fila["TOTAL_IVA_CLIENTE"] = DtDatos.Rows[i]["TOTAL_IVA_CLIENTE"];
                    Fila["TOTAL_CLIENTE"] = DtDatos.Rows[i]["TOTAL_CLIENTE"];
                    Fila["TOTAL_IMPORTE_COLABORADOR"] = DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"];

                    DtDatosImpresion.Rows.Add(Fila);
                }
            }
            #endregion

            #region Imprimir, crear y mostrar ruta
            // The printed columns start with FECHA_SALIDA, not FECHA, and do not include
            // PROVEEDOR.
            string CamposImpresion = "FECHA_SALIDA:tFecha," +
                                     "TIPO:tTipo," +
                                     "NOMBRE_CLIENTE:tCliente," +
                                     "DESCRIPCION:tDescripcion," +
                                     "TOTAL_IMPORTE_CLIENTE:tImporte," +
                                     "TOTAL_BASE_CLIENTE:tBaseImponible," +
                                     "TOTAL_IVA_CLIENTE:tImporteIVA," +
                                     "TOTAL_CLIENTE:tTotal," +
                                     "TOTAL_IMPORTE_COLABORADOR:tColaborador," +
                                     "BENEFICIO:tBeneficio," +
                                     "POR_BENEFICIO:tBeneficio";

            // The sort string puts PROVEEDOR before date and time, so rows from all collaborators
            // are ordered by provider first.
            string RutaImpresion = impresion.ImpresionDataTable(DtDatosImpresion,
                                                                Utilidades.Traducir("tBeneficiosPorColaborador"),
                                                                CamposImpresion,
                                                                "PROVEEDOR ASC, FECHA_SALIDA ASC, HORA_SALIDA ASC",
                                                                "PROVEEDOR", "TOTAL_IMPORTE_CLIENTE,TOTAL_BASE_CLIENTE,TOTAL_CLIENTE,TOTAL_IMPORTE_COLABORADOR,BENEFICIO",
                                                                Anotaciones);

            // Cerrar WaitingForm
            Utilidades.CerrarWaitingForm();

            // Abrir el informe            
            Frm_Report frm = new Frm_Report(RutaImpresion);
            frm.ShowDialog();

            #endregion
        }

        // Exportar todos los colaboradores
        private void ExportarTodosColaboradoresClick()
        {
            // Controles a validar
            List<string> Controles = new List<string>();
            // Dates only, as in the print path. The grid's current collaborator plays no part in
            // this export.
            Controles.Add(TxtFechaSalida.Name.ToString());
            Controles.Add(TxtFechaLlegada.Name.ToString());

            // Si no se cumple el mínimo requerido del formulario no se lanza la búsqueda
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            // Grid Export
            gridViewExport.Columns.Clear();

            // Procesar el string enviado por el formulario para crear los parámetros de Utilidades.AnadirColumna
            string[] arrayCampos = camposExportacion.Split(',');
            // Columns are cleared and rebuilt each time, so repeated exports do not accumulate
            // columns. Example: "TOTAL_CLIENTE:tTotalCliente" splits into nombre TOTAL_CLIENTE and
            // titulo tTotalCliente and becomes column j with width argument 0.
            int count = arrayCampos.Length;
            for (int j = 0; j < count; j++)
            {
                string[] arrayCampo = arrayCampos[j].Split(':'); //dividir el campo en nombre y título

                string nombre = arrayCampo[0]; //nombre del campo
                string titulo = arrayCampo[1]; //título del campo normal

                Utilidades.AnadirColumna(gridViewExport, nombre, Utilidades.Traducir(titulo), j, 0);
            }
                        
            // Consultar
            DataTable DtDatos = new ConsultaVServUnificada().ConsultaLiquidacionColaborador(null, TxtFechaSalida.DateTime, TxtFechaLlegada.DateTime, ChkSoloDiscre.Checked);            

            // Carga el combo para mostrar el nombre del proveedor
            Dictionary<string, object> listaParam = new Dictionary<string, object>();
            DataTable DtCombo = new ConsultaProveedor().ConsultaGridProveedor(listaParam);

            // Añadir columnas
            DataTable DtDatosExport = new DataTable();
            // The export table is built from scratch with the same field names as
            // camposExportacion, typed so that amounts export as decimals.
            DtDatosExport.Columns.Add("COD_PROVEEDOR", typeof(int));
            DtDatosExport.Columns.Add("PROVEEDOR", typeof(string));
            DtDatosExport.Columns.Add("FECHA", typeof(string));
            DtDatosExport.Columns.Add("TIPO", typeof(string));            
            DtDatosExport.Columns.Add("NOMBRE_CLIENTE", typeof(string));
            DtDatosExport.Columns.Add("DESCRIPCION", typeof(string));
            DtDatosExport.Columns.Add("TOTAL_IMPORTE_CLIENTE", typeof(decimal));
            DtDatosExport.Columns.Add("TOTAL_BASE_CLIENTE", typeof(decimal));
            DtDatosExport.Columns.Add("TOTAL_IVA_CLIENTE", typeof(decimal));
            DtDatosExport.Columns.Add("TOTAL_CLIENTE", typeof(decimal));
            DtDatosExport.Columns.Add("TOTAL_IMPORTE_COLABORADOR", typeof(decimal));
            DtDatosExport.Columns.Add("BENEFICIO", typeof(decimal));
            DtDatosExport.Columns.Add("POR_BENEFICIO", typeof(string));            

            #region Extraer datos

            // Recorrido por cada fila
            for (int i = 0; i < DtDatos.Rows.Count; i++)
            {
                DataRow Fila = DtDatosExport.NewRow();

                // Same skip for a null COD_PROVEEDOR and the same unchecked dat[0] lookup as in
                // the print path.
                if (DtDatos.Rows[i]["COD_PROVEEDOR"] != DBNull.Value)
                {
                    // Obtener nombre del colaborador
                    DataRow[] dat = DtCombo.Select("COD_PROVEEDOR = " + Convert.ToInt32(DtDatos.Rows[i]["COD_PROVEEDOR"]).ToString());
                    
                    // Código
                    Fila["COD_PROVEEDOR"] = Convert.ToString(dat[0]["COD_PROVEEDOR"]);

                    // Nombre                    
                    Fila["PROVEEDOR"] = Convert.ToString(dat[0]["NOMBRE"]);

                    // Beneficio                    
                    decimal Beneficio = 0;
                    decimal PorBeneficio = 0;
                    if (Convert.ToString(DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"]) != string.Empty &&
                        DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"] != DBNull.Value &&
                        Convert.ToString(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]) != string.Empty &&
                        DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"] != DBNull.Value)
                    {
                        // Beneficio
                        Beneficio = (Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"])) - (Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]));

                        // Porcentaje Beneficio
                        decimal PorBenef = Convert.ToDecimal(DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"]);
                        if (PorBenef>0)
                            PorBeneficio = (Beneficio * 100) / PorBenef;
                        else
                            PorBeneficio = 0;
                    }

                    Fila["BENEFICIO"] = Beneficio;
                    Fila["POR_BENEFICIO"] = PorBeneficio.ToString("0.##") + " %";

                    if (Convert.ToString(DtDatos.Rows[i]["TIPO"]) == "DISCRE") Fila["TIPO"] = ("D " + DtDatos.Rows[i]["COD_SERV"]);                        
                    else if (Convert.ToString(DtDatos.Rows[i]["TIPO"]) == "REITERACION") Fila["TIPO"] = ("R " + DtDatos.Rows[i]["COD_SERV_RUTA"]);
                    
                    // Date and time joined with "-" into a string column, and FECHA_SALIDA and
                    // HORA_SALIDA are not carried over. TIPO uses the same D/R prefix rule.
                    Fila["FECHA"] = Utilidades.FechaToString(Convert.ToDateTime(DtDatos.Rows[i]["FECHA_SALIDA"])) + "-" + Utilidades.HoraToString(Convert.ToDateTime(DtDatos.Rows[i]["HORA_SALIDA"]));
                    Fila["NOMBRE_CLIENTE"] = DtDatos.Rows[i]["NOMBRE_CLIENTE"];
                    Fila["DESCRIPCION"] = DtDatos.Rows[i]["DESCRIPCION"];
                    Fila["TOTAL_IMPORTE_CLIENTE"] = DtDatos.Rows[i]["TOTAL_IMPORTE_CLIENTE"];
                    Fila["TOTAL_BASE_CLIENTE"] = DtDatos.Rows[i]["TOTAL_BASE_CLIENTE"];
                    Fila["TOTAL_IVA_CLIENTE"] = DtDatos.Rows[i]["TOTAL_IVA_CLIENTE"];
                    Fila["TOTAL_CLIENTE"] = DtDatos.Rows[i]["TOTAL_CLIENTE"];
                    Fila["TOTAL_IMPORTE_COLABORADOR"] = DtDatos.Rows[i]["TOTAL_IMPORTE_COLABORADOR"];

                    DtDatosExport.Rows.Add(Fila);
                }
            }
            #endregion

            // Asignar al grid Export
            gridControlExport.DataSource = DtDatosExport;
           
            // Abrir el diálogo        
            Frm_Exportar Frm_Exportar = new Frm_Exportar(gridControlExport, this.Text);

            // Cerrar WaitingForm
            Utilidades.CerrarWaitingForm();

            // Sin datos no se muestra
            if (gridViewExport.RowCount == 0) return;

            // Frm_Exportar is built before the check, but shown only when the export grid,
            // invisible since InitializeComponent, has rows. With no data the method returns
            // silently.
            Frm_Exportar.ShowDialog();
        }
        #endregion
    }
}
