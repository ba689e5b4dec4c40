/*
 * Shows the incidents for one date in a read-only grid, either for the whole day or narrowed by
 * type, service code and series. The constructors store the filter, InitForm defines the grid
 * columns and the colour palette, and the Load event calls LoadDatos, which queries
 * Capa_Negocio.Dietario, adds a translated description to each row and binds the table. Two grid
 * handlers run per row: one picks the row's icon from TABLA, the other paints the description cell
 * in a colour chosen by TIPO_INCI. The row button flags a route so its incidents are skipped in
 * later checks. Accept stores the check box choice in a global flag and closes the form, and the
 * print and export buttons output the grid's data.
 */
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Dietario
{
    public partial class Frm_Dietario_Incidencia_New : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Date shown in the header label and passed to every incidents query in LoadDatos.
        /// </summary>
        DateTime DiaDietario;
        DataTable DtIncidencias;
        /// <summary>
        /// Filled once in InitForm with 24 colours; GvIncidenciasNew_CustomDrawCell picks entries
        /// by fixed index, so inserting or reordering entries changes which incident type gets
        /// which colour.
        /// </summary>
        List<Color> PaletaColores = new List<Color>();

        /// <summary>
        /// A null Tipo makes LoadDatos call the unfiltered query; CodServ and SerieFact are only
        /// passed on when Tipo is set.
        /// </summary>
        string Tipo = null;
        int CodServ = -1;
        string SerieFact = null;

        /// <summary>
        /// Loads every incident of the given day.
        /// </summary>
        public Frm_Dietario_Incidencia_New(DateTime DiaDietario)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
        }

        /// <summary>
        /// Loads the day's incidents narrowed to one type, service code and series.
        /// </summary>
        public Frm_Dietario_Incidencia_New(DateTime DiaDietario, string Tipo, int CodServ, string SerieFact)
        {
            InitForm();
            this.DiaDietario = DiaDietario;
            this.Tipo = Tipo;
            this.CodServ = CodServ;
            this.SerieFact = SerieFact;
        }

        /// <summary>
        /// Shared by both constructors; it must run before the filter fields are read, which is
        /// safe because LoadDatos only runs on Load. InitializeComponent comes first because the
        /// columns and the click wiring below use controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            //IncidenciasNew
            Utilidades.AnadirColumna(gvIncidenciasNew, "COD_SERV", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidenciasNew, "SERIE_FACT", "", 0, 0, false);
            // TABLA and TIPO_INCI are added with no caption but are read back by the icon, click
            // and paint handlers, so removing them breaks those handlers.
            Utilidades.AnadirColumna(gvIncidenciasNew, "TABLA", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidenciasNew, "TIPO_INCI", "", 0, 0, false);
            Utilidades.AnadirColumna(gvIncidenciasNew, "DESCRIPCION_TIPO_INCI", Utilidades.Traducir("tIncidencia"), 10, 300);
            // This column's values come from GvIncidenciasNew_CustomUnboundColumnData, which only
            // fills a column whose Name is colIMG.
            Utilidades.AnadirColumnaImagen(gvIncidenciasNew, "IMG", Utilidades.Traducir("tTipo"), 20, 20);
            Utilidades.AnadirColumna(gvIncidenciasNew, "CODIGO_DISPLAY", Utilidades.Traducir("tCodigo"), 30, 80, true, false);
            Utilidades.AnadirColumna(gvIncidenciasNew, "DESCRIPCION_SERVICIO", Utilidades.Traducir("tDescripcion"), 40, 350);
            Utilidades.AnadirColumnaHora(gvIncidenciasNew, "HORA_SALIDA", Utilidades.Traducir("tHSalida"), 50, 50);
            Utilidades.AnadirColumnaHora(gvIncidenciasNew, "HORA_LLEGADA", Utilidades.Traducir("tHLlegada"), 60, 50);
            Utilidades.AnadirColumna(gvIncidenciasNew, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 70, 50);
            Utilidades.AnadirColumna(gvIncidenciasNew, "MATRICULA", Utilidades.Traducir("tMatricula"), 80, 80);
            Utilidades.AnadirColumna(gvIncidenciasNew, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 90, 50);
            Utilidades.AnadirColumna(gvIncidenciasNew, "CONDUCTOR", Utilidades.Traducir("tConductor"), 100, 100);
            Utilidades.AnadirColumna(gvIncidenciasNew, "COD_CLIENTE", Utilidades.Traducir("tCliente"), 110, 50);
            Utilidades.AnadirColumna(gvIncidenciasNew, "CLIENTE", Utilidades.Traducir("tCliente"), 120, 240);
            // Per-row button using image 4 of ImgListTotal; its click is wired below through the
            // repository item registered under the key OMITIR.
            Utilidades.AnadirColumnaBoton(GridIncidenciasNew, gvIncidenciasNew, "OMITIR", Utilidades.Traducir("tOmitir"), 130, 20, ImgListTotal.Images[4]);
            gvIncidenciasNew.CustomUnboundColumnData += GvIncidenciasNew_CustomUnboundColumnData;
            gvIncidenciasNew.CustomDrawCell += GvIncidenciasNew_CustomDrawCell;
            Utilidades.ColumnasEditables(gvIncidenciasNew, new List<string> { "OMITIR" });
            Utilidades.SetContainsFilter(gvIncidenciasNew);
            // Pinned to the right edge so the button stays visible when the wide grid scrolls
            // horizontally.
            gvIncidenciasNew.Columns["OMITIR"].Fixed = FixedStyle.Right;
            this.GridIncidenciasNew.RepositoryItems["OMITIR"].Click += new EventHandler(Frm_Dietario_Incidencia_New_Click);

            PaletaColores.Add(ColorTranslator.FromHtml("#D35D0E"));
            PaletaColores.Add(ColorTranslator.FromHtml("#F75527"));
            PaletaColores.Add(ColorTranslator.FromHtml("#BC5560"));
            PaletaColores.Add(ColorTranslator.FromHtml("#5DC30C"));
            PaletaColores.Add(ColorTranslator.FromHtml("#79128B"));
            PaletaColores.Add(ColorTranslator.FromHtml("#7E1CC0"));
            PaletaColores.Add(ColorTranslator.FromHtml("#99DA6D"));
            PaletaColores.Add(ColorTranslator.FromHtml("#E78B74"));
            PaletaColores.Add(ColorTranslator.FromHtml("#3F6567"));
            PaletaColores.Add(ColorTranslator.FromHtml("#F3092F"));
            PaletaColores.Add(ColorTranslator.FromHtml("#9F1B63"));
            PaletaColores.Add(ColorTranslator.FromHtml("#4ADCFE"));
            PaletaColores.Add(ColorTranslator.FromHtml("#8AB45D"));
            PaletaColores.Add(ColorTranslator.FromHtml("#CD6103"));
            PaletaColores.Add(ColorTranslator.FromHtml("#A1B359"));
            PaletaColores.Add(ColorTranslator.FromHtml("#491493"));
            PaletaColores.Add(ColorTranslator.FromHtml("#E1843E"));
            PaletaColores.Add(ColorTranslator.FromHtml("#4984EE"));
            PaletaColores.Add(ColorTranslator.FromHtml("#4CC1F6"));
            PaletaColores.Add(ColorTranslator.FromHtml("#960838"));
            PaletaColores.Add(ColorTranslator.FromHtml("#2B9AF2"));
            PaletaColores.Add(ColorTranslator.FromHtml("#3AB5E6"));
            PaletaColores.Add(ColorTranslator.FromHtml("#E8DC4B"));
            PaletaColores.Add(ColorTranslator.FromHtml("#E7BF4D"));
        }

        /// <summary>
        /// Acts on the first selected row. Only rows whose TABLA starts with RE are accepted. The
        /// service is loaded by CODIGO_DISPLAY converted to an integer, not by COD_SERV.
        /// </summary>
        private void Frm_Dietario_Incidencia_New_Click(object sender, EventArgs e)
        {
            GridView gv = gvIncidenciasNew;
            string Tabla = Convert.ToString(gv.GetRowCellValue(gv.GetSelectedRows()[0], "TABLA"));

            if (!Tabla.StartsWith("RE"))
            {
                Uc_MessageBox.Alert("tAtencion", "MOpcionSoloValidaParaServiciosReiterativos", Uc_MessageBox.Tipo.Warning);
                return;
            }


            Utilidades.MostrarWaitingForm();
            int CodServ = Convert.ToInt32(gvIncidenciasNew.GetRowCellValue(gv.GetSelectedRows()[0], "CODIGO_DISPLAY"));
            ServicioRuta Servicio = new ConsultaServicioRuta().CargarFicha(CodServ);
            // The flag is set on the loaded object before asking; if the user declines, Update is
            // not called and the object is simply dropped, so nothing is stored.
            Servicio.OMITIR_COMPROBACION_INCIDENCIAS = true;
            Utilidades.CerrarWaitingForm();


            if (Uc_MessageBox.Confirm("tAtencion", "MSeOmitiranFuturasComprobacionesDeIncidenciasParaEstaRuta"))
            {
                Utilidades.MostrarWaitingForm();
                Servicio.Update();
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// TABLA equal to DISCRE gives image 1, and a value starting with REITERA gives image 0.
        /// Any other value leaves e.Value unset, so the icon cell stays empty.
        /// </summary>
        private void GvIncidenciasNew_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG")
            {
                object Tabla = gvIncidenciasNew.GetListSourceRowCellValue(e.ListSourceRowIndex, "TABLA");
                if (Convert.ToString(Tabla) == "DISCRE")
                {
                    e.Value = ImgListTotal.Images[1];
                }
                else if (Convert.ToString(Tabla).StartsWith("REITERA"))
                {
                    e.Value = ImgListTotal.Images[0];
                }
            }
        }

        /// <summary>
        /// Only the description cell is changed. A filled rectangle is drawn behind the text, and
        /// e.Handled stays false, so the grid then draws the text itself over it, using the
        /// ForeColor set at the end.
        /// </summary>
        private void GvIncidenciasNew_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView gv = sender as GridView;

            if (e.Column.FieldName == "DESCRIPCION_TIPO_INCI")
            {

                SolidBrush brush = new SolidBrush(System.Drawing.Color.Black); 
                string Recurso = Convert.ToString(gv.GetRowCellValue(e.RowHandle, "DESCRIPCION_TIPO_INCI"));
                string Tipo = Convert.ToString(gv.GetRowCellValue(e.RowHandle, "TIPO_INCI")); 
                Color ColumnaColor = System.Drawing.Color.Black;
                // Incident types not listed here keep the black default.
                switch (Tipo)
                {
                    case "CONDUCTOR_FESTIVO": { ColumnaColor = PaletaColores[0]; break; }
                    case "VEHICULO_INACTIVO": { ColumnaColor = PaletaColores[22]; break; }
                    case "VEHICULO_INCIDENCIA": { ColumnaColor = PaletaColores[6]; break; }
                    case "VEHICULO_ITV": { ColumnaColor = Color.DarkRed; break; }
                    case "CONDUCTOR_PROHIBIDO": { ColumnaColor = PaletaColores[11]; break; }
                    case "CONDUCTOR_INCIDENCIA": { ColumnaColor = PaletaColores[4]; break; }
                    case "SOLAPAMIENTO_VEHICULOS": { ColumnaColor = PaletaColores[1]; break; }
                    case "TIPO_VEHICULO": { ColumnaColor = PaletaColores[7]; break; }
                    case "SOLAPAMIENTO_CONDUCTORES": { ColumnaColor = PaletaColores[3]; break; }
                    case "CARACTERISTICAS_VEHICULO": { ColumnaColor = PaletaColores[9]; break; }
                    case "CARACTERISTICAS_CONDUCTOR": { ColumnaColor = PaletaColores[13]; break; }
                    case "PLAZAS_VEHICULO": { ColumnaColor = PaletaColores[5]; break; }
                    case "BASES": { ColumnaColor = PaletaColores[15]; break; }
                    case "VEHICULO_TALLER": { ColumnaColor = PaletaColores[19]; break; }
                    case "RUTA_REQUIERE_ASISTENTE": { ColumnaColor = PaletaColores[21]; break; }
                    case "VEHICULO_BLOQUEO": { ColumnaColor = PaletaColores[8]; break; }
                    case "CONDUCTOR_INACTIVO": { ColumnaColor = PaletaColores[23]; break; }
                }


	            brush = new SolidBrush(ColumnaColor);
                SizeF textSize = e.Graphics.MeasureString(Recurso, e.Appearance.Font);
                // Example: a cell at (100, 20) sized 300x20 with text measured at 80.6 wide gives
                // a rectangle at (102, 21) sized 80x18. Convert.ToInt32(79.6) rounds to 80, and
                // the 1-pixel insets keep the fill inside the cell's border.
                Rectangle rect = new Rectangle(e.Bounds.Location.X + 2, e.Bounds.Location.Y + 1, Convert.ToInt32(textSize.Width - 1), e.Bounds.Height - 2);
                rect = Rectangle.Round(rect);
                // Text wider than the cell would otherwise paint into the neighbouring column.
                if (rect.Width > e.Bounds.Width) rect.Width = e.Bounds.Width;
                e.Graphics.FillRectangle(brush, rect);
                // White or black text is chosen from the fill colour, so the description stays
                // readable on both dark and light palette entries.
                e.Appearance.ForeColor = Capa_Presentacion.Utiles.Utilidades.DeterminarForeColorBlancoONegro(brush.Color);
            }

        }

        private void Frm_Dietario_Incidencia_New_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// The description column has to be added and filled before binding, because the grid
        /// column DESCRIPCION_TIPO_INCI defined in InitForm has no other source for its data.
        /// </summary>
        private void LoadDatos()
        {
            LblFecha.Text = Capa_Presentacion.Utiles.Utilidades.FechaToString(DiaDietario);
            Capa_Negocio.Dietario Dietario = new Capa_Negocio.Dietario();
            
            // The four-argument overload is used only when the form was opened with a type filter.
            DataTable Incidencias = Tipo == null ? Dietario.ObtenerIncidenciasNew(DiaDietario) : Dietario.ObtenerIncidenciasNew(DiaDietario, Tipo, CodServ, SerieFact);

            Incidencias.Columns.Add("DESCRIPCION_TIPO_INCI", typeof(string));

            foreach (DataRow Row in Incidencias.Rows)
            {
                // Each description is built from the whole row, so it can use any column the query
                // returns.
                Row["DESCRIPCION_TIPO_INCI"] = Utilidades.DietarioIncidencia_ObtenerDescripcionIncidencia(Row);
            }

            GridIncidenciasNew.DataSource = Incidencias;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // A checked box switches the global incident popup off. Closing the form any other way
            // leaves the flag as it was.
            Globals.MostrarPopupIncidencias = !ChkNoVolverAPreguntar.Checked;
            Close();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {

        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            // The bound table is printed whole; the grid's auto-filter row narrows only the view,
            // so filtered-out rows are still printed.
            DataTable DtOutput = GridIncidenciasNew.DataSource as DataTable;
            // Comma-separated field:translation-key pairs that give the printed columns and their
            // headers, in print order.
            string columnas = "DESCRIPCION_TIPO_INCI:tIncidencia,FECHA_INI:tInicio,FECHA_FIN:tFin,CODIGO_DISPLAY:tCodigo,DESCRIPCION_SERVICIO:tDescripcion,HORA_SALIDA:tHSalida,HORA_LLEGADA:tHLlegada,COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,COD_CONDUCTOR:tConductor,CONDUCTOR:tConductor,COD_CLIENTE:tCliente,CLIENTE:tCliente";
            string titulo = Utilidades.Traducir("tIncidencias");
            string formateoFechas = "FECHA_INI,FECHA_FIN,HORA_SALIDA,HORA_LLEGADA";
            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables ventana_texto = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            ventana_texto.ShowDialog();
            // Cancelling the annotation dialog stops the print before any report is built.
            if (ventana_texto.cancelado) { return; }

            string texto_introducido = ventana_texto.texto;
            string enlace_impresion = new Capa_Presentacion.Reports.Impresion().ImpresionDataTable(DtOutput, titulo, columnas, string.Empty, string.Empty, string.Empty, texto_introducido, "Landscape", string.Empty, formateoFechas);
            Utilidades.CerrarWaitingForm();
            Capa_Presentacion.Reports.Frm_Report Frm = new Capa_Presentacion.Reports.Frm_Report(enlace_impresion);
            Frm.ShowDialog();
        }

        private void BtnExportar_Click(object sender, EventArgs e)
        {
            // The button and icon columns are hidden only while the modal export dialog is open;
            // ShowDialog blocks, so the lines after it restore them once the dialog closes.
            gvIncidenciasNew.Columns["OMITIR"].Visible = false;
            gvIncidenciasNew.Columns["IMG"].Visible = false;
            Capa_Presentacion.Comunes.Frm_Exportar Frm_Exportar = new Frm_Exportar(GridIncidenciasNew, this.Text);
            Frm_Exportar.ShowDialog();
            gvIncidenciasNew.Columns["OMITIR"].Visible = true;
            gvIncidenciasNew.Columns["IMG"].Visible = true;
        }

    }
}
