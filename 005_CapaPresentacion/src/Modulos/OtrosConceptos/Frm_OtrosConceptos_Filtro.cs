/*
 * Collects search filters for other-concept invoice records in the shared Filtros dictionary and
 * shows a live match count. Almost every field change calls ContarRegistros, which rebuilds
 * Filtros from the controls and asks ConsultaOtrosConceptosFactura to count. Each time the form
 * becomes visible, Filtros is copied into copiaFiltros. Escape restores that copy and closes
 * without recounting. Any other close recounts and sets estadoCierre to 1, so a caller can read
 * the final Filtros. BloquearContarRegistros lets bulk resets skip counting.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.OtrosConceptos
{
    public partial class Frm_OtrosConceptos_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter key to value, passed to Contar; SERIE_FACT is added once at initialization and
        /// the other keys are set through AsignarFiltro.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 whenever the form is shown and set to 1 in FormClosing.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// True only between an Escape press and its FormClosing, so the restored filters are not
        /// rebuilt from the edited controls.
        /// </summary>
        private bool cierreCancelado = false;
        /// <summary>
        /// While true, ContarRegistros returns at once and leaves Filtros and the count label as
        /// they are.
        /// </summary>
        public bool BloquearContarRegistros = false;
        public Frm_OtrosConceptos_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, -1);
            InicializarFiltros();
            // LimpiarFiltros already counted, but before SERIE_FACT was added; this count includes
            // it.
            ContarRegistros();
        }

        public void InicializarFiltros()
        {
            Filtros.Clear();
            // Clear runs before Add, so SERIE_FACT is never added twice.
            LimpiarFiltros();

            Filtros.Add("SERIE_FACT", Globals.SerieFact_Activa);
        }

        public void LimpiarFiltros()
        {
            // The previous value is kept so a caller's own block survives. Setting
            // CmbEmpresa.SelectedIndex raises SelectedIndexChanged, which would otherwise count in
            // the middle of the reset.
            bool bloquearContarRegistrosAnterior = this.BloquearContarRegistros;
            this.BloquearContarRegistros = true;
            TxtCodigo.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodCliente.Text = string.Empty;
            TxtDesCliente.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtNombreCliente.Text = string.Empty;            
            TxtCodFactura.Text = string.Empty;
            CmbEmpresa.SelectedIndex = -1;
            if (!bloquearContarRegistrosAnterior) this.BloquearContarRegistros = false;
            // One count after the reset; it does nothing if an outer block is still active.
            ContarRegistros();
        }

        private void Frm_OtrosConceptos_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which recounts and marks estadoCierre.
            this.Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_OTROS_CONCEPTOS", TxtCodigo.Text);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MIN", TxtFechaIni.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_MAX", TxtFechaFin.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CLIENTE", TxtNombreCliente.Text);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_FACTURA", TxtCodFactura.Text);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);
            // The count comes from a new query object on each call and is shown as text.
            lbNumRegistros.Text = Convert.ToString(new ConsultaOtrosConceptosFactura().Contar(Filtros));
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
            }
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code only clears the description.
            if (TxtCodCliente.Text.Length > 0)
            {
                int codCliente;
                ConsultaCliente consultaClientes = new ConsultaCliente();
                // The code must parse as an int and exist. For example, "abc" fails the parse, so
                // the error is shown, both fields are cleared and focus returns to the code.
                if (int.TryParse(TxtCodCliente.Text, out codCliente) && consultaClientes.Existe(codCliente))
                {
                    TxtDesCliente.Text = consultaClientes.CargarFicha(codCliente).NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtDesCliente.Text = string.Empty;
                    TxtCodCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else TxtDesCliente.Text = string.Empty;
            // This runs in every branch, so a valid code is counted twice.
            ContarRegistros();
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_OtrosConceptos_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            TxtCodigo.Focus();
            if (this.Visible)
            {
                this.estadoCierre = 0;
                // A new dictionary is built, so later changes to Filtros do not alter the
                // snapshot.
                this.copiaFiltros = new Dictionary<string, object>(this.Filtros);
            }
        }

        private void Frm_OtrosConceptos_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Filtros is replaced by a new dictionary, so anyone still holding the old
                // reference does not see the restored values.
                this.Filtros = new Dictionary<string, object>(this.copiaFiltros);
                cierreCancelado = true;
                this.Close();
            }
        }
        private void Frm_OtrosConceptos_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!cierreCancelado) ContarRegistros();
            // The flag is reset so the next close recounts normally.
            cierreCancelado = false;
            estadoCierre = 1;
        }

        private void TxtNombreCliente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodFactura_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
