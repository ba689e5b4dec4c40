/*
 * Lists a company's manually configured bank connections and, for the focused bank, its products
 * (description and IBAN). When the form is first shown it downloads a JSON catalogue of banks from
 * a URL held in a dynamic variable, keeping each bank's logo and display name by key; only then
 * does it query the bank grid, which looks up those names and logos by the row's SERVICIO value.
 * Changing the focused bank reloads the product grid, and the add, edit and delete actions open
 * modal dialogs or confirmations and then reload the bank list.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.ConciliacionBancaria
{
    public partial class Frm_EmpresaConexionBancariaManual : XtraForm
    {
        private readonly int _codEmpresa;
        /// <summary>
        /// Bank logos keyed by the catalogue "key", which is matched against a row's SERVICIO
        /// value; filled once by LoadComboBancosAsync and passed to the add-bank dialog.
        /// </summary>
        private Dictionary<string, Image> _imagenesBancos;
        /// <summary>
        /// Display names keyed by the same catalogue key; CargarBancos indexes it directly, so
        /// every SERVICIO in the grid must be a key loaded here.
        /// </summary>
        private Dictionary<string, string> _nombresBancos;

        /// <summary>
        /// Stays false until the catalogue download finishes; AnadirBanco does nothing while it is
        /// false, so the add-bank dialog never gets partial dictionaries.
        /// </summary>
        private bool imagenesBancosDescargadas = false;
        /// <summary>
        /// Pixel size used for the logo column width, the resize target and the row height, so an
        /// 80x80 logo fills one row.
        /// </summary>
        private readonly int _tamanoImagenGrid = 80;

        public Frm_EmpresaConexionBancariaManual(int codEmpresa)
        {
            InitForm();
            _codEmpresa = codEmpresa;
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            _imagenesBancos = new Dictionary<string, Image>();
            _nombresBancos = new Dictionary<string, string>();

            int i = 0;
            // Columns given width 0 and false are hidden key fields that the handlers below still
            // read by field name.
            Utilidades.AnadirColumna(gvBancos, "COD_EMPRESA_CONEXION_BANCARIA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvBancos, "SERVICIO", Utilidades.Traducir("tBanco"), i++, 0, false);
            // IMG_BANCO is not a column in the query result; its cells are supplied by
            // GvBancos_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvBancos, "IMG_BANCO", Utilidades.Traducir("tImagen"), i++, _tamanoImagenGrid);
            Utilidades.AnadirColumna(gvBancos, "BANCO", Utilidades.Traducir("tBanco"), i++, 90);

            gvBancos.CustomUnboundColumnData += GvBancos_CustomUnboundColumnData;
            gvBancos.FocusedRowChanged += GvBancos_FocusedRowChanged;

            gvBancos.RowHeight = _tamanoImagenGrid;
            // Overrides the designer setting, so the bank grid has no filter row even though the
            // selection checks below still exclude it.
            gvBancos.OptionsView.ShowAutoFilterRow = false;

            i = 0;
            Utilidades.AnadirColumna(gvProductos, "COD_EMPRESA_CONEXION_BANCARIA", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvProductos, "ID_REGISTRO", string.Empty, i++, 0, false);
            Utilidades.AnadirColumna(gvProductos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), i++, 90);
            Utilidades.AnadirColumna(gvProductos, "IBAN", Utilidades.Traducir("tIBAN"), i++, 90);

            gvProductos.DoubleClick += GvProductos_DoubleClick;
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();
            // Only the bank grid is reloaded here; the product grid is filled from the focused-row
            // handler.
            CargarBancos();
            Utilidades.CerrarWaitingForm();
        }

        private void CargarBancos()
        {
            var filtros = new Dictionary<ConsultaEmpresaConexionBancaria.Filtros, object>();
            filtros.Add(ConsultaEmpresaConexionBancaria.Filtros.Manual, true);

            var dt = new ConsultaEmpresaConexionBancaria().ConsultaGridBancos(_codEmpresa, filtros);
            // BANCO is added after the query and filled from the downloaded names; AcceptChanges
            // then marks these edits as unchanged rows.
            dt.Columns.Add("BANCO", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                var servicio = Convert.ToString(dr["SERVICIO"]);
                dr["BANCO"] = _nombresBancos[servicio];
            }
            dt.AcceptChanges();

            GridBancos.DataSource = dt;
        }

        private void CargarProductos()
        {
            // Cleared first so that when no single bank is selected the product grid stays empty
            // instead of showing the previous bank's products.
            GridProductos.DataSource = null;
            var filas = gvBancos.GetSelectedRows();

            // Requires exactly one selected row, and not the auto-filter row handle; the same
            // guard is used by every action that reads a selected row.
            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle)
                return;

            int CodEmpresaBancaria = Convert.ToInt32(gvBancos.GetRowCellValue(filas[0], "COD_EMPRESA_CONEXION_BANCARIA"));

            var filtros = new Dictionary<ConsultaEmpresaConexionBancaria.Filtros, object>();
            filtros.Add(ConsultaEmpresaConexionBancaria.Filtros.Manual, true);
            filtros.Add(ConsultaEmpresaConexionBancaria.Filtros.IDEmpresaConexionBancaria, CodEmpresaBancaria);

            GridProductos.DataSource = new ConsultaEmpresaConexionBancaria().ConsultaGridProductos(_codEmpresa, filtros);
        }

        private void AnadirBanco()
        {
            if (!imagenesBancosDescargadas)
                return;

            var frm = new Frm_EmpresaConexionBancariaManual_Banco(_codEmpresa, _imagenesBancos, _nombresBancos);
            frm.ShowDialog();

            CargarDatos();
        }

        private void EliminarBanco()
        {
            var filas = gvBancos.GetSelectedRows();

            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle)
                return;

            var banco = Convert.ToString(gvBancos.GetRowCellValue(filas[0], "SERVICIO"));
            // The confirmation shows the raw SERVICIO key, not the translated display name from
            // BANCO.
            var titulo = "¿" + Utilidades.Traducir("MDeseaEliminarLaConexionCon") + " " + banco + "?";
            var aviso = Utilidades.Traducir("MAlEliminarConexionSeEliminaranMovimientosPeroNoLaConciliacion");

            var delete = Uc_MessageBox.Confirm("tAtencion", titulo, aviso);

            if (!delete)
                return;

            var idEmpresaConexionBancario = Convert.ToInt32(gvBancos.GetRowCellValue(filas[0], "COD_EMPRESA_CONEXION_BANCARIA"));

            var beConsulta = new ConsultaEmpresaConexionBancaria();
            // The record is loaded through CargarFicha and deleted through its own Delete; a
            // negative result is treated as failure, and the waiting form is closed and the grid
            // reloaded in both cases.
            var be = beConsulta.CargarFicha(_codEmpresa, idEmpresaConexionBancario);

            Utilidades.MostrarWaitingForm();
            var deleteResult = be.Delete();
            if (deleteResult < 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MErrorAlEliminarLaConexion", Uc_MessageBox.Tipo.Error);
            }
            Utilidades.CerrarWaitingForm();

            CargarDatos();
        }

        private async Task LoadComboBancosAsync()
        {
            // Returns early once any logo is cached, so the catalogue is downloaded at most once
            // per form instance.
            if (_imagenesBancos.Any())
                return;

            imagenesBancosDescargadas = false;
            Utilidades.MostrarWaitingForm();

            var url = Utilidades.GetDynVar(Globals._dynvarImagenesBancos);
            // Expects a JSON array of objects with "key", "nombre" and "url" properties.
            var bancos = Utilidades.GetJsonFromUrl<JArray>(url);

            foreach (var banco in bancos)
            {
                var key = banco.Value<string>("key");
                var nombreBanco = banco.Value<string>("nombre");
                var urlImagenBanco = banco.Value<string>("url");
                // Logos are awaited one by one, so the waiting form stays open until every image
                // has been fetched.
                var image = await Utilidades.GetImageFromUrlAsync(urlImagenBanco);

                // Dictionary.Add throws on a repeated key, so the catalogue must not list the same
                // key twice.
                _imagenesBancos.Add(key, image);
                _nombresBancos.Add(key, nombreBanco);
            }

            Utilidades.CerrarWaitingForm();
            imagenesBancosDescargadas = true;
            // The bank grid is loaded only after both dictionaries are filled, because
            // CargarBancos needs the names.
            CargarDatos();
        }

        private void NuevoProducto()
        {
            var filas = gvBancos.GetSelectedRows();

            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle)
                return;

            int CodEmpresaBancaria = Convert.ToInt32(gvBancos.GetRowCellValue(filas[0], "COD_EMPRESA_CONEXION_BANCARIA"));

            // The two-argument constructor is used for a new product; ModificarProducto passes the
            // product's ID_REGISTRO as a third argument.
            var frm = new Frm_EmpresaConexionBancariaManual_Producto(this._codEmpresa, CodEmpresaBancaria);
            frm.ShowDialog();

            CargarDatos();
        }

        private void ModificarProducto()
        {
            var filas = gvProductos.GetSelectedRows();

            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle)
                return;

            // Both keys come from the product row itself, not from the focused bank.
            var idEmpresaConexionBancario = Convert.ToInt32(gvProductos.GetRowCellValue(filas[0], "COD_EMPRESA_CONEXION_BANCARIA"));
            var idProducto = Convert.ToInt32(gvProductos.GetRowCellValue(filas[0], "ID_REGISTRO"));

            var frm = new Frm_EmpresaConexionBancariaManual_Producto(this._codEmpresa, idEmpresaConexionBancario, idProducto);
            frm.ShowDialog();

            CargarDatos();
        }

        private void EliminarProducto()
        {
            var filas = gvProductos.GetSelectedRows();

            if (filas.Length != 1 || filas[0] == GridControl.AutoFilterRowHandle)
                return;

            var aviso = Utilidades.Traducir("MAlEliminarConexionSeEliminaranMovimientosPeroNoLaConciliacion");
            var delete = Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarRegistro", aviso);

            if (delete)
            {
                var idEmpresaConexionBancario = Convert.ToInt32(gvProductos.GetRowCellValue(filas[0], "COD_EMPRESA_CONEXION_BANCARIA"));
                var idProducto = Convert.ToInt32(gvProductos.GetRowCellValue(filas[0], "ID_REGISTRO"));
            }
        }

        #region Eventos
        private void Frm_EmpresaConexionBancariaManual_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The download runs in Shown rather than Load, so the form is already visible while the
        /// waiting form is open; being async void, an exception here is not returned to the caller.
        /// </summary>
        private async void Frm_EmpresaConexionBancariaManual_Shown(object sender, EventArgs e)
        {
            await LoadComboBancosAsync();
        }

        private void BtNuevoBanco_Click(object sender, EventArgs e)
        {
            AnadirBanco();
        }

        private void GvBancos_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_BANCO")
            {
                var servicio = Convert.ToString(gvBancos.GetListSourceRowCellValue(e.ListSourceRowIndex, "SERVICIO"));
                if (_imagenesBancos.ContainsKey(servicio))
                {
                    // The resize helper receives a clone, so the cached image in _imagenesBancos
                    // is never passed to it; this runs each time the grid asks for the cell value.
                    var img = (Image)_imagenesBancos[servicio].Clone();
                    img = Utilidades.ResizeImageManteniendoAspectRatio(img, _tamanoImagenGrid, _tamanoImagenGrid);

                    e.Value = img;
                }
                else
                {
                    // A SERVICIO with no downloaded logo leaves the cell empty instead of failing.
                    e.Value = null;
                }
            }
        }

        private void BtEliminarBanco_Click(object sender, EventArgs e)
        {
            EliminarBanco();
        }

        private void BtNuevoProducto_Click(object sender, EventArgs e)
        {
            NuevoProducto();
        }

        private void BtModificarProducto_Click(object sender, EventArgs e)
        {
            ModificarProducto();
        }

        private void GvProductos_DoubleClick(object sender, EventArgs e)
        {
            ModificarProducto();
        }

        private void BtEliminarProducto_Click(object sender, EventArgs e)
        {
            EliminarProducto();
        }

        /// <summary>
        /// This handler is the only place that loads the product grid, so products follow the bank
        /// row that has focus.
        /// </summary>
        private void GvBancos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CargarProductos();
        }
        #endregion
    }
}
