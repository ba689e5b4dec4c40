/*
 * Dialog for adding or editing one article line of a workshop work order. The constructor used
 * sets the mode: the one-argument form inserts a new line, and the two-argument form loads an
 * existing line by its material id and then updates it. Entering or searching an article code
 * fills the description and, when the code changed, the unit price from the last purchase. Units
 * and unit price recompute the total on every edit and when focus leaves them. Accepting validates
 * the required fields and saves the line; on insert it also subtracts the units from the article's
 * real stock and leaves the outcome in public fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajoArticulo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode flag compared with the literals "INSERT" and "UPDATE"; only the constructors set
        /// it, and any other value makes both loading and saving do nothing.
        /// </summary>
        public string _sEstado;
      
        public string sOrigenError;
        /// <summary>
        /// insertado, ultimoStock and ultimoProducto are set only after a successful insert, just
        /// before the form closes.
        /// </summary>
        public bool insertado = false;
        public string ultimoProducto = string.Empty;
        public int CodTallerOrdenTrabajo;
        public int Cod_Material;
        public decimal ultimoStock;
        /// <summary>
        /// Article code for which the unit price was last filled in; TxtCodigo_Leave compares
        /// against it so leaving an unchanged code does not overwrite a price the user typed.
        /// </summary>
        private string _sCodigoImporte = string.Empty;

        public Frm_TallerOrdenTrabajoArticulo(int CodTallerOrdenTrabajo)
        {
            InicializarForm();
            _sEstado = "INSERT";
            this.CodTallerOrdenTrabajo = CodTallerOrdenTrabajo;
        }
        /// <summary>
        /// Edit mode: Cod_Material identifies the existing line, used both to load it and as
        /// ID_MATERIAL when updating.
        /// </summary>
        public Frm_TallerOrdenTrabajoArticulo(int CodTallerOrdenTrabajo, int Cod_Material)
        {
            InicializarForm();
            _sEstado = "UPDATE";
            this.CodTallerOrdenTrabajo = CodTallerOrdenTrabajo;
            this.Cod_Material = Cod_Material;
        }
       
        private void InicializarForm()
        {
            // Must run first, because every following call works on the controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtDescripcion);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraImporte(TxtImporteUnidad);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraDecimal(TxtUnidades);
            this.sOrigenError = this.GetType().ToString();
        }
        private void Frm_TallerOrdenTrabajoArticulo_Load(object sender, EventArgs e)
        {
            Load_Formulario();
        }
        private void Load_Formulario()
        {
            // Insert mode leaves every field empty.
            if (_sEstado == "UPDATE")
            {
                ConsultaTallerOrdenTrabajoArticulo objConsulta = new ConsultaTallerOrdenTrabajoArticulo();
                TallerOrdenTrabajoArticulo objFicha = objConsulta.CargarFicha(Cod_Material);

                TxtCodigo.Text = Convert.ToString(objFicha.COD_ARTICULO);
                // Recording the loaded code keeps the first TxtCodigo_Leave from replacing the
                // stored unit price with the last purchase price.
                _sCodigoImporte = TxtCodigo.Text;
                TxtDescripcion.Text = objFicha.DESCRIPCION;
               
                TxtUnidades.Text = objFicha.UNIDADES.ToString();
                TxtImporteUnidad.Text = objFicha.IMPORTE.ToString();
                TxtTotal.Text = objFicha.TOTAL.ToString();
            }
     
 
        }
        private void BtAceptar_Click(object sender, EventArgs e)//Valida que los campos que se le pasan como una lista de Strings no esten vacios y 
        //en caso de estarlo resalta el control Y NO guarda
        {
            List<string> campos = new List<string>();
            campos.Add(TxtCodigo.Name.ToString());
            campos.Add(TxtUnidades.Name.ToString());
            campos.Add(TxtImporteUnidad.Name.ToString());
            campos.Add(TxtTotal.Name.ToString());
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            //Preparar la Ficha con los datos actuales
            TallerOrdenTrabajoArticulo objMat = new TallerOrdenTrabajoArticulo();
            objMat.COD_TALLER_ORDEN_TRABAJO = this.CodTallerOrdenTrabajo;
            objMat.COD_ARTICULO = Convert.ToInt32(TxtCodigo.Text);
            objMat.DESCRIPCION = TxtDescripcion.Text;          
            objMat.UNIDADES = Convert.ToDecimal(TxtUnidades.Text);
            objMat.IMPORTE = Convert.ToDecimal(TxtImporteUnidad.Text);
            objMat.TOTAL = Convert.ToDecimal(TxtTotal.Text);         
            if (this._sEstado == "UPDATE")
            {
                objMat.ID_MATERIAL = this.Cod_Material;
                int valid = objMat.Update();                
                // Update and Insert signal failure with -1; the form then stays open with its
                // values so the user can retry.
                if (valid == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {                 
                    this.Close();
                }
            }
            else if (this._sEstado == "INSERT")
            {
                int valid = objMat.Insert();
                if (valid == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    //Actualización de stock
                    TallerArticulo objArticulo = new ConsultaTallerArticulo().CargarFicha(objMat.COD_ARTICULO);
                    // Only the insert path touches stock. Example: STOCK_REAL 10 with 3 units
                    // leaves 7, which is also copied to ultimoStock.
                    objArticulo.STOCK_REAL = Convert.ToDecimal(objArticulo.STOCK_REAL - objMat.UNIDADES);
                    objArticulo.Update();

                    this.insertado = true;
                    this.ultimoStock = objArticulo.STOCK_REAL;
                    this.ultimoProducto = TxtDescripcion.Text;                    
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtBusca_Click(object sender, EventArgs e)
        {
            // The price is refreshed after every search, whether or not the code actually changed.
            Utilidades.FormBuscar(this.TxtCodigo, this.TxtDescripcion, "TALLER_ARTICULO");
            AsignarImporteUltimaCompra();
        }

        private void AsignarImporteUltimaCompra()
        {
            decimal importe;
            // With an empty code the price is reset to 0 instead of being kept.
            importe = 0;
            if (this.TxtCodigo.Text != string.Empty)
            {
                int cod_Articulo = Convert.ToInt32(TxtCodigo.Text);
                ConsultaTallerArticuloProveedor objUltimaCompra = new ConsultaTallerArticuloProveedor();
                importe = objUltimaCompra.ObtenerImporteUltimaCompra(cod_Articulo);
            }

            TxtImporteUnidad.Text = Convert.ToString(importe);
            // Remembers which code this price belongs to, for the comparison in TxtCodigo_Leave.
            _sCodigoImporte = TxtCodigo.Text;
        }

        private void TxtUnidades_Leave(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void TxtImporteUnidad_Leave(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void CalcularTotal()
        {
            // If either field is empty the previous total stays as it was.
            if (TxtUnidades.Text.Length == 0)
                return;
            if (TxtImporteUnidad.Text.Length == 0)
                return;

            decimal Total;
            decimal unidades;
            decimal importe;
            unidades = Convert.ToDecimal(TxtUnidades.Text);
            importe = Convert.ToDecimal(TxtImporteUnidad.Text);

            // Example: 2.5 units at 12 per unit gives 30, written to TxtTotal.
            Total = unidades * importe;
            TxtTotal.Text = Convert.ToString(Total);
        }

        private void TxtUnidades_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit as well as on Leave, so the total follows typing.
            CalcularTotal();
        }

        private void TxtImporteUnidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularTotal();
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Focus goes back to the code field whenever it leaves the cancel button, so tabbing
            // past it starts the entry again.
            TxtCodigo.Focus();
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            TextEdit txtBuscar = (TextEdit)sender;
            if (txtBuscar.Text != string.Empty)
            {
                // Text is parsed only after the empty check, so an empty code just clears the
                // description.
                int cod_Articulo = Convert.ToInt32(txtBuscar.Text);
                ConsultaTallerArticulo objConsulta = new ConsultaTallerArticulo();
                bool val = objConsulta.Existe(cod_Articulo);
                if (val)
                {
                    TallerArticulo objFicha = objConsulta.CargarFicha(cod_Articulo);
                    TxtDescripcion.Text = objFicha.DESCRIPCION;
                    // The last purchase price is fetched only when the code differs from the one
                    // the current price belongs to.
                    if (txtBuscar.Text != _sCodigoImporte)
                        AsignarImporteUltimaCompra();
                }
                else
                {
                    // Unknown code: shows an error, clears code and description and puts focus
                    // back on the code field.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txtBuscar.Text = string.Empty;
                    TxtDescripcion.Text = string.Empty;
                    txtBuscar.Focus();
                }
            }
            else
                TxtDescripcion.Text = string.Empty;


            // Runs on every path, including after a code was cleared.
            CalcularTotal();
        }

        private void TxtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same article search as the search button, followed by the same price
            // refresh.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(this.TxtCodigo, this.TxtDescripcion, "TALLER_ARTICULO");
                AsignarImporteUltimaCompra();                
            }
        }

      
    }
}
