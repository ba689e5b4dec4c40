/*
 * Dialog for adding or editing one diet line of a route service: a concept, notes, a quantity, a
 * unit price and a derived total. The constructor that is called fixes the mode in Estado, and
 * Load either fills defaults (insert) or reads the stored line (update). In insert mode the
 * concept is picked by typing a code, pressing F3 or using the search button, and each lookup
 * fills the description and resets price and quantity from the concept. Edits to quantity or price
 * recompute the total, and Accept builds a ServRutaDieta and inserts or updates it, closing only
 * on success.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_RutasDietas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Route service key, set by both constructors and copied into every saved record.
        /// </summary>
        public int CodServRuta;
        /// <summary>
        /// Only the update constructor sets this; Accept overwrites it with the parsed code before
        /// saving.
        /// </summary>
        public int CodDietaConcepto;
        public int IdRegistro;
        /// <summary>
        /// Either "INSERT" or "UPDATE"; every mode-dependent branch compares against these two
        /// exact strings.
        /// </summary>
        private string Estado;

        public Frm_RutasDietas(int CodServRuta)
        {
            InitForm();
            Estado = "INSERT";
            this.CodServRuta = CodServRuta;
        }

        /// <summary>
        /// Update mode locks the concept code and hides the search button, so the three keys passed
        /// here identify the record for both load and save.
        /// </summary>
        public Frm_RutasDietas(int CodServRuta, int CodDietaConcepto, int IdRegistro)
        {
            InitForm();
            Estado = "UPDATE";
            this.CodServRuta = CodServRuta;
            this.CodDietaConcepto = CodDietaConcepto;
            this.IdRegistro = IdRegistro;

            Utilidades.BloquearTxt(TxtCodConcepto);
            BtnBuscarConcepto.Visible = false;
        }

        /// <summary>
        /// Shared setup for both constructors; InitializeComponent must run first so the controls
        /// exist before the utilities act on them.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtTotal);
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.AplicarMascaraImporte(TxtPrecio);
            Utilidades.AplicarMascaraImporte(TxtTotal);
            Utilidades.AplicarMascaraImporte(TxtCantidad);
            Utilidades.AplicarMascaraNumerico(TxtCodConcepto, 20);
        }

        private void Frm_RutasDietas_Load(object sender, EventArgs e)
        {
            LoadRuta();
        }

        /// <summary>
        /// The concept description is loaded only when the code is positive; the saved line is then
        /// read by its three keys. Setting quantity and price text raises their EditValueChanged
        /// handlers, which fill the total.
        /// </summary>
        void LoadRuta()
        {
            if (Estado == "INSERT")
            {
                TxtCantidad.Text = "1";
            }
            else if (Estado == "UPDATE")
            {
                if (CodDietaConcepto > 0)
                {
                    TxtCodConcepto.Text = Convert.ToString(CodDietaConcepto);
                    DietaConcepto DC = new ConsultaDietaConcepto().CargarFicha(CodDietaConcepto);
                    TxtDescConcepto.Text = DC.DESCRIPCION;
                }

                ConsultaServRutaDieta CServRutDieta = new ConsultaServRutaDieta();
                ServRutaDieta DatosDieta = CServRutDieta.CargarFicha(CodServRuta, CodDietaConcepto, IdRegistro);
                TxtNotas.Text = DatosDieta.NOTAS;
                TxtCantidad.Text = DatosDieta.CANTIDAD.ToString();
                TxtPrecio.Text = DatosDieta.PRECIO_UNITARIO.ToString();
            }
        }

        private void CmbConceptoDieta_EditValueChanged(object sender, EventArgs e)
        {
            int CodDietaConcepto = Convert.ToInt32(TxtCodConcepto.Text);
            ConsultaDietaConcepto consultaConceptoDieta = new ConsultaDietaConcepto();
            DietaConcepto Conceptos = consultaConceptoDieta.CargarFicha(CodDietaConcepto);
            TxtPrecio.Text = Convert.ToString(Conceptos.PRECIO_UNIDAD);
            CalcularPrecio();
        }

        private void TxtCantidad_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void TxtPrecio_Leave(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        private void TxtPrecio_EditValueChanged(object sender, EventArgs e)
        {
            CalcularPrecio();
        }

        /// <summary>
        /// Runs only when both boxes hold text; for example, quantity 3 and price 12.50 give a
        /// total of 37.50. The total box is disabled, so this is its only source, and non-numeric
        /// text makes Convert.ToDecimal throw.
        /// </summary>
        void CalcularPrecio()
        {
            if (TxtCantidad.Text != String.Empty &&
                TxtPrecio.Text != String.Empty)
            {
                decimal Cantidad = Convert.ToDecimal(TxtCantidad.Text);
                decimal Precio = Convert.ToDecimal(TxtPrecio.Text);
                TxtTotal.Text = (Cantidad * Precio).ToString();
            }
        }

        /// <summary>
        /// The three control names are passed to ValidarFormularios.ValidarForm as exceptions; when
        /// it returns false nothing is saved and the dialog stays open.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<String> Exceptions = new List<String>();
            Exceptions.Add(this.TxtCodConcepto.Name.ToString());
            Exceptions.Add(this.TxtCantidad.Name.ToString());
            Exceptions.Add(this.TxtPrecio.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, Exceptions.ToArray())) return;

            CodDietaConcepto = Convert.ToInt32(TxtCodConcepto.Text);

            ServRutaDieta itemServDieta = new ServRutaDieta();
            itemServDieta.COD_SERV_RUTA = CodServRuta;
            itemServDieta.COD_DIETA_CONCEPTO = CodDietaConcepto;
            itemServDieta.CANTIDAD = Convert.ToDecimal(TxtCantidad.Text);
            itemServDieta.PRECIO_UNITARIO = Convert.ToDecimal(TxtPrecio.Text);
            // The total is read from the box rather than recomputed, so it reflects the last
            // CalcularPrecio run.
            itemServDieta.IMPORTE = Convert.ToDecimal(TxtTotal.Text);
            itemServDieta.NOTAS = TxtNotas.Text;

            if (Estado == "INSERT")
            {
                int ID_REGISTRO = itemServDieta.Insert();

                // A result of -1 marks a failed save: an error is shown and the dialog stays open
                // so the user can retry.
                if (ID_REGISTRO == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
            else if (Estado == "UPDATE")
            {
                itemServDieta.ID_REGISTRO = IdRegistro;
                int ID_REGISTRO = itemServDieta.Update();

                if (ID_REGISTRO == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            // In update mode the concept is fixed, so the search does nothing.
            if (Estado == "UPDATE") return;

            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
            ActualizarPrecios();
        }

        /// <summary>
        /// An unknown code clears the code, description, price, quantity and total and sends focus
        /// back to the code box so a valid concept must be entered.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int CodConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto consulta = new ConsultaDietaConcepto();
                if (consulta.Existe(CodConcepto))
                {
                    TxtDescConcepto.Text = consulta.CargarFicha(CodConcepto).DESCRIPCION;
                    ActualizarPrecios();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtPrecio.Text = string.Empty;
                    TxtCantidad.Text = string.Empty;
                    TxtTotal.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else
                TxtDescConcepto.Text = string.Empty;
        }

        /// <summary>
        /// Returns early in update mode so the stored price is not replaced. Otherwise it loads the
        /// concept's unit price, resets the quantity to 1 and sets the total equal to the price (1
        /// × price); for example, a unit price of 8.00 gives a total of 8.00.
        /// </summary>
        void ActualizarPrecios()
        {
            if (Estado == "UPDATE") return;

            if (TxtCodConcepto.Text.Length > 0)
            {
                int CodDietaConcepto = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto consultaConceptoDieta = new ConsultaDietaConcepto();
                DietaConcepto Conceptos = consultaConceptoDieta.CargarFicha(CodDietaConcepto);
                TxtPrecio.Text = Conceptos.PRECIO_UNIDAD.ToString();
                TxtCantidad.Text = "1";
                TxtTotal.Text = TxtPrecio.Text;

                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// F3 opens the same concept search as the button, and it is ignored in update mode.
        /// </summary>
        private void TxtCodConcepto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Estado == "UPDATE") return;

            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA");
                ActualizarPrecios();
            }
                
        }

        /// <summary>
        /// Tabbing out of Cancel returns focus to the concept code, so keyboard navigation loops
        /// back to the first field.
        /// </summary>
        private void BtCancelar_Leave(object sender, EventArgs e)
        {
            TxtCodConcepto.Focus();
        }
    }
}
