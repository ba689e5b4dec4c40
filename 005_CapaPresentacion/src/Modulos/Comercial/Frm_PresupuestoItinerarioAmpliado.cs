/*
 * Shows the services of one budget in a read-only grid and lets the user add, edit, duplicate,
 * delete, annul and print them. The constructor stores the budget code and client name and defines
 * the grid columns. Load fills the grid through ConsultaPresupuestoServicio.ConsultaGrid, and
 * Shown then calls Utilidades.CerrarWaitingForm. Each row action works only when exactly one row
 * is selected. It reads that row's COD_SERVICIO, then either calls PresupuestoServicio or opens
 * Frm_PresupuestoItinerario modally. Afterwards it reloads the grid and refocuses the affected
 * row. The focused row's ESTADO decides whether the delete or the annul button is visible, and it
 * also drives the image in the state column.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Reports;


namespace Capa_Presentacion.Modulos.Comercial 
{
    public partial class Frm_PresupuestoItinerarioAmpliado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Budget whose services are listed. Every query, business call and child form receives it.
        /// </summary>
        private int CodPresupuesto;
        /// <summary>
        /// Only copied into LblCliente on load; the designer leaves that label hidden.
        /// </summary>
        private String NombreCliente;

        /// <summary>
        /// InitializeComponent must run first so that the controls exist before language, masks and
        /// columns are applied to them. Every action and GridServicios_PosicionaRegistro read
        /// COD_SERVICIO by field name, even though its column has an empty caption and width 1.
        /// </summary>
        public Frm_PresupuestoItinerarioAmpliado(int CodPresupuesto, String NombreCliente)
        {
            InitializeComponent();
            this.CodPresupuesto = CodPresupuesto;
            this.NombreCliente = NombreCliente;

            Utilidades.AplicarIdiomaFormulario(this);

            Utilidades.AplicarMascaraNumerico(TxtCodPresupuesto, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumServicios, 20);

            Utilidades.AnadirColumna(gvServicios, "COD_SERVICIO", "", 1, 1, false);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 1, 100);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHora"), 2, 70);
            Utilidades.AnadirColumna(gvServicios, "ESTADO", Utilidades.Traducir("tEstado"), 3, 50, false);
            // The raw ESTADO column has the same caption and position, but this column shows an
            // image in its place. gvServicios_CustomUnboundColumnData fills it by matching the
            // column name "colIMGESTADO".
            Utilidades.AnadirColumnaImagen(gvServicios, "IMGESTADO", Utilidades.Traducir("tEstado"), 3, 50);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 4, 400);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION_AMPLIACION", Utilidades.Traducir("tDescripcionAmpliacion"), 5, 400);
            Utilidades.AnadirColumna(gvServicios, "REF_SERVICIO", Utilidades.Traducir("tReferencia"), 5, 120, true, true);
            Utilidades.AnadirColumna(gvServicios, "NUM_VEHICULOS", Utilidades.Traducir("tVehiculos"), 6, 70, true, false);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 7, 70, true, false);
            Utilidades.AnadirColumna(gvServicios, "NUM_VUELO", Utilidades.Traducir("tVuelo"), 8, 70, true, false);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), 9, 10);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), 10, 10);
            Utilidades.AnadirColumna(gvServicios, "ANOTACIONES_CLIENTE", Utilidades.Traducir("tAnotaciones"), 11, 10);
            Utilidades.AnadirColumnaImporte(gvServicios, "TOTAL", Utilidades.Traducir("tTotal"), 50, 70);
        }

        /// <summary>
        /// Binding the grid raises RowCountChanged, which writes the row count into
        /// TxtNumServicios. The header fields are filled afterwards.
        /// </summary>
        private void Frm_PresupuestoItinerarioAmpliado_Load(object sender, EventArgs e)
        {
            this.CargarDatosItinerarios();
            TxtCodPresupuesto.Text = CodPresupuesto.ToString();
            LblCliente.Text = NombreCliente;            
        }

        private void Frm_PresupuestoItinerarioAmpliado_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Assigning a new DataSource drops the current focus, so callers that want to keep their
        /// row call GridServicios_PosicionaRegistro after this. BtImprimir_Click casts this
        /// DataSource to DataTable, so ConsultaGrid's result has to be one.
        /// </summary>
        private void CargarDatosItinerarios()
        {
            ConsultaPresupuestoServicio Servicios = new ConsultaPresupuestoServicio();
            this.GridServicios.DataSource = Servicios.ConsultaGrid(CodPresupuesto);
        }

        /// <summary>
        /// Runs on grid double-click. It does the same work as GridServicios_AbrirFicha but wraps
        /// it in waiting forms: one shown before the child form is built and one shown again while
        /// the grid reloads. The second is closed at the end.
        /// </summary>
        private void AbrirItinerario()
        {
            // The view's SelectedRowsCount is checked for exactly one row, and negative handles
            // such as the auto-filter row are skipped. The other row actions use the same guard.
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    int codServicio = Convert.ToInt32(gvServicios.GetRowCellValue(iSelRow[0], "COD_SERVICIO"));
                    Utilidades.MostrarWaitingForm();
                    Frm_PresupuestoItinerario fServicio = new Frm_PresupuestoItinerario(CodPresupuesto, codServicio);
                    fServicio.ShowDialog();
                    Utilidades.MostrarWaitingForm();
                    this.CargarDatosItinerarios();
                    this.GridServicios_PosicionaRegistro(codServicio);
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when no row carries the code, for example when
        /// the filter row hides it. In that case focus is left where the reload put it.
        /// </summary>
        private void GridServicios_PosicionaRegistro(int codServicio)
        {
            int rowHandle = gvServicios.LocateByValue("COD_SERVICIO", codServicio);
            if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvServicios.FocusedRowHandle = rowHandle;
                gvServicios.Focus();
            }
        }

        /// <summary>
        /// Annuls the selected service after confirmation. PresupuestoServicio.Anular reports 1 as
        /// success, -1 as a general error and -2 as an already-invoiced service; both error codes
        /// return without reloading.
        /// </summary>
        private void GridServicios_AnularServicio()
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    if (Uc_MessageBox.Confirm("tAtencion", "MConfirmacionAnularPresupuestoServicio"))
                    {
                        Capa_Negocio.PresupuestoServicio servPresupServicio = new Capa_Negocio.PresupuestoServicio();
                        servPresupServicio.COD_PRESUPUESTO = CodPresupuesto;
                        // A direct unboxing cast, so COD_SERVICIO must come back as a boxed Int32.
                        // AbrirItinerario uses Convert.ToInt32 instead.
                        servPresupServicio.COD_SERVICIO = (int)gvServicios.GetRowCellValue(iSelRow[0], "COD_SERVICIO");
                        int respuesta = servPresupServicio.Anular();
                        // Any code other than 1, -1 or -2 (for example 0) shows no message but
                        // still reaches the reload below.
                        if (respuesta == 1)
                        {
                            Uc_MessageBox.Alert("tInfo", "MServicioAnuladoCorrectamente", Uc_MessageBox.Tipo.Info);
                        }
                        else if (respuesta == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorAnularPresupuestoServicio", Uc_MessageBox.Tipo.Error);
                            return;
                        }
                        else if (respuesta == -2)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarServicioFacturado", Uc_MessageBox.Tipo.Error);
                            return;
                        }

                        this.CargarDatosItinerarios();
                    }
                }
            }
        }

        /// <summary>
        /// Duplicar returns the new service's code, or -1 on failure. On success the grid is
        /// reloaded and focus moves to the copy rather than the original.
        /// </summary>
        private void GridServicios_Duplicar()
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    // ponemos mensaje espera
                    Utilidades.MostrarWaitingForm("MDuplicandoServicio");

                    int codServicio = (int)gvServicios.GetRowCellValue(iSelRow[0], "COD_SERVICIO");
                    Capa_Negocio.PresupuestoServicio servPresupServicio = new Capa_Negocio.PresupuestoServicio();
                    servPresupServicio.COD_PRESUPUESTO = CodPresupuesto;
                    servPresupServicio.COD_SERVICIO = codServicio;
                    int codNuevoServicio = servPresupServicio.Duplicar();                    

                    if (codNuevoServicio == -1)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorDuplicarRegistro", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        this.CargarDatosItinerarios();
                        this.GridServicios_PosicionaRegistro(codNuevoServicio);
                    }

                    // Reached on both the error and the success path, so the waiting form opened
                    // above is always closed.
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Used by the modify button. The grid is reloaded after the dialog closes whether or not
        /// anything was saved, and the edited service is then refocused.
        /// </summary>
        private void GridServicios_AbrirFicha()
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    // abrimos formulario servicio
                    int codServicio = Convert.ToInt32(gvServicios.GetRowCellValue(iSelRow[0], "COD_SERVICIO"));
                    Frm_PresupuestoItinerario fServicio = new Frm_PresupuestoItinerario(CodPresupuesto, codServicio);
                    fServicio.ShowDialog();

                    this.CargarDatosItinerarios();
                    this.GridServicios_PosicionaRegistro(codServicio);
                }
            }
        }

        /// <summary>
        /// Opens the child form with only the budget code.
        /// </summary>
        private void GridServicios_Nuevo()
        {
            //* con esto entendemos que es un servicio nuevo porque no tiene codigo del servicio *//
            Frm_PresupuestoItinerario fServicio = new Frm_PresupuestoItinerario(CodPresupuesto);
            fServicio.ShowDialog();

            // iUltimoIdInsertado above zero means the child form saved a service. With zero or
            // less, for example a cancelled dialog, the grid is left untouched.
            if (fServicio.iUltimoIdInsertado > 0)
            {
                this.CargarDatosItinerarios();
                this.GridServicios_PosicionaRegistro(fServicio.iUltimoIdInsertado);
            }
        }

        /// <summary>
        /// Deletes the selected service after confirmation, but only when its ESTADO is not "S".
        /// Those rows have to be annulled instead, which matches the button switch in
        /// gvServicios_FocusedRowChanged.
        /// </summary>
        private void GridServicios_Eliminar()
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    // Comprobamos si el servicio se puede eliminar
                    int codServicio = (int)gvServicios.GetRowCellValue(iSelRow[0], "COD_SERVICIO");
                    // Cast with (string), so ESTADO must be a string value for this row.
                    string estado = (string)gvServicios.GetRowCellValue(iSelRow[0], "ESTADO");
                    if (estado == "S")
                    {
                        Uc_MessageBox.Alert("tAlerta", "MAlertaEliminaciónPresupuestoServicioAceptado", Uc_MessageBox.Tipo.Error);
                        return;
                    }

                    if (Uc_MessageBox.Confirm("tAlerta", "MConfirmarEliminacionPresupuestoServicio"))
                    {
                        Capa_Negocio.PresupuestoServicio servPresupServicio = new Capa_Negocio.PresupuestoServicio();
                        servPresupServicio.COD_PRESUPUESTO = CodPresupuesto;
                        servPresupServicio.COD_SERVICIO = codServicio;

                        // Delete signals failure with -1. Any other result counts as success and
                        // reloads the grid.
                        if (servPresupServicio.Delete() == -1)
                        {
                            Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", Uc_MessageBox.Tipo.Error);
                        }
                        else this.CargarDatosItinerarios();
                    }
                }
            }
        }

        /// <summary>
        /// The view's RowCount counts only rows that pass the auto-filter row, so the number
        /// shrinks while a filter is active.
        /// </summary>
        private void ActualizarNumRegistros()
        {
            TxtNumServicios.Text = gvServicios.RowCount.ToString();
        }

        private void GridServicios_DoubleClick(object sender, EventArgs e)
        {
            this.AbrirItinerario();
        }

        private void BtAnularPresupuesto_Click(object sender, EventArgs e)
        {
            this.GridServicios_AnularServicio();
        }

        private void BtDuplicarServicio_Click(object sender, EventArgs e)
        {
            this.GridServicios_Duplicar();
        }            

        private void BtModificarServicio_Click(object sender, EventArgs e)
        {
            this.GridServicios_AbrirFicha();
        }

        private void BtNuevoServicio_Click(object sender, EventArgs e)
        {
            this.GridServicios_Nuevo();
        }

        /// <summary>
        /// A focused row with ESTADO "S" offers annul and hides delete; any other state does the
        /// reverse. Both buttons start hidden in the designer, so they stay hidden until this
        /// handler has handled a single-row selection.
        /// </summary>
        private void gvServicios_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (this.gvServicios.SelectedRowsCount == 1)
            {
                int[] iSelRow = gvServicios.GetSelectedRows();
                if (iSelRow[0] > -1)
                {
                    string estado = (string)gvServicios.GetRowCellValue(iSelRow[0], "ESTADO");
                    if (estado == "S")
                    {
                        this.BtEliminarServicio.Visible = false;
                        BtAnularServicio.Visible = true;
                        return;
                    }
                    else
                    {
                        this.BtEliminarServicio.Visible = true;
                        this.BtAnularServicio.Visible = false;
                    }
                }
            }
        }

        private void BtAnularServicio_Click(object sender, EventArgs e)
        {
            this.GridServicios_AnularServicio();
        }

        private void BtEliminarServicio_Click(object sender, EventArgs e)
        {
            this.GridServicios_Eliminar();
        }

        /// <summary>
        /// Maps the data-source ESTADO of each row to an icon: "S" gets image 0 and "N" gets image
        /// 1. Any other value leaves the cell without an image.
        /// </summary>
        private void gvServicios_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMGESTADO")
            {
                var estado = this.gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (estado.ToString() == "S")
                {
                    e.Value = this.ImgColEstados.Images[0];
                }
                else if (estado.ToString() == "N")
                {
                    e.Value = this.ImgColEstados.Images[1];
                }
            }
        }

        /// <summary>
        /// Fires on every reload and filter change, keeping TxtNumServicios in step with the
        /// visible rows.
        /// </summary>
        private void gvServicios_RowCountChanged(object sender, EventArgs e)
        {
            this.ActualizarNumRegistros();
        }

        /// <summary>
        /// Prints the rows as currently shown. The table gets the source schema, and rows are
        /// copied in view order, so filtering and sorting carry over. A text column with formatted
        /// hours is added, and the user is asked for annotations. Cancelling that dialog prints
        /// nothing; otherwise Impresion builds the report and Frm_Report opens the returned path.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            System.Data.DataTable Tabla = ((System.Data.DataTable)GridServicios.DataSource).Clone();

            for (int i = 0; i < this.gvServicios.RowCount; i++)
            {
                System.Data.DataRow Fila = Tabla.NewRow();
                // The extra hour column is added only after this loop, so each copied ItemArray
                // matches the cloned schema column for column.
                Fila.ItemArray = this.gvServicios.GetDataRow(i).ItemArray;
                Tabla.Rows.Add(Fila);
            }
            
            //** creamos columna nueva para la hora buena en string **//
            Tabla.Columns.Add("HORA_SALIDA_BUENA", typeof(string));
            
            for (int i = 0; i < Tabla.Rows.Count; i++)
            {
                // Rows without an hour keep DBNull in HORA_SALIDA_BUENA and print blank.
                if (Tabla.Rows[i]["HORA_SALIDA"] != System.DBNull.Value)
                {
                    DateTime hora = Convert.ToDateTime(Tabla.Rows[i]["HORA_SALIDA"]);
                    Tabla.Rows[i]["HORA_SALIDA_BUENA"] = Utilidades.HoraToString(hora);
                }
            }


            Impresion oImppresion = new Impresion();
            // Comma-separated pairs of column name and caption key. Each name must exist in Tabla,
            // which is why the formatted HORA_SALIDA_BUENA is listed instead of HORA_SALIDA.
            String Campos = "FECHA_SALIDA:tFechaSalida,HORA_SALIDA_BUENA:tHoraSalida,DESCRIPCION:tDescripcion,DESCRIPCION_AMPLIACION:tAmpliar,REF_SERVICIO:tReferencia,NUM_VEHICULOS:tVehiculos,NUM_PLAZAS:tPlazas,NUM_VUELO:tVuelo,LUGAR_SALIDA:tLugarSalida,LUGAR_LLEGADA:tLugarLlegada,ANOTACIONES_CLIENTE:tAnotaciones,TOTAL:tTotal";
            
            Frm_AnotacionesImpDatatables AnotacionesPedido = new Frm_AnotacionesImpDatatables();
            AnotacionesPedido.ShowDialog();
            if (AnotacionesPedido.cancelado)
                return;

            string anotaciones = AnotacionesPedido.texto;
            

            String Ruta = oImppresion.ImpresionDataTable(Tabla, Utilidades.Traducir("tServicios"), Campos, 
                string.Empty, string.Empty, string.Empty, anotaciones);

            Frm_Report ReportePDF = new Frm_Report(Ruta);
            ReportePDF.ShowDialog();
        }
    }
}
