/*
 * Collects filter criteria for diet records in the public Filtros dictionary and shows a live
 * count of the records that match. Editor change and leave events all call ContarRegistros, which
 * copies each control's value into Filtros under a fixed key and asks ConsultaVDietaUnificada for
 * the count. BloquearContarRegistros stops counting while controls are filled or cleared in bulk.
 * Each time the form is shown it copies Filtros into copiaFiltros; Escape restores that copy and
 * closes without recounting, while other closes recount first, and FormClosing sets estadoCierre
 * to 1 in both cases.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Dietas
{
    public partial class Frm_Dieta_Filtro : DevExpress.XtraEditors.XtraForm
    {
        //Valores de filtrado
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copy of Filtros taken whenever the form becomes visible, used by Escape to undo edits
        /// made during that showing.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 when the form is shown and set to 1 by BtMostrar_Click and by FormClosing.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// Set only by the Escape handler and read once by FormClosing, which then clears it, so
        /// the restored Filtros is not overwritten by a recount from the edited controls.
        /// </summary>
        private bool cerrandoConEscape = false;
        /// <summary>
        /// Decides in Load whether the Estado label and combo are shown and filled.
        /// </summary>
        public bool ModuloDietasChile = false;
        /// <summary>
        /// While true, ContarRegistros returns at once without touching Filtros or the count label.
        /// </summary>
        public Boolean BloquearContarRegistros = false;
        public Frm_Dieta_Filtro()
        {
            InitializeComponent();
            // Counting stays blocked through setup; LimpiarFiltro sees it already blocked and
            // leaves it blocked, so its ContarRegistros call does nothing.
            BloquearContarRegistros = true;
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDescConcepto);
            Utilidades.BloquearTxt(TxtDesConductor);
            //============= aplicar mascaras
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            //============= Cargar valores en los combos
            Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, Globals.Empresa_Activa);
            // Access is checked for the module against the active company id from Globals.
            ModuloDietasChile = new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.PermisosDietasChile, Globals.ID_COMPANY);
            //==============
            InicializarFiltros();
            BloquearContarRegistros = false;
            // First real count, made before Load fills CmbTipo and CboLiquidado; Load counts again
            // once they are filled.
            ContarRegistros();
        }

        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltro();
        }

        private void Frm_Dieta_Filtro_Load(object sender, EventArgs e)
        {
            CmbTipo.Properties.Items.Clear();
            CmbTipo.Properties.SmallImages = imgList;
            // The second argument is the value written to the TIPO_DIETA filter when the item is
            // selected; all three items use image 0.
            CmbTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tDietas"), "DIETA", Convert.ToInt16(0)));
            CmbTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tDiscrecional"), "SERV_DISCRE_DIETA", Convert.ToInt16(0)));
            CmbTipo.Properties.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Utilidades.Traducir("tReiteracion"), "SERV_REITERACION_DIETA", Convert.ToInt16(0)));

            Utilidades.CargarComboBooleano(CboLiquidado, ImgListTotal, 0, -1);

            // Without this access the Estado controls keep their designer state: hidden and with
            // no items.
            if (ModuloDietasChile)
            {
                LblEstado.Visible = CboEstado.Visible = true;
                Utilidades.CargarComboValoresFijos(CboEstado, ImgListTotal, 0, string.Empty, "ESTADO_DIETA_CHILE");
            }

            ContarRegistros();
        }

        public void LimpiarFiltro()
        {
            // Keeps the caller's blocking state so a call made during construction does not
            // unblock counting early; clearing controls would otherwise fire one count per change
            // event.
            Boolean a = BloquearContarRegistros;
            BloquearContarRegistros = true;
            Filtros.Clear();
            CmbTipo.SelectedIndex = -1;
            CmbEmpresa.SelectedIndex = -1;
            TxtFechaIni.EditValue = string.Empty;
            TxtFechaFin.EditValue = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtCodConcepto.Text = string.Empty;
            TxtDescConcepto.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtConductor.Text = string.Empty;
            CboEstado.SelectedIndex = -1;
            CboLiquidado.SelectedIndex = -1;
            // Only unblocks if counting was free on entry, then counts once for all cleared
            // fields.
            if (!a)
                BloquearContarRegistros = false;
            ContarRegistros();
        }

        public void ContarRegistros()
        {
            if (BloquearContarRegistros)
                return;
            // Each call updates Filtros under the given key from the control's EditValue; how
            // Texto and Fecha values, and empty ones, are stored is decided by
            // Utilidades.AsignarFiltro.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_DIETA", CmbTipo.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_DIETA_INI", TxtFechaIni.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_DIETA_FIN", TxtFechaFin.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LISTA_COD_DIETA_CONCEPTO", TxtCodConcepto.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONDUCTOR", TxtConductor.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LIQUIDADO", CboLiquidado.EditValue);

            ConsultaVDietaUnificada objCnDietaUnificada = new ConsultaVDietaUnificada();
            // The count is shown as plain digits, replacing the designer's placeholder text.
            lbNumRegistros.Text = Convert.ToString(objCnDietaUnificada.ContarDietas(Filtros));
        }

        private void CmbTipo_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// A typed code is parsed with Convert.ToInt32, which throws on text that is not a whole
        /// number in int range.
        /// </summary>
        private void TxtCodConcepto_Leave(object sender, EventArgs e)
        {
            if (TxtCodConcepto.Text.Length > 0)
            {
                int nIdExterno = Convert.ToInt32(TxtCodConcepto.Text);
                ConsultaDietaConcepto objCnConcepto = new ConsultaDietaConcepto();
                // Found: the concept's description fills the read-only box. Not found: an error
                // alert, both boxes emptied and focus returned so the user retypes.
                if (objCnConcepto.Existe(nIdExterno))
                {
                    TxtDescConcepto.Text = objCnConcepto.CargarFicha(nIdExterno).DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConcepto.Text = string.Empty;
                    TxtDescConcepto.Text = string.Empty;
                    TxtCodConcepto.Focus();
                }
            }
            else
                TxtDescConcepto.Text = string.Empty;

            // Runs in every branch so LISTA_COD_DIETA_CONCEPTO follows whatever code remains.
            ContarRegistros();
        }

        private void TxtCodConcepto_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the lookup for CONCEPTO_DIETA, passing the current code as its starting
            // text, and recounts with the picked value.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA", true, false, TxtCodConcepto.Text);
                ContarRegistros();
            }
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            // Same flow as the concept code, but checks conductors and shows the conductor's
            // NOMBRE.
            if (TxtCodConductor.Text.Length > 0)
            {
                int nIdExterno = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor objCnConductor = new ConsultaConductor();
                if (objCnConductor.Existe(nIdExterno))
                {
                    TxtDesConductor.Text = objCnConductor.CargarFicha(nIdExterno).NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodConductor.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    TxtCodConductor.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;

            ContarRegistros();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        private void BtnBuscarConcepto_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodConcepto, TxtDescConcepto, "CONCEPTO_DIETA", true, false, TxtCodConcepto.Text);
            ContarRegistros();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which recounts so Filtros matches the controls before the
            // caller reads it.
            estadoCierre = 1;
            Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltro();
        }

        private void Frm_Dieta_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // A new dictionary is built from the copy so Filtros and copiaFiltros stay
                // separate objects; the controls are not reset and keep their edited values.
                Filtros = new Dictionary<string, object>(copiaFiltros);
                cerrandoConEscape = true;
                this.Close();
            }
        }

        private void Frm_Dieta_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // Runs on every showing, so Escape undoes only edits made since the form last
                // became visible.
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                CmbTipo.Focus();
            }
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtConductor_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_Dieta_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A normal close recounts to sync Filtros with the controls; an Escape close skips it
            // so the restored copy survives.
            if (!cerrandoConEscape)
                ContarRegistros();
            cerrandoConEscape = false;
            estadoCierre = 1;
        }

        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            // Tabbing out of the clear button sends focus back to the first filter, CmbTipo.
            CmbTipo.Focus();
        }

        private void CboEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboLiquidado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
