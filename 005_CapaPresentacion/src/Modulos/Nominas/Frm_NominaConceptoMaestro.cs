/*
 * Form that creates or edits one payroll concept record, with a code, a description and an
 * optional linked expense concept. The constructor used sets the mode, which drives both the
 * loading done on Load and whether Accept inserts or updates. The expense concept code can be
 * picked with F3 or the search button, and it is checked when the field loses focus, which fills
 * or clears the read-only description beside it.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_NominaConceptoMaestro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructor that takes a code, and read by CargarDatos in update mode.
        /// </summary>
        public int codNominaConcepto;
        /// <summary>
        /// Holds either "INSERT" or "UPDATE", and is compared by exact string in CargarDatos and
        /// BtAceptar_Click.
        /// </summary>
        private string estado;

        public Frm_NominaConceptoMaestro()
        {
            InitForm(); 
            estado = "INSERT";
        }

        public Frm_NominaConceptoMaestro(int codNominaConcepto)
        {
            InitForm();
            estado = "UPDATE";
            this.codNominaConcepto = codNominaConcepto;
        }

        private void InitForm()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Capa_Presentacion.Utiles.Utilidades.EstiloFocus(this);
            // The code box is locked in both modes: in insert mode it is filled with the next id,
            // and in update mode with the stored code.
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCodigo);

            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtCodGastoConcepto, 20);
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtDescGastoConcepto);
        }

        private void Frm_NominaConceptoMaestro_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void CargarDatos()
        {
            if (estado == "INSERT")
            {
                // The proposed code is one above the value RecuperaId returns, so 41 gives 42.
                TxtCodigo.Text = (new ConsultaNominaConceptoMaestro().RecuperaId() + 1).ToString();
            }
            else
            {
                NominaConceptoMaestro nominaConcepto = new ConsultaNominaConceptoMaestro().CargarFicha(codNominaConcepto);
                TxtCodigo.Text = nominaConcepto.COD_NOMINA_CONCEPTO.ToString();
                TxtDescripcion.Text = nominaConcepto.DESCRIPCION;
                // A linked code of 0 or less counts as no expense concept, so both expense boxes
                // stay empty.
                if (nominaConcepto.COD_GASTO_CONCEPTO > 0)
                {
                    TxtCodGastoConcepto.Text = nominaConcepto.COD_GASTO_CONCEPTO.ToString();
                    TxtDescGastoConcepto.Text = new ConsultaGastoConcepto().CargarFicha(nominaConcepto.COD_GASTO_CONCEPTO).DESCRIPCION;
                }
                PermitirModificar(nominaConcepto.PERMITIR_MODIFICAR);
            }
        }

        /// <summary>
        /// Nothing is unlocked here, so with permitir true the code box stays locked from InitForm;
        /// only the lock icons are switched both ways.
        /// </summary>
        private void PermitirModificar(bool permitir)
        {
            if (!permitir)
            {
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCodigo);
                Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtDescripcion);
            }

            ImgCodigoBloqueado.Visible = !permitir;
            ImgDescripcionBloqueado.Visible = !permitir;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            //Compruebo campos obligatorios
            System.Collections.Generic.List<string> lista = new System.Collections.Generic.List<string>();
            lista.Add(TxtCodigo.Name);
            lista.Add(TxtDescripcion.Name);

            // If a required field fails validation, the form stays open.
            if (!ValidarFormularios.ValidarForm(this, lista.ToArray())) { return; }

            int codigo = Convert.ToInt32(TxtCodigo.Text);
            // The record is loaded by code in both modes and then its fields are overwritten, so
            // other properties keep whatever values CargarFicha returned.
            NominaConceptoMaestro _nominaConcepto = new ConsultaNominaConceptoMaestro().CargarFicha(codigo);

            _nominaConcepto.COD_NOMINA_CONCEPTO = codigo;
            _nominaConcepto.DESCRIPCION = TxtDescripcion.Text;
            // An empty expense code is stored as 0, which matches the greater-than-zero check in
            // CargarDatos.
            _nominaConcepto.COD_GASTO_CONCEPTO = TxtCodGastoConcepto.Text.Length > 0 ? Convert.ToInt32(TxtCodGastoConcepto.Text) : 0;

            if (estado == "INSERT")
            {
                int insert = _nominaConcepto.Insert();
                // A result of -1 keeps the form open after the alert so the user can retry; any
                // other value closes it.
                if (insert == -1) Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else Close();
            }
            else
            {
                int update = _nominaConcepto.Update();
                if (update == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else Close();
            }
        }

        private void TxtCodGastoConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // Uses the same search call as the search button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }

        private void TxtCodGastoConcepto_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit TxtGastoConcepto = ((DevExpress.XtraEditors.TextEdit)sender);

            // For a code that doesn't exist, an alert is shown, both boxes are cleared and focus
            // goes back, so the field ends up either valid or empty.
            if (TxtGastoConcepto.Text != string.Empty)
            {
                int cod = Convert.ToInt32(TxtGastoConcepto.Text);
                ConsultaGastoConcepto _Gasto_Concepto = new ConsultaGastoConcepto();
                if (_Gasto_Concepto.Existe(cod))
                {
                    GastoConcepto gastoConcepto = _Gasto_Concepto.CargarFicha(cod);
                    TxtDescGastoConcepto.Text = gastoConcepto.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtGastoConcepto.Text = string.Empty;
                    TxtDescGastoConcepto.Text = string.Empty;
                    TxtGastoConcepto.Focus();
                }
            }
            else TxtDescGastoConcepto.Text = string.Empty;
        }

        private void BtBuscarGastoConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodGastoConcepto, TxtDescGastoConcepto, "CONCEPTO_GASTO");
        }
    }
}
