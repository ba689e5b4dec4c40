/*
 * Lists refuelling records for a date range, optionally narrowed to one vehicle and one company,
 * and exports them as a semicolon-separated text file. The constructor prepares the editors and
 * grid columns. CargarDatos queries the business layer, gives each row a sequential display
 * identifier built from a prefix and a starting number, and resolves the fuel type description.
 * The export reads the DataTable bound to the grid, and only CargarDatos binds one, so nothing is
 * exported until a search has run. Opening a record shows a modal form, then reloads the grid and
 * refocuses the same row position.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoRepostaje_GasoleoProfesional : DevExpress.XtraEditors.XtraForm
    {
        public Frm_VehiculoRepostaje_GasoleoProfesional()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDescVehiculo);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtNumeroIdentificador, 20);
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgColumnas, 0, -1);
            // The starting number defaults to 1, so the first row's identifier ends in ...0001
            // once padded.
            TxtNumeroIdentificador.Text = "1";

            AnadirColumnas();
        }

        private void AnadirColumnas()
        {
            // The counter gives each column the next consecutive position, so reordering these
            // calls reorders the grid.
            int i = 0;
            Utilidades.AnadirColumna(gvRepostajes, "ID_REGISTRO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "TIPO_CARBURANTE", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvRepostajes, "ID_REGISTRO_DISPLAY", "ID", i++, 150, true, true);
            Utilidades.AnadirColumna(gvRepostajes, "CAE", "CAE", i++, 50);
            Utilidades.AnadirColumnaImagen(gvRepostajes, "IMG_FECHA_HORA", " ", i++, 20);
            Utilidades.AnadirColumnaFecha(gvRepostajes, "FECHA", Utilidades.Traducir("tFecha"), i++, 80);
            Utilidades.AnadirColumnaHora(gvRepostajes, "HORA", Utilidades.Traducir("tHora"), i++, 50);
            Utilidades.AnadirColumna(gvRepostajes, "MATRICULA", Utilidades.Traducir("tMatricula"), i++, 150, true, true);
            Utilidades.AnadirColumna(gvRepostajes, "TIPO_CARBURANTE_VER", Utilidades.Traducir("tTipo"), i++, 20);
            Utilidades.AnadirColumnaImporte(gvRepostajes, "LITROS", Utilidades.Traducir("tLitros"), i++, 20);
            Utilidades.AnadirColumnaBoton(GridRepostajes, gvRepostajes, "BTN_ABRIR_REPOSTAJE", Utilidades.Traducir("tAbrir"), i++, 20, ImgColumnas.Images["opened_folder_16px.png"]);

            // Only the button column is listed, so it is the only column the user can click into.
            List<string> listaEditables = new List<string>();
            listaEditables.Add("BTN_ABRIR_REPOSTAJE");
            Utilidades.ColumnasEditables(gvRepostajes, listaEditables);

            gvRepostajes.Columns["TIPO_CARBURANTE_VER"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            gvRepostajes.Columns["BTN_ABRIR_REPOSTAJE"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The repository item is looked up under the column's field name, so this must run
            // after AnadirColumnaBoton has created it.
            GridRepostajes.RepositoryItems["BTN_ABRIR_REPOSTAJE"].Click += BtnAbrirRepostaje_Click;
            gvRepostajes.OptionsView.ShowAutoFilterRow = false;
            gvRepostajes.CustomUnboundColumnData += GvRepostajes_CustomUnboundColumnData;
        }

        /// <summary>
        /// IMG_FECHA_HORA has no backing field in the data, so every row gets the same calendar
        /// icon here. Other columns are left to their bound values.
        /// </summary>
        private void GvRepostajes_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_FECHA_HORA")
            {
                e.Value = ImgColumnas.Images["calendar_16px.png"];
            }
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            // These four editors must be filled before querying. If validation fails, the method
            // returns before the waiting form opens, and the grid keeps its old data.
            List<string> filtrosObligatorios = new List<string>();
            filtrosObligatorios.Add(Convert.ToString(TxtFechaIni.Name));
            filtrosObligatorios.Add(Convert.ToString(TxtFechaFin.Name));
            filtrosObligatorios.Add(TxtPrefijoIdentificador.Name);
            filtrosObligatorios.Add(TxtNumeroIdentificador.Name);

            if (!ValidarFormularios.ValidarForm(this, filtrosObligatorios.ToArray())) return;

            Utilidades.MostrarWaitingForm();

            string prefijo = TxtPrefijoIdentificador.Text;
            int numeroIncremental = Convert.ToInt32(TxtNumeroIdentificador.Text);
            // Identifiers are meant to total 21 characters, so the number is zero-padded to
            // whatever the prefix leaves. For example, prefix "GP" and start 7 give 19 digits:
            // "GP0000000000000000007". A prefix over 21 characters clamps this to 0, so no padding
            // is added. The identifier then exceeds 21 characters, and the export rejects it.
            int longitudDisponible = 21 - prefijo.Length;
            longitudDisponible = longitudDisponible < 0 ? 0 : longitudDisponible;

            DataTable dtTiposGasoil = new GALLANEX_ConsultaValoresFijos().ConsultaGrid("TIPO_GASOIL");

            Dictionary<string, object> diccionario = new Dictionary<string, object>();
            diccionario.Add("FECHA_INI", TxtFechaIni.DateTime);
            diccionario.Add("FECHA_FIN", TxtFechaFin.DateTime);
            // The vehicle filter depends on the description box, not the code. The Leave handler
            // fills the description only when the code exists, and it clears both boxes when the
            // code is not found.
            if (!string.IsNullOrEmpty(Convert.ToString(TxtDescVehiculo.EditValue))) diccionario.Add("COD_VEHICULO", Convert.ToInt32(TxtCodVehiculo.EditValue));
            // Without a selected company, no company filter is sent.
            if (!(CmbEmpresa.SelectedIndex == -1)) diccionario.Add("COD_EMPRESA", Convert.ToInt32(CmbEmpresa.EditValue));

            DataTable dtDatos = new ConsultaVehiculoRepostaje().ConsultaExportarGasoilProfesional(diccionario);
            // These two display columns are computed here rather than returned by the query.
            dtDatos.Columns.Add("ID_REGISTRO_DISPLAY", typeof(string));
            dtDatos.Columns.Add("TIPO_CARBURANTE_VER", typeof(string));

            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                // Numbering follows the row order of the returned table, not any sort applied
                // later in the grid. PadLeft never truncates, so a number with more digits than
                // the space available makes the identifier longer.
                string idIncremental = prefijo + Convert.ToString(numeroIncremental).PadLeft(longitudDisponible, '0');
                numeroIncremental++;

                dtDatos.Rows[i]["ID_REGISTRO_DISPLAY"] = idIncremental;

                if (dtDatos.Rows[i]["TIPO_CARBURANTE"] != DBNull.Value)
                {
                    string codigoTipo = Convert.ToString(dtDatos.Rows[i]["TIPO_CARBURANTE"]);
                    // Single quotes are doubled to keep the value a valid literal in the Select
                    // expression. The description is set only on exactly one match. Otherwise the
                    // column stays null.
                    DataRow[] filas = dtTiposGasoil.Select("VALOR = '" + codigoTipo.Replace("'", "''") + "'");
                    if (filas.Length == 1) dtDatos.Rows[i]["TIPO_CARBURANTE_VER"] = filas[0]["DESCRIPCION_ES"];
                }
            }

            // Marks all added values as unchanged, so the table holds no pending changes.
            dtDatos.AcceptChanges();
            Utilidades.CerrarWaitingForm();
            GridRepostajes.DataSource = dtDatos;
        }

        private void BtnAbrirRepostaje_Click(object sender, EventArgs e)
        {
            AbrirRepostaje();
        }

        private void GridRepostajes_DoubleClick(object sender, EventArgs e)
        {
            AbrirRepostaje();
        }

        private void AbrirRepostaje()
        {
            // Acts only when exactly one row is selected and it is a data row. The auto-filter row
            // and other negative handles are ignored.
            int[] filasSeleccionadas = gvRepostajes.GetSelectedRows();
            if (filasSeleccionadas.Length != 1) return;
            int indiceFila = filasSeleccionadas[0];
            if (indiceFila == GridControl.AutoFilterRowHandle) return;
            if (indiceFila < 0) return;

            int codVehiculo = Convert.ToInt32(gvRepostajes.GetRowCellValue(indiceFila, "COD_VEHICULO"));
            int idRegistro = Convert.ToInt32(gvRepostajes.GetRowCellValue(indiceFila, "ID_REGISTRO"));

            // ShowDialog blocks until the edit form closes, so the reload below sees any saved
            // changes.
            var formulario = new Frm_VehiculoRepostaje(codVehiculo, idRegistro);
            formulario.ShowDialog();

            // The reload re-runs validation and the query, and numbering restarts from the current
            // prefix and number. Focus then returns to the same row handle, which is a position
            // rather than a record. If the new result is ordered differently, a different record
            // gets focus.
            CargarDatos();
            PosicionarRegistro(indiceFila);
        }

        private void PosicionarRegistro(int id)
        {
            gvRepostajes.FocusedRowHandle = id;
            gvRepostajes.Focus();
        }

        /// <summary>
        /// On leaving the code box, a non-empty code is parsed and looked up. The numeric mask
        /// applied in the constructor is what keeps Convert.ToInt32 from receiving letters.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit textBox = (TextEdit)sender;

            if (textBox.Text != string.Empty)
            {
                int codVehiculo = Convert.ToInt32(textBox.Text);

                var NVehiculo = new ConsultaVehiculo();

                if (NVehiculo.Existe(codVehiculo))
                {
                    Capa_Negocio.Vehiculo vehiculo = NVehiculo.CargarFicha(codVehiculo);
                    TxtDescVehiculo.Text = vehiculo.MATRICULA;
                }
                else
                {
                    // When the code is not found, both boxes are cleared and focus returns, so no
                    // stale description keeps the vehicle filter active.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);

                    textBox.Text = string.Empty;
                    TxtDescVehiculo.Text = string.Empty;
                    textBox.Focus();
                }
            }
            else TxtDescVehiculo.Text = string.Empty;
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDescVehiculo);
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // Exports exactly the rows from the last search. The identifiers are the ones computed
            // then, even if the prefix or number was edited afterward.
            DataTable dtDatos = GridRepostajes.DataSource as DataTable;
            if (dtDatos == null || dtDatos.Rows.Count == 0) return;

            // The dates are not checked here. The file name uses the date editors' current values,
            // which may differ from those used in the search.
            List<string> filtrosObligatorios = new List<string>();
            filtrosObligatorios.Add(TxtPrefijoIdentificador.Name);
            filtrosObligatorios.Add(TxtNumeroIdentificador.Name);

            if (!ValidarFormularios.ValidarForm(this, filtrosObligatorios.ToArray())) return;

            DataTable dtExportacion = new System.Data.DataTable();
            dtExportacion.Columns.Add("ID_REGISTRO", typeof(string));
            dtExportacion.Columns.Add("CAE", typeof(string));
            dtExportacion.Columns.Add("FECHA", typeof(string));
            dtExportacion.Columns.Add("HORA", typeof(string));
            dtExportacion.Columns.Add("MATRICULA", typeof(string));
            dtExportacion.Columns.Add("TIPO_CARBURANTE", typeof(string));
            dtExportacion.Columns.Add("LITROS", typeof(string));

            for (int i = 0; i < dtDatos.Rows.Count; i++)
            {
                string idRegistro = Convert.ToString(dtDatos.Rows[i]["ID_REGISTRO_DISPLAY"]);
                DateTime fecha = Convert.ToDateTime(dtDatos.Rows[i]["FECHA"]);
                DateTime hora = Convert.ToDateTime(dtDatos.Rows[i]["HORA"]);
                string matricula = Utilidades.TrimYMaxLength(Convert.ToString(dtDatos.Rows[i]["MATRICULA"]), 12);
                // Decimal.Round defaults to banker's rounding, so 12.345 becomes 12.34 while
                // 12.355 becomes 12.36. The "F2" format follows the current culture, so a comma
                // separator is swapped for a dot.
                decimal litros = Decimal.Round(Convert.ToDecimal(dtDatos.Rows[i]["LITROS"]), 2);
                string litrosTexto = litros.ToString("F2").Replace(",", ".");

                // The first identifier over 21 characters aborts the whole export, and no file is
                // written.
                if (idRegistro.Length > 21)
                {
                    Uc_MessageBox.Alert("tAtencion", "MElIdentificadorDelRegistroNoPuedeSuperarLos20Caracteres", Uc_MessageBox.Tipo.Error);
                    return;
                }

                DataRow dr = dtExportacion.NewRow();
                dr["ID_REGISTRO"] = idRegistro;
                // Every field is written as fixed-format text. FECHA uses yyyyMMdd and HORA uses
                // HHmm. CAE and MATRICULA are cut to 13 and 12 characters. The fuel type is always
                // "000". LITROS is zero-padded to 8, so 45.68 becomes "00045.68".
                dr["CAE"] = Utilidades.TrimYMaxLength(Convert.ToString(dtDatos.Rows[i]["CAE"]), 13);
                dr["FECHA"] = fecha.ToString("yyyyMMdd");
                dr["HORA"] = hora.ToString("HHmm");
                dr["MATRICULA"] = matricula;
                dr["TIPO_CARBURANTE"] = "000";
                dr["LITROS"] = litrosTexto.PadLeft(8, '0');
                dtExportacion.Rows.Add(dr);
            }

            List<string> listaColumnasExportar = new List<string>();
            listaColumnasExportar.Add("ID_REGISTRO:::ID_REGISTRO");
            listaColumnasExportar.Add("CAE:::CAE");
            listaColumnasExportar.Add("FECHA:::FECHA");
            listaColumnasExportar.Add("HORA:::HORA");
            listaColumnasExportar.Add("MATRICULA:::MATRICULA");
            listaColumnasExportar.Add("TIPO_CARBURANTE:::TIPO_CARBURANTE");
            listaColumnasExportar.Add("LITROS:::LITROS");

            string nombreFichero = "GasoleoProfesional-" + TxtFechaIni.DateTime.ToString("yyyyMMdd") + "-" + TxtFechaFin.DateTime.ToString("yyyyMMdd");

            // An empty return is treated as no file written, and the rename step is skipped.
            string rutaCorrecta = Utilidades.DataTableToCSV(dtExportacion, listaColumnasExportar, true, nombreFichero, ';', false, false);

            if (rutaCorrecta != string.Empty)
            {
                // The CSV is renamed to .txt. Any existing .txt is deleted first, because
                // File.Move throws when the destination already exists.
                string rutaTxt = rutaCorrecta.Replace(".csv", ".txt");
                if (File.Exists(rutaTxt)) File.Delete(rutaTxt);
                File.Move(rutaCorrecta, rutaCorrecta.Replace(".csv", ".txt"));
                Uc_MessageBox.Alert("tAtencion", "MArchivoGenerado", Uc_MessageBox.Tipo.Info);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
