/*
 * Edits one fuel load of the deposit given by codDepositoGasoil: date, supplier, litres, total
 * amount, price per litre and invoice number. The constructor that is called sets _sEstado to
 * INSERT or UPDATE, and the Load and Accept handlers branch on it. BtAceptar_Click validates the
 * fields, fills a DepositoGasoilCarga, calls Insert or Update and puts ID_CARGA in
 * iUltimoIdInsertado before closing. The price per litre is locked and is recomputed whenever
 * litres or total amount lose focus, while the supplier code is checked against ConsultaProveedor
 * when it loses focus.
 */
using System;
using System.Collections.Generic;
using Capa_Negocio;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_DepositoGasoilCarga : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors to "INSERT" or "UPDATE"; with any other value the Load and
        /// Accept handlers do nothing.
        /// </summary>
        string _sEstado;
        public string sOrigenError;
        /// <summary>
        /// iUltimoIdInsertado receives ID_CARGA after a successful save in either mode and stays 0
        /// when the form is closed with Cancel.
        /// </summary>
        public int iUltimoIdInsertado, codDepositoGasoil, idCarga;

        public Frm_DepositoGasoilCarga(int COD_DEPOSITO_GASOIL)
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            codDepositoGasoil = COD_DEPOSITO_GASOIL;
        }

        public Frm_DepositoGasoilCarga(int COD_DEPOSITO_GASOIL, int ID_CARGA)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            codDepositoGasoil = COD_DEPOSITO_GASOIL;
            idCarga = ID_CARGA;
        }

        /// <summary>
        /// The waiting form shown here stays open until the end of the Load handler.
        /// </summary>
        void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.BloquearTxt(TxtProveedor_Des);
            Utilidades.BloquearTxt(TxtImporteLitro);

            Utilidades.AplicarMascaraNumerico(TxtProveedor_Cod, 20);
            Utilidades.AplicarMascaraFecha(TxtFecha);

            Utilidades.AplicarMascaraImporte(TxtImporteLitro);
            Utilidades.AplicarMascaraImporte(TxtLitros);
            Utilidades.AplicarMascaraImporte(TxtImporteTotal);
        }

        void Frm_DepositoGasoilCarga_Load(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
            {
                // No se hace nada

            }
            else if (_sEstado == "UPDATE")
            {
                // In UPDATE mode, litres, amounts and invoice number are filled in only when the
                // stored COD_PROVEEDOR is above zero; otherwise only the date is shown.
                DepositoGasoilCarga c = new ConsultaDepositoGasoilCarga().CargarFicha(codDepositoGasoil, idCarga);
                TxtFecha.DateTime = c.FECHA;

                if (c.COD_PROVEEDOR > 0)
                {
                    Proveedor f = new ConsultaProveedor().CargarFicha(c.COD_PROVEEDOR);

                    TxtProveedor_Cod.Text = Convert.ToString(f.COD_PROVEEDOR);
                    TxtProveedor_Des.Text = f.NOMBRE;

                    TxtLitros.Text = Convert.ToString(c.LITROS);
                    TxtImporteTotal.Text = Convert.ToString(c.IMPORTE_TOTAL);
                    TxtImporteLitro.Text = Convert.ToString(c.IMPORTE_LITRO);
                    TxtNumFactura.Text = c.NUM_FACTURA;
                }
            }

            Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            // Leaving the last button sends focus back to the date, so tabbing wraps around the
            // form.
            TxtFecha.Focus();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> _campos = new List<string>();
            _campos.Add(TxtFecha.Name.ToString());
            _campos.Add(TxtProveedor_Cod.Name.ToString());
            _campos.Add(TxtImporteLitro.Name.ToString());
            _campos.Add(TxtImporteTotal.Name.ToString());
            _campos.Add(TxtLitros.Name.ToString());

            // TxtNumFactura is not in the list passed to ValidarForm, so the invoice number may be
            // left empty.
            if (!ValidarFormularios.ValidarForm(this, _campos.ToArray())) return;

            DepositoGasoilCarga c = new DepositoGasoilCarga();
            // In UPDATE mode the stored record is reloaded first, so its members that this form
            // does not set keep their saved values.
            if (_sEstado == "UPDATE") c = new ConsultaDepositoGasoilCarga().CargarFicha(codDepositoGasoil, idCarga);

            c.COD_DEPOSITO_GASOIL = codDepositoGasoil;

            // An empty date is stored as DateTime.MinValue.
            if (TxtFecha.Text == string.Empty) c.FECHA = DateTime.MinValue; else c.FECHA = TxtFecha.DateTime;

            c.COD_PROVEEDOR = Convert.ToInt32(TxtProveedor_Cod.Text);
            
            // These conversions rely on ValidarForm having passed every amount field.
            c.LITROS = Convert.ToDecimal(TxtLitros.Text);
            c.IMPORTE_TOTAL = Convert.ToDecimal(TxtImporteTotal.Text);
            c.IMPORTE_LITRO = Convert.ToDecimal(TxtImporteLitro.Text);            
            c.NUM_FACTURA = TxtNumFactura.Text;


            if (_sEstado == "INSERT")
            {
                int resultado = c.Insert();
                // A result of -1 means the insert failed; the form stays open so the user can
                // retry.
                if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = c.ID_CARGA;
                    this.Close();
                }
            }

            else if (_sEstado == "UPDATE")
            {
                int resultado = c.Update();
                // As with insert, -1 keeps the form open; on success the edited ID_CARGA is
                // returned through iUltimoIdInsertado.
                if (resultado == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = c.ID_CARGA;
                    this.Close();
                }
            }
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtProveedor_Cod, TxtProveedor_Des, "PROVEEDOR");
        }

        private void TxtProveedor_Cod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtProveedor_Cod, TxtProveedor_Des, "PROVEEDOR");
        }

        private void TxtProveedor_Cod_Leave(object sender, EventArgs e)
        {
            // An empty code is skipped. A supplier whose COD_PROVEEDOR_GRUPO is 1 is handled like
            // a code that does not exist: an alert is shown, both fields are cleared and focus
            // returns to the code.
            if (TxtProveedor_Cod.Text.Length > 0)
            {
                int iCodigoProveedorNegocio = Convert.ToInt32(TxtProveedor_Cod.Text);
                ConsultaProveedor cBus = new ConsultaProveedor();
                bool bEncontrado = false;

                Proveedor c = new Proveedor();

                if (cBus.Existe(iCodigoProveedorNegocio))
                {
                    c = cBus.CargarFicha(iCodigoProveedorNegocio);

                    if (c.COD_PROVEEDOR_GRUPO == 1) bEncontrado = false;
                    else bEncontrado = true;
                }

                if (bEncontrado)
                {
                    TxtProveedor_Des.Text = c.NOMBRE;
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

        /// <summary>
        /// Litres and total amount both trigger the recalculation, so the price updates whichever
        /// of them is edited last.
        /// </summary>
        private void TxtLitros_Leave(object sender, EventArgs e)
        {
            CalcularPrecioLitro();
        }

        private void TxtImporteTotal_Leave(object sender, EventArgs e)
        {
            CalcularPrecioLitro();
        }

        void CalcularPrecioLitro()
        {
            // Example: 500 litres and a total of 650 give 650 / 500 = 1.3. If either field is
            // empty, the price is cleared.
            if (TxtLitros.Text != string.Empty && TxtImporteTotal.Text != string.Empty)
            {
                decimal litros = Convert.ToDecimal(TxtLitros.Text);
                decimal dImporte = Convert.ToDecimal(TxtImporteTotal.Text);

                // Zero litres clears the price instead of dividing by zero.
                if (litros == 0)
                {
                    TxtImporteLitro.Text = string.Empty;
                }
                else
                {
                    decimal importeLitro = dImporte / litros;
                    TxtImporteLitro.Text = Convert.ToString(importeLitro);
                }
            }
            else TxtImporteLitro.Text = string.Empty;
        }
    }
}
