/*
 * Shows one bank product: its balance, last synchronization time, reconciliation progress, a
 * twelve-month cash-flow chart and a grid of its movements, where users can flag, annotate or
 * delete a movement. The Shown event calls LoadDatos, which runs three loaders in order; each one
 * clears and rebuilds the shared _filtros dictionary before querying ConsultaBancoMovimiento.
 * LoadInformacionProducto must run first, because it sets _producto and _saldo, which the chart
 * and grid loaders then read. Grid events read the row keys BANCO, PRODUCTO and ID_TRANSACCION to
 * load, update or delete a single movement. The copy-IBAN handlers put the IBAN on the clipboard
 * and show a confirmation icon for one second.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ConsultaBancoMovimiento = Capa_Negocio.ConsultaBancoMovimiento;
using ConsultaEmpresaConexionBancaria = Capa_Negocio.ConsultaEmpresaConexionBancaria;
using ConsultaEmpresaConexionBancariaProducto = Capa_Negocio.ConsultaEmpresaConexionBancariaProducto;
using DevExpress.Utils.Animation;
using DataTable = System.Data.DataTable;
using System.Linq;
using System.Drawing.Drawing2D;
using DevExpress.Data.Filtering;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Frm_Banco_Producto : XtraForm
    {
        #region Variables

        /// <summary>
        /// Company, bank connection and product record keys, fixed at construction; all product,
        /// connection and movement queries are scoped by these values.
        /// </summary>
        readonly int _codEmpresa;
        readonly int _codEmpresaConexionBancaria;
        readonly int _idRegistro;
        /// <summary>
        /// Filled by LoadInformacionProducto; the later loaders read _producto.PRODUCTO, so they
        /// depend on it being set first.
        /// </summary>
        private EmpresaConexionBancariaProducto _producto;
        private EmpresaConexionBancaria _conexion;
        /// <summary>
        /// One filter set shared by every loader, which clears it before each use, so filters from
        /// one query never leak into the next.
        /// </summary>
        private readonly Dictionary<ConsultaBancoMovimiento.Filtros, object> _filtros;
        private readonly string _textoFechaSincronizacion = Utilidades.Traducir("tFechaSincronizacion");
        /// <summary>
        /// Latest BALANCE of the product, reused as the current balance shown by the cash-flow
        /// control.
        /// </summary>
        private decimal _saldo = 0;
        #endregion

        public Frm_Banco_Producto(int codEmpresa, int codEmpresaConexionBancaria, int idRegistro, bool productoConConexionConProblemas)
        {
            // Designer controls must exist before the language and focus styling walk the form's
            // controls.
            InitializeComponent();

            AplicarIdiomaFormulario(this);
            EstiloFocus(this, false);

            _codEmpresa = codEmpresa;
            _codEmpresaConexionBancaria = codEmpresaConexionBancaria;
            _idRegistro = idRegistro;
            _filtros = new Dictionary<ConsultaBancoMovimiento.Filtros, object>();

            // The key and state columns below are added hidden at position 0; only the visible
            // columns take increasing positions 0 to 6 from idx.
            int idx = 0;
            Utilidades.AnadirColumna(gvMovimientos, "COD_EMPRESA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "COD_EMPRESA_CONEXION_BANCARIA", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "ID_REGISTRO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "BANCO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "PRODUCTO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "MARCADO", string.Empty, 0, 0, false);
            Utilidades.AnadirColumna(gvMovimientos, "NOTAS", string.Empty, 0, 0, false);

            Utilidades.AnadirColumnaFecha(gvMovimientos, "FECHA_MOVIMIENTO", Utilidades.Traducir("tFecha"), idx++, 90);
            Utilidades.AnadirColumna(gvMovimientos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), idx++, 180);
            Utilidades.AnadirColumnaImporte(gvMovimientos, "IMPORTE", Utilidades.Traducir("tImporte"), idx++, 90);
            Utilidades.AnadirColumnaImporte(gvMovimientos, "BALANCE", Utilidades.Traducir("tBalance"), idx++, 90);
            Utilidades.AnadirColumnaImagen(gvMovimientos, "IMG_MARCADO", Utilidades.Traducir("tMarcado"), idx++, 20);
            Utilidades.AnadirColumnaImagen(gvMovimientos, "IMG_NOTAS", Utilidades.Traducir("tNotas"), idx++, 20);
            Utilidades.AnadirColumnaBoton(GridMovimientos, gvMovimientos, "BTN_ELIMINAR", Utilidades.Traducir("tEliminar"), idx++, 20, ImgBotones.Images["cancel_16px.png"]);

            // The delete button column is the only one passed as editable, so its button can take
            // clicks while the other cells stay read-only.
            Utilidades.ColumnasEditables(gvMovimientos, new List<string> { "BTN_ELIMINAR" });
            GridMovimientos.RepositoryItems["BTN_ELIMINAR"].Click += GvMovimientosBtnEliminar_Click;
            gvMovimientos.RowCellClick += GvMovimientos_RowCellClick;
            gvMovimientos.OptionsView.ShowAutoFilterRow = true;
            gvMovimientos.RowCellStyle += GvMovimientos_RowCellStyle;
            gvMovimientos.CustomUnboundColumnData += GvMovimientos_CustomUnboundColumnData;
            gvMovimientos.MouseLeave += GvMovimientos_MouseLeave;
            gvMovimientos.MouseMove += GvMovimientos_MouseMove;

            // The expired-product warning icon in the header shows only when the caller reports a
            // connection problem.
            ImgProductoCaducado.Visible = productoConConexionConProblemas;
        }

        /// <summary>
        /// The order matters: LoadInformacionProducto runs synchronously up to its first await, by
        /// which point _producto and _saldo are already set for the next two loaders.
        /// </summary>
        private void LoadDatos()
        {
            LoadInformacionProducto();
            LoadGraficoFlujoDeTesoreria();
            LoadMovimientos();
        }

        /// <summary>
        /// Async void so it can await the logo download; the code after that await, which fills the
        /// header labels and closes the waiting form, continues later, possibly after the other
        /// loaders have run.
        /// </summary>
        private async void LoadInformacionProducto()
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();

            // Cargar los datos info producto
            _conexion = new ConsultaEmpresaConexionBancaria().CargarFicha(_codEmpresa, _codEmpresaConexionBancaria);
            _producto = new ConsultaEmpresaConexionBancariaProducto().CargarFicha(_codEmpresa, _codEmpresaConexionBancaria, _idRegistro);

            // Calcular el saldo
            _filtros.Clear();
            // The balance comes from the last movement of this product, counting only connections
            // whose first retrieval finished.
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.CODIGO_EMPRESA, _codEmpresa);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Booleano, ConsultaBancoMovimiento.Filtros.INFORMACION_PRIMERA_RECUPERACION_COMPLETA, true);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.PRODUCTO, _producto.PRODUCTO);
            DataTable dtUltimoMovimientoPorProducto = new ConsultaBancoMovimiento().ConsultaUltimoMovimientoPorProducto(_filtros);
            // A null BALANCE on the latest movement is shown as a zero balance.
            _saldo = dtUltimoMovimientoPorProducto.Rows[0]["BALANCE"] == DBNull.Value ? 0 : Convert.ToDecimal(dtUltimoMovimientoPorProducto.Rows[0]["BALANCE"]);

            // Cargar cabecera
            LblFechaSincronizacion.Text = _textoFechaSincronizacion + ": " + FechaHoraToStringUI(FechaHoraUtcToFechaHoraCliente(_producto.FECHA_UTC_SINCRONIZACION));

            // Rango fechas de los últimos 12 meses
            DateTime fechaUltimos12Meses = DateTime.Today.AddMonths(-11);
            // AddMonths(-11) moved to day 1 gives twelve calendar months including the current
            // one; in mid-March, for example, the range starts on the first of April of the
            // previous year.
            fechaUltimos12Meses = new DateTime(fechaUltimos12Meses.Year, fechaUltimos12Meses.Month, 1);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Fecha, ConsultaBancoMovimiento.Filtros.FECHA_DESDE, fechaUltimos12Meses);

            // Calcular el numero de movimientos conciliados sobre el total
            DataTable dtMovimientos = new ConsultaBancoMovimiento().ConsultaGrid(_filtros);
            int numMovimientos = dtMovimientos.Rows.Count;
            // A movement counts as reconciled when nothing is left to reconcile; for example, 68
            // rows with 50 at zero give a bar of 50 out of 68 and show 18 pending, provided no row
            // holds a null there.
            int numMovimientosConciliados = dtMovimientos.Select("IMPORTE_RESTANTE_A_CONCILIAR = 0").Length;
            int numMovimientosPendientes = dtMovimientos.Select("IMPORTE_RESTANTE_A_CONCILIAR <> 0").Length;
            PbConciliados.MaxValue = numMovimientos;
            PbConciliados.Value = numMovimientosConciliados;
            LblNumMovimientosPendientes.Text = numMovimientosPendientes.ToString();
            LblNumMovimientosConciliados.Text = numMovimientosConciliados.ToString();

            // Cargar el logo del banco
            Image logo = await Utilidades.GetImagenBancoAsync(_conexion.SERVICIO);
            // The logo is scaled to fit the 80 by 80 ImgBanco area without distortion.
            logo = ResizeImageManteniendoAspectRatio(logo, ImgBanco.Size.Width, ImgBanco.Size.Height);
            ImgBanco.ImageOptions.Image = logo;

            // Información producto
            LblDescripcionProducto.Text = _producto.DESCRIPCION;
            LblSaldo.Text = Globals.MonedaPrefijo + " " + Utilidades.ImporteSeparadoMillaresToString(_saldo) + " " + Globals.MonedaSufijo;
            // When the currency prefix or suffix is empty, the concatenation leaves a stray space,
            // for example " 1.234,56 €"; Trim removes it.
            LblSaldo.Text = LblSaldo.Text.Trim(); // Es necesario en función del signo de la moneda.
            LblIban.Text = _producto.IBAN;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Builds the current-month totals and the three chart series from the same filters:
        /// company, last twelve months, completed first retrieval and this product.
        /// </summary>
        private void LoadGraficoFlujoDeTesoreria()
        {
            Utilidades.MostrarWaitingForm("tCargandoFlujoDeTesoreria");

            // Rango fechas de los últimos 12 meses
            _filtros.Clear();
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.CODIGO_EMPRESA, _codEmpresa);
            DateTime fechaUltimos12Meses = DateTime.Today.AddMonths(-11);
            fechaUltimos12Meses = new DateTime(fechaUltimos12Meses.Year, fechaUltimos12Meses.Month, 1);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Fecha, ConsultaBancoMovimiento.Filtros.FECHA_DESDE, fechaUltimos12Meses);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Booleano, ConsultaBancoMovimiento.Filtros.INFORMACION_PRIMERA_RECUPERACION_COMPLETA, true);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.PRODUCTO, _producto.PRODUCTO);
            // The boolean argument selects incoming (true) or outgoing (false) movements; both
            // tables and the balance table are keyed by the MES column.
            DataTable dtIngresos = new ConsultaBancoMovimiento().ConsultaGraficoUltimosMovimientos(_filtros, true);
            DataTable dtGastos = new ConsultaBancoMovimiento().ConsultaGraficoUltimosMovimientos(_filtros, false);
            DataTable dtSaldos = new ConsultaBancoMovimiento().ConsultaSaldoPorMesesDelPeriodo(_filtros);

            // Recuperar los ingresos, gastos y el saldo actual
            string mesActual = DateTime.Today.ToString("yyyy-MM");
            // Sums only the rows of the current month, matched as a yyyy-MM string; if that month
            // has no rows, SUM gives DBNull, which the next lines map to 0.
            object sumaImportesIngreso = dtIngresos.Compute("SUM(IMPORTE)", "MES = '" + mesActual + "'");
            object sumaImportesGasto = dtGastos.Compute("SUM(IMPORTE)", "MES = '" + mesActual + "'");
            UcFlujoDeCaja.Ingresos = sumaImportesIngreso != null && sumaImportesIngreso != DBNull.Value ? Convert.ToDecimal(sumaImportesIngreso) : 0;
            UcFlujoDeCaja.Gastos = sumaImportesGasto != null && sumaImportesGasto != DBNull.Value ? Convert.ToDecimal(sumaImportesGasto) : 0;
            // Reuses the balance already computed by LoadInformacionProducto rather than querying
            // it again.
            UcFlujoDeCaja.Saldo = _saldo;

            // Cargar el grafico
            UcFlujoDeCaja.DataTableGraficoIngresos = dtIngresos;
            UcFlujoDeCaja.GraficoIngresosArgumentDataMember = "MES";
            UcFlujoDeCaja.GraficoIngresosValueDataMember = "IMPORTE";
            UcFlujoDeCaja.DataTableGraficoGastos = dtGastos;
            UcFlujoDeCaja.GraficoGastosArgumentDataMember = "MES";
            UcFlujoDeCaja.GraficoGastosValueDataMember = "IMPORTE";
            UcFlujoDeCaja.DataTableGraficoSaldos = dtSaldos;
            UcFlujoDeCaja.GraficoSaldosArgumentDataMember = "MES";
            UcFlujoDeCaja.GraficoSaldosValueDataMember = "SALDO";
            // The data members are assigned before RefreshData so the chart binds the new tables
            // by MES and IMPORTE or SALDO.
            UcFlujoDeCaja.RefreshData();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Reloads the grid with every movement of the product, with no date limit; it is also
        /// called after a deletion to refresh the list.
        /// </summary>
        private void LoadMovimientos()
        {
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm("tCargandoMovimientos");

            _filtros.Clear();
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.CODIGO_EMPRESA, _codEmpresa);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Booleano, ConsultaBancoMovimiento.Filtros.INFORMACION_PRIMERA_RECUPERACION_COMPLETA, true);
            AsignarFiltro(_filtros, AsignarFiltrosTipo.Texto, ConsultaBancoMovimiento.Filtros.PRODUCTO, _producto.PRODUCTO);
            DataTable dtMovimientos = new ConsultaBancoMovimiento().ConsultaGrid(_filtros);

            GridMovimientos.DataSource = dtMovimientos;
            Utilidades.CerrarWaitingForm();
            GridMovimientos.RefreshDataSource();
        }

        /// <summary>
        /// Modal, so this form waits until the reconciliation window closes; the data shown here is
        /// not reloaded afterwards.
        /// </summary>
        private void AbrirConciliacion()
        {
            Frm_Conciliacion frm = new Frm_Conciliacion(_codEmpresa, _producto);
            frm.ShowDialog();
        }
        #region Eventos

        /// <summary>
        /// Draws a filled circle in the label's top-left corner; for the 16 by 16 legend labels the
        /// diameter is 16 - 2 = 14 pixels.
        /// </summary>
        private void PaintBolitaPendientesConciliados(LabelControl label, Graphics g, Color color)
        {
            // Clearing the designer's solid background leaves only the circle visible.
            label.BackColor = Color.Transparent;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush b = new SolidBrush(color))
            {
                int diameter = Math.Min(label.Width, label.Height) - 2;
                g.FillEllipse(b, 0, 0, diameter, diameter);
            }
        }

        /// <summary>
        /// Loading waits for Shown so the form is already on screen and sized when the queries and
        /// waiting forms run.
        /// </summary>
        private void Frm_Banco_Producto_Shown(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.AbrirFormAjustadoAPantalla(this);
            LoadDatos();
        }

        private void GvMovimientos_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Obtengo el banco, producto, y transaccion para identificar al movimiento a modificar.
            string banco = Convert.ToString(gvMovimientos.GetRowCellValue(e.RowHandle, "BANCO"));
            string producto = Convert.ToString(gvMovimientos.GetRowCellValue(e.RowHandle, "PRODUCTO"));
            string transaccion = Convert.ToString(gvMovimientos.GetRowCellValue(e.RowHandle, "ID_TRANSACCION"));
            // Rows missing any part of the movement key, such as the auto-filter row, are ignored.
            if (string.IsNullOrEmpty(banco) || string.IsNullOrEmpty(producto) || string.IsNullOrEmpty(transaccion)) return;

            // Marcar un movimiento
            if (e.Column.FieldName == "IMG_MARCADO")
            {
                BancoMovimiento movimiento = new ConsultaBancoMovimiento().CargarFicha(banco, producto, transaccion);
                object marcado = Convert.ToString(gvMovimientos.GetRowCellValue(e.RowHandle, "MARCADO"));
                // An empty MARCADO value counts as unmarked, so the first click marks the
                // movement; otherwise the stored value is inverted.
                if (marcado == DBNull.Value || string.IsNullOrEmpty(Convert.ToString(marcado)))
                    movimiento.MARCADO = true;
                else
                {
                    movimiento.MARCADO = !Convert.ToBoolean(marcado);
                }
                int i = movimiento.Update();
                // The grid cell is changed only when exactly one row was updated, so the flag
                // image stays in line with the database.
                if (i == 1) gvMovimientos.SetRowCellValue(e.RowHandle, "MARCADO", movimiento.MARCADO);
                Utilidades.GridCerrarEditor(gvMovimientos);
            }

            // Agregar una nota a un movimiento
            if (e.Column.FieldName == "IMG_NOTAS")
            {
                Frm_MovimientoNotas frm = new Frm_MovimientoNotas(banco, producto, transaccion);
                frm.ShowDialog();
                // Any non-empty NOTAS value makes CustomUnboundColumnData show the check icon; "a"
                // is just that marker, and an empty string brings back the plain file icon.
                if (frm.notasGuardadas)
                    gvMovimientos.SetRowCellValue(e.RowHandle, "NOTAS", "a");
                else
                    gvMovimientos.SetRowCellValue(e.RowHandle, "NOTAS", string.Empty);
                Utilidades.GridCerrarEditor(gvMovimientos);
            }
        }

        private void GvMovimientosBtnEliminar_Click(object sender, EventArgs e)
        {
            int[] selection = gvMovimientos.GetSelectedRows();
            // Acts only when exactly one valid row is selected.
            if (selection.Length != 1 || selection[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string banco = Convert.ToString(gvMovimientos.GetRowCellValue(selection[0], "BANCO"));
            string producto = Convert.ToString(gvMovimientos.GetRowCellValue(selection[0], "PRODUCTO"));
            string transaccion = Convert.ToString(gvMovimientos.GetRowCellValue(selection[0], "ID_TRANSACCION"));
            if (string.IsNullOrEmpty(banco) || string.IsNullOrEmpty(producto) || string.IsNullOrEmpty(transaccion)) return;

            BancoMovimiento movimiento = new ConsultaBancoMovimiento().CargarFicha(banco, producto, transaccion);
            // The movement is loaded first, but it is deleted only after the user confirms.
            if (Uc_MessageBox.Confirm("tAlerta", "MSeguroQueQuiereEliminarElMovimientoSeleccionado"))
            {
                int i = movimiento.Delete();
                // A result of -1 means related records block the deletion; on 1 the grid is
                // reloaded, and any other result shows nothing.
                if (i == -1)
                {
                    Uc_MessageBox.Alert("tAtencion", "MImposibleEliminarRegistrosRelacionados", Uc_MessageBox.Tipo.Error);
                }
                else if (i == 1)
                {
                    Uc_MessageBox.Alert("tInformacion", "MRegistroEliminado", Uc_MessageBox.Tipo.Info);
                    LoadMovimientos();
                }
            }
        }

        /// <summary>
        /// Resets the cursor when the pointer leaves the grid, since MouseMove no longer fires to
        /// do so.
        /// </summary>
        private void GvMovimientos_MouseLeave(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            view.GridControl.Cursor = Cursors.Default;
        }

        private void GvMovimientos_MouseMove(object sender, MouseEventArgs e)
        {
            // Obtener la vista de la grilla
            GridView view = (GridView)sender;

            // Detectar la columna y la fila actual del mouse
            GridHitInfo hitInfo = view.CalcHitInfo(e.X, e.Y);

            // Verificar si el mouse está sobre una celda y cambiar el cursor
            if (hitInfo.InRowCell && (hitInfo.Column.Name == ("colIMG_MARCADO") || hitInfo.Column.Name == ("colIMG_NOTAS")))
                view.GridControl.Cursor = Cursors.Hand;
            else
                view.GridControl.Cursor = Cursors.Default;
        }

        private void GvMovimientos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Every amount cell is bold; only positive amounts also turn green, while zero,
            // negative and null keep the default color.
            if (e.Column.FieldName == "IMPORTE")
            {
                object importe = gvMovimientos.GetRowCellValue(e.RowHandle, "IMPORTE");
                if (importe != DBNull.Value && Convert.ToDecimal(importe) > 0)
                {
                    e.Appearance.ForeColor = Color.FromArgb(75, 176, 81);
                }
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        /// <summary>
        /// The image columns are unbound, so their pictures are worked out from MARCADO and NOTAS
        /// each time the grid asks for the value.
        /// </summary>
        private void GvMovimientos_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Obtener el valor del campo MARCADO
            if (e.Column.FieldName == "IMG_MARCADO")
            {
                object cellValue = gvMovimientos.GetListSourceRowCellValue(e.ListSourceRowIndex, "MARCADO");
                // Unmarked movements show no image at all; only a true MARCADO shows the green
                // flag.
                e.Value = null;
                if (cellValue != DBNull.Value && Convert.ToBoolean(cellValue))
                {
                    e.Value = ImgBotones.Images["green_flag_16px.png"];
                }
            }

            // Obtener el NOTA del campo NOTAS
            if (e.Column.FieldName == "IMG_NOTAS")
            {
                string nota = Convert.ToString(gvMovimientos.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOTAS"));
                if (string.IsNullOrEmpty(nota))
                    e.Value = ImgBotones.Images["file_16px.png"];
                else
                    e.Value = ImgBotones.Images["check_file_16px.png"];
            }
        }

        private void BtConciliacion_Click(object sender, EventArgs e)
        {
            AbrirConciliacion();
        }

        /// <summary>
        /// Grey circle for the pending legend; LblColorSaldo draws the blue one for reconciled.
        /// </summary>
        private void labelControl9_Paint(object sender, PaintEventArgs e)
        {
            PaintBolitaPendientesConciliados(sender as LabelControl, e.Graphics, Color.FromArgb(171, 171, 171));
        }

        private void LblColorSaldo_Paint(object sender, PaintEventArgs e)
        {
            PaintBolitaPendientesConciliados(sender as LabelControl, e.Graphics, Color.FromArgb(65, 129, 242));
        }

        private void LblCopiarIban_Click(object sender, EventArgs e)
        {
            CopiarIban();
        }

        /// <summary>
        /// Each call starts a new one-second timer that stops itself after its first tick and hides
        /// the "copied" icon again.
        /// </summary>
        private void CopiarIban()
        {
            Clipboard.SetText(LblIban.Text);
            ShowLabel(true);

            var timer = new Timer { Interval = 1000 };
            timer.Tick += (s, args) =>
            {
                timer.Stop();
                ShowLabel(false);
            };
            timer.Start();
        }

        /// <summary>
        /// Wrapping the visibility change in a transition animates the icon appearing or
        /// disappearing; EndTransition sits in finally so the transition is always closed even if
        /// the change throws.
        /// </summary>
        private void ShowLabel(bool visible)
        {
            tm.StartTransition(LblCopiado);
            try
            {
                LblCopiado.Visible = visible;
            }
            finally
            {
                tm.EndTransition();
            }
        }

        /// <summary>
        /// Clicking the IBAN text copies it just like the copy icon does.
        /// </summary>
        private void LblIban_Click(object sender, EventArgs e)
        {
            CopiarIban();
        }
        #endregion Eventos
    }
}
