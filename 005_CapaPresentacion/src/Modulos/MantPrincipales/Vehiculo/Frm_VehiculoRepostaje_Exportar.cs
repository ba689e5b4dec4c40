/*
 * A WinForms screen lists vehicle refuelling records with their fuel consumption averages for a
 * date range, optionally for one vehicle, and lets the user export them, print them in detail or
 * print a per-vehicle summary. Mostrar asks the business layer for the rows, rewrites two coded
 * columns into display values and binds the table to a grid that Columnas rebuilds each time,
 * after which callers group it by vehicle. Grid events then add the full-tank icon, shade flagged
 * rows and set group captions. Double-clicking a row opens that record's editor, reloads the grid
 * and refocuses the edited record. Both print paths read whatever DataTable is currently bound to
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using Capa_Presentacion.Reports;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq.Expressions;
using DevExpress.Utils.Menu;
using System.Linq;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoRepostaje_Exportar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Background colour for rows whose AVISO_MEDIA flag is 1, applied in
        /// gvRepostajes_RowStyle.
        /// </summary>
        private Color ColorRowAviso = Color.Salmon;
        /// <summary>
        /// One-shot flag set after editing a record, so the next group-row expansion after the
        /// reload is refused; gvRepostajes_GroupRowExpanding clears it.
        /// </summary>
        private bool BloquearExpansionDeGrupo = false;

        /// <summary>
        /// Builds the form, applies translations and input masks, and makes the description box
        /// read-only. The grid columns are created here, before any data, so the unbound image
        /// column exists when the first table is bound.
        /// </summary>
        public Frm_VehiculoRepostaje_Exportar()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.BloquearTxt(TxtDesVehiculo);

            // Columnas is called again on every reload, because it clears and rebuilds the grid's
            // column set.
            Columnas();

            gvRepostajes.CustomUnboundColumnData += gvRepostajes_CustomUnboundColumnData;
            gvRepostajes.RowStyle += gvRepostajes_RowStyle;
            gvRepostajes.OptionsPrint.UsePrintStyles = true;
        }

        /// <summary>
        /// Shades a row when the AVISO_MEDIA value read for it is "1", which Mostrar has already
        /// turned from "S" into 1. It also reveals the warning icon and text, which stay visible
        /// until the next Mostrar hides them again, so one flagged row is enough to show them.
        /// </summary>
        private void gvRepostajes_RowStyle(object sender, RowStyleEventArgs e)
        {
            var valor = gvRepostajes.GetListSourceRowCellValue(e.RowHandle, "AVISO_MEDIA");

            if (Convert.ToString(valor)=="1")
            {
                e.Appearance.BackColor = ColorRowAviso;
                LblWarning.Visible = true;
                LblWarningTexto.Visible = true;
            }
        }

        /// <summary>
        /// Fills the unbound IMG_LLENO column: a LLENO value of 1 shows image 27 of ImgColumnas
        /// (key battery_status5.png), and any other value shows image 28 (battery_status2.png).
        /// Convert.ToInt32 turns a null LLENO into 0, so it gets image 28.
        /// </summary>
        private void gvRepostajes_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_LLENO")
            {
                var valor = gvRepostajes.GetListSourceRowCellValue(e.ListSourceRowIndex, "LLENO");

                if (Convert.ToInt32(valor)==1)
                {
                    e.Value = ImgColumnas.Images[27];
                }
                else
                {
                    e.Value = ImgColumnas.Images[28];
                }
            }
        }

        /// <summary>
        /// Reloads the data, then groups by COD_VEHICULO. Grouping has to come after Mostrar
        /// because Columnas recreates the column, which drops any earlier GroupIndex.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
            gvRepostajes.Columns["COD_VEHICULO"].GroupIndex = 0;
        }

        /// <summary>
        /// Both dates are required, so validation stops the load if either is empty. An empty
        /// vehicle code passes null and asks for every vehicle. The code box has a numeric mask,
        /// yet Convert.ToInt32 still throws if the text is not a valid Int32.
        /// </summary>
        private void Mostrar()
        {
            List<string> ListadoControles = new List<string>();
            ListadoControles.Add(TxtFechaIni.Name.ToString());
            ListadoControles.Add(TxtFechaFin.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, ListadoControles.ToArray()))
                return;

            int? IdVehiculo = null;

            if (TxtCodVehiculo.Text.Length > 0)
                IdVehiculo = Convert.ToInt32(TxtCodVehiculo.Text);

            Utilidades.MostrarWaitingForm();

            // The warning labels are hidden before loading, so they only show again if RowStyle
            // finds a flagged row in the new data.
            LblWarning.Visible = false;
            LblWarningTexto.Visible = false;
            var Tabla = new ConsultaVehiculoRepostaje().StoredMediasDeConsumo(TxtFechaIni.DateTime, TxtFechaFin.DateTime, IdVehiculo);

            // Rewrites the returned table in place: AVISO_MEDIA "S" becomes 1 and any other value
            // becomes 0, and TIPO "E" becomes the translated external label while anything else
            // becomes the internal label. Later code compares against these rewritten values, not
            // the raw ones.
            foreach (DataRow row in Tabla.Rows)
            {
                if (row["AVISO_MEDIA"].ToString() == "S")
                    row["AVISO_MEDIA"] = 1;
                else
                    row["AVISO_MEDIA"] = 0;

                if (Convert.ToString(row["TIPO"])=="E")
                    row["TIPO"] = Utilidades.Traducir("tExterno");
                else
                    row["TIPO"] = Utilidades.Traducir("tInterno");
            }
            Utilidades.CerrarWaitingForm();

            // Columns are rebuilt before the new DataSource is bound, so the grid does not
            // generate its own columns from the table.
            Columnas();

            GridRepostajes.DataSource = Tabla;
        }

        /// <summary>
        /// Clears the grid columns and adds them again. LLENO, ID_REGISTRO and AVISO_MEDIA are
        /// hidden, but later code still reads them by field name. The numbers passed for the
        /// visible columns run 0 to 12 and give their display order.
        /// </summary>
        private void Columnas()
        {
            gvRepostajes.Columns.Clear();

            Utilidades.AnadirColumna(gvRepostajes, "LLENO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "ID_REGISTRO", "", 0, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "AVISO_MEDIA", Utilidades.Traducir("tMediasDeConsumo"), 0, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 0, 10);
            Utilidades.AnadirColumna(gvRepostajes, "MATRICULA", Utilidades.Traducir("tMatricula"), 1, 10);
            Utilidades.AnadirColumna(gvRepostajes, "COD_CONDUCTOR", Utilidades.Traducir("tConductor"), 2, 10);
            Utilidades.AnadirColumna(gvRepostajes, "NOMBRE", Utilidades.Traducir("tNombre"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvRepostajes, "FECHA", Utilidades.Traducir("tFecha"), 4, 10);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "KMS", Utilidades.Traducir("tKms"), 5, 10);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "KMS_ANTERIORES", Utilidades.Traducir("tKMSAnteriores"), 6, 10);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "KMS_RECORRIDOS", Utilidades.Traducir("tKMSRecorridos"), 7, 10);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "LITROS", Utilidades.Traducir("tLitros"), 8, 10);
            Utilidades.AnadirColumnaImporte4Decimales(gvRepostajes, "IMPORTE", Utilidades.Traducir("tImporte"), 9, 10);
            Utilidades.AnadirColumnaImagen(gvRepostajes, "IMG_LLENO", Utilidades.Traducir("tLleno"), 10, 10);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "CONSUMO", Utilidades.Traducir("tConsumo"), 11, 10);
            Utilidades.AnadirColumna(gvRepostajes, "TIPO", Utilidades.Traducir("tTipo"), 12, 10);

            gvRepostajes.CustomDrawGroupRow += gvRepostajes_CustomDrawGroupRow;
        }

        /// <summary>
        /// For groups on COD_VEHICULO, the caption becomes the code and the MATRICULA value read
        /// from the group row, joined by " - ", for example "12 - 1234ABC".
        /// </summary>
        private void gvRepostajes_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;

            if (info.Column.FieldName == "COD_VEHICULO")
            {
                info.GroupText = Convert.ToString(view.GetGroupRowValue(e.RowHandle, gvRepostajes.Columns["COD_VEHICULO"])) + " - " + Convert.ToString(view.GetGroupRowValue(e.RowHandle, gvRepostajes.Columns["MATRICULA"]));
            }
        }

        /// <summary>
        /// AVISO_MEDIA is made visible only while the export dialog is open, so the exported grid
        /// carries the flag column. It is hidden again once the modal dialog returns.
        /// </summary>
        private void BtExportar_Click(object sender, EventArgs e)
        {
            gvRepostajes.Columns["AVISO_MEDIA"].Visible = true;

            Comunes.Frm_Exportar exportar = new Comunes.Frm_Exportar(this.GridRepostajes, this.Text);
            exportar.ShowDialog();

            gvRepostajes.Columns["AVISO_MEDIA"].Visible = false;
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is a data row. The auto-filter row and
        /// group rows, which have negative handles, are ignored.
        /// </summary>
        private void gvRepostajes_DoubleClick(object sender, EventArgs e)
        {
            int[] selectedRows = gvRepostajes.GetSelectedRows();

            if (selectedRows.Length != 1)
                return;

            int hRow = selectedRows[0];

            if (hRow == GridControl.AutoFilterRowHandle)
                return;

            if (hRow < 0)
                return;

            int IdVehiculo = Convert.ToInt32(gvRepostajes.GetRowCellValue(hRow, "COD_VEHICULO"));
            int IdRegistro = Convert.ToInt32(gvRepostajes.GetRowCellValue(hRow, "ID_REGISTRO"));

            Frm_VehiculoRepostaje frm = new Frm_VehiculoRepostaje(IdVehiculo, IdRegistro);
            frm.ShowDialog();

            // The flag is set before the reload so that the expansion triggered by regrouping and
            // refocusing is refused.
            BloquearExpansionDeGrupo = true;

            Mostrar();

            // The grouping is set again because Mostrar rebuilt the columns, and then the edited
            // record is located in the new data.
            gvRepostajes.Columns["COD_VEHICULO"].GroupIndex = 0;
            PosicionarRegistro(IdRegistro);
        }

        /// <summary>
        /// Refuses one expansion while the flag is set and always resets the flag, so only the
        /// first expansion attempt after a reload is blocked.
        /// </summary>
        private void gvRepostajes_GroupRowExpanding(object sender, RowAllowEventArgs e)
        {
            e.Allow = !BloquearExpansionDeGrupo;
            BloquearExpansionDeGrupo = false;
        }

        /// <summary>
        /// LocateByValue returns InvalidRowHandle when the ID is absent, for example if the edited
        /// record now falls outside the date range. In that case the focus is left unchanged.
        /// </summary>
        private void PosicionarRegistro(int IdRegistro)
        {
            var SearchHandle = gvRepostajes.LocateByValue("ID_REGISTRO", IdRegistro);

            if (SearchHandle != GridControl.InvalidRowHandle)
            {
                gvRepostajes.FocusedRowHandle = SearchHandle;
                gvRepostajes.Focus();
            }
        }

        /// <summary>
        /// On leaving the code box, a known vehicle fills the description with its registration. An
        /// unknown code clears both boxes, shows an error and puts the focus back, and an empty box
        /// just clears the description.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit Txt = (TextEdit)sender;
            if (Txt.Text != "")
            {
                int IdVehiculo = Convert.ToInt32(Txt.Text);

                var Consulta = new ConsultaVehiculo();

                if (Consulta.Existe(IdVehiculo))
                {
                    var ficha = Consulta.CargarFicha(IdVehiculo);
                    TxtDesVehiculo.Text = ficha.MATRICULA;
                }

                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = "";
                    TxtDesVehiculo.Text = "";
                    Txt.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = "";
        }

        /// <summary>
        /// F3 opens the same vehicle search that BtBuscarVehiculo opens.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
        }

        private void BtCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The popup menu is built again on every click, just before it is shown.
        /// </summary>
        private void DropDownButtonImprimir_Click(object sender, EventArgs e)
        {
            PopularDropDownVisualizacion();

            DropDownButtonImprimir.ShowDropDown();
        }

        /// <summary>
        /// Both entries use image 5 of ImgPopUpVisualizacion. The Tag value tells ItemMenuClick
        /// which print path to run.
        /// </summary>
        private void PopularDropDownVisualizacion()
        {
            var Visualizacion = new DXPopupMenu();

            DXMenuItem ItemResumido = new DXMenuItem(Utilidades.Traducir("tTotal"), ItemMenuClick, ImgPopUpVisualizacion.Images[5]);
            ItemResumido.Tag = "RESUMIDO";
            Visualizacion.Items.Add(ItemResumido);

            DXMenuItem ItemDetallado = new DXMenuItem(Utilidades.Traducir("tDetallado"), ItemMenuClick, ImgPopUpVisualizacion.Images[5]);
            ItemDetallado.Tag = "DETALLADO";
            Visualizacion.Items.Add(ItemDetallado);

            DropDownButtonImprimir.DropDownControl = Visualizacion;
        }

        /// <summary>
        /// An item tagged "RESUMIDO" prints the per-vehicle totals, and any other item prints the
        /// detailed listing.
        /// </summary>
        private void ItemMenuClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;

            if (item.Tag == "RESUMIDO")
            {
                ImprimirTotales();                
            }
            else
            {
                Imprimir();
            }
        }

        /// <summary>
        /// Works on a copy of the bound table, so the grid data is not changed. Nothing happens if
        /// the grid has no DataTable or has no rows, and cancelling the notes dialog stops before
        /// the report is built.
        /// </summary>
        private void Imprimir()
        {
            DataTable origen = GridRepostajes.DataSource as DataTable;
            if (origen == null) return;
            DataTable clon = origen.Copy();
            if (clon.Rows.Count == 0) return;

            // Adds a VEHICULO column holding code and registration, for example "12 - 1234ABC".
            // The report sorts and groups on it and lists it first.
            clon.Columns.Add("VEHICULO", typeof(string));

            foreach (DataRow row in clon.Rows)
            {
                row["VEHICULO"] = string.Format("{0} - {1}", row["COD_VEHICULO"], row["MATRICULA"]);
            }

            clon.AcceptChanges();

            Frm_AnotacionesImpDatatables frmN = new Frm_AnotacionesImpDatatables();
            frmN.ShowDialog();

            if (frmN.cancelado) return;

            string Anotaciones = frmN.texto;

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            string Agrupacion = "VEHICULO";
            // When the per-vehicle page option is checked, "(SP)" is appended to the grouping name
            // passed to Impresion.
            if (ChkPaginaPorVehiculo.Checked)
                Agrupacion += "(SP)";

            string Columnas = "VEHICULO:tVehiculo,COD_CONDUCTOR:tConductor,NOMBRE:tNombre,FECHA:tFecha,KMS:tKms,KMS_ANTERIORES:tKMSAnteriores,KMS_RECORRIDOS:tKMSRecorridos,LITROS:tLitros,IMPORTE:tImporte,CONSUMO:tConsumo,TIPO:tTipo";

            string Path = imp.ImpresionDataTable(clon, Capa_Presentacion.Utiles.Utilidades.Traducir("tMediasDeConsumo"), Columnas, "VEHICULO ASC, FECHA ASC", Agrupacion, "KMS_RECORRIDOS,LITROS", Anotaciones);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(Path);
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds one summary row per distinct COD_VEHICULO and MATRICULA pair, then prints it
        /// after the notes dialog. Nothing happens if there is no table, if it has no rows, or if
        /// the dialog is cancelled.
        /// </summary>
        private void ImprimirTotales()
        {
            DataTable dt = GridRepostajes.DataSource as DataTable;
            if (dt == null) return;
            if (dt.Rows.Count == 0) return;

            DataTable Tabla = new DataTable();
            Tabla.Columns.Add("COD_VEHICULO", typeof(int));
            Tabla.Columns.Add("MATRICULA", typeof(string));
            Tabla.Columns.Add("KMS", typeof(int));
            Tabla.Columns.Add("LITROS", typeof(decimal));
            Tabla.Columns.Add("MEDIA", typeof(decimal));
            Tabla.Columns.Add("MIN_KMS", typeof(string));
            Tabla.Columns.Add("MAX_KMS", typeof(string));

            DataView view = new DataView(dt);
            DataTable distinctValues = view.ToTable(true, new string[] { "COD_VEHICULO", "MATRICULA" });

            foreach (DataRow row in distinctValues.Rows)
            {
                int CodVehiculo = Convert.ToInt32(row["COD_VEHICULO"]);
                string Matricula = Convert.ToString(row["MATRICULA"]);
                string Filtro = string.Format("COD_VEHICULO={0}", CodVehiculo);

                // The distance covered runs from the lowest previous reading to the highest
                // reading for that vehicle code. For example, KmsMin 10000 and KmsMax 10800 give
                // 800 km.
                int KmsMin = Convert.ToInt32(dt.Compute("min([KMS_ANTERIORES])", Filtro));
                int KmsMax = Convert.ToInt32(dt.Compute("max([KMS])", Filtro));

                // Each date is taken from the first row matching that vehicle code and reading, so
                // ties resolve to whichever row Select returns first.
                string Filtro2 = string.Format("COD_VEHICULO={0} AND KMS_ANTERIORES={1}", CodVehiculo, KmsMin);
                DateTime FechaMin = Convert.ToDateTime(dt.Select(Filtro2)[0]["FECHA"]);
                Filtro2 = string.Format("COD_VEHICULO={0} AND KMS={1}", CodVehiculo, KmsMax);
                DateTime FechaMax = Convert.ToDateTime(dt.Select(Filtro2)[0]["FECHA"]);

                int Kms = KmsMax - KmsMin;
                decimal Litros = Convert.ToDecimal(dt.Compute("sum([LITROS])", Filtro));
                // Consumption is in litres per 100 km: for example, 48 litres over 800 km gives
                // 100 * 48 / 800 = 6. If no distance was covered the result is 0, which avoids
                // dividing by zero.
                decimal Media = Kms == 0 ? 0 : 100 * Litros / Convert.ToDecimal(Kms);

                DataRow totalRow = Tabla.NewRow();
                totalRow["COD_VEHICULO"] = CodVehiculo;
                totalRow["MATRICULA"] = Matricula;
                totalRow["KMS"] = Kms;
                totalRow["LITROS"] = Litros;
                totalRow["MEDIA"] = Media;
                // The first and last points are stored as text joining the formatted date and
                // kilometre reading with " - ".
                totalRow["MIN_KMS"] = string.Format("{0} - {1}", Utilidades.FechaToString(FechaMin), Utilidades.IntegerToString(KmsMin));
                totalRow["MAX_KMS"] = string.Format("{0} - {1}", Utilidades.FechaToString(FechaMax), Utilidades.IntegerToString(KmsMax));
                Tabla.Rows.Add(totalRow);
            }

            Tabla.AcceptChanges();

            Frm_AnotacionesImpDatatables frmN = new Frm_AnotacionesImpDatatables();
            frmN.ShowDialog();

            if (frmN.cancelado) return;

            string Anotaciones = frmN.texto;

            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            Impresion imp = new Impresion();

            string Columnas = "COD_VEHICULO:tVehiculo,MATRICULA:tMatricula,MIN_KMS:tKmsIniciales,MAX_KMS:tKmsFinales,KMS:tKMSRecorridos,LITROS:tLitros,MEDIA:tConsumo";

            // The summary is sorted by vehicle code, with no grouping and an empty sixth argument.
            string Path = imp.ImpresionDataTable(Tabla, Capa_Presentacion.Utiles.Utilidades.Traducir("tMediasDeConsumo"), Columnas, "COD_VEHICULO ASC", "", "", Anotaciones);

            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();

            Frm_Report frm = new Frm_Report(Path);
            frm.ShowDialog();
        }
    }
}
