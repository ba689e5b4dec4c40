/*
 * Edits one purchase line that links an article to a supplier, with a date, units, unit price,
 * reference and document number. Which constructor is used sets insert or update mode. Load then
 * either puts today's date in the date field or fills every field from the stored record and the
 * supplier's name. Accept validates the form, builds a record and updates or inserts it; after an
 * insert it also adds the units to the article's real stock. The caller can read
 * iUltimoIdInsertado once the form has closed.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerArticuloProveedor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; both Load and
        /// BtAceptar_Click branch on it.
        /// </summary>
        private string _sEstado;
        private int _CodArticulo;
        private int _IdRegistro;
        /// <summary>
        /// Set to the record's ID_REGISTRO only when saving succeeds, just before the form closes;
        /// it keeps its default of 0 if the user cancels.
        /// </summary>
        public int iUltimoIdInsertado;
        public string sOrigenError;
        /// <summary>
        /// Both constructors call this first, because InitializeComponent must create the controls
        /// before the masks and styles are applied to them.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraNumerico(TxtProveedor_Cod, 20);
            Utilidades.AplicarMascaraDecimal(TxtCantidad);
            Utilidades.AplicarMascaraImporte(TxtPrecio);

            // The supplier name is filled only from the search dialog, the Leave check or Load, so
            // the user cannot type it.
            Utilidades.BloquearTxt(TxtProveedor_Des);

            sOrigenError = GetType().ToString();
        }

        public Frm_TallerArticuloProveedor(int CodArticulo)
        {
            Frm_InicializarForm();

            _sEstado = "INSERT";
            _CodArticulo = CodArticulo;
        }

        public Frm_TallerArticuloProveedor(int CodArticulo, int IdRegistro)
        {
            Frm_InicializarForm();

            _sEstado = "UPDATE";
            _CodArticulo = CodArticulo;
            _IdRegistro = IdRegistro;

            // Only the insert path adds units to stock, so locking the quantity here keeps an
            // edited record's units equal to what was added when it was inserted.
            Utilidades.BloquearTxt(TxtCantidad);
        }

        private void Frm_TallerArticuloProveedor_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                // Uses today's date with no time part as the default purchase date for a new
                // record.
                DateTime dt = DateTime.Today.Date;
                TxtFecha.DateTime = dt;
            }
            //Recuperamos datos del registro para modificar
            else if (_sEstado == "UPDATE")
            {
                //Cargamos la ficha
                ConsultaTallerArticuloProveedor consulta = new ConsultaTallerArticuloProveedor();
                TallerArticuloProveedor Ficha = consulta.CargarFicha(_CodArticulo, _IdRegistro);
                TxtFecha.DateTime = Ficha.FECHA_COMPRA.Date;
                TxtProveedor_Cod.Text = Ficha.COD_PROVEEDOR.ToString();

                ConsultaProveedor consultaProv = new ConsultaProveedor();
                // Looks up the supplier's name from the code stored on the record.
                TxtProveedor_Des.Text = consultaProv.CargarFicha(Ficha.COD_PROVEEDOR).NOMBRE.ToString();
                TxtReferencia.Text = Ficha.REFERENCIA;
                TxtCantidad.Text = Ficha.UNIDADES.ToString();

                //Mostrar el precio al comprar
                TxtPrecio.Text = Ficha.IMPORTE_UNIDAD.ToString();
                txtDocumento.Text = Ficha.DOCUMENTO;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Controles = new List<string>();
            Controles.Add(TxtProveedor_Cod.Name.ToString());
            Controles.Add(TxtCantidad.Name.ToString());
            Controles.Add(TxtPrecio.Name.ToString());

            // The supplier code, quantity and price are required; if validation fails, the method
            // stops and nothing is saved.
            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray()))
                return;

            TallerArticuloProveedor fichAux = new TallerArticuloProveedor();
            ConsultaTallerArticuloProveedor consultaAux = new ConsultaTallerArticuloProveedor();

            fichAux.COD_ARTICULO = _CodArticulo;
            fichAux.COD_PROVEEDOR = Convert.ToInt32(TxtProveedor_Cod.Text);
            // An empty date field is saved as DateTime.MinValue rather than the editor's value.
            if (TxtFecha.Text.Length > 0)
                fichAux.FECHA_COMPRA = TxtFecha.DateTime;
            else
                fichAux.FECHA_COMPRA = DateTime.MinValue;

            // Convert throws on text it cannot parse, so this relies on the decimal and amount
            // masks applied in Frm_InicializarForm.
            fichAux.UNIDADES = Convert.ToDecimal(TxtCantidad.Text);
            fichAux.IMPORTE_UNIDAD = Convert.ToDecimal(TxtPrecio.Text);

            fichAux.DOCUMENTO = txtDocumento.Text;
            fichAux.REFERENCIA = TxtReferencia.Text;

            //Modificar el registro
            if (_sEstado == "UPDATE")
            {
                fichAux.ID_REGISTRO = _IdRegistro;
                int resul = fichAux.Update();

                // A result of -1 means the save failed; the form stays open so the user can retry
                // or cancel.
                if (resul == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = fichAux.ID_REGISTRO;
                    this.Close();
                }

            }
            //Insertar el registro
            else if (_sEstado == "INSERT")
            {
                int resul = fichAux.Insert();

                if (resul == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    //Actualizar el stock del artículo sumándole las unidades
                    ConsultaTallerArticulo consultaTaller = new ConsultaTallerArticulo();
                    TallerArticulo fichaArticulo = consultaTaller.CargarFicha(_CodArticulo);
                    // Reads the current real stock with ObtenerStock instead of trusting the
                    // loaded card, then adds the new units, e.g. 10 in stock plus 2.5 units gives
                    // 12.5.
                    fichaArticulo.STOCK_REAL = consultaTaller.ObtenerStock(_CodArticulo, "STOCK_REAL");
                    fichaArticulo.STOCK_REAL = fichaArticulo.STOCK_REAL + fichAux.UNIDADES;

                    fichaArticulo.Update();

                    
                    // Takes ID_REGISTRO from the record object after Insert has run.
                    iUltimoIdInsertado = fichAux.ID_REGISTRO;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// F3 in the code field opens the same supplier search as the button.
        /// </summary>
        private void TxtProveedor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarProveedor();
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            BuscarProveedor();
        }

        private void BuscarProveedor()
        {
            string sClavDesc = "PROVEEDOR";
            Frm_Buscar frmBuscar = new Frm_Buscar(sClavDesc);
            frmBuscar.ShowDialog();

            // An empty code means nothing was chosen in the search, so both supplier fields keep
            // their previous values.
            if (frmBuscar.sCodigo != string.Empty)
            {
                TxtProveedor_Cod.Text = frmBuscar.sCodigo.ToString();
                TxtProveedor_Des.Text = frmBuscar.sDescripcion.ToString();
            }
        }
        /// <summary>
        /// A typed code is accepted only if it exists and its COD_PROVEEDOR_GRUPO is not 1;
        /// otherwise an error is shown, both fields are cleared and focus returns to the code
        /// field. An empty field is not checked.
        /// </summary>
        private void TxtProveedor_Cod_Leave(object sender, EventArgs e)
        {
            if (TxtProveedor_Cod.Text.Length > 0)
            {
                int Codigo = Convert.ToInt32(TxtProveedor_Cod.Text);
                ConsultaProveedor Consulta = new ConsultaProveedor();
                bool esProveedor = false;

                Proveedor Ficha = new Proveedor();
                if (Consulta.Existe(Codigo))
                {
                    Ficha = Consulta.CargarFicha(Codigo);
                    // A record with COD_PROVEEDOR_GRUPO equal to 1 is rejected in the same way as
                    // a code that does not exist.
                    if (Ficha.COD_PROVEEDOR_GRUPO == 1)
                        esProveedor = false;
                    else
                        esProveedor = true;
                }

                if (esProveedor)
                {
                    TxtProveedor_Des.Text = Ficha.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtProveedor_Cod.Text = "";
                    TxtProveedor_Des.Text = "";
                    TxtProveedor_Cod.Focus();
                }
            }
        }
    }
}
