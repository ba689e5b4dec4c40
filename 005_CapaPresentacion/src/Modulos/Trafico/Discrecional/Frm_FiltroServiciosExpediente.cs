/*
 * Lets the user pick discretionary services of one client within a date range and attach them to
 * one expediente. The constructor prepares the form, Load builds the grid columns and default
 * dates, BtMostrar_Click queries and binds the services, and BtAceptar_Click collects the ticked
 * rows, asks for confirmation depending on the expediente's reference, and saves them through the
 * loaded expediente.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Container;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_FiltroServiciosExpediente : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// CodCliente filters the query in BtMostrar_Click; CodExpediente is both the value a row
        /// must carry to be assigned and the expediente loaded on accept.
        /// </summary>
        private int CodCliente;
        private int CodExpediente;

        public Frm_FiltroServiciosExpediente(int CodCliente, int CodExpediente)
        {
            // InitForm reads neither field, so setting them afterwards is enough; Load, which uses
            // CodExpediente, runs later.
            InitForm();
            this.CodCliente = CodCliente;
            this.CodExpediente = CodExpediente;
        }

        private void InitForm()
        {
            this.InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaDesde);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
        }

        private void Frm_FiltroServiciosExpediente_Load(object sender, EventArgs e)
        {
            // The check column receives this.CodExpediente and DBNull.Value, the same two values
            // BtAceptar_Click tests COD_EXPEDIENTE against. COD_SERV_DISCRE is the key collected
            // on accept.
            Utilidades.AnadirColumnaCheckBox(GridServicios, gvServicios, "COD_EXPEDIENTE", Utilidades.Traducir("tExpediente"), this.CodExpediente, DBNull.Value, 0, 20);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), 0, 2);
            Utilidades.AnadirColumna(gvServicios, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 15);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), 2, 10);
            Utilidades.AnadirColumna(gvServicios, "REFERENCIA", Utilidades.Traducir("tReferencia"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvServicios, "FECHA_SALIDA", Utilidades.Traducir("tFechaSalida"), 4, 2);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 5, 2);
            Utilidades.AnadirColumna(gvServicios, "NUM_PLAZAS", Utilidades.Traducir("tPlazas"), 6, 2);

            // Only the check column is editable, so the only value the user can change in a row is
            // its COD_EXPEDIENTE.
            gvServicios.Columns["COD_EXPEDIENTE"].OptionsColumn.AllowEdit = true;
            gvServicios.Columns["COD_SERV_DISCRE"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["SERIE_FACT"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["DESCRIPCION"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["REFERENCIA"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["NOMBRE"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["FECHA_SALIDA"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["HORA_SALIDA"].OptionsColumn.AllowEdit = false;
            gvServicios.Columns["NUM_PLAZAS"].OptionsColumn.AllowEdit = false;

            gvServicios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            // The default range is centred on today: with AppDiasServiciosCercanos = 7 on the
            // 10th, it runs from the 3rd to the 17th. No data is loaded until Mostrar is pressed.
            TxtFechaDesde.DateTime = DateTime.Today.AddDays(Globals.AppDiasServiciosCercanos * -1);
            TxtFechaHasta.DateTime = DateTime.Today.AddDays(Globals.AppDiasServiciosCercanos);

            Utilidades.CerrarWaitingForm();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Both dates must have text, otherwise the click does nothing and shows no message;
            // the order of the two dates is not checked.
            if (TxtFechaDesde.Text != "" && TxtFechaHasta.Text != "")
            {
                Utilidades.MostrarWaitingForm("tCargandoServicioDiscrecional");

                ConsultaServicioDiscrecionalExpediente CnSegmento = new ConsultaServicioDiscrecionalExpediente();

                DataTable DtServicios = CnSegmento.ConsultaServiciosPorCliente(CodCliente, TxtFechaDesde.DateTime, TxtFechaHasta.DateTime);

                // Replacing the data source discards any ticks made on the previous result.
                GridServicios.DataSource = DtServicios;

                Utilidades.CerrarWaitingForm();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<int> serviciosAAsignar = new List<int>();

            // Row handles from 0 to RowCount cover the rows the view currently shows, so rows
            // hidden by the auto-filter row are not collected.
            for (int i = 0; i < gvServicios.RowCount; i++)
            {
                // Null rows are skipped, and a non-null value other than CodExpediente is ignored
                // as well.
                if(gvServicios.GetRowCellValue(i, "COD_EXPEDIENTE") != DBNull.Value)
                {
                    int selectedExpediente = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_EXPEDIENTE"));

                    if(selectedExpediente == this.CodExpediente)
                    {
                        int codigoServicio = Convert.ToInt32(gvServicios.GetRowCellValue(i, "COD_SERV_DISCRE"));
                        serviciosAAsignar.Add(codigoServicio);
                    }
                }
            }

            // With nothing ticked, no confirmation or save happens and the form just closes.
            if(serviciosAAsignar.Count > 0)
            {
                bool continuar = false;

                ConsultaServicioDiscrecionalExpediente cnExpediente = new ConsultaServicioDiscrecionalExpediente();
                ServicioDiscrecionalExpediente expediente = cnExpediente.CargarFicha(CodExpediente);


                // An empty reference triggers a warning that the services will lose theirs;
                // otherwise the %REFERENCIA% placeholder is replaced with the expediente's
                // reference.
                if (expediente.REFERENCIA == string.Empty)
                {
                    bool aceptarServiciosPerderaReferencia = Uc_MessageBox.Confirm("tAtencion", "MServiciosPerderanReferencia");

                    if (aceptarServiciosPerderaReferencia)
                        continuar = true;
                }
                else
                {
                    string mensajeReferencia = Utilidades.Traducir("MReferenciaExpedienteSeraAsignadaAServicio");
                    mensajeReferencia = mensajeReferencia.Replace("%REFERENCIA%", expediente.REFERENCIA);

                    bool aceptarReferenciaExpedienteAServicio = Uc_MessageBox.Confirm("tAtencion", mensajeReferencia);

                    if (aceptarReferenciaExpedienteAServicio)
                        continuar = true;
                }
                
                // If the user declines, continuar stays false and the form closes without saving.
                if (continuar)
                {
                    bool guardado = expediente.AsignarServicios(serviciosAAsignar);

                    // On failure the alert is shown and return keeps the form open, leaving the
                    // ticks in place for another attempt.
                    if (!guardado)
                    {
                        Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);

                        return;
                    }
                }
            }

            // Reached after a successful save, a declined confirmation or an empty selection.
            this.Close();
        }
    }
}
