/*
 * Shows a grid of help entries for the tag string given to the constructor, and opens a chosen
 * entry's link. The constructor builds the grid columns and hooks the row-style and unbound-column
 * handlers. On Load, the form downloads semicolon-separated text from a help address ending in the
 * tags, turns it into a DataTable and binds it to the grid. Each row's TIPO value picks the icon
 * shown in TIPO_COL, and a double-click opens that row's URL.
 */
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;

namespace Capa_Presentacion.Comunes
{
    public partial class Frm_AyudaRelacionada : DevExpress.XtraEditors.XtraForm
    {
        public string tags;

        public Frm_AyudaRelacionada(string tags)
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            this.tags = tags;            


            // Creación de las columnas
            Utiles.Utilidades.AnadirColumna(gvAyuda, "TIPO", Utiles.Utilidades.Traducir("tVacio"), 0, 1, false);
            Utiles.Utilidades.AnadirColumna(gvAyuda, "URL", Utiles.Utilidades.Traducir("tVacio"), 0, 1, false);
            // TIPO_COL has no source field; gvAyuda_CustomUnboundColumnData fills it from TIPO.
            Utiles.Utilidades.AnadirColumnaImagen(gvAyuda, "TIPO_COL", Utiles.Utilidades.Traducir("tTipo"), 1, 10);
            Utiles.Utilidades.AnadirColumna(gvAyuda, "TITULO", Utiles.Utilidades.Traducir("tTitulo"), 2, 300);

            // configuración de "texto largo"
            RepositoryItemMemoEdit rim = new RepositoryItemMemoEdit();
            rim.WordWrap = true;
            GridAyuda.RepositoryItems.Add(rim);
            // Word wrap here, together with RowAutoHeight, lets long titles span several lines by
            // making the row taller.
            gvAyuda.Columns["TITULO"].ColumnEdit = rim;
            gvAyuda.OptionsView.RowAutoHeight = true;

            gvAyuda.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvAyuda_CustomUnboundColumnData);
            gvAyuda.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvAyuda_RowStyle);
        }

        private void gvAyuda_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            e.Appearance.Font = new System.Drawing.Font("Tahoma", 10);
        }

        private void Frm_AyudaRelacionada_Load(object sender, EventArgs e)
        {
            // This address is kept if the first settings read throws. If only the English read
            // throws, the first setting's address is kept.
            string url = "http://www.helpdocs.example/help/searchbytag/?tags=" + tags;
            try
            {
                url = Utilidades.GetDynVar("json_ayuda") + tags;
                if (Capa_Negocio.Globals.AppIdiomaDefecto == "en-GB") url = Utilidades.GetDynVar("json_ayuda_en-GB") + tags;
            }
            catch (Exception) { }

            try
            {
                Utilidades.MostrarWaitingForm();
                HttpWebRequest my_Webrequest = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse my_WebResponse = (HttpWebResponse)my_Webrequest.GetResponse();
                Stream the_webStream = my_WebResponse.GetResponseStream();
                StreamReader a = new StreamReader(the_webStream);
                string response = a.ReadToEnd();

                // The grid columns bind by the names TIPO, URL and TITULO, so the downloaded text
                // must provide fields with those names.
                DataTable dt = Utilidades.CSVToDataTable(response, ';', true);
                GridAyuda.DataSource = dt;
            }
            catch (Exception)
            {
                // After the alert the form closes, and execution still reaches CerrarWaitingForm
                // below.
                Uc_MessageBox.Alert("tError", "MProblemaAlCargarLaAyuda", Uc_MessageBox.Tipo.Error); this.Close();
            }
            // Placed after the try/catch so the waiting form is closed whether the load worked or
            // failed.
            Utilidades.CerrarWaitingForm();
        }

        #region Datos del resultado a mostrar
        private void gvAyuda_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The match is on the column's Name, not its field name, so it must equal the name
            // AnadirColumnaImagen gives TIPO_COL.
            if (e.Column.Name == "colTIPO_COL")
            {
                string referencia = Convert.ToString(gvAyuda.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO"));
                // Indexes 0 and 1 follow the order the images are keyed in the designer. A TIPO
                // other than DOC or VIDEO leaves Value unset, so the cell shows no icon.
                if (referencia == "DOC")
                    e.Value = ImgListTotal.Images[0];
                if (referencia == "VIDEO")
                    e.Value = ImgListTotal.Images[1];
            }
        }
        #endregion

        private void AbrirUrlAyuda()
        {
            // Does nothing unless exactly one row is selected.
            if (gvAyuda.SelectedRowsCount == 1)
            {
                int[] selectedRowHandles = gvAyuda.GetSelectedRows();
                if (selectedRowHandles[0] != System.Int32.MinValue + 2)
                {
                    string texto = Convert.ToString(gvAyuda.GetRowCellValue(selectedRowHandles[0], "URL"));
                    Uri uri;
                    // Only absolute http or https addresses are launched. Any other text in URL is
                    // ignored without a message.
                    if (Uri.TryCreate(texto, UriKind.Absolute, out uri)
                        && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                    {
                        ProcessStartInfo sInfo = new ProcessStartInfo(uri.AbsoluteUri);
                        System.Diagnostics.Process.Start(sInfo);
                    }
                }
            }
        }

        private void GridAyuda_DoubleClick(object sender, EventArgs e)
        {
            this.AbrirUrlAyuda();
        }
    }
}
