/*
 * Lists the drivers working on a chosen day, each with a selection check, and creates one diet
 * record per selected driver with a shared concept, quantity, price, total and notes. Changing the
 * date calls CargarDatos, which fills the upper grid and then calls CargarDatosDietasConductor to
 * show the diets of the focused driver in the lower grid. The bulk insert runs on a
 * BackgroundWorker: BtAceptar_Click validates and starts it, bwDietas_DoWork reads the controls
 * through Invoke and inserts inside one SQL transaction, and bwDietas_RunWorkerCompleted reports
 * the outcome and reloads. ListConductoresSinEmpresa passes validation results to the row painter,
 * and HayErrores passes insert failures from the worker to the completion handler.
 */
using Capa_Negocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_Dieta_AsignacionMasiva2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created and wired in the constructor. BtAceptar_Click checks IsBusy, so a click while a
        /// run is in progress does nothing.
        /// </summary>
        BackgroundWorker bwDietas;
        /// <summary>
        /// Reset by BtAceptar_Click before each run. bwDietas_DoWork sets it when any Insert does
        /// not return 1. It decides both commit versus rollback and which message
        /// bwDietas_RunWorkerCompleted shows.
        /// </summary>
        bool HayErrores = false;
        /// <summary>
        /// Codes of selected drivers that have no company, collected by the last validation in
        /// BtAceptar_Click. gvConductores_RowStyle paints these rows red. CargarDatos and each new
        /// validation clear it.
        /// </summary>
        List<int> ListConductoresSinEmpresa = new List<int>();

        public Frm_Dieta_AsignacionMasiva2()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            // The worker's events are wired here, before any click can start it. Marquee style
            // makes the bar animate the whole time it is visible.
            bwDietas = new BackgroundWorker();
            bwDietas.WorkerReportsProgress = true;
            bwDietas.ProgressChanged += bwDietas_ProgressChanged;
            bwDietas.RunWorkerCompleted += bwDietas_RunWorkerCompleted;
            bwDietas.DoWork += bwDietas_DoWork;
            progressBar1.Style = ProgressBarStyle.Marquee;

            Utiles.Utilidades.AplicarMascaraFecha(this.TxtFechaJornada);
            Utiles.Utilidades.AplicarMascaraNumerico(this.TxtCodConcepto, 20);
            // The description and total boxes are locked, so the description comes only from the
            // concept lookup and the total only from ActualizarPrecios and CalcularTotal.
            Utiles.Utilidades.BloquearTxt(this.TxtDescConcepto);
            Utiles.Utilidades.AplicarMascaraImporte(this.TxtCantidad);
            Utiles.Utilidades.AplicarMascaraImporte(this.TxtPrecio);
            Utiles.Utilidades.AplicarMascaraImporte(this.TxtTotal);
            Utiles.Utilidades.BloquearTxt(this.TxtTotal);
        }

        /// <summary>
        /// Builds the driver grid columns once. The hidden NUM_DIETAS column feeds the IMG_DIETAS
        /// icon. The hidden COD_EMPRESA column is read by the validation filter in BtAceptar_Click.
        /// </summary>
        private void Frm_Dieta_AsignacionMasiva2_Load(object sender, EventArgs e)
        {
            Utiles.Utilidades.AnadirColumna(gvConductores, "NUM_DIETAS", "", 0, 0, false);
            Utiles.Utilidades.AnadirColumnaCheckBox(GridConductores, gvConductores, "SELECCIONADO", Utiles.Utilidades.Traducir("tSeleccionado"), 1, 0, 10, 20);
            Utiles.Utilidades.AnadirColumnaImagen(gvConductores, "IMG_DIETAS", Utiles.Utilidades.Traducir("tDietas"), 15, 20);
            Utiles.Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utiles.Utilidades.Traducir("tCodigo"), 20, 50);
            Utiles.Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utiles.Utilidades.Traducir("tConductor"), 30, 150);
            Utiles.Utilidades.AnadirColumna(gvConductores, "COD_EMPRESA", Utiles.Utilidades.Traducir("tCodigo"), 30, 150, false, false);
            Utiles.Utilidades.AnadirColumnaImagen(gvConductores, "BTN_ABRIR_CONDUCTOR", Utiles.Utilidades.Traducir("tAbrirServicio"), 999, 40);
            gvConductores.Columns["BTN_ABRIR_CONDUCTOR"].Fixed = FixedStyle.Right;

            // Anadimos las columnas editables al grid y se pone las propiedades al repository
            Utiles.Utilidades.ColumnasEditables(gvConductores, new List<string>() { "SELECCIONADO" });

            // Subscribed after the columns exist. The unbound handler supplies the images for the
            // two image columns.
            gvConductores.CustomUnboundColumnData += gvConductores_CustomUnboundColumnData;
            gvConductores.FocusedRowChanged += gvConductores_FocusedRowChanged;

            // Assigning today's date raises DateTimeChanged, which is wired in the designer, so
            // the first load of drivers goes through CargarDatos.
            TxtFechaJornada.DateTime = DateTime.Today;

            // The PAX button stays hidden unless the active company has access to the
            // TRAFICO_MANTENIMIENTO module.
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.TRAFICO_MANTENIMIENTO, Globals.ID_COMPANY))
            {
                BtDietasSegunPax.Visible = true;
            }
        }

        private void gvConductores_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Si es el cambio de fila en el grid de los conductores
            CargarDatosDietasConductor();
        }

        /// <summary>
        /// Fills the unbound image cells from the bound row values. IMG_DIETAS gets image 1 only
        /// when NUM_DIETAS converts to a positive number. A null count becomes an empty string
        /// through Convert.ToString and shows no icon, and 0 also shows no icon.
        /// BTN_ABRIR_CONDUCTOR always gets image 3.
        /// </summary>
        private void gvConductores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_DIETAS")
            {
                string Num = Convert.ToString(gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "NUM_DIETAS"));
                if (Num != string.Empty && Convert.ToInt32(Num) > 0)
                {
                    e.Value = ImgListTotal.Images[1];
                }
            }

            if (e.Column.FieldName == "BTN_ABRIR_CONDUCTOR") e.Value = ImgListTotal.Images[3];
        }

        /// <summary>
        /// Moves the date one day back. The change raises DateTimeChanged, which reloads both
        /// grids.
        /// </summary>
        private void BtAyer_Click(object sender, EventArgs e)
        {
            TxtFechaJornada.DateTime = TxtFechaJornada.DateTime.AddDays(-1);
        }

        private void BtMañana_Click(object sender, EventArgs e)
        {
            TxtFechaJornada.DateTime = TxtFechaJornada.DateTime.AddDays(1);
        }

        /// <summary>
        /// Every date change, whether from the buttons, the editor or Load, triggers a full reload.
        /// </summary>
        private void TxtFechaJornada_DateTimeChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Clears the red highlights, queries the drivers working on the selected date, adds an int
        /// SELECCIONADO column and binds the table. The new column is initialised from ChkTodos:
        /// when it is checked, every row starts as 1. The lower grid is then rebuilt for whichever
        /// row is now focused.
        /// </summary>
        private void CargarDatos()
        {
            // Cargamos los datos de la grid de conductores
            ListConductoresSinEmpresa.Clear();
            DataTable Tabla = new ConsultaConductor().ConsultaConductoresQueTrabajanElDia(TxtFechaJornada.DateTime, false);

            // The check column created in Load binds to this column. It holds 1 or 0, which are
            // the values ChkTodos, the validation filter and the worker compare against.
            Tabla.Columns.Add("SELECCIONADO", typeof(int));
            foreach (DataRow Fila in Tabla.Rows)
            {
                Fila["SELECCIONADO"] = ChkTodos.Checked ? 1 : 0;
            }

            GridConductores.DataSource = Tabla;

            // Recargamos las dietas del conductor
            CargarDatosDietasConductor();
        }

        /// <summary>
        /// Rebuilds the lower grid from scratch on each call. Clearing RepositoryItems removes the
        /// previous delete button together with its Click handler, so the fresh handler attached
        /// below is the only one. When the auto-filter row is focused, the method stops after
        /// building the columns, so the grid shows headers with no rows.
        /// </summary>
        private void CargarDatosDietasConductor()
        {
            // Vaciamos
            GridDietasConductor.DataSource = null;
            gvDietasConductor.Columns.Clear();
            GridDietasConductor.RepositoryItems.Clear();

            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "TIPO_DIETA", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "ID", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "SERIE", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "COD_SERVICIO", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "COD_EMPRESA", "", 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "VISTIPO_DIETA", Utiles.Utilidades.Traducir("tTipoDieta"), 0, 90);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "COD_SERVICIO", Utiles.Utilidades.Traducir("tCodigo"), 2, 20);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "DESC_SERVICIO", Utiles.Utilidades.Traducir("tDescripcion"), 3, 150);
            Utiles.Utilidades.AnadirColumna(gvDietasConductor, "DESCRIPCION", Utiles.Utilidades.Traducir("tDietaConcepto"), 4, 150);
            Utiles.Utilidades.AnadirColumnaImporte(gvDietasConductor, "CANTIDAD", Utiles.Utilidades.Traducir("tCantidad"), 5, 70);
            Utiles.Utilidades.AnadirColumnaImporte(gvDietasConductor, "PRECIO_UNITARIO", Utiles.Utilidades.Traducir("tPrecio"), 6, 70);
            Utiles.Utilidades.AnadirColumnaImporte(gvDietasConductor, "IMPORTE", Utiles.Utilidades.Traducir("tImporte"), 7, 70);
            Utiles.Utilidades.AnadirColumnaBoton(GridDietasConductor, gvDietasConductor, "BTN_ELIMINAR", Capa_Presentacion.Utiles.Utilidades.Traducir("tEliminar"), 99, 20, ImgListTotal.Images[2]);
            
            // Asignamos el evento de eliminar al boton de la columna
            GridDietasConductor.RepositoryItems["BTN_ELIMINAR"].Click += Dieta_Eliminar;

            // Anadimos las columnas editables al grid y se pone las propiedades al repository
            Utiles.Utilidades.ColumnasEditables(gvDietasConductor, new List<string>() { "BTN_ELIMINAR" });

            // Comprobamos que la fila enfocada no sea la del filtro
            if (gvConductores.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // Any exception here leaves the lower grid empty, because DataSource was already set
            // to null above.
            try
            {
                ConsultaVDietaUnificada Con = new ConsultaVDietaUnificada();
                Dictionary<string, object> colDatosWhere = new Dictionary<string, object>();
                // Start and end are both the selected day, so only that day's diets for the
                // focused driver are returned.
                colDatosWhere.Add("FECHA_DIETA_INI", TxtFechaJornada.DateTime);
                colDatosWhere.Add("FECHA_DIETA_FIN", TxtFechaJornada.DateTime);
                colDatosWhere.Add("COD_CONDUCTOR", Convert.ToInt32(gvConductores.GetRowCellValue(gvConductores.FocusedRowHandle, "COD_CONDUCTOR")));
                DataTable Tabla = Con.ConsultaGrid(colDatosWhere);

                // VISTIPO_DIETA holds a translated label for the three known TIPO_DIETA values.
                // Any other type leaves the cell null.
                Tabla.Columns.Add("VISTIPO_DIETA", typeof(string));
                for (int i = 0; i < Tabla.Rows.Count; i++)
                {
                    string Tipo = Convert.ToString(Tabla.Rows[i]["TIPO_DIETA"]);
                    if (Tipo == "DIETA") Tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tDietas");
                    else if (Tipo == "SERV_DISCRE_DIETA") Tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tDiscrecional");
                    else if (Tipo == "SERV_REITERACION_DIETA") Tabla.Rows[i]["VISTIPO_DIETA"] = Utiles.Utilidades.Traducir("tReiteracion");

                    // A row without a service description gets both service cells nulled, so it
                    // shows blank instead of a leftover code.
                    if (Convert.ToString(Tabla.Rows[i]["DESC_SERVICIO"]) == string.Empty)
                    {
                        Tabla.Rows[i]["COD_SERVICIO"] = DBNull.Value;
                        Tabla.Rows[i]["DESC_SERVICIO"] = DBNull.Value;
                    }
                }

                GridDietasConductor.DataSource = Tabla;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the focused diet. It loads the record with the query class that matches its
        /// TIPO_DIETA, refuses if the record has a NUM_LIQUIDACION above 0, and otherwise calls
        /// Delete. A result of 1 reports success and reloads. A result of -1 reports related
        /// records. Any other result shows no message.
        /// </summary>
        private void Dieta_Eliminar(object sender, EventArgs e)
        {
            int Fila = gvDietasConductor.FocusedRowHandle;
            if (Fila == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro"))
            {
                // Stays -1 if TIPO_DIETA matches none of the three branches, which then leads to
                // the related-records alert.
                int Resultado = -1;

                // Direct casts: these cells must hold a string, an int and a string, or the cast
                // throws.
                string Tipo = (string)gvDietasConductor.GetRowCellValue(Fila, "TIPO_DIETA");
                int Id = (int)gvDietasConductor.GetRowCellValue(Fila, "ID");
                string Serie = (string)gvDietasConductor.GetRowCellValue(Fila, "SERIE");

                int NumLiquidacion = 0;
                // A DBNull or missing NUM_LIQUIDACION converts to an empty string, and then the
                // value stays 0.
                if (Convert.ToString(gvDietasConductor.GetRowCellValue(Fila, "NUM_LIQUIDACION")).Length > 0)
                    NumLiquidacion = (int)gvDietasConductor.GetRowCellValue(Fila, "NUM_LIQUIDACION");

                if (Tipo == "DIETA")
                {
                    ConsultaDieta ConDieta = new ConsultaDieta();
                    Dieta Fic = ConDieta.CargarFicha(Id);

                    if (Fic.NUM_LIQUIDACION > 0)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    Resultado = Fic.Delete();
                }
                else if (Tipo == "SERV_DISCRE_DIETA")
                {
                    int CodServicio = (int)gvDietasConductor.GetRowCellValue(Fila, "COD_SERVICIO");
                    ConsultaServicioDiscrecionalDietas ConDieta = new ConsultaServicioDiscrecionalDietas();
                    ServicioDiscrecionalDietas Fic = ConDieta.CargarFicha(CodServicio, Serie, Id);

                    if (Fic.NUM_LIQUIDACION > 0)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    Resultado = Fic.Delete();
                }
                else if (Tipo == "SERV_REITERACION_DIETA")
                {
                    int CodServicio = (int)gvDietasConductor.GetRowCellValue(Fila, "COD_SERVICIO");
                    ConsultaServicioReiteracionDieta ConDieta = new ConsultaServicioReiteracionDieta();
                    ServicioReiteracionDieta Fic = ConDieta.CargarFicha(CodServicio, Id);

                    if (Fic.NUM_LIQUIDACION > 0)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDietaLiquidada", UserControls.Uc_MessageBox.Tipo.Error);
                        return;
                    }
                    Resultado = Fic.Delete();
                }

                if (Resultado == -1) UserControls.Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", UserControls.Uc_MessageBox.Tipo.Error);
                else if (Resultado == 1)
                {
                    UserControls.Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", UserControls.Uc_MessageBox.Tipo.Info);

                    // CargarDatos rebinds the driver grid, so the focused handle is saved and
                    // restored afterwards. The restore is by row position, not by driver code.
                    int Seleccionado = gvConductores.FocusedRowHandle;
                    CargarDatos();
                    gvConductores.FocusedRowHandle = Seleccionado;
                    gvConductores.Focus();
                }
            }
        }

        /// <summary>
        /// Writes 1 or 0 into SELECCIONADO for each row handle from 0 to RowCount - 1 of the view,
        /// following the checkbox.
        /// </summary>
        private void ChkTodos_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gvConductores.RowCount; i++)
            {
                gvConductores.SetRowCellValue(i, "SELECCIONADO", ChkTodos.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// F3 opens the concept search for code and description, then ActualizarPrecios fills the
        /// price and resets the quantity to 1.
        /// </summary>
        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utiles.Utilidades.FormBuscar(this.TxtCodConcepto, this.TxtDescConcepto, "CONCEPTO_DIETA");
                ActualizarPrecios();
            }
        }

        /// <summary>
        /// Checks the typed concept code on leaving the box. If it exists, the description and
        /// prices are filled. If not, an error is shown, all concept and amount boxes are cleared
        /// and focus returns to the code. An empty code only clears the description and amounts.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int Id = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto ConVarios = new ConsultaDietaConcepto();
                if (ConVarios.Existe(Id))
                {
                    TxtDescConcepto.Text = ConVarios.CargarFicha(Id).DESCRIPCION;
                    ActualizarPrecios();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtPrecio.Text = string.Empty;
                    TxtCantidad.Text = string.Empty;
                    TxtTotal.Text = string.Empty;
                    TxtCodConcepto.Focus();
                    ActualizarPrecios();
                }
            }
            else
            {
                TxtDescConcepto.Text = string.Empty;
                ActualizarPrecios();
            }
        }

        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscar(this.TxtCodConcepto, this.TxtDescConcepto, "CONCEPTO_DIETA");
            ActualizarPrecios();
        }

        /// <summary>
        /// Loads the concept's PRECIO_UNIDAD into the price box, sets the quantity to 1 and copies
        /// the price into the total. Setting the price and quantity also fires their
        /// EditValueChanged handlers, which call CalcularTotal. Example: a price of 12.50 gives
        /// quantity 1 and total 12.50. An empty code clears all three boxes.
        /// </summary>
        private void ActualizarPrecios()
        {
            // actualizar precio
            if (TxtCodConcepto.Text.Length > 0)
            {
                int Id = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto ConVarios = new ConsultaDietaConcepto();
                DietaConcepto Fila = ConVarios.CargarFicha(Id);
                TxtPrecio.Text = Fila.PRECIO_UNIDAD.ToString();
                TxtCantidad.Text = "1";
                TxtTotal.Text = TxtPrecio.Text;

                Utiles.Utilidades.CerrarWaitingForm();
            }
            else
            {
                TxtPrecio.Text = string.Empty;
                TxtCantidad.Text = string.Empty;
                TxtTotal.Text = string.Empty;
            }
        }

        /// <summary>
        /// Total = quantity × price when both boxes have text. Example: 3 × 12.50 = 37.50. If
        /// either box is empty, the total is cleared.
        /// </summary>
        private void CalcularTotal()
        {
            if (TxtCantidad.Text != string.Empty && TxtPrecio.Text != string.Empty)
            {
                decimal Cantidad = Convert.ToDecimal(TxtCantidad.Text);
                decimal Precio = Convert.ToDecimal(TxtPrecio.Text);
                decimal Total = Cantidad * Precio;
                TxtTotal.Text = Convert.ToString(Total);
            }
            else
            {
                TxtTotal.Text = string.Empty;
            }
        }

        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        /// <summary>
        /// Starts the bulk generation when no run is active. The concept, quantity, price and total
        /// must pass ValidarForm, and the grid must have rows. Selected rows whose COD_EMPRESA is
        /// null or 0 stop the run: their codes are stored, the grid repaints them red and an error
        /// is shown. Otherwise HayErrores is reset, the progress controls are shown and the worker
        /// starts.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            if (!bwDietas.IsBusy)
            {
                List<string> ListaControles = new List<string>();
                ListaControles.Add(TxtCodConcepto.Name.ToString());
                ListaControles.Add(TxtCantidad.Name.ToString());
                ListaControles.Add(TxtPrecio.Name.ToString());
                ListaControles.Add(TxtTotal.Name.ToString());
                if (!Utiles.ValidarFormularios.ValidarForm(this, ListaControles.ToArray())) return;

                // Guardar cambios en el grid de los conductores y estar dispuestos para la seleccion
                if (gvConductores.RowCount == 0) return;
                // Commits any pending checkbox edit into the bound DataTable, so the Select below
                // and the worker see the latest selections.
                gvConductores.CloseEditor();
                gvConductores.UpdateCurrentRow();

                // Comprobamos que no se le esten enviando conductores sin empresa seleccionada
                DataTable Tabla = (DataTable)GridConductores.DataSource;
                ListConductoresSinEmpresa.Clear();
                // A DataTable.Select expression over the bound table. Both a null and a zero
                // company count as missing.
                DataRow[] Filas = Tabla.Select("SELECCIONADO = 1 AND (COD_EMPRESA IS NULL OR COD_EMPRESA = 0)");
                if (Filas.Length > 0)
                {
                    foreach (DataRow Fila in Filas) ListConductoresSinEmpresa.Add(Convert.ToInt32(Fila["COD_CONDUCTOR"]));

                    // Refresh makes the grid re-run gvConductores_RowStyle with the new list, so
                    // the offending rows turn red.
                    GridConductores.Refresh();
                    GridConductores.Focus();

                    UserControls.Uc_MessageBox.Alert("tError", "MHayConductoresSeleccionadosQueNoEstanAsignadosAUnaEmpresa", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }

                this.HayErrores = false;

                progressBar1.Visible = true;
                LblProgreso.Text = string.Empty;
                LblProgreso.Visible = true;

                // iniciamos el proceso asincrono
                bwDietas.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It copies the selected driver codes and form values through
        /// Invoke, opens one transaction, and inserts one Dieta per driver with the same concept,
        /// quantity, price, total and notes. The company comes from each driver's record. An
        /// exception rolls back, disposes the transaction and rethrows, and the error then arrives
        /// as e.Error in bwDietas_RunWorkerCompleted.
        /// </summary>
        private void bwDietas_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cargar la lista de COD_CONDUCTOR seleccionados
            List<int> ListConductor = new List<int>();
            DateTime FechaJornada = DateTime.MinValue;
            int CodConcepto = 0;
            decimal Cantidad = 0, Precio = 0, Total = 0;
            string Notas = string.Empty;
            // Controls belong to the UI thread, so they are read inside Invoke. Invoke blocks
            // until the delegate has run, so the locals are filled before the loop uses them.
            this.Invoke((MethodInvoker)delegate
            {
                for (int i = 0; i < gvConductores.RowCount; i++)
                {
                    // Uses the same 1 or 0 convention that CargarDatos and ChkTodos write.
                    if (Convert.ToInt32(gvConductores.GetRowCellValue(i, "SELECCIONADO")) == 1)
                    {
                        ListConductor.Add(Convert.ToInt32(gvConductores.GetRowCellValue(i, "COD_CONDUCTOR")));
                    }
                }
                FechaJornada = TxtFechaJornada.DateTime;
                CodConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                Cantidad = Convert.ToDecimal(TxtCantidad.Text);
                Precio = Convert.ToDecimal(TxtPrecio.Text);
                Total = Convert.ToDecimal(TxtTotal.Text);
                Notas = TxtNotas.Text;
            });

            // Abrimos la transaccion
            System.Data.SqlClient.SqlTransaction Trans = InterfaceSQL.AbrirTransaccion();

            try
            {
                // Generar las dietas
                for (int i = 0; i < ListConductor.Count; i++)
                {
                    ConsultaConductor ConCond = new ConsultaConductor() { TRANS = Trans };
                    Conductor Fic_Cond = ConCond.CargarFicha(ListConductor[i]);

                    // Asignar dieta
                    ConsultaDieta ConDieta = new ConsultaDieta() { TRANS = Trans };
                    Dieta Fil = new Dieta() { TRANS = Trans };
                    // The next code is requested again on each pass, after the previous driver's
                    // insert, through a query object that shares the transaction.
                    Fil.COD_DIETA = ConDieta.RecuperaId() + 1;
                    // Taken from the driver record. The validation in BtAceptar_Click only lets
                    // through selected rows with a non-zero company.
                    Fil.COD_EMPRESA = Fic_Cond.COD_EMPRESA;
                    Fil.FECHA_DIETA = FechaJornada;
                    Fil.COD_CONDUCTOR = Fic_Cond.COD_CONDUCTOR;
                    Fil.COD_DIETA_CONCEPTO = CodConcepto;
                    Fil.CANTIDAD = Cantidad;
                    Fil.PRECIO_UNITARIO = Precio;
                    Fil.IMPORTE = Total;
                    Fil.NOTAS = Notas;
                    int RESULTADO = Fil.Insert();
                    if (RESULTADO != 1) this.HayErrores = true;

                    // mensaje de estado de proceso
                    int ProgreesPercentaje = Convert.ToInt32(((i + 1)) * 100 / ListConductor.Count);
                    bwDietas.ReportProgress(ProgreesPercentaje, (i + 1) + " / " + ListConductor.Count);
                }
            }
            catch
            {
                InterfaceSQL.RollbackTransaccion(Trans);
                Trans.Dispose();
                throw;
            }

            // A single failed insert rolls back the whole batch, so either every selected driver
            // gets the diet or none does.
            if (this.HayErrores)
            {
                // Hacemos rollback si ha producido algun error
                InterfaceSQL.RollbackTransaccion(Trans);
            }
            else
            {
                // Confirmamos que todo se ha realizado correctamente
                InterfaceSQL.CommitTransaccion(Trans);
            }
        }

        /// <summary>
        /// Runs on the UI thread when the worker ends, normally or by exception. It hides and
        /// resets the progress controls. On success it reloads, so the NUM_DIETAS icons reflect the
        /// new records.
        /// </summary>
        private void bwDietas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LblProgreso.Text = string.Empty;
            LblProgreso.Visible = false;
            progressBar1.Visible = false;
            progressBar1.Value = 0;

            // e.Error carries the exception rethrown from bwDietas_DoWork after its rollback.
            if (this.HayErrores || e.Error != null)
            {
                // Pintamos un mensaje si hay errores
                UserControls.Uc_MessageBox.Alert("tError", "MErrorDietasMasivo", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAsignacionMasiva", "MOKDietasMasivo", UserControls.Uc_MessageBox.Tipo.Info);

                // Recargamos los conductores
                CargarDatos();
            }
        }

        /// <summary>
        /// Receives the ReportProgress calls from bwDietas_DoWork. UserState is the "done / total"
        /// string built there.
        /// </summary>
        private void bwDietas_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //mostramos el estado del proceso en la etiqueta
            LblProgreso.Text = e.UserState.ToString();

            //actualizamos la barra de progreso
            progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// After confirmation, passes the selected driver codes as a comma-separated string to
        /// GenerarDatos_Sierra for the active company and the selected date. Example: codes 4 and 7
        /// give "4,7" after the trailing comma is trimmed. With nothing selected, an empty string
        /// is passed. The grids reload whatever the result.
        /// </summary>
        private void BtDietasSegunPax_Click(object sender, EventArgs e)
        {
            if (gvConductores.RowCount == 0) return;
            string NombreEmpresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa).NOMBRE;
            bool Respuesta = Capa_Presentacion.UserControls.Uc_MessageBox.ConfirmMensajeNoTag("Confirmación", "¿Se van a generar masivamente dietas desde " + NombreEmpresa + Environment.NewLine + "¿Desea continuar?");
            if (Respuesta)
            {
                string ListConductores = string.Empty;
                for (int i = 0; i < gvConductores.RowCount; i++)
                {
                    if (Convert.ToInt32(gvConductores.GetRowCellValue(i, "SELECCIONADO")) == 1)
                    {
                        ListConductores = ListConductores + Convert.ToString(gvConductores.GetRowCellValue(i, "COD_CONDUCTOR")) + ",";
                    }
                }
                ListConductores = ListConductores.TrimEnd(',');

                bool Resultado = new Dieta().GenerarDietas_Sierra(TxtFechaJornada.DateTime, Globals.Empresa_Activa, ListConductores);
                if (Resultado)
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("Proceso finalizado", "Se han generado las dietas según PAX correctamente.", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Info);
                }
                else
                {
                    Capa_Presentacion.UserControls.Uc_MessageBox.AlertMensajeNoTag("Error en el proceso", "Ha ocurrido un error en la generación automática de dietas.", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                }

                CargarDatos();
            }
        }

        /// <summary>
        /// Opens the edit form that matches the diet's TIPO_DIETA, and only when exactly one row is
        /// selected. Each type needs different keys: the id alone, service plus series plus id, or
        /// service plus company plus id. The grid is not reloaded after the form closes.
        /// </summary>
        private void GvDietasConductor_DoubleClick(object sender, EventArgs e)
        {
            int[] filasSeleccionadas = gvDietasConductor.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;
            int Fila = filasSeleccionadas[0];

            string Tipo = (string)gvDietasConductor.GetRowCellValue(Fila, "TIPO_DIETA");
            int Id = (int)gvDietasConductor.GetRowCellValue(Fila, "ID");
            string Serie = (string)gvDietasConductor.GetRowCellValue(Fila, "SERIE");

            int NumLiquidacion = 0;
            if (Convert.ToString(gvDietasConductor.GetRowCellValue(Fila, "NUM_LIQUIDACION")).Length > 0)
                NumLiquidacion = (int)gvDietasConductor.GetRowCellValue(Fila, "NUM_LIQUIDACION");

            if (Tipo == "DIETA")
            {
                Modulos.Dietas.Frm_Dieta f = new Frm_Dieta(Id);
                f.ShowDialog();
            }
            else if (Tipo == "SERV_DISCRE_DIETA")
            {
                int CodServicio = (int)gvDietasConductor.GetRowCellValue(Fila, "COD_SERVICIO");
                Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas f = new Modulos.Trafico.Discrecional.Frm_DiscrecionalDietas(CodServicio, Serie, Id);
                f.ShowDialog();
            }
            else if (Tipo == "SERV_REITERACION_DIETA")
            {
                int CodServicio = (int)gvDietasConductor.GetRowCellValue(Fila, "COD_SERVICIO");
                int CodEmpresa = (int)gvDietasConductor.GetRowCellValue(Fila, "COD_EMPRESA");
                Modulos.Trafico.Regular.Frm_ReiteracionDieta f = new Modulos.Trafico.Regular.Frm_ReiteracionDieta(CodServicio, CodEmpresa, Id);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Returns early while no validation has flagged any driver. Flagged rows get a red
        /// background and the foreground colour that DeterminarForeColorBlancoONegro picks for red.
        /// </summary>
        private void gvConductores_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (ListConductoresSinEmpresa.Count == 0) return;
            int CodConductor = Convert.ToInt32(gvConductores.GetRowCellValue(e.RowHandle, "COD_CONDUCTOR"));

            if (ListConductoresSinEmpresa.Contains(CodConductor))
            {
                e.Appearance.BackColor = System.Drawing.Color.Red;
                e.Appearance.ForeColor = Utiles.Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
            }
        }

        /// <summary>
        /// Opens the driver form modally for the first selected row, then refocuses that driver by
        /// code, because the grid rows may have moved.
        /// </summary>
        private void AbrirConductor()
        {
            if (gvConductores.SelectedRowsCount == 0) return;

            int[] filasSeleccionadas = gvConductores.GetSelectedRows();
            int id = Convert.ToInt32(gvConductores.GetRowCellValue(filasSeleccionadas[0], "COD_CONDUCTOR"));

            Modulos.MantPrincipales.Conductor.Frm_Conductor frm = new MantPrincipales.Conductor.Frm_Conductor(id);
            frm.ShowDialog();

            GridConductores_PosicionarRegistro(id);
        }


        /// <summary>
        /// Matches the clicked column by its Name, not its FieldName, to detect the open-driver
        /// image column.
        /// </summary>
        private void gvConductores_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            string NombreColumna = e.Column.Name;
            if (NombreColumna.Contains("BTN_ABRIR_CONDUCTOR"))
            {
                AbrirConductor();
            }
        }

        private void GridConductores_DoubleClick(object sender, EventArgs e)
        {
            AbrirConductor();
        }

        private void GridConductores_PosicionarRegistro(int id)
        {
            // LocateByValue returns InvalidRowHandle when no row has that code, for example when
            // the auto-filter hides it. In that case focus is left unchanged.
            int registro = gvConductores.LocateByValue("COD_CONDUCTOR", id);
            if (registro != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvConductores.FocusedRowHandle = registro;
                gvConductores.Focus();
            }
        }
    }
}
