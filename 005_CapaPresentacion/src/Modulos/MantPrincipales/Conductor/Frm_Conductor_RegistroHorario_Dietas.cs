/*
 * Shows the diet records of one driver for a date range in two grids, confirmed ones on top and
 * those still pending validation below, and lets the user add a diet or confirm, discard or open
 * the service behind a pending one. The constructor stores the driver code and dates, builds the
 * window title and hooks the unbound-column handlers. Load calls CargarDatos, which rebuilds the
 * columns and requeries both grids. Each pending-row action reads the first selected row, branches
 * on TIPO_DIETA to the matching business entity, then calls CargarDatos so both grids show the
 * change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Capa_Presentacion.UserControls;
using Negocio = Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_Conductor_RegistroHorario_Dietas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Control fields set up by InitializeComponent in the designer part of this class.
        /// </summary>
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton BtDieta;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl GridDietasConfirmadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietasConfirmadas;
        private DevExpress.XtraGrid.GridControl GridDietasSinConfirmar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDietasSinConfirmar;
        /// <summary>
        /// Status icons, also public; only indices 8 and 10 are used here, to show whether a
        /// confirmed diet has a settlement number.
        /// </summary>
        public DevExpress.Utils.ImageCollection ImgEstados;
        /// <summary>
        /// Set once in the constructor and used as the driver filter in both queries, as the key in
        /// the add-diet form and for the title.
        /// </summary>
        private int CodConductor { get; set; }
        /// <summary>
        /// FechaIni and FechaFin bound both queries and appear in the title; FechaIni is also the
        /// default date for a new diet.
        /// </summary>
        private DateTime FechaIni { get; set; }
        private DateTime FechaFin { get; set; }
        /// <summary>
        /// Row icons: index 0 is the open-service button, indices 1 and 2 mark discretionary and
        /// reiteration services, and the keys confirmar_dieta and descartar_dieta give the other
        /// two button images.
        /// </summary>
        private DevExpress.Utils.ImageCollection Imagenes;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="codConductor"></param>
        /// <param name="fechaIni"></param>
        /// <param name="fechaFin"></param>
        public Frm_Conductor_RegistroHorario_Dietas(int codConductor, DateTime fechaIni, DateTime fechaFin)
        {
            // Runs first so the controls and the form's Tag exist before the language and focus
            // styling are applied and before Tag is read for the title below.
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            this.CodConductor = codConductor;
            this.FechaIni = fechaIni;
            this.FechaFin = fechaFin;

            // The driver record is loaded only for NOMBRE; the title is the translated tag, the
            // name, then the start and end dates joined by " - ".
            Negocio.Conductor conductor = new Negocio.ConsultaConductor().CargarFicha(this.CodConductor);
            this.Text = Utiles.Utilidades.Traducir(this.Tag.ToString()) + " - " + conductor.NOMBRE + " " + Utiles.Utilidades.FechaToString(FechaIni) + " - " + Utiles.Utilidades.FechaToString(FechaFin);

            // Attached once here, not in the column rebuild, so repeated reloads do not stack
            // handlers; they fill the IMGLIQUIDADO and IMG_SERVICIO cells.
            this.gvDietasConfirmadas.CustomUnboundColumnData += GvDietasConfirmadas_CustomUnboundColumnData;
            this.gvDietasSinConfirmar.CustomUnboundColumnData += GvDietasSinConfirmar_CustomUnboundColumnData;
        }

        /// <summary>
        /// Evento LOAD del formulario
        /// </summary>
        private void Frm_Conductor_RegistroHorario_Dietas_Load(object sender, EventArgs e)
        {
            // Data is first loaded on Load; every later action reloads through the same method.
            this.CargarDatos();
        }

        /// <summary>
        /// Carga los datos del formulario
        /// </summary>
        private void CargarDatos()
        {
            // The waiting form covers both queries; each grid rebuilds its own columns before
            // setting its data source.
            Utiles.Utilidades.MostrarWaitingForm();

            this.CargarDatosDietasConfirmadas();
            this.CargarDatosDietasSinConfirmar();

            Utiles.Utilidades.CerrarWaitingForm();
        }

        #region **************** Dietas confirmadas ***********************

        /// <summary>
        /// Carga datos de la tabla de Dietas Confirmadas
        /// </summary>
        private void CargarDatosDietasConfirmadas()
        {
            // Columns are rebuilt before the data is bound, on every reload.
            this.AnadirColumnasDietasConfirmadas();
            this.ConsultaDatosDietasConfirmadas();
        }

        /// <summary>
        /// Añade columnas en la tabla de Dietas Confirmadas
        /// </summary>
        private void AnadirColumnasDietasConfirmadas()
        {
            // Clearing first keeps columns from being added again each time CargarDatos runs after
            // an action.
            this.gvDietasConfirmadas.Columns.Clear();
            this.gvDietasConfirmadas.OptionsView.ColumnAutoWidth = true;
            int i = 0;

            // Key fields added with empty captions, width 1 and the final flag false, ahead of the
            // visible columns.
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "TIPO_DIETA", "", i++, 1, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "ID", "", i++, 1, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "SERIE", "", i++, 1, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "COD_SERVICIO", "", i++, 1, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "COD_EMPRESA", "", i++, 1, false);

            // VISTIPO_DIETA is not returned by the query; ConsultaDatosDietasConfirmadas adds it
            // to the table and fills it.
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "VISTIPO_DIETA", Utiles.Utilidades.Traducir("tTipoDieta"), i++, 50);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvDietasConfirmadas, "FECHA_DIETA", Utiles.Utilidades.Traducir("tFecha"), i++, 90);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "DESCRIPCION", Utiles.Utilidades.Traducir("tDietaConcepto"), i++, 150);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasConfirmadas, "CANTIDAD", Utiles.Utilidades.Traducir("tCantidad"), i++, 70);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasConfirmadas, "PRECIO_UNITARIO", Utiles.Utilidades.Traducir("tPrecio"), i++, 70);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasConfirmadas, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), i++, 70);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasConfirmadas, "EMPRESA", Utiles.Utilidades.Traducir("tEmpresa"), i++, 150);

            // Has no data field of its own; GvDietasConfirmadas_CustomUnboundColumnData supplies
            // its image from NUM_LIQUIDACION, which the next column also shows.
            Utiles.Utilidades.AnadirColumnaImagen(this.gvDietasConfirmadas, "IMGLIQUIDADO", Utiles.Utilidades.Traducir("tLiquidado"), i++, 20);
            Utiles.Utilidades.AnadirColumna(this.gvDietasConfirmadas, "NUM_LIQUIDACION", Utiles.Utilidades.Traducir("tLiquidacion"), i++, 20);
        }

        /// <summary>
        /// Consulta los datos de la tabla Dietas Confirmadas
        /// </summary>
        private void ConsultaDatosDietasConfirmadas()
        {
            Negocio.ConsultaVDietaUnificada consulta = new Negocio.ConsultaVDietaUnificada();
            // Filters are collected by key and passed whole to ConsultaGrid.
            Dictionary<String, Object> filtros = new Dictionary<String, Object>();

            Utiles.Utilidades.AsignarFiltro(filtros, Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_DIETA_INI", this.FechaIni);
            Utiles.Utilidades.AsignarFiltro(filtros, Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_DIETA_FIN", this.FechaFin);
            // The driver code is passed with the Texto filter type, while the two dates use Fecha.
            Utiles.Utilidades.AsignarFiltro(filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", this.CodConductor);
            // Sorted by FECHA_DIETA descending, from row 0 with int.MaxValue as the count, so
            // every matching row comes back in one page.
            DataTable tabla = consulta.ConsultaGrid(filtros, "FECHA_DIETA", "DESC", 0, int.MaxValue);

            // The display column is added to the returned table so the grid can show a translated
            // type instead of the raw code.
            tabla.Columns.Add("VISTIPO_DIETA", typeof(String));
            for (int i = 0; i < tabla.Rows.Count; i++)
            {
                // Maps the code to a label: "SERV_DISCRE_DIETA" becomes Traducir("tDiscrecional");
                // a code outside the three known ones leaves VISTIPO_DIETA empty.
                String tipoDieta = Convert.ToString(tabla.Rows[i]["TIPO_DIETA"]);
                if (tipoDieta == "DIETA") tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tDietas");
                else if (tipoDieta == "SERV_DISCRE_DIETA") tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tDiscrecional");
                else if (tipoDieta == "SERV_REITERACION_DIETA") tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tReiteracion");
            }

            // Binding replaces the previous table, so a reload shows only the new query result.
            GridDietasConfirmadas.DataSource = tabla;
        }

        /// <summary>
        /// Evento para campos Unbound
        /// </summary>
        private void GvDietasConfirmadas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Raised for each unbound cell; only IMGLIQUIDADO is given a value here.
            String fieldName = e.Column.FieldName;
            if (fieldName == "IMGLIQUIDADO")
            {
                // Reads by list-source index, so the value comes from the underlying table row
                // whatever sort or filter the view has.
                object numLiquidacion = this.gvDietasConfirmadas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_LIQUIDACION");
                if (numLiquidacion != DBNull.Value)
                {
                    // A positive number gives image 8; zero, a negative number or DBNull gives
                    // image 10. For example NUM_LIQUIDACION 57 shows image 8 and a row with no
                    // settlement shows image 10.
                    if (Convert.ToInt32(numLiquidacion) > 0) e.Value = this.ImgEstados.Images[8];
                    else e.Value = this.ImgEstados.Images[10];
                }
                else e.Value = this.ImgEstados.Images[10];
            }
        }

        /// <summary>
        /// Evento CLICK del boton Añadir Dieta
        /// </summary>
        private void BtDieta_Click(object sender, EventArgs e)
        {
            // Opens the diet form prefilled with this driver's code and name and FechaIni as its
            // date.
            Modulos.Dietas.Frm_Dieta frm = new Modulos.Dietas.Frm_Dieta();
            frm.TxtConductor_Cod.Text = this.CodConductor.ToString();
            // The driver record is loaded again here only for NOMBRE.
            frm.TxtConductor_Des.Text = new Negocio.ConsultaConductor().CargarFicha(this.CodConductor).NOMBRE;
            frm.TxtFecha.DateTime = this.FechaIni;
            frm.ShowDialog();
            // Both grids are reloaded once the modal form closes, however it was closed.
            this.CargarDatos();
        }

        #endregion

        #region **************** Dietas sin confirmar ***********************

        /// <summary>
        /// Carga datos de la tabla de Dietas sin Confirmar
        /// </summary>
        private void CargarDatosDietasSinConfirmar()
        {
            // Same two steps as the confirmed grid: rebuild columns, then query.
            this.AnadirColumnasDietasSinConfirmar();
            this.ConsultaDatosDietasSinConfirmar();
        }

        /// <summary>
        /// Añade columnas en la tabla de Dietas sin Confirmar
        /// </summary>
        private void AnadirColumnasDietasSinConfirmar()
        {
            this.gvDietasSinConfirmar.Columns.Clear();
            // Repository items are cleared with the columns; the button columns added below
            // register items that are looked up by field name when the click handlers are
            // attached.
            this.GridDietasSinConfirmar.RepositoryItems.Clear();
            this.gvDietasSinConfirmar.OptionsView.ColumnAutoWidth = true;

            int i = 0;
            // The service icon is supplied by GvDietasSinConfirmar_CustomUnboundColumnData from
            // TIPO_DIETA.
            Utiles.Utilidades.AnadirColumnaImagen(gvDietasSinConfirmar, "IMG_SERVICIO", Utiles.Utilidades.Traducir("tServicio"), i++, 20);
            // Key fields with empty captions and width 0; the row actions read TIPO_DIETA,
            // COD_SERVICIO, SERIE, ID and COD_EMPRESA from the selected row.
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "TIPO_DIETA", "", i++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "COD_SERVICIO", "", i++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "SERIE", "", i++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "ID", "", i++, 0, false);
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "COD_EMPRESA", "", i++, 0, false);

            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "DESC_SERVICIO", Utiles.Utilidades.Traducir("tDescripcionServicio"), i++, 200);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvDietasSinConfirmar, "FECHA_DIETA", Utiles.Utilidades.Traducir("tFecha"), i++, 80);
            Utiles.Utilidades.AnadirColumna(this.gvDietasSinConfirmar, "DESCRIPCION", Utiles.Utilidades.Traducir("tConcepto"), i++, 90);
            Utiles.Utilidades.AnadirColumnaEntero(this.gvDietasSinConfirmar, "CANTIDAD", Utiles.Utilidades.Traducir("tCantidad"), i++, 50);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasSinConfirmar, "PRECIO_UNITARIO", Utiles.Utilidades.Traducir("tPrecio"), i++, 80);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvDietasSinConfirmar, "IMPORTE", Utiles.Utilidades.Traducir("tTotal"), i++, 80);

            // Three button columns; the first image is taken by index, the other two by key.
            Utiles.Utilidades.AnadirColumnaBoton(GridDietasSinConfirmar, this.gvDietasSinConfirmar, "BTN_ABRIR_SERVICIO", Utiles.Utilidades.Traducir("tAbrirServicio"), i++, 80, this.Imagenes.Images[0]);
            Utiles.Utilidades.AnadirColumnaBoton(GridDietasSinConfirmar, this.gvDietasSinConfirmar, "BTN_CONFIRMAR_DIETA", Utiles.Utilidades.Traducir("tConfirmarDieta"), i++, 80, this.Imagenes.Images["confirmar_dieta"]);
            Utiles.Utilidades.AnadirColumnaBoton(GridDietasSinConfirmar, this.gvDietasSinConfirmar, "BTN_DESCARTAR_DIETA", Utiles.Utilidades.Traducir("tDescartarDieta"), i++, 80, this.Imagenes.Images["descartar_dieta"]);

            // Pinned to the right edge so the buttons stay visible while the other columns scroll.
            gvDietasSinConfirmar.Columns["BTN_DESCARTAR_DIETA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDietasSinConfirmar.Columns["BTN_CONFIRMAR_DIETA"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            gvDietasSinConfirmar.Columns["BTN_ABRIR_SERVICIO"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The designer makes this view non-editable; only these three button fields are passed
            // to ColumnasEditables.
            List<String> lEditables = new List<string>() { "BTN_ABRIR_SERVICIO", "BTN_CONFIRMAR_DIETA", "BTN_DESCARTAR_DIETA" };
            Utiles.Utilidades.ColumnasEditables(this.gvDietasSinConfirmar, lEditables);

            // Each handler is removed before being added so it ends up attached once to the item,
            // and a click runs its action once.
            this.GridDietasSinConfirmar.RepositoryItems["BTN_ABRIR_SERVICIO"].Click -= new EventHandler(GridDietasSinConfirmar_AbrirServicioClick);
            this.GridDietasSinConfirmar.RepositoryItems["BTN_ABRIR_SERVICIO"].Click += new EventHandler(GridDietasSinConfirmar_AbrirServicioClick);
            this.GridDietasSinConfirmar.RepositoryItems["BTN_DESCARTAR_DIETA"].Click -= new EventHandler(GridDietasSinConfirmar_DescartarDietaClick);
            this.GridDietasSinConfirmar.RepositoryItems["BTN_DESCARTAR_DIETA"].Click += new EventHandler(GridDietasSinConfirmar_DescartarDietaClick);
            this.GridDietasSinConfirmar.RepositoryItems["BTN_CONFIRMAR_DIETA"].Click -= new EventHandler(GridDietasSinConfirmar_ConfirmarDietaClick);
            this.GridDietasSinConfirmar.RepositoryItems["BTN_CONFIRMAR_DIETA"].Click += new EventHandler(GridDietasSinConfirmar_ConfirmarDietaClick);
        }

        /// <summary>
        /// Añade evento a los botones que estan dentro del grid
        /// </summary>
        private void GridDietasSinConfirmar_ConfirmarDietaClick(object sender, EventArgs e)
        {
            // These wrappers ignore sender; each action works on the grid's selected row, not on
            // the clicked cell.
            this.DietasSinConfirmar_ConfirmarDieta();
        }
        private void GridDietasSinConfirmar_DescartarDietaClick(object sender, EventArgs e)
        {
            this.DietasSinConfirmar_DescartarDieta();
        }
        private void GridDietasSinConfirmar_AbrirServicioClick(object sender, EventArgs e)
        {
            this.DietasSinConfirmar_AbrirServicio();
        }

        /// <summary>
        /// Consulta datos de la tabla Dietas sin Confirmar
        /// </summary>
        private void ConsultaDatosDietasSinConfirmar()
        {
            // The pending query takes the dates and driver code directly instead of a filter
            // dictionary.
            DataTable tabla = new Negocio.ConsultaVDietaUnificada().ConsultaDietasPendientesValidar(this.FechaIni, this.FechaFin, this.CodConductor);
            GridDietasSinConfirmar.DataSource = tabla;
        }

        /// <summary>
        /// Evento para campos Unbound
        /// </summary>
        private void GvDietasSinConfirmar_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The grid's data source is the DataTable bound in ConsultaDatosDietasSinConfirmar.
            DataTable tbl = (DataTable)GridDietasSinConfirmar.DataSource;

            for (int row = 0; row < tbl.Rows.Count; row++)
            {
                if (e.Column.FieldName == "IMG_SERVICIO")
                {
                    // Reads TIPO_DIETA from the underlying row: discretionary rows get
                    // Imagenes[1], reiteration rows Imagenes[2], and plain DIETA rows get no icon.
                    object o = this.gvDietasSinConfirmar.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_DIETA");
                    if (o.ToString() == "SERV_DISCRE_DIETA")
                    {
                        e.Value = this.Imagenes.Images[1];
                    }
                    else if (o.ToString() == "SERV_REITERACION_DIETA")
                    {
                        e.Value = this.Imagenes.Images[2];
                    }
                }
            }
        }

        /// <summary>
        /// Abre el formulario del servicio
        /// </summary>
        private void DietasSinConfirmar_AbrirServicio()
        {
            // Only the first selected row is used; nothing happens when no row is selected or when
            // it is the auto-filter row.
            int[] filasSeleccionadas = this.gvDietasSinConfirmar.GetSelectedRows();
            if (filasSeleccionadas.Length == 0 || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // ID is read along with the other keys, but only COD_SERVICIO, SERIE and TIPO_DIETA
            // reach the service forms.
            String tipoDieta = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "TIPO_DIETA"));
            int id = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "ID"));
            int codServicio = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "COD_SERVICIO"));
            String serie = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "SERIE"));

            // Discretionary services open by code and series, reiteration services by code only; a
            // plain DIETA opens nothing but the grids are still reloaded.
            if (tipoDieta == "SERV_DISCRE_DIETA")
            {
                Modulos.Trafico.Discrecional.Frm_Discrecional frm = new Modulos.Trafico.Discrecional.Frm_Discrecional(codServicio, serie);
                frm.ShowDialog();
            }
            else if (tipoDieta == "SERV_REITERACION_DIETA")
            {
                Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion frm = new Modulos.Trafico.Regular.Frm_RutasServiciosReiteracion(codServicio);
                frm.ShowDialog();
            }

            // After the reload the same row handle is focused again; if the rows changed, that
            // handle may now point to a different record.
            this.CargarDatos();
            this.gvDietasSinConfirmar.FocusedRowHandle = filasSeleccionadas[0];
            this.gvDietasSinConfirmar.Focus();
        }

        /// <summary>
        /// Confirma una dieta
        /// </summary>
        private void DietasSinConfirmar_ConfirmarDieta()
        {
            // Same guard as the open-service action: first selected row only, auto-filter row
            // ignored.
            int[] filasSeleccionadas = this.gvDietasSinConfirmar.GetSelectedRows();
            if (filasSeleccionadas.Length == 0 || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // Nothing is read or written unless the user accepts the confirmation.
            if (!Uc_MessageBox.Confirm("tAtencion", "MEstasSeguroQueDeseaConfirmarEstasDietas")) return;

            String tipoDieta = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "TIPO_DIETA"));
            int id = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "ID"));
            int codServicio = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "COD_SERVICIO"));
            String serie = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "SERIE"));
            // COD_EMPRESA is needed only by the reiteration key.
            int codEmpresa = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA"));

            // Each type is loaded by its own key: discretionary by service, series and id;
            // reiteration by service, id and company; DIETA by id alone. Then PENDIENTE_VALIDAR is
            // set to false and saved.
            if (tipoDieta == "SERV_DISCRE_DIETA")
            {
                Negocio.ServicioDiscrecionalDietas servDisDieta = new Negocio.ConsultaServicioDiscrecionalDietas().CargarFicha(codServicio, serie, id);
                servDisDieta.PENDIENTE_VALIDAR = false;
                servDisDieta.Update();
            }
            else if (tipoDieta == "SERV_REITERACION_DIETA")
            {
                Negocio.ServReiteracionDieta reiteracionDieta = new Negocio.ConsultaServReiteracionDieta().CargarFicha(codServicio, id, codEmpresa);
                reiteracionDieta.PENDIENTE_VALIDAR = false;
                reiteracionDieta.Update();
            }
            else if (tipoDieta == "DIETA")
            {
                Negocio.Dieta dieta = new Negocio.ConsultaDieta().CargarFicha(id);
                dieta.PENDIENTE_VALIDAR = false;
                dieta.Update();
            }

            // Reloading requeries both grids, so they reflect the saved PENDIENTE_VALIDAR change.
            this.CargarDatos();
        }

        /// <summary>
        /// Descarta una dieta
        /// </summary>
        private void DietasSinConfirmar_DescartarDieta()
        {
            // Same selection guard as the other two actions.
            int[] filasSeleccionadas = this.gvDietasSinConfirmar.GetSelectedRows();
            if (filasSeleccionadas.Length == 0 || filasSeleccionadas[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // Deletion asks with its own message before anything is loaded or deleted.
            if (!Uc_MessageBox.Confirm("tAtencion", "MEstasSeguroQueDeseaBorrarEstasDietas")) return;

            String tipoDieta = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "TIPO_DIETA"));
            int id = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "ID"));
            int codServicio = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "COD_SERVICIO"));
            String serie = Convert.ToString(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "SERIE"));
            int codEmpresa = Convert.ToInt32(this.gvDietasSinConfirmar.GetRowCellValue(filasSeleccionadas[0], "COD_EMPRESA"));

            // Records are loaded by the same per-type keys as in the confirm action, then deleted.
            if (tipoDieta == "SERV_DISCRE_DIETA")
            {
                Negocio.ServicioDiscrecionalDietas servDisDieta = new Negocio.ConsultaServicioDiscrecionalDietas().CargarFicha(codServicio, serie, id);
                servDisDieta.Delete();
            }
            else if (tipoDieta == "SERV_REITERACION_DIETA")
            {
                Negocio.ServReiteracionDieta reiteracionDieta = new Negocio.ConsultaServReiteracionDieta().CargarFicha(codServicio, id, codEmpresa);
                reiteracionDieta.Delete();
            }
            else if (tipoDieta == "DIETA")
            {
                Negocio.Dieta dieta = new Negocio.ConsultaDieta().CargarFicha(id);
                dieta.Delete();
            }

            // Reloads both grids after the delete so they no longer show the discarded record.
            this.CargarDatos();
        }
        #endregion

    }
}
