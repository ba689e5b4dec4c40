/*
 * Lists the non-cancelled discretionary services for a single day in a DevExpress grid and lets
 * the user act on one selected row. The constructor builds the columns, and Load sets the date to
 * today. Changing the date, either in the editor or with the previous and next buttons, reloads
 * the grid through CargarServicio. The row buttons and a double click lead to one of three
 * actions, each of which first needs exactly one valid selected row: opening the service editor,
 * composing an email to the client, or copying a location link to the clipboard.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Modulos.Trafico.Discrecional;
using Capa_Presentacion.Reports;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Pdf;

namespace Capa_Presentacion.Modulos.Trafico.Compass
{
    public partial class Frm_EnvioFinder : DevExpress.XtraEditors.XtraForm
    {
        public Frm_EnvioFinder()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            // AnadirColumnas must run after InitializeComponent, because it uses gvServicios,
            // GridServicios and the image keys registered on ImgServicioTipo there.
            AnadirColumnas();
        }

        private void AnadirColumnas()
        {
            // The post-increment gives each column the next position in call order, so the fifteen
            // columns get positions 0 to 14.
            int nOrdCol = 0;
            // This column carries the client code that AbrirEmailServicio reads to find the
            // recipient address.
            Utilidades.AnadirColumna(gvServicios, "COD_CLIENTE", System.String.Empty, nOrdCol++, 20, false);
            Utilidades.AnadirColumna(gvServicios, "COD_SERV_DISCRE", Utilidades.Traducir("tCodigo"), nOrdCol++, 20);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_SALIDA", Utilidades.Traducir("tHoraSalida"), nOrdCol++, 80);
            Utilidades.AnadirColumnaHora(gvServicios, "HORA_LLEGADA", Utilidades.Traducir("tHoraLlegada"), nOrdCol++, 80);
            Utilidades.AnadirColumna(gvServicios, "NOMBRE", Utilidades.Traducir("tCliente"), nOrdCol++, 100);
            Utilidades.AnadirColumna(gvServicios, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), nOrdCol++, 150);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_SALIDA", Utilidades.Traducir("tLugarSalida"), nOrdCol++, 200);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_SALIDA", Utilidades.Traducir("tPoblacionSalida"), nOrdCol++, 100);
            Utilidades.AnadirColumna(gvServicios, "LUGAR_LLEGADA", Utilidades.Traducir("tLugarLlegada"), nOrdCol++, 200);
            Utilidades.AnadirColumna(gvServicios, "POBLACION_LLEGADA", Utilidades.Traducir("tPoblacionLlegada"), nOrdCol++, 100);
            Utilidades.AnadirColumna(gvServicios, "MATRICULA", Utilidades.Traducir("tVehiculo"), nOrdCol++, 80);
            Utilidades.AnadirColumna(gvServicios, "CONDUCTOR", Utilidades.Traducir("tConductor"), nOrdCol++, 100);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_COPIAR_LINK", Utilidades.Traducir("tCopiarLink"), nOrdCol++, 20, ImgServicioTipo.Images["copy_to_clipboard_16px.png"]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIRENVIOEMAIL", Utilidades.Traducir("tAbrirEmail"), nOrdCol++, 20, ImgServicioTipo.Images["send_email.png"]);
            Utilidades.AnadirColumnaBoton(GridServicios, gvServicios, "BTN_ABRIRSERVDISCRE", Utilidades.Traducir("tAbrirServicio"), nOrdCol++, 20, ImgServicioTipo.Images["carpeta_amarilla.png"]);

            // The strings listed here are the same field names used for the button columns above
            // and for the repository item lookups below, so renaming a button means changing all
            // three places.
            List<string> lstColumnas = new List<string> { "BTN_COPIAR_LINK", "BTN_ABRIRENVIOEMAIL", "BTN_ABRIRSERVDISCRE" };
            Utilidades.ColumnasEditables(gvServicios, lstColumnas);

            gvServicios.Columns["HORA_SALIDA"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            gvServicios.Columns["HORA_LLEGADA"].AppearanceCell.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);

            // These items are shared by every row, so the handlers act on the current selection
            // rather than on the clicked cell.
            GridServicios.RepositoryItems["BTN_ABRIRSERVDISCRE"].Click += new EventHandler(BtnAbrirDiscre_Click);
            GridServicios.RepositoryItems["BTN_ABRIRENVIOEMAIL"].Click += new EventHandler(AbrirEnvioFinder_Click);
            GridServicios.RepositoryItems["BTN_COPIAR_LINK"].Click += new EventHandler(CopiarLink_Click);

            gvServicios.RowCellStyle += GvServicio_RowCellStyle;
        }

        /// <summary>
        /// This handler runs for every cell as it is drawn and paints only the two town columns.
        /// </summary>
        private void GvServicio_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "POBLACION_SALIDA" || e.Column.FieldName == "POBLACION_LLEGADA")
            {
                e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            }
        }

        private void BtnAbrirDiscre_Click(object sender, EventArgs e)
        {
            AbrirServicio();
        }

        private void AbrirEnvioFinder_Click(object sender, EventArgs e)
        {
            AbrirEmailServicio();
        }

        /// <summary>
        /// A double click on a row does the same thing as the email button.
        /// </summary>
        private void gvServicio_DoubleClick(object sender, EventArgs e)
        {
            AbrirEmailServicio();
        }

        /// <summary>
        /// Reads the service code and client code from the selected row and builds the HTML body
        /// with the active invoice series. It loads the client record for the address and subject,
        /// then shows the mail form modally with that HTML.
        /// </summary>
        private void AbrirEmailServicio()
        {
            int[] selectedRows = gvServicios.GetSelectedRows();
            // The method returns early unless exactly one row is selected and that row has a real
            // handle, for example when the selection is empty or there is a multi-selection.
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.InvalidRowHandle) return;

            Impresion imp = new Impresion();
            int numero = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
            int numClien = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_CLIENTE"));
            string emailHtml = imp.EmailVolcanoFinder(numero, Globals.SerieFact_Activa);
            Cliente cliente = new ConsultaCliente().CargarFicha(numClien);
            string asunto = Utilidades.Traducir("MTituloEmailVolcanoFinder");

            Frm_EnvioMail_MailBee fEnvio = new Frm_EnvioMail_MailBee(cliente.E_MAIL, asunto);
            fEnvio.AnadirTexto(emailHtml, false);
            fEnvio.ShowDialog();
        }

        /// <summary>
        /// The grid is reloaded after the modal editor closes so that any edits appear in the list.
        /// </summary>
        private void AbrirServicio()
        {
            int[] selectedRows = gvServicios.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.InvalidRowHandle) return;

            int numero = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
            Frm_Discrecional fmod = new Frm_Discrecional(numero, Globals.SerieFact_Activa);
            fmod.ShowDialog();

            CargarServicio();

            // The saved handle is a row position in the reloaded data, not a service code. If the
            // reload changes the order or number of rows, focus lands on whatever row now holds
            // that position.
            gvServicios.FocusedRowHandle = selectedRows[0];
        }

        private void CopiarLink_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvServicios.GetSelectedRows();
            if (selectedRows.Length != 1) return;
            if (selectedRows[0] == GridControl.InvalidRowHandle) return;
            try
            {
                int codigo = Convert.ToInt32(gvServicios.GetRowCellValue(selectedRows[0], "COD_SERV_DISCRE"));
                ConsultaServicioDiscrecional cons = new ConsultaServicioDiscrecional();
                ServicioDiscrecional ficha = cons.CargarFicha(codigo, Globals.SerieFact_Activa);

                // Builds the link from the url_locdiscres_v2 template by replacing its four
                // placeholders with the company alias, the service code, the departure date as
                // formatted by FechaToDB, and the client code.
                string umask = Utilidades.GetDynVar("url_locdiscres_v2")
                    .Replace("{COMPANY}", Globals.Empresa_Alias)
                    .Replace("{COD_SERV_DISCRE}",Convert.ToString(ficha.COD_SERV_DISCRE))
                    .Replace("{FECHA_SALIDA}", Utilidades.FechaToDB(ficha.FECHA_SALIDA))
                    .Replace("{COD_CLIENTE}", Convert.ToString(ficha.COD_CLIENTE));

                Clipboard.SetText(umask);
                Uc_MessageBox.Alert("tInformacion", "MSehaCopiadoElLinkAlPortapapeles", Uc_MessageBox.Tipo.Info);
            }
            catch { }
        }

        private void Frm_EnvioFinder_Load(object sender, EventArgs e)
        {
            // Assigning the date raises TxtFecha_EditValueChanged, which also calls
            // CargarServicio.
            TxtFecha.DateTime = DateTime.Today;
            CargarServicio();
        }

        private void CargarServicio()
        {
            Dictionary<string, object> filtros = new Dictionary<string, object>();

            // The selected day D is passed as both PeriodoIni and PeriodoFin, so only services of
            // D are requested. BAnulado 0 restricts the list to services that are not cancelled.
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "PeriodoIni", this.TxtFecha.DateTime);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, "PeriodoFin", this.TxtFecha.DateTime);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, "BAnulado", 0);

            ConsultaServicioDiscrecional cons = new ConsultaServicioDiscrecional();
            // Rows are sorted by service code ascending, from row 0 with int.MaxValue as the
            // count, so the whole day is loaded at once with no paging.
            GridServicios.DataSource = cons.CargarGrid(filtros, "COD_SERV_DISCRE", "ASC", 0, int.MaxValue);
        }

        private void BtFechaPosterior_Click(object sender, EventArgs e)
        {
            CambiarDia(1);
        }

        private void BtFechaAnterior_Click(object sender, EventArgs e)
        {
            CambiarDia(-1);
        }

        /// <summary>
        /// Moves the date by numDias, which is -1 for the previous button and +1 for the next one,
        /// but only after the date control passes form validation. The new value raises
        /// EditValueChanged, which reloads the grid. If AddDays throws, for example beyond the
        /// DateTime range, the date is left unchanged.
        /// </summary>
        private void CambiarDia(int numDias)
        {
            List<string> arrControles = new List<string> { Convert.ToString(TxtFecha.Name) };

            if (!ValidarFormularios.ValidarForm(this, arrControles.ToArray())) return;
            try
            {
                TxtFecha.DateTime = TxtFecha.DateTime.AddDays(numDias);
            }
            catch { }
        }

        private void TxtFecha_EditValueChanged(object sender, EventArgs e)
        {
            // The current data is refreshed first, and then the data source is replaced with the
            // rows for the new date.
            gvServicios.RefreshData();
            CargarServicio();
        }
    }
}
