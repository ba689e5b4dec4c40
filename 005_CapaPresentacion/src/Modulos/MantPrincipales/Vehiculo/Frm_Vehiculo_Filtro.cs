/*
 * Collects vehicle search criteria into Filtros and keeps a live count of matching vehicles in
 * lbNumRegistros. Almost every change or leave handler calls ContarRegistros, which empties
 * Filtros, rebuilds it from all the controls and asks ConsultaVehiculo for a count. CboTipo
 * decides whether the driver or the supplier fields are editable, and which kind of record a
 * driver code resolves to. A user close only hides the form: becoming visible snapshots Filtros
 * into copiaFiltros and sets estadoCierre to 0, and the close rebuilds Filtros and sets
 * estadoCierre to 1.
 */
using Capa_Negocio;

using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Criteria keyed by names such as "CODIGO_DESDE". ContarRegistros clears and refills it on
        /// every call, so an entry written anywhere else survives only until the next control
        /// change.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// A separate dictionary holding the entries Filtros had when the form last became visible.
        /// Later rebuilds of Filtros do not change it.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// 0 while the form is shown (set in VisibleChanged) and 1 once the user has closed it
        /// through FormClosing.
        /// </summary>
        public int estadoCierre = 0;


        /// <summary>
        /// InitializeComponent must run first because every later call works on its controls. The
        /// combos are filled before InicializarFiltros so that the "A" and "P" items exist when it
        /// selects them. The final ContarRegistros writes all criteria into Filtros and shows the
        /// first count.
        /// </summary>
        public Frm_Vehiculo_Filtro()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            Utiles.Utilidades.BloquearTxt(TxtDesCaracteristicas);
            Utiles.Utilidades.BloquearTxt(TxtDesConductor);
            Utiles.Utilidades.BloquearTxt(TxtDescProveedor);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodigoDesde, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodigoHasta, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazasDesde, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtPlazasHasta, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utiles.Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaPrimeraMatriculaIni);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFechaPrimeraMatriculaFin);
            Utiles.Utilidades.CargarComboValoresFijos(CboSituacion, ImgListTotal, 0, "A", "ESTADO");
            Utiles.Utilidades.CargarComboVehiculoTipo(CboTipoVehiculo, ImgListTotal, 0, -1);
            Utiles.Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, "P", "TIPOVEHI");
            Utiles.Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, 0);
            Utiles.Utilidades.CargarComboBase(CboBase, ImgListTotal, 0, -1);
            Utiles.Utilidades.CargarComboBooleano(CboInhabilitadoParaTrafico, ImgListTotal, 0, -1);
            InicializarFiltros();
            ContarRegistros();
        }

        /// <summary>
        /// Limpiar empties every control and recounts. The defaults, situation "A" and type "P",
        /// are then selected, and TIPO and ESTADO are written into Filtros. Any later
        /// ContarRegistros call replaces these two entries together with all the others.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            Limpiar();
            Utiles.Utilidades.SeleccionarItemCombo(CboSituacion, "A");
            Utiles.Utilidades.SeleccionarItemCombo(CboTipo, "P");

            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "TIPO", CboTipo.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboSituacion.EditValue);
        }

        /// <summary>
        /// Builds 17 entries, always in the same order. Text boxes pass their Text, combos pass
        /// their EditValue and the two date editors pass DateTime with the Fecha kind. Because
        /// nearly every control event ends here, each edit costs one count query.
        /// </summary>
        public void ContarRegistros()
        {
            Filtros.Clear();
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "CODIGO_DESDE", TxtCodigoDesde.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "CODIGO_HASTA", TxtCodigoHasta.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "TIPO", CboTipo.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CboSituacion.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CboEmpresa.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "MATRICULA", TxtMatricula.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "MARCA", TxtMarca.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "PLAZAS_DESDE", TxtPlazasDesde.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "PLAZAS_HASTA", TxtPlazasHasta.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "VEHICULO_TIPO", CboTipoVehiculo.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "CODIGOS_CARACTERISTICA", TxtCodCaracteristicas.Text);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "BASE", CboBase.EditValue);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_PRIMERA_MATRICULA_INI", TxtFechaPrimeraMatriculaIni.DateTime);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_PRIMERA_MATRICULA_FIN", TxtFechaPrimeraMatriculaFin.DateTime);
            Utiles.Utilidades.AsignarFiltro(Filtros, Utiles.Utilidades.AsignarFiltrosTipo.Texto, "BOOL_INHABILITADO_TRAFICO", CboInhabilitadoParaTrafico.EditValue);

            // A new query object is made on each call, and the returned integer replaces the label
            // text.
            ConsultaVehiculo c = new ConsultaVehiculo();
            int Registros = c.ContarVehiculos(Filtros);
            lbNumRegistros.Text = Registros.ToString();
        }
        /// <summary>
        /// The Base filter is shown only when the company in Globals.ID_COMPANY has access to
        /// VEHICULOS_BASE. When it is hidden, CboBase still supplies its current value to the BASE
        /// entry.
        /// </summary>
        private void Frm_Vehiculo_Filtro_Load(object sender, EventArgs e)
        {
            if (new ConsultaModulosAcceso().TieneAcceso(Capa_Negocio.Modulos.MODULO.VEHICULOS_BASE, Globals.ID_COMPANY))
            {
                this.LblBase.Visible = true;
                this.CboBase.Visible = true;
            }
            else
            {
                this.LblBase.Visible = false;
                this.CboBase.Visible = false;
            }
            ContarRegistros();
        }

        /// <summary>
        /// SwitchConductorProveedor runs first, so the driver or supplier fields it clears are
        /// already empty when the count is taken.
        /// </summary>
        private void CboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchConductorProveedor();
            ContarRegistros();
        }

        /// <summary>
        /// Close goes through FormClosing, which hides the form and sets estadoCierre to 1 rather
        /// than disposing the form.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike InicializarFiltros, this leaves Tipo and Situacion with no selection, so the
        /// count covers all types and states.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void BtBuscarCaracteristica_Click(object sender, EventArgs e)
        {
            BuscarCaracteristica();
            ContarRegistros();
        }
        /// <summary>
        /// Opens a modal search seeded with the current codes in sString1. After the search closes,
        /// its code and description are copied back. The hidden TxtCodCaracteristicas is what feeds
        /// CODIGOS_CARACTERISTICA.
        /// </summary>
        private void BuscarCaracteristica()
        {
            Comunes.Frm_Buscar f = new Comunes.Frm_Buscar("VEHICULO_CARACTERISTICA", true, false);
            f.sString1 = this.TxtCodCaracteristicas.Text;
            f.ShowDialog();
            this.TxtCodCaracteristicas.Text = f.sCodigo.ToString();
            this.TxtDesCaracteristicas.Text = f.sDescripcion.ToString();
        }

        /// <summary>
        /// When a type is selected, BuscarConductorProveedor decides the search. Only with no type
        /// selected is a "PROVEEDOR" search run into the supplier boxes. The button is disabled
        /// while the type is "P".
        /// </summary>
        private void BtBuscarProveedor_Click(object sender, EventArgs e)
        {
            if (CboTipo.SelectedIndex != -1)
                BuscarConductorProveedor();
            else
            {
                Utiles.Utilidades.FormBuscar(this.TxtCodProveedor, this.TxtDescProveedor, "PROVEEDOR");
                ContarRegistros();
            }

        }

        /// <summary>
        /// With a type other than "P" selected, this button opens the "COLABORADOR" search and
        /// fills the supplier boxes, not the driver boxes.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            if (CboTipo.SelectedIndex != -1)
                BuscarConductorProveedor();
            else
            {
                Utiles.Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
                ContarRegistros();
            }
        }

        private void CboTipoVehiculo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void EventoLeave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void EventoTxtCodigosLeave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void EventoTxtPlazasLeave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form from any control. Close then takes the same
        /// hide path as BtMostrar.
        /// </summary>
        private void Frm_Vehiculo_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ChkEstado_CheckedChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboSituacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// With no type selected, or type "P", the code is looked up as a driver. Any other type
        /// looks it up as a supplier, but the name still goes into TxtDesConductor. The
        /// SelectedIndex test comes first, so EditValue.ToString is reached only when an item is
        /// selected.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            if (CboTipo.SelectedIndex == -1 || CboTipo.EditValue.ToString() == "P")
            {

                TextEdit Edit = (TextEdit)sender;
                if (Edit.Text != "")
                {
                    int codigo = Convert.ToInt32(Edit.Text);

                    ConsultaConductor cons = new ConsultaConductor();
                    if (cons.Existe(codigo))
                    {
                        Capa_Negocio.Conductor Conductor = cons.CargarFicha(codigo);
                        this.TxtDesConductor.Text = Conductor.NOMBRE;
                    }
                    else
                    {
                        // For an unknown code the user is alerted, the code and name are both
                        // cleared and focus returns to the box.
                        UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        Edit.Text = "";
                        TxtDesConductor.Text = "";
                        Edit.Focus();
                    }
                }
                else
                    TxtDesConductor.Text = "";
            }
            else
            {
                TextEdit Edit = (TextEdit)sender;
                if (Edit.Text != "")
                {
                    int codigo = Convert.ToInt32(Edit.Text);

                    ConsultaProveedor cons = new ConsultaProveedor();
                    if (cons.Existe(codigo))
                    {
                        Capa_Negocio.Proveedor Proveedor = cons.CargarFicha(codigo);
                        this.TxtDesConductor.Text = Proveedor.NOMBRE;
                    }
                    else
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                        Edit.Text = "";
                        TxtDesConductor.Text = "";
                        Edit.Focus();
                    }
                }
                else
                    TxtDesConductor.Text = "";
            }
            // Runs in every branch, including after a failed lookup has emptied the code, so
            // COD_CONDUCTOR is rebuilt from the current text.
            ContarRegistros();
        }

        /// <summary>
        /// Always resolves the code as a supplier, whatever the type. An unknown code is cleared
        /// with its description, and focus is sent back.
        /// </summary>
        private void TxtCodProveedor_Leave(object sender, EventArgs e)
        {
            TextEdit Edit = (TextEdit)sender;
            if (Edit.Text != "")
            {
                int codigo = Convert.ToInt32(Edit.Text);

                ConsultaProveedor cons = new ConsultaProveedor();
                if (cons.Existe(codigo))
                {
                    Capa_Negocio.Proveedor Proveedor = cons.CargarFicha(codigo);
                    this.TxtDescProveedor.Text = Proveedor.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Edit.Text = "";
                    TxtDescProveedor.Text = "";
                    Edit.Focus();
                }
            }
            else
                TxtDescProveedor.Text = "";
            ContarRegistros();
        }

        /// <summary>
        /// Type "P" opens the driver code and locks the supplier code, disables the supplier button
        /// and clears both supplier boxes. Any other type does the reverse, except that the driver
        /// button stays enabled. With no selection nothing changes, so the previous lock state
        /// remains.
        /// </summary>
        private void SwitchConductorProveedor()
        {
            if (CboTipo.SelectedIndex != -1)
            {
                if (CboTipo.EditValue.ToString() == "P")
                {
                    Utiles.Utilidades.DesbloquearTxt(TxtCodConductor);

                    Utiles.Utilidades.BloquearTxt(TxtCodProveedor);
                    this.BtBuscarProveedor.Enabled = false;
                    TxtCodProveedor.Text = "";
                    TxtDescProveedor.Text = "";
                }
                else
                {
                    Utiles.Utilidades.DesbloquearTxt(TxtCodProveedor);

                    Utiles.Utilidades.BloquearTxt(TxtCodConductor);
                    this.BtBuscarProveedor.Enabled = true;
                    TxtCodConductor.Text = "";
                    TxtDesConductor.Text = "";
                }
            }
        }
        /// <summary>
        /// Resets every criterion to empty text or no selection. The label is blanked, then
        /// refilled by the closing ContarRegistros, so it always shows the count for the cleared
        /// state.
        /// </summary>
        public void Limpiar()
        {
            TxtCodigoDesde.Text = "";
            TxtCodigoHasta.Text = "";
            CboTipo.SelectedIndex = -1;
            CboEmpresa.SelectedIndex = -1;
            CboSituacion.SelectedIndex = -1;
            TxtMatricula.Text = "";
            TxtMarca.Text = "";
            TxtPlazasDesde.Text = "";
            TxtPlazasHasta.Text = "";
            CboTipoVehiculo.SelectedIndex = -1;
            TxtCodCaracteristicas.Text = "";
            TxtDesCaracteristicas.Text = "";
            TxtCodConductor.Text = "";
            TxtDesConductor.Text = "";
            TxtCodProveedor.Text = "";
            TxtDescProveedor.Text = "";
            lbNumRegistros.Text = "";
            CboBase.SelectedIndex = -1;
            TxtFechaPrimeraMatriculaIni.Text = String.Empty;
            TxtFechaPrimeraMatriculaFin.Text = String.Empty;
            CboInhabilitadoParaTrafico.SelectedIndex = -1;
            ContarRegistros();
        }

        /// <summary>
        /// Follows the same rule as TxtCodConductor_Leave. No type or type "P" opens the driver
        /// search into the driver boxes; any other type opens a "COLABORADOR" search into the
        /// supplier boxes.
        /// </summary>
        private void BuscarConductorProveedor()
        {
            if (CboTipo.SelectedIndex == -1 || CboTipo.EditValue.ToString() == "P")
                Utiles.Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
            else
                Utiles.Utilidades.FormBuscar(this.TxtCodProveedor, this.TxtDescProveedor, "COLABORADOR");
            ContarRegistros();
        }

        /// <summary>
        /// F3 in the driver code box opens the same driver-or-supplier search as the search
        /// buttons.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                BuscarConductorProveedor();
            }
        }

        /// <summary>
        /// Runs on each show, including repeat shows after a user close hid the form. When the form
        /// is hidden the handler does nothing.
        /// </summary>
        private void Frm_Vehiculo_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.estadoCierre = 0;
                // The copy is taken before any edit, so copiaFiltros keeps the criteria the user
                // started from.
                this.copiaFiltros = new Dictionary<string, object>(Filtros);
                this.TxtCodigoDesde.Focus();
            }
        }

        /// <summary>
        /// A selection change in CboTipo raises both this handler and CboTipo_SelectedIndexChanged,
        /// so the count can be taken twice for one change.
        /// </summary>
        private void CboTipo_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboSituacion_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboTipoVehiculo_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Each date edit recounts at once, so FECHA_PRIMERA_MATRICULA_INI and
        /// FECHA_PRIMERA_MATRICULA_FIN are refreshed independently.
        /// </summary>
        private void TxtFechaPrimeraMatriculaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaPrimeraMatriculaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// A user's close never disposes the window: it is hidden so the same instance, with its controls
        /// and Filtros, can be shown again. Filtros is rebuilt from the controls before
        /// estadoCierre is set to 1, so a caller that sees 1 reads the final criteria.
        /// </summary>
        private void Frm_Vehiculo_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason proceed normally and leave estadoCierre and Filtros
            // untouched.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Visible = false;
            ContarRegistros();
            this.estadoCierre = 1;
        }

        private void CboBase_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboInhabilitadoParaTrafico_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// When focus leaves the show button it is sent to TxtCodigoDesde, so tabbing past the last
        /// button returns to the first criterion.
        /// </summary>
        private void BtMostrar_Leave(object sender, EventArgs e)
        {
            this.TxtCodigoDesde.Focus();
        }
    }
}
