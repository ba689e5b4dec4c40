/*
 * Lists each vehicle's contract price data and lets one row at a time be edited in the boxes below
 * the grid. A double click loads that vehicle's record through CargarFicha into the boxes. Guardar
 * builds a fresh record from the boxes and then saves it. It updates the record if ConsultaFicha
 * finds one for the vehicle and inserts it otherwise, then reloads the grid. TxtCodVehiculo links
 * the two steps: it stays empty until a row is loaded, and Guardar does nothing while it is empty.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.NorteRel
{
    /// <summary>
    /// Rental price of each vehicle for the contracts: carrosserie, price per day and per exceeded
    /// kilometre (_Contratos_NorteRel_Vehiculo). A row of the list is edited by double-clicking it.
    /// </summary>
    public class Frm_ContratosNorteRel_Vehiculo : XtraForm
    {
        private GridControl GridVehiculos;
        private GridView gvVehiculos;
        private LabelControl LblVehiculo;
        private Uc_TextBox TxtCodVehiculo;
        private Uc_TextBox TxtMatricula;
        private LabelControl LblCarroceria;
        private Uc_TextBox TxtCarroceria;
        private LabelControl LblPrecioDia;
        private Uc_TextBox TxtPrecioDia;
        private LabelControl LblPrecioKmExcedido;
        private Uc_TextBox TxtPrecioKmExcedido;
        private SimpleButton BtGuardar;

        public Frm_ContratosNorteRel_Vehiculo()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.BloquearTxt(TxtCodVehiculo);
            Utilidades.BloquearTxt(TxtMatricula);
            Utilidades.AplicarMascaraImporte(TxtPrecioDia);
            Utilidades.AplicarMascaraImporte(TxtPrecioKmExcedido);
            CargarDatos();
        }

        private void InitializeComponent()
        {
            this.GridVehiculos = new GridControl();
            this.gvVehiculos = new GridView();
            this.LblVehiculo = new LabelControl();
            this.TxtCodVehiculo = new Uc_TextBox();
            this.TxtMatricula = new Uc_TextBox();
            this.LblCarroceria = new LabelControl();
            this.TxtCarroceria = new Uc_TextBox();
            this.LblPrecioDia = new LabelControl();
            this.TxtPrecioDia = new Uc_TextBox();
            this.LblPrecioKmExcedido = new LabelControl();
            this.TxtPrecioKmExcedido = new Uc_TextBox();
            this.BtGuardar = new SimpleButton();
            this.SuspendLayout();
            this.GridVehiculos.Location = new System.Drawing.Point(12, 12);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(560, 330);
            this.GridVehiculos.DoubleClick += new System.EventHandler(this.GridVehiculos_DoubleClick);
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.LblVehiculo.Location = new System.Drawing.Point(12, 355);
            this.LblVehiculo.Name = "LblVehiculo";
            this.LblVehiculo.Tag = "tVehiculo";
            this.LblVehiculo.Text = "Vehículo";
            this.TxtCodVehiculo.Location = new System.Drawing.Point(150, 352);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Size = new System.Drawing.Size(60, 20);
            this.TxtMatricula.Location = new System.Drawing.Point(215, 352);
            this.TxtMatricula.Name = "TxtMatricula";
            this.TxtMatricula.Size = new System.Drawing.Size(150, 20);
            this.LblCarroceria.Location = new System.Drawing.Point(12, 381);
            this.LblCarroceria.Name = "LblCarroceria";
            this.LblCarroceria.Tag = "tCarroceria";
            this.LblCarroceria.Text = "Carrocería";
            this.TxtCarroceria.Location = new System.Drawing.Point(150, 378);
            this.TxtCarroceria.Name = "TxtCarroceria";
            this.TxtCarroceria.Size = new System.Drawing.Size(215, 20);
            this.LblPrecioDia.Location = new System.Drawing.Point(12, 407);
            this.LblPrecioDia.Name = "LblPrecioDia";
            this.LblPrecioDia.Tag = "tPrecioDia";
            this.LblPrecioDia.Text = "Precio día";
            this.TxtPrecioDia.Location = new System.Drawing.Point(150, 404);
            this.TxtPrecioDia.Name = "TxtPrecioDia";
            this.TxtPrecioDia.Size = new System.Drawing.Size(100, 20);
            this.LblPrecioKmExcedido.Location = new System.Drawing.Point(12, 433);
            this.LblPrecioKmExcedido.Name = "LblPrecioKmExcedido";
            this.LblPrecioKmExcedido.Tag = "tPrecioKmExcedido";
            this.LblPrecioKmExcedido.Text = "Precio km excedido";
            this.TxtPrecioKmExcedido.Location = new System.Drawing.Point(150, 430);
            this.TxtPrecioKmExcedido.Name = "TxtPrecioKmExcedido";
            this.TxtPrecioKmExcedido.Size = new System.Drawing.Size(100, 20);
            this.BtGuardar.Location = new System.Drawing.Point(472, 428);
            this.BtGuardar.Name = "BtGuardar";
            this.BtGuardar.Size = new System.Drawing.Size(100, 26);
            this.BtGuardar.Tag = "tGuardar";
            this.BtGuardar.Text = "Guardar";
            this.BtGuardar.Click += new System.EventHandler(this.BtGuardar_Click);
            this.ClientSize = new System.Drawing.Size(584, 466);
            this.Controls.Add(this.GridVehiculos);
            this.Controls.Add(this.LblVehiculo);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Controls.Add(this.TxtMatricula);
            this.Controls.Add(this.LblCarroceria);
            this.Controls.Add(this.TxtCarroceria);
            this.Controls.Add(this.LblPrecioDia);
            this.Controls.Add(this.TxtPrecioDia);
            this.Controls.Add(this.LblPrecioKmExcedido);
            this.Controls.Add(this.TxtPrecioKmExcedido);
            this.Controls.Add(this.BtGuardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Frm_ContratosNorteRel_Vehiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tDarPrecioVehiculo";
            this.Text = "Precio de los vehículos";
            this.ResumeLayout(false);
        }

        private void CargarDatos()
        {
            GridVehiculos.DataSource = new Consulta_Contratos_NorteRel_Vehiculo().ConsultaGrid();
        }

        private void GridVehiculos_DoubleClick(object sender, EventArgs e)
        {
            int[] filas = gvVehiculos.GetSelectedRows();
            if (filas.Length != 1 || filas[0] < 0) return;

            int codVehiculo = Convert.ToInt32(gvVehiculos.GetRowCellValue(filas[0], "COD_VEHICULO"));
            _Contratos_NorteRel_Vehiculo precio = new Consulta_Contratos_NorteRel_Vehiculo().CargarFicha(codVehiculo);
            TxtCodVehiculo.Text = codVehiculo.ToString();
            TxtMatricula.Text = Convert.ToString(gvVehiculos.GetRowCellValue(filas[0], "MATRICULA"));
            TxtCarroceria.Text = precio.VEHICULO_CARROCERIA;
            TxtPrecioDia.Text = precio.PRECIO_DIA.ToString();
            TxtPrecioKmExcedido.Text = precio.PRECIO_KM_EXCEDIDO.ToString();
        }

        private void BtGuardar_Click(object sender, EventArgs e)
        {
            if (TxtCodVehiculo.Text.Length == 0) return;

            _Contratos_NorteRel_Vehiculo precio = new _Contratos_NorteRel_Vehiculo();
            precio.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            precio.VEHICULO_CARROCERIA = TxtCarroceria.Text;
            precio.PRECIO_DIA = TxtPrecioDia.Text.Length > 0 ? Convert.ToDouble(TxtPrecioDia.Text) : 0;
            precio.PRECIO_KM_EXCEDIDO = TxtPrecioKmExcedido.Text.Length > 0 ? Convert.ToDouble(TxtPrecioKmExcedido.Text) : 0;

            // Existence is checked again at save time rather than remembered from the load, so the
            // choice between Update and Insert follows the table's current state.
            bool existe = new Consulta_Contratos_NorteRel_Vehiculo().ConsultaFicha(precio.COD_VEHICULO).Rows.Count > 0;
            // Only -1 counts as failure; in that case the grid is not reloaded and the boxes keep
            // the typed values.
            if ((existe ? precio.Update() : precio.Insert()) == -1)
            {
                Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                return;
            }
            CargarDatos();
        }
    }
}
