/*
 * Gathers filter criteria for workshop orders from the text boxes, date editors and combos into
 * the public Filtros dictionary under fixed keys, and after each edit asks ConsultaTallerPedido to
 * count matching records, showing the result in lbNumRegistros. BtMostrar only closes the form, so
 * a caller reads Filtros afterwards. BloquearContarRegistros suppresses counting; LimpiarFiltros
 * sets it while resetting controls so their change events don't each trigger a count, then counts
 * once at the end.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerPedido_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Written only by ContarRegistros, so it holds the control values as of the last count,
        /// not necessarily as of closing.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// When true, ContarRegistros returns at once, leaving Filtros and the label untouched.
        /// </summary>
        public bool BloquearContarRegistros = false;

        public Frm_TallerPedido_Filtro()
        {
            InitializeComponent();
            Capa_Presentacion.Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraEntero(TxtCodPedido);
            Utilidades.BloquearTxt(TxtProveedorDesc);
            Utilidades.AplicarMascaraEntero(TxtCodPedido);
            Utilidades.AplicarMascaraEntero(TxtCodProveedor);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // Each item stores a short code (E, P, PE) as its value; ContarRegistros passes
            // EditValue, so these codes, not the translated captions, go into the
            // RESTANTES_POR_RECIBIR filter.
            Utilidades.AnadirImageItemCombo(cmbEntregado, Utilidades.Traducir("tEntregado"), "E", 0);
            Utilidades.AnadirImageItemCombo(cmbEntregado, Utilidades.Traducir("tPorRecibir"), "P", 0);
            Utilidades.AnadirImageItemCombo(cmbEntregado, Utilidades.Traducir("tParcialmenteEntregado"), "PE", 0);
            Utilidades.ComboPermitirNulo(cmbEntregado);

            Utilidades.CargarComboGrupoProveedor(CboGrupoProveedor, null, 0, 0);
        }

        /// <summary>
        /// Clears Filtros, then LimpiarFiltros clears it again, resets every control and recounts.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_TALLER_PEDIDO", TxtCodPedido.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_PROVEEDOR", TxtDescProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            // The group filter takes the combo's displayed text, whereas the delivery filter below
            // takes its EditValue.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRUPO_PROVEEDOR", CboGrupoProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_USUARIO", TxtUsuario.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "RESTANTES_POR_RECIBIR", cmbEntregado.EditValue);

            // Queries the count on every call, so each Leave or selection change costs one query.
            lbNumRegistros.Text = Convert.ToString(new ConsultaTallerPedido().Contar(Filtros));
        }

        public void LimpiarFiltros()
        {
            // Remembers the caller's setting so a caller that had already blocked counting stays
            // blocked; the flag is reset to false only if it was false on entry, and the final
            // ContarRegistros then still respects a caller's block.
            bool blqActual = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();
            TxtCodPedido.Text = string.Empty;
            TxtCodProveedor.Text = string.Empty;
            TxtProveedorDesc.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtUsuario.Text = string.Empty;
            TxtProveedorDesc.Text = string.Empty;

            // Setting -1 clears the selection and raises SelectedIndexChanged, whose count is
            // skipped while the block is on.
            cmbEntregado.SelectedIndex = -1;
            CboGrupoProveedor.SelectedIndex = -1;

            if (!blqActual) BloquearContarRegistros = false;

            ContarRegistros();
        }

        #region Eventos
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// The designer wires the clear button here; counting is not blocked, so each combo reset
        /// below runs its own count before the final one.
        /// </summary>
        private void BtLimpiarFiltros_Click_1(object sender, EventArgs e)
        {
            TxtCodPedido.Text = string.Empty;
            TxtCodProveedor.Text = string.Empty;
            TxtProveedorDesc.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtUsuario.Text = string.Empty;
            cmbEntregado.SelectedIndex = -1;
            CboGrupoProveedor.SelectedIndex = -1;
            ContarRegistros();
        }

        /// <summary>
        /// Closing is the whole action; the caller picks up Filtros.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescProveedor_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_TallerPedido_Filtro_Load(object sender, EventArgs e)
        {
            // Counts once on load so the label shows the total for the initial, empty criteria.
            ContarRegistros();
        }

        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR");
            // Recounts because the search may have changed the provider code.
            ContarRegistros();
        }

        private void TxtCodProveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same provider search as the button next to it.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtProveedorDesc, "PROVEEDOR");
                ContarRegistros();
            }
        }

        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            // The handler is wired only to TxtCodProveedor, so the cast holds.
            Uc_TextBox txt = (Uc_TextBox)sender;

            if (txt.Text != String.Empty)
            {
                // The designer limits the box to 9 characters, so a digit-only entry is at most
                // 999,999,999, below Int32.MaxValue.
                int c_cod = Convert.ToInt32(txt.Text);
                ConsultaProveedor neg = new ConsultaProveedor();

                if (neg.Existe(c_cod))
                {
                    // Loaded only after Existe confirms the code, and only the name is used, to
                    // fill the read-only box beside the code.
                    Proveedor ent = neg.CargarFicha(c_cod);
                    TxtProveedorDesc.Text = ent.NOMBRE;
                }
                else
                {
                    // On an unknown code the user is alerted, both boxes are cleared and focus
                    // returns, so the count below runs without a provider code.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = String.Empty;
                    TxtProveedorDesc.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
            {
                TxtProveedorDesc.Text = string.Empty;
            }

            // Runs in every branch, including after clearing.
            ContarRegistros();
        }

        private void cmbEntregado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodPedido_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtUsuario_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboGrupoProveedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
    }
}
