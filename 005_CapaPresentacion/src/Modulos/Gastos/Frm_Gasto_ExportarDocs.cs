/*
 * Exports one month of expenses for the active company: it builds a grid with one row per expense,
 * optionally widened with due-date columns, writes that grid to an .xlsx file in a chosen folder,
 * and then downloads the expense documents into the same folder on a background worker that
 * reports progress. The folder comes only from the browse button, which fills both the read-only
 * text box and RutaDirectorioExportacion. The worker and its completion handler read that field.
 * The cancel button either closes the form or, while the worker is busy, asks it to stop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Gastos
{
    public partial class Frm_Gasto_ExportarDocs : XtraForm
    {
        /// <summary>
        /// Set only by BuscarRutaDirectorioExportacion, in step with the read-only text box. The
        /// worker downloads into this folder and the completion handler opens it. It is cleared
        /// when the folder dialog is dismissed.
        /// </summary>
        private string RutaDirectorioExportacion = string.Empty;

        /// <summary>
        /// Starts as an idle worker so BtCancelar_Click can test IsBusy before any export has run.
        /// BtAceptar_Click replaces it with a newly wired worker on each export.
        /// </summary>
        private BackgroundWorker bw = new BackgroundWorker();

        public Frm_Gasto_ExportarDocs()
        {
            InitializeComponent();
            // The wait form opened here stays up while the form loads and is closed by the Shown
            // handler.
            MostrarWaitingForm();
            AplicarIdiomaFormulario(this);
            EstiloFocus(this);

            var _empresa = new ConsultaEmpresa().CargarFicha(Globals.Empresa_Activa);

            CargarComboAnyosGenerico(CboAno, 5, 1);
            // The month combo starts on the current month.
            CargarComboMeses(CboMes, DateTime.Today.Month);

            // The path box is locked, so a folder can only be entered through the browse dialog.
            BloquearTxt(TxtRutaDirectorioExportacion);
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            var MisControles = new List<string>();
            MisControles.Add(CboAno.Name);
            MisControles.Add(CboMes.Name);
            MisControles.Add(TxtRutaDirectorioExportacion.Name);

            // Stops when any of the three named controls fails the shared form validation.
            if (!ValidarFormularios.ValidarForm(this, MisControles.ToArray())) return;

            if (TxtRutaDirectorioExportacion.Text == string.Empty) return;

            var _Año = Convert.ToInt32(CboAno.EditValue);
            var _Mes = Convert.ToInt32(CboMes.EditValue);

            // Each entry is "FIELD:captionKey". For example, "NIF:tCIF" adds grid column NIF with
            // the caption Traducir("tCIF"), and the loop index i gives its position.
            var MisColumnas = ("COD_GASTO:tCodigo,FACTURA_FECHA:tFechaFactura,NIF:tCIF,PROVEEDOR:tProveedor,CONCEPTO:tConcepto,DESCRIPCION:tDescripcion,FACTURA_NUM:tFactura,TOTAL_IMPORTE:tImporte,TOTAL_BASE:tBaseImponible,TOTAL_IVA:tIVA,TOTAL:tTotal").Split(',');

            var _Cantidad = MisColumnas.Length;
            for (var i = 0; i < _Cantidad; i++)
            {
                var _Info = MisColumnas[i].Split(':');
                var _Campo = _Info[0];
                var _Descripcion = _Info[1];
                AnadirColumna(gvExport, _Campo, Traducir(_Descripcion), i);
            }

            // These rows can repeat a COD_GASTO. Both branches below keep only its first row.
            var _ConsultaExportarDocs = new ConsultaGasto().ConsultaExportarDocs(_Año, _Mes);

            var NuevaTablaGastosFinal = new DataTable();

            var _Filtros = new Dictionary<string, object>();
            // The filter covers the whole selected month, from day 1 to DaysInMonth; a 30-day
            // month gives days 1 to 30.
            var _FechaMin = new DateTime(_Año, _Mes, 1);
            var _FechaMax = new DateTime(_Año, _Mes, DateTime.DaysInMonth(_Año, _Mes));
            AsignarFiltro(_Filtros, AsignarFiltrosTipo.Texto, "COD_EMPRESA", Globals.Empresa_Activa);
            AsignarFiltro(_Filtros, AsignarFiltrosTipo.Fecha, "FACTURA_FECHA_MIN", _FechaMin);
            AsignarFiltro(_Filtros, AsignarFiltrosTipo.Fecha, "FACTURA_FECHA_MAX", _FechaMax);

            // Used below as the number of due-date column groups to add.
            var _MaxGastos = new ConsultaGasto().TotalGastosColumna(_Filtros);


            DataTable _ConsultaExportGridVencimientos = new DataTable();
            if (ChkAnadirDesgloseVencimientos.Checked)
            {
                _ConsultaExportGridVencimientos = new ConsultaGastoVencimiento().ConsultaGrid(_Filtros);

                // For each position 1..N, four suffixed columns go into both the data table and
                // the grid view, so they appear in the export. For example, N = 2 adds FECHAV_1
                // through PAGADO_2, eight columns in all.
                for (int g = 0; g < _MaxGastos; g++)
                {
                    var posicion = g + 1;
                    _ConsultaExportarDocs.Columns.Add("FECHAV_" + posicion, typeof(DateTime));
                    _ConsultaExportarDocs.Columns.Add("FORMA_PAGO_" + posicion, typeof(string));
                    _ConsultaExportarDocs.Columns.Add("IMPORTE_" + posicion, typeof(double));
                    _ConsultaExportarDocs.Columns.Add("PAGADO_" + posicion, typeof(string));

                    AnadirColumna(gvExport, "FECHAV_" + posicion, Traducir("tFecha") + " " + posicion, 30, 20, true);
                    AnadirColumna(gvExport, "FORMA_PAGO_" + posicion, Traducir("tFormaPago") + " " + posicion, 30, 20, true);
                    AnadirColumna(gvExport, "IMPORTE_" + posicion, Traducir("tImporte") + " " + posicion, 30, 20, true);
                    AnadirColumna(gvExport, "PAGADO_" + posicion, Traducir("tPagado") + " " + posicion, 30, 20, true);
                }
                // Clone copies the schema, including the due-date columns just added, but no rows.
                NuevaTablaGastosFinal = _ConsultaExportarDocs.Clone();
                var _GastosProcesados = new List<int>();
                foreach (DataRow row in _ConsultaExportarDocs.Rows)
                {
                    var _Registro = NuevaTablaGastosFinal.NewRow();

                    var _CodGasto = Convert.ToInt32(row["COD_GASTO"]);

                    // Only the first row seen for each COD_GASTO is copied, so each expense
                    // appears once. Later rows with the same code are skipped.
                    if (!_GastosProcesados.Contains(_CodGasto))
                    {
                        _GastosProcesados.Add(_CodGasto);
                        _Registro["PAGADO"] = row["PAGADO"];
                        _Registro["COD_EMPRESA"] = row["COD_EMPRESA"];
                        _Registro["COD_GASTO"] = row["COD_GASTO"];
                        _Registro["COD_GASTO_CONCEPTO"] = row["COD_GASTO_CONCEPTO"];
                        _Registro["CONCEPTO"] = row["CONCEPTO"];
                        _Registro["FECHA_GASTO"] = row["FECHA_GASTO"];
                        _Registro["DESCRIPCION"] = row["DESCRIPCION"];
                        _Registro["TOTAL"] = row["TOTAL"];
                        _Registro["PROVEEDOR"] = row["PROVEEDOR"];
                        _Registro["FACTURA_FECHA"] = row["FACTURA_FECHA"];
                        _Registro["FACTURA_NUM"] = row["FACTURA_NUM"];
                        _Registro["VEHICULO"] = row["VEHICULO"];
                        _Registro["TOTAL_BASE"] = row["TOTAL_BASE"];
                        _Registro["TOTAL_IVA"] = row["TOTAL_IVA"];
                        _Registro["NIF"] = row["NIF"];
                        _Registro["COD_PROVEEDOR"] = row["COD_PROVEEDOR"];
                        _Registro["NOTAS"] = row["NOTAS"];
                        _Registro["COD_VEHICULO"] = row["COD_VEHICULO"];
                        _Registro["MATRICULA"] = row["MATRICULA"];

                        // The i-th due date of this expense fills the columns with suffix i+1. An
                        // expense with more due dates than the _MaxGastos groups added would index
                        // a missing column, which throws.
                        var _Vencimientos = _ConsultaExportGridVencimientos.Select("COD_GASTO = " + _CodGasto);
                        for  (int i = 0; i < _Vencimientos.Length; i++)
                        {
                            var posicion = i + 1;
                            _Registro["FECHAV_" + posicion] = Convert.ToDateTime(_Vencimientos[i]["FECHA"]);
                            _Registro["FORMA_PAGO_" + posicion] = Convert.ToString(_Vencimientos[i]["FORMA_PAGO"]);
                            _Registro["IMPORTE_" + posicion] = Convert.ToDouble(_Vencimientos[i]["IMPORTE"]);
                            _Registro["PAGADO_" + posicion] = Convert.ToString(_Vencimientos[i]["PAGADO"]);
                        }

                        NuevaTablaGastosFinal.Rows.Add(_Registro);
                    }
                }
                
                GridExport.DataSource = NuevaTablaGastosFinal;
            }
            else
            {
                // The same first-row-per-expense collapse, without the due-date columns.
                NuevaTablaGastosFinal = _ConsultaExportarDocs.Clone();
                var _GastosProcesados = new List<int>();
                foreach (DataRow row in _ConsultaExportarDocs.Rows)
                {
                    var _CodGasto = Convert.ToInt32(row["COD_GASTO"]);

                    if (!_GastosProcesados.Contains(_CodGasto))
                    {
                        var _Registro = NuevaTablaGastosFinal.NewRow();
                        _GastosProcesados.Add(_CodGasto);
                        _Registro["PAGADO"] = row["PAGADO"];
                        _Registro["COD_EMPRESA"] = row["COD_EMPRESA"];
                        _Registro["COD_GASTO"] = row["COD_GASTO"];
                        _Registro["COD_GASTO_CONCEPTO"] = row["COD_GASTO_CONCEPTO"];
                        _Registro["CONCEPTO"] = row["CONCEPTO"];
                        _Registro["FECHA_GASTO"] = row["FECHA_GASTO"];
                        _Registro["DESCRIPCION"] = row["DESCRIPCION"];
                        _Registro["TOTAL"] = row["TOTAL"];
                        _Registro["PROVEEDOR"] = row["PROVEEDOR"];
                        _Registro["FACTURA_FECHA"] = row["FACTURA_FECHA"];
                        _Registro["FACTURA_NUM"] = row["FACTURA_NUM"];
                        _Registro["VEHICULO"] = row["VEHICULO"];
                        _Registro["TOTAL_BASE"] = row["TOTAL_BASE"];
                        _Registro["TOTAL_IVA"] = row["TOTAL_IVA"];
                        _Registro["NIF"] = row["NIF"];
                        _Registro["COD_PROVEEDOR"] = row["COD_PROVEEDOR"];
                        _Registro["NOTAS"] = row["NOTAS"];
                        _Registro["COD_VEHICULO"] = row["COD_VEHICULO"];
                        _Registro["MATRICULA"] = row["MATRICULA"];
                        NuevaTablaGastosFinal.Rows.Add(_Registro);
                    }
                }

                GridExport.DataSource = NuevaTablaGastosFinal;
            }

            // The document list is fetched on the UI thread and passed to the worker as its
            // argument.
            var _DocumentosGasto = new ConsultaGastoDocumento().ConsultaExportarDocs(Globals.Empresa_Activa, _Año, _Mes);

            // The hidden grid is exported to <folder>\<translated tGastos>_<year>_<month>.xlsx.
            // The month is not zero-padded, so month 3 gives "_3".
            GridExport.ExportToXlsx(TxtRutaDirectorioExportacion.Text + "\\" + Traducir("tGastos") + "_" + _Año + "_" + _Mes + ".xlsx");

            //Opciones de progessBar
            bw = new BackgroundWorker();
            // Both flags are needed: ReportProgress and CancelAsync require them, or they throw.
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            ProgressBar.Visible = true;
            LblProgress.Visible = true;

            // DoWork runs off the UI thread and reads the document table from e.Argument.
            bw.RunWorkerAsync(_DocumentosGasto);

        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each row is one document to download.
            var _Inventario = (e.Argument is DataTable) ? (DataTable)e.Argument : null;
            var _HayErrores = false;
            for (int i = 0; i < _Inventario.Rows.Count; i++)
            {
                // Checked once per document, so a cancel takes effect between downloads, not
                // during one.
                if (bw.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                // A failure on one document is recorded and the loop moves to the next. If any
                // document failed, the run ends with an error, so RunWorkerCompleted does not
                // report success when some files were not downloaded.
                try
                {
                    var _Message = string.Format("{0} / {1}", i + 1, _Inventario.Rows.Count);
                    // Integer percentage. For example, the 3rd of 8 documents gives 300 / 8 = 37,
                    // and the last gives 100.
                    bw.ReportProgress((i + 1) * 100 / _Inventario.Rows.Count, _Message);

                    // Takes the first 10 characters of the invoice date's text. Any separators in
                    // it that are not allowed in file names become '-' below. A shorter value
                    // throws here, and that counts as a failed document.
                    var _FactFecha = Convert.ToString(_Inventario.Rows[i]["FACTURA_FECHA"]).Substring(0,10);
                    _FactFecha = _FactFecha + "_" + Convert.ToString(_Inventario.Rows[i]["COD_GASTO"]);
                    _FactFecha = _FactFecha + "_" + Convert.ToString(_Inventario.Rows[i]["CONCEPTO"]);
                    _FactFecha = _FactFecha + "_" + Convert.ToString(_Inventario.Rows[i]["COD_DOCUMENTO"]);
                    var _Nombre = Convert.ToString(_Inventario.Rows[i]["NOMBRE"]);
                    // The extension of NOMBRE, with its dot, is used, so "factura.pdf" gives
                    // ".pdf" and "factura.docx" gives ".docx". The resulting name looks like
                    // <date>_<COD_GASTO>_<CONCEPTO>_<COD_DOCUMENTO>.pdf.
                    _FactFecha = _FactFecha + Path.GetExtension(_Nombre);

                    // All invalid file-name and path characters are escaped into one regex
                    // character class, so each one is matched individually.
                    string invalidChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars());
                    Regex invalidFileNameRegex = new Regex(string.Format("[{0}]", Regex.Escape(invalidChars)));

                    _FactFecha = invalidFileNameRegex.Replace(_FactFecha, "-"); // Puedes cambiar el "-" por cualquier otro carácter válido en tu sistema.


                    // Passes the prefix "GAS_", the document's ID_GUID, the built file name and
                    // the chosen folder.
                    Capa_Negocio.Documentos.GestionArchivos.Download("GAS_", Convert.ToString(_Inventario.Rows[i]["ID_GUID"]), _FactFecha, RutaDirectorioExportacion);
                }
                catch (Exception)
                {
                    _HayErrores = true;
                }
            }

            if (_HayErrores)
                throw new Exception("MErrorDuranteLaExportacionDeDocumentosDeGastos");
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. An exception thrown from DoWork arrives as e.Error and is
            // checked before Cancelled. The folder is opened only on success.
            if (e.Error != null)
                Alert("tError", "MErrorDuranteLaExportacionDeDocumentosDeGastos", Tipo.Error);
            else if (e.Cancelled)
                Alert("tAtencion", "MExportacionDeDocumentosCanceladaPorElUsuario", Tipo.Warning);
            else
            {
                Alert("tAtencion", "MExportacionFinalizadaCorrectamente", Tipo.Info);
                System.Diagnostics.Process.Start(RutaDirectorioExportacion);
            }

            ProgressBar.Visible = false;
            LblProgress.Visible = false;
        }

        /// <summary>
        /// Runs on the UI thread. The label shows, for example, "3 / 8 (37%)".
        /// </summary>
        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                LblProgress.Text = Convert.ToString(e.UserState) + " (" + Convert.ToString(e.ProgressPercentage) + "%)";
                ProgressBar.Value = e.ProgressPercentage;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// While an export runs, this only requests cancellation, and the form stays open. A later
        /// click, once the worker is idle, closes it.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            if (!bw.IsBusy)
                this.Close();
            else
                bw.CancelAsync();
        }

        /// <summary>
        /// Dismissing the dialog clears both the field and the text box, which drops any folder
        /// chosen earlier.
        /// </summary>
        private void BuscarRutaDirectorioExportacion()
        {
            var _FolderBrowserDialog = new FolderBrowserDialog();
            var _Result = _FolderBrowserDialog.ShowDialog();
            if (_Result == DialogResult.OK)
            {
                RutaDirectorioExportacion = _FolderBrowserDialog.SelectedPath;
                TxtRutaDirectorioExportacion.Text = _FolderBrowserDialog.SelectedPath;
            }
            else
            {
                RutaDirectorioExportacion = string.Empty;
                TxtRutaDirectorioExportacion.Text = string.Empty;
            }
        }

        private void Frm_Gasto_ExportarDocs_Shown(object sender, EventArgs e)
        {
            // Closes the wait form opened in the constructor once the form is on screen.
            CerrarWaitingForm();
        }

        private void BtBuscarDirectorio_Click(object sender, EventArgs e)
        {
            BuscarRutaDirectorioExportacion();
        }
    }
}
