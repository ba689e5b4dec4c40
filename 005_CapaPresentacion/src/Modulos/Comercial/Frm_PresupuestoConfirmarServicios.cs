/*
 * Lists the services of one budget, lets the user tick which ones to create, creates them, and on
 * closing may notify an external API. The constructor stores the budget code and builds the grid
 * columns. Load fetches the rows, keeps only those with a TOTAL, and loads the tag images that the
 * unbound-column handler paints into the grid. Accept collects the ticked codes, confirms them
 * through the budget and records them in serviciosCreados before closing. FormClosing then uses
 * that list, filtered by module access and a two-day departure window, to decide which services
 * are sent to the API after a one-time dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoConfirmarServicios : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Budget code given to the constructor. It is used to load the rows and tag images, to
        /// build the image dictionary keys and in the API call.
        /// </summary>
        int COD_PRESUPUESTO = 0;
        /// <summary>
        /// Tag images keyed "serviceCode-budgetCode". LoadDatosImgEstados replaces the whole
        /// dictionary, and the unbound-data handler reads it for IMG_ESTADOS.
        /// </summary>
        Dictionary<string, Image> ImagenesEstados = new Dictionary<string, Image>();
        /// <summary>
        /// Set only when ConfirmarServicios succeeds. While it is empty, FormClosing returns before
        /// any notification.
        /// </summary>
        List<int> serviciosCreados = new List<int>();

        public Frm_PresupuestoConfirmarServicios(int codPresupuesto)
        {
            this.COD_PRESUPUESTO = codPresupuesto;
            Frm_InicializarForm();
        }

        /// <summary>
        /// InitializeComponent must run first because the columns are added to gvServicios, which
        /// it creates. The view is then made editable, but every column except SEL is locked, so
        /// only the tick can change.
        /// </summary>
        private void Frm_InicializarForm()
        {
            this.InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            //Grid
            Utiles.Utilidades.AnadirColumnaCheckBox(this.GridServicios, this.gvServicios, "SEL", Utiles.Utilidades.Traducir("tVacio"), 1, 0, 0, 20);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "COD_SERVICIO", Utiles.Utilidades.Traducir("tCodigo"), 1, 1);
            Utiles.Utilidades.AnadirColumnaFecha(this.gvServicios, "FECHA_SALIDA", Utiles.Utilidades.Traducir("tFecha"), 1, 70);
            Utiles.Utilidades.AnadirColumnaHora(this.gvServicios, "HORA_SALIDA", Utiles.Utilidades.Traducir("tHora"), 2, 70);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "ESTADO", Utiles.Utilidades.Traducir("tEstado"), 3, 50, false);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMGESTADO", Utiles.Utilidades.Traducir("tEstado"), 3, 50);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), 4, 400);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_NOTAS_INTERNAS", Utiles.Utilidades.Traducir("tNotasInternas"), 5, 20);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "REF_SERVICIO", Utiles.Utilidades.Traducir("tReferencia"), 6, 70);
            Utiles.Utilidades.AnadirColumnaImagen(this.gvServicios, "IMG_ESTADOS", Utiles.Utilidades.Traducir("tEtiquetas"), 7, 40);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "NUM_VEHICULOS", Utiles.Utilidades.Traducir("tVehiculos"), 8, 70);
            Utiles.Utilidades.AnadirColumna(this.gvServicios, "NUM_PLAZAS", Utiles.Utilidades.Traducir("tPlazas"), 9, 70);
            Utiles.Utilidades.AnadirColumnaImporte(this.gvServicios, "TOTAL", Utiles.Utilidades.Traducir("tTotal"), 10, 70);
            this.gvServicios.OptionsBehavior.Editable = true;
            this.gvServicios.Columns["SEL"].OptionsColumn.AllowEdit = true;
            this.gvServicios.Columns["COD_SERVICIO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["FECHA_SALIDA"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["HORA_SALIDA"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["ESTADO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["IMGESTADO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["IMG_NOTAS_INTERNAS"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["REF_SERVICIO"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["IMG_ESTADOS"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["NUM_VEHICULOS"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["NUM_PLAZAS"].OptionsColumn.AllowEdit = false;
            this.gvServicios.Columns["TOTAL"].OptionsColumn.AllowEdit = false;
            // Supplies the image columns on demand. It is attached before Load sets the data
            // source, so the first paint already has values.
            this.gvServicios.CustomUnboundColumnData += gvServicios_CustomUnboundColumnData;
        }

        private void Frm_PresupuestoConfirmarServicios_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the data source is set so IMG_ESTADOS cells find their images on
                // first paint. It reads that column's width, which exists because the constructor
                // added the column.
                LoadDatosImgEstados();
                DataTable dt = new ConsultaPresupuestoServicio().ConsultaGrid(COD_PRESUPUESTO, "N");
                // SEL is not part of the query result. It is added as int and filled with 0 so the
                // later Convert.ToInt32 checks see 0 instead of DBNull.
                dt.Columns.Add("SEL", typeof(int));
                for (int i = 0; i < dt.Rows.Count; i++) dt.Rows[i]["SEL"] = 0;

                DataTable dtCopy;
                // Clone copies the schema, including SEL, but no rows. Only rows whose TOTAL is
                // not null are imported, so services without a total never appear and cannot be
                // created.
                dtCopy = dt.Clone();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var totalValor = dt.Rows[i]["TOTAL"];
                    if (totalValor != DBNull.Value)
                    {
                        dtCopy.ImportRow(dt.Rows[i]);
                    }
                }

                // With exactly one eligible row it is pre-ticked. With none the grid is empty, and
                // Accept reports that nothing is selected.
                if (dtCopy.Rows.Count == 1)
                    dtCopy.Rows[0]["SEL"] = 1;

                GridServicios.DataSource = dtCopy;
            }
            catch (Exception ex)
            {
                Uc_MessageBox.AlertMensajeNoTag("tAlerta", ex.ToString(), Uc_MessageBox.Tipo.Error);
            }
        }

        private void LoadDatosImgEstados()
        {
            ImagenesEstados.Clear();
            // The image size matches the tag column: its current width by 20 pixels high.
            Rectangle rectangle = new Rectangle(0, 0, this.gvServicios.Columns["IMG_ESTADOS"].Width, 20);
            ImagenesEstados = new ConsultaServicioEstadoPresupuestoServicio()
                .ConsultaGridEstados_ItinerarioGrid(COD_PRESUPUESTO, "N", rectangle);
        }

        private void gvServicios_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            //IMAGEN ESTADOS
            if (e.Column.Name == "colIMGESTADO")
            {
                // ESTADO "S" shows the first ImgColEstados image and "N" the second; any other
                // value leaves the cell empty.
                object valor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (valor.ToString() == "S")
                {
                    e.Value = ImgColEstados.Images[0];
                }
                else if (valor.ToString() == "N")
                {
                    e.Value = ImgColEstados.Images[1];
                }
            }

            //IMAGEN PARA NOTAS INTERNAS SI O NO
            if (e.Column.Name == "colIMG_NOTAS_INTERNAS")
            {
                object valor = gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTAS_INTERNAS");
                // DBNull converts to an empty string, so the second ImgListTotal image appears
                // only when the row has internal notes.
                if (Convert.ToString(valor) != string.Empty)
                {
                    e.Value = ImgListTotal.Images[1];
                }
            }


            //IMAGEN PARA ETIQUETAS DE ESTADO SERVICIO-PRESUPUESTO
            if (e.Column.FieldName == "IMG_ESTADOS")
            {
                int codPrest = Convert.ToInt32(gvServicios.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_SERVICIO"));
                // For example, service 15 on budget 7 looks up "15-7"; a missing key leaves the
                // cell empty.
                string codigoClave = codPrest.ToString() + "-" + COD_PRESUPUESTO.ToString();

                if (ImagenesEstados.ContainsKey(codigoClave))
                    e.Value = ImagenesEstados[codigoClave];
                else
                    e.Value = null;
            }
        }

        private void ChkSeleccionarTodos_CheckStateChanged(object sender, EventArgs e)
        {
            int valor = 0;
            if (ChkSeleccionarTodos.Checked) valor = 1;
            else valor = 0;

            // RowCount counts the rows the view currently shows, so rows hidden by the auto filter
            // row keep their previous tick.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                gvServicios.SetRowCellValue(i, "SEL", valor);
            }

        }

        /// <summary>
        /// Scans the visible rows, gathers the ticked service codes and flags any whose departure
        /// is earlier than now.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            bool algunSel = false;
            bool fechaAnterior = false;
            List<int> codServ = new List<int>();
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                if (Convert.ToInt32(gvServicios.GetRowCellValue(i, "SEL")) == 1)
                {
                    algunSel = true;
                    codServ.Add(Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERVICIO")));
                    // The comparison is with DateTime.Now, so a date with no time part set to
                    // today already counts as earlier once the day has begun.
                    if (Convert.ToDateTime(gvServicios.GetRowCellValue(i, "FECHA_SALIDA")) < DateTime.Now)
                        fechaAnterior = true;
                }
            }

            // This warning comes before the selection check. Declining returns without creating
            // anything.
            if (fechaAnterior)
                if (!Uc_MessageBox.Confirm("tAtencion", "MLaFechaDeServicioEsAnteriorALaDelPresupuesto"))
                    return;

            if (algunSel)
            {
                if (Uc_MessageBox.Confirm("tAtencion", "MConfirmGenerarServiciosAPartirPresupueso"))
                {
                    Utilidades.MostrarWaitingForm("MCreandoServicios");
                    // The budget is loaded again here, and only the ticked codes are passed to
                    // ConfirmarServicios, which reports success as a bool.
                    Presupuesto presupuesto = new ConsultaPresupuesto().CargarFicha(COD_PRESUPUESTO);
                    bool confirmar = presupuesto.ConfirmarServicios(codServ);
                    Utilidades.CerrarWaitingForm();
                    if (!confirmar)
                    {
                        Uc_MessageBox.Alert("tError", "MHaOcurridoUnErrorAlCrearLosServicios", Uc_MessageBox.Tipo.Error);
                    }
                    else
                    {
                        Uc_MessageBox.Alert("tAtencion", "MLosServiciosSeHanCreadoCorrectamente", Uc_MessageBox.Tipo.Info);
                        // Recorded only on success, so that FormClosing notifies just the services
                        // created here.
                        serviciosCreados = codServ;
                        Close();
                    }
                }
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnServicio", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs for Cancel, for Accept's Close and for closing the window. After a cancel
        /// serviciosCreados is empty, so nothing is sent.
        /// </summary>
        private void Frm_PresupuestoConfirmarServicios_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConsultaModulosAcceso modulos = new ConsultaModulosAcceso();
            // If the company lacks access to this module, no dialog or API call happens.
            if (!modulos.TieneAcceso(Capa_Negocio.Modulos.MODULO.DESARROLLO_DORLADEX, Globals.ID_COMPANY)) return;

            // The traffic-manager dialog is shown at most once per close. Only selected rows dated
            // within the window are notified, and only once it is accepted.
            bool visto = false;
            bool acepto = false;
            // Commits any pending tick edit so the DataTable matches what the user sees before it
            // is queried.
            gvServicios.CloseEditor();
            gvServicios.UpdateCurrentRow();
            DataTable dataTable = GridServicios.DataSource as DataTable;
            if (dataTable == null || serviciosCreados.Count == 0) return;
            
            // Reads the ticks straight from the DataTable and notifies only the services
            // created by Accept, so rows hidden by the auto filter row are skipped.
            foreach (DataRow dr in dataTable.Select("SEL = 1"))
            {
                int COD_SERVICIO = Convert.ToInt32(dr["COD_SERVICIO"]);
                if (!serviciosCreados.Contains(COD_SERVICIO)) continue;
                DateTime FECHA_SALIDA = Convert.ToDateTime(dr["FECHA_SALIDA"]);

                // The window runs from midnight today through midnight two days later, inclusive.
                // If today is the 10th, a departure on the 10th, 11th or 12th at 00:00 qualifies,
                // but one on the 12th with a later time does not.
                DateTime hoy = DateTime.Today;
                DateTime dosDiasDespues = hoy.AddDays(2);
                //Enviar aviso si fecha de servicio cae en un dia entre la fecha actual y dos dias después
                if (FECHA_SALIDA >= hoy && FECHA_SALIDA <= dosDiasDespues && !visto)
                {
                    Frm_AvisoCambioServicioJefeDeTrafico frm = new Frm_AvisoCambioServicioJefeDeTrafico();
                    frm.ShowDialog();
                    visto = true;
                    // The answer is kept for the remaining rows, so a refusal on the first
                    // qualifying row blocks every notification.
                    acepto = frm.Aceptar;
                }
                //Se realizan las llamadas a la API dependiendo de la respuesta del responsable de tráfico
                if (acepto == true && FECHA_SALIDA >= hoy && FECHA_SALIDA <= dosDiasDespues)
                {
                    // One call per qualifying created service, sent as "INSERT". The returned
                    // JObject is not read.
                    API Api = new API();
                    JObject RespuestaApi = Api.NotificarCambioPresupuesto(COD_PRESUPUESTO, COD_SERVICIO, "INSERT");
                }
            }
        }
    }
}
