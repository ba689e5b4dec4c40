/*
 * Shows, for one vehicle and period, two read-only grids: tachograph closures on the left and
 * service closures on the right, with kilometre totals and the percentage of tachograph kilometres
 * not covered by service closures. The constructor fills the locked header fields and defines the
 * grid columns, and the Load event calls CargarDatos, which runs both queries and computes the
 * totals. Double-clicking a row, or pressing its open button, opens the matching closure form as a
 * modal dialog. CargarDatos then runs again with the same stored parameters, and the same row
 * handle is focused again.
 */
using Capa_Negocio;
using Capa_Presentacion.Modulos.MantPrincipales.Conductor;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Modulos.Trafico.Regular;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    //--------------------------------------------------------------------------------------------------------------
    public partial class Frm_Vehiculo_ProductividadKilometraje_Detalle : DevExpress.XtraEditors.XtraForm
    {
        //--------------------------------------------------------------------------------------------------------------
        int CodVehiculo;
        /// <summary>
        /// These are the query parameters fixed at construction. CargarDatos reads them on every
        /// reload, so editing the header text boxes would never change what is queried.
        /// </summary>
        string Matricula;
        DateTime FechaIni;
        DateTime FechaFin;
        bool Todos;

        //--------------------------------------------------------------------------------------------------------------
        public Frm_Vehiculo_ProductividadKilometraje_Detalle(int CodVehiculo, string Matricula, DateTime FechaIni, DateTime FechaFin, bool Todos)
        {
            // InitializeComponent must run before any of the lines below, since they all touch
            // controls created by the designer.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            this.CodVehiculo = CodVehiculo;
            this.Matricula = Matricula;
            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;
            this.Todos = Todos;

            // The header fields only echo the constructor arguments and are locked with
            // BloquearTxt; the queries read the fields, not these controls.
            Utilidades.BloquearTxt(TxtFechaIni);
            Utilidades.BloquearTxt(TxtFechaFin);
            Utilidades.BloquearTxt(TxtCodVehiculo);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            TxtFechaIni.DateTime = FechaIni;
            TxtFechaFin.DateTime = FechaFin;
            TxtCodVehiculo.Text = this.CodVehiculo.ToString();
            TxtDesVehiculo.Text = this.Matricula;

            //Tacografos
            Utilidades.AnadirColumna(gvTacografos, "ID_DISCO", "", 0, 0, false);
            // AbrirCierreTacografo reads the COD_CONDUCTOR and ID_DISCO values (ID_DISCO is added
            // just above) from the selected row, so both fields must stay in this view.
            Utilidades.AnadirColumnaFecha(gvTacografos, "FECHA", Utilidades.Traducir("tFecha"), 10, 90);
            Utilidades.AnadirColumna(gvTacografos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 20, 30);
            Utilidades.AnadirColumna(gvTacografos, "CONDUCTOR", Utilidades.Traducir("tConductor"), 30, 100);
            Utilidades.AnadirColumnaEntero(gvTacografos, "TACOGRAFO_KMS_INI", Utilidades.Traducir("tKmIni"), 40, 50);
            Utilidades.AnadirColumnaEntero(gvTacografos, "TACOGRAFO_KMS_FIN", Utilidades.Traducir("tKmFin"), 50, 50);
            Utilidades.AnadirColumnaEntero(gvTacografos, "TACOGRAFO_DIFERENCIA", Utilidades.Traducir("tKms"), 60, 50);
            Utilidades.AnadirColumnaBoton(GridTacografos, gvTacografos, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), 9999, 20, ImgColumnas.Images[0]);
            // The designer sets the view to non-editable, and BTN_ABRIR is the one column listed
            // here, so its button is the only cell meant to take clicks.
            Utilidades.ColumnasEditables(gvTacografos, new System.Collections.Generic.List<string>() { "BTN_ABRIR" });
            // The repository item is looked up by the same BTN_ABRIR key passed to
            // AnadirColumnaBoton above, so the two strings must match.
            GridTacografos.RepositoryItems["BTN_ABRIR"].Click += new System.EventHandler(Btn_AbrirCierreTacografo);
            gvTacografos.DoubleClick += gvTacografos_DoubleClick;

            //Cierres de servicios
            Utilidades.AnadirColumnaImagen(gvCierres, "IMG_TIPO", Utilidades.Traducir("tTipo"), 0, 20);
            // AbrirCierreServicio reads TIPO and SERIE_FACT from the selected row to choose and
            // open the closure form.
            Utilidades.AnadirColumna(gvCierres, "TIPO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvCierres, "CODIGO_SERVICIO", Utilidades.Traducir("tCodigo"), 0, 50);
            Utilidades.AnadirColumna(gvCierres, "SERIE_FACT", "", 0, 0, false);
            Utilidades.AnadirColumna(gvCierres, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 9, 100);
            Utilidades.AnadirColumnaFecha(gvCierres, "FECHA_SALIDA", Utilidades.Traducir("tFecha"), 10, 90);
            Utilidades.AnadirColumnaHora(gvCierres, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), 11, 90);
            Utilidades.AnadirColumnaFecha(gvCierres, "FECHA_LLEGADA", Utilidades.Traducir("tFechaLlegada"), 12, 90);
            Utilidades.AnadirColumnaHora(gvCierres, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), 13, 90);
            Utilidades.AnadirColumna(gvCierres, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 20, 50);
            Utilidades.AnadirColumna(gvCierres, "CONDUCTOR", Utilidades.Traducir("tConductor"), 30, 100);
            Utilidades.AnadirColumnaEntero(gvCierres, "CIERRE_KMS_INI", Utilidades.Traducir("tKmIni"), 40, 50);
            Utilidades.AnadirColumnaEntero(gvCierres, "CIERRE_KMS_FIN", Utilidades.Traducir("tKmFin"), 50, 50);
            Utilidades.AnadirColumnaEntero(gvCierres, "CIERRE_DIFERENCIA", Utilidades.Traducir("tKms"), 60, 50);
            Utilidades.AnadirColumnaBoton(dgCierreServicios, gvCierres, "BTN_ABRIR", Utilidades.Traducir("tAbrir"), 9999, 20, ImgColumnas.Images[0]);
            Utilidades.ColumnasEditables(gvCierres, new System.Collections.Generic.List<string>() { "BTN_ABRIR" });
            dgCierreServicios.RepositoryItems["BTN_ABRIR"].Click += new System.EventHandler(Btn_AbrirCierreServicio);
            gvCierres.DoubleClick += gvCierres_DoubleClick;

            Utilidades.SetContainsFilter(gvTacografos);
            Utilidades.SetContainsFilter(gvCierres);
        }

        /// <summary>
        /// In each grid, the double-click and the button click go through one shared method, so
        /// both gestures behave the same.
        /// </summary>
        private void gvCierres_DoubleClick(object sender, System.EventArgs e)
        {
            this.AbrirCierreServicio();
        }

        private void gvTacografos_DoubleClick(object sender, System.EventArgs e)
        {
            this.AbrirCierreTacografo();
        }

        private void Btn_AbrirCierreServicio(object sender, System.EventArgs e)
        {
            this.AbrirCierreServicio();
        }

        private void Btn_AbrirCierreTacografo(object sender, System.EventArgs e)
        {
            this.AbrirCierreTacografo();
        }

        //--------------------------------------------------------------------------------------------------------------
        private void Frm_Vehiculo_ProductividadKilometraje_Detalle_Load(object sender, EventArgs e)
        {
            // This is the first load; later reloads come from AbrirCierreTacografo and
            // AbrirCierreServicio after their dialogs close.
            CargarDatos();
        }

        private void CargarDatos()
        {
            DataTable dt = new ConsultaVehiculo().ConsultaProductividadKilometrajeDetalle(FechaIni, FechaFin, CodVehiculo, Todos);
            DataTable dtTacografo = new ConsultaVehiculo().ConsultaProductividadTacografos(FechaIni, FechaFin, CodVehiculo);

            this.GridTacografos.DataSource = dtTacografo;

            // ToTable(true, ...) keeps only distinct rows over the listed columns. Rows that match
            // in all of them collapse into one, so a repeated closure adds its CIERRE_DIFERENCIA
            // to kmsCierre only once.
            DataView view = new DataView(dt);
            DataTable table = view.ToTable(true, new string[] { "TIPO", "FECHA", "COD_CONDUCTOR", "CONDUCTOR", "CIERRE_KMS_INI", "CIERRE_KMS_FIN", "CIERRE_DIFERENCIA"
                , "CODIGO_SERVICIO", "SERIE_FACT", "DESCRIPCION", "FECHA_SALIDA", "HORA_SALIDA", "FECHA_LLEGADA", "HORA_LLEGADA" });

            double kmsCierre = 0;
            // FECHA_HORA_ORDER takes the day from FECHA_SALIDA and the hour and minute from
            // HORA_SALIDA, dropping seconds. For example, a HORA_SALIDA of 14:37:52 yields
            // 14:37:00 on the departure day. Convert.ToDateTime throws if either cell is DBNull.
            table.Columns.Add("FECHA_HORA_ORDER", typeof(DateTime));
            foreach (DataRow r in table.Rows)
            {
                DateTime fecha = Convert.ToDateTime(r["FECHA_SALIDA"]);
                DateTime hora = Convert.ToDateTime(r["HORA_SALIDA"]);
                DateTime fecha_hora = new DateTime(fecha.Year, fecha.Month, fecha.Day, hora.Hour, hora.Minute, 0);
                r["FECHA_HORA_ORDER"] = fecha_hora;

                //Kms
                kmsCierre += Convert.ToInt32(r["CIERRE_DIFERENCIA"]);
            }

            // With the "#,#" format a total of zero is shown as an empty label, not "0".
            this.lblKmCierre.Text = String.Format("{0:#,#}", kmsCierre);

            //KMs de tacografos

            int i = 0;
            // With a single row, the tachograph total is that row's TACOGRAFO_DIFERENCIA. With
            // several rows, it is the last row's KMS_FIN minus the first row's KMS_INI, which
            // depends on the order the query returns. For example, rows 1000→1200, 1200→1500 and
            // 1500→1550 give 1550 − 1000 = 550. With no rows, it stays 0.
            double kmTacografoFirstIni = 0;
            double kmTacografo = 0;
            foreach (DataRow r in dtTacografo.Rows)
            {
                if (dtTacografo.Rows.Count == 1)
                {
                    kmTacografo = Convert.ToInt32(r["TACOGRAFO_DIFERENCIA"]);
                }
                else
                {
                    if (i == 0)
                    {
                        kmTacografoFirstIni = Convert.ToInt32(r["TACOGRAFO_KMS_INI"]);
                        kmTacografo = Convert.ToInt32(r["TACOGRAFO_KMS_FIN"]);
                    }

                    kmTacografo = Convert.ToInt32(r["TACOGRAFO_KMS_FIN"]);
                }

                i++;
            }
            // In the single-row case kmTacografoFirstIni is still 0, so this subtraction leaves
            // the row's difference unchanged.
            kmTacografo -= kmTacografoFirstIni;

            this.lblKmsTacografos.Text = String.Format("{0:#,#}", kmTacografo);
            double porcKm = 0;
            // The guard avoids dividing by zero when there is no tachograph mileage. For example,
            // 550 tachograph km and 440 closure km give (110 × 100) / 550 = 20.00%. The value goes
            // negative when the closures exceed the tachograph.
            if (kmTacografo != 0)
                porcKm = ((kmTacografo - kmsCierre) * 100) / kmTacografo;
            String porccentaje = "";
            porccentaje = String.Format("{0:N2}", porcKm);
            this.lblKmsVacios.Text = porccentaje + "%";

            // The table is rebuilt through a DataView sorted by FECHA_HORA_ORDER, so the grid
            // receives the rows already in departure order.
            table.AcceptChanges();
            view = new DataView(table);
            view.Sort = "FECHA_HORA_ORDER ASC";
            table = view.ToTable();
            this.dgCierreServicios.DataSource = table;
        }

        //--------------------------------------------------------------------------------------------------------------
        private void Frm_Vehiculo_ProductividadKilometraje_Detalle_Shown(object sender, EventArgs e)
        {
            //Para ajustar correctamente al tamaño de la pantalla
            Screen screen = Screen.FromPoint(this.Location);
            // Setting both the maximum and the minimum size to the working area makes the form
            // fill the screen it opens on and blocks resizing; it is then centred.
            this.MaximumSize = screen.WorkingArea.Size;
            this.MinimumSize = this.MaximumSize;
            this.CenterToScreen();
        }

        //--------------------------------------------------------------------------------------------------------------
        private void AbrirCierreTacografo()
        {
            // The method does nothing unless exactly one row is selected and that row is not the
            // auto-filter row.
            int[] selectedRowHandles = gvTacografos.GetSelectedRows();
            // Ignorar la fila de filtro automático
            if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                return;

            int codConductor = Convert.ToInt32(gvTacografos.GetRowCellValue(selectedRowHandles[0], "COD_CONDUCTOR"));
            int idDisco = Convert.ToInt32(gvTacografos.GetRowCellValue(selectedRowHandles[0], "ID_DISCO"));
            Frm_ConductorDiscoTacografo ventana = new Frm_ConductorDiscoTacografo(codConductor, idDisco);
            ventana.ShowDialog();

            // The data is reloaded after the dialog in case it changed something. The saved handle
            // is a position, so it can land on a different row if the reload changes the row order
            // or count.
            CargarDatos();
            gvTacografos.FocusedRowHandle = selectedRowHandles[0];
        }

        //--------------------------------------------------------------------------------------------------------------
        private void AbrirCierreServicio()
        {
            int[] selectedRowHandles = gvCierres.GetSelectedRows();
            // Ignorar la fila de filtro automático
            if (selectedRowHandles.Length != 1 || selectedRowHandles[0] == GridControl.AutoFilterRowHandle)
                return;

            // The three values are read by row handle before the dialog opens, because CargarDatos
            // replaces the data source afterwards.
            Utilidades.MostrarWaitingForm();
            String tipo = Convert.ToString(gvCierres.GetRowCellValue(selectedRowHandles[0], "TIPO"));
            int CodigoServicio = Convert.ToInt32(gvCierres.GetRowCellValue(selectedRowHandles[0], "CODIGO_SERVICIO"));
            String seriaFact = Convert.ToString(gvCierres.GetRowCellValue(selectedRowHandles[0], "SERIE_FACT"));

            // A TIPO of "DISCRE" opens the discretionary closure with the code and invoice series.
            // Any other value opens Frm_ReiteracionCierre with the code only.
            if (tipo == "DISCRE")
            {
                Frm_DiscrecionalCierre ventana = new Frm_DiscrecionalCierre(CodigoServicio, seriaFact);
                ventana.ShowDialog();
            }
            else
            {
                Frm_ReiteracionCierre ventana = new Frm_ReiteracionCierre(CodigoServicio);
                ventana.ShowDialog();
            }

            // Reloading refreshes both grids and all three totals, not only the service grid.
            CargarDatos();
            gvCierres.FocusedRowHandle = selectedRowHandles[0];

        }

        //--------------------------------------------------------------------------------------------------------------
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GvCierres_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // IMG_TIPO is an unbound column, so its image comes from the TIPO value of the
            // underlying row: image 1 for "DISCRE" and image 2 for anything else, matching the
            // branch in AbrirCierreServicio.
            if (e.Column.FieldName == "IMG_TIPO")
            {
                object value = gvCierres.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO");
                if (value.ToString() == "DISCRE")
                    e.Value = Imagenes.Images[1];
                else
                    e.Value = Imagenes.Images[2];
            }
        }
    }
}
