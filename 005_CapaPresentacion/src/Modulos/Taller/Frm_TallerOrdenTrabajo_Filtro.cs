/*
 * Collects work-order search criteria from the controls into the shared Filtros dictionary and
 * shows a live count of matching orders. Nearly every edit, lookup or search calls
 * ContarRegistros, which rewrites Filtros from the current control values and asks
 * ConsultaTallerOrdenTrabajo for the count. Code boxes for vehicle, provider, breakdown origin and
 * mechanic are checked against their lookup classes when focus leaves them, and their description
 * boxes are filled from the found record. Each time the form becomes visible it snapshots Filtros
 * so that Escape can restore it. Limpiar raises BloquearContarRegistros to stop its own control
 * changes from each firing a count.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Procesos;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Modulos.Taller;
using Capa_Presentacion.Utiles;
#endregion

namespace Capa_Presentacion.Modulos.Taller
{
    public partial class Frm_TallerOrdenTrabajo_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Variables Globales

        /// <summary>
        /// Filter key to value map passed to ConsultaTallerOrdenTrabajo.Contar; public so the
        /// caller can read the criteria after the form closes. ContarRegistros assigns keys one by
        /// one and never clears it, so only Limpiar and InicializarFiltros empty it.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot of Filtros taken when the form becomes visible; Escape puts it back as a new
        /// dictionary, so later edits to Filtros never touch the snapshot.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 each time the form is shown; BtMostrar_Click and FormClosing set it to 1.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// Set only by Escape so FormClosing skips the recount that would overwrite the restored
        /// Filtros with the edited control values; FormClosing resets it right away.
        /// </summary>
        private bool cierreCancelado = false;
        /// <summary>
        /// While true, ContarRegistros returns at once, leaving both Filtros and lbNumRegistros
        /// unchanged.
        /// </summary>
        public bool BloquearContarRegistros = false;
        #endregion

        /// <summary>
        /// Runs the first count before Load fills the three combos, so that count has no combo
        /// values; Load counts again once they are loaded.
        /// </summary>
        public Frm_TallerOrdenTrabajo_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodProveedor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodMecanico, 20);
            // Description boxes are written only by the lookups and search dialogs below, and each
            // is paired with the code box to its left.
            Utilidades.BloquearTxt(TxtDescProveedor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDescOrigenAveria);
            Utilidades.BloquearTxt(TxtDesMecanico);
            // InicializarFiltros ends in Limpiar, which already counts, so the call after it
            // counts a second time with the same values.
            InicializarFiltros();
            AsignarValoresInicio();
            ContarRegistros();
        }

        #region "Metodos"

        void AsignarValoresInicio()
        {
        }

        /// <summary>
        /// Public so the caller can reset the criteria; Filtros.Clear here is repeated inside
        /// Limpiar.
        /// </summary>
        public void InicializarFiltros()
        {

            Filtros.Clear();
            Limpiar();
        }
        #endregion
        /// <summary>
        /// Each combo is filled from a fixed-value list named by the last argument, using
        /// ImgListTotal for item images.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Filtro_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboValoresFijos(CmbEstado, ImgListTotal, 0, string.Empty, "TALLERORDENESTADO");
            Utilidades.CargarComboValoresFijos(CmbTipoTaller, ImgListTotal, 0, string.Empty, "TALLERTIPOTALLER");
            Utilidades.CargarComboValoresFijos(CboPrioridad, ImgListTotal, 0, string.Empty, "TAREAPRIO");
            ContarRegistros();
        }
        #region "Métodos"

        /// <summary>
        /// Pushes every control's current value into Filtros, then shows the matching total.
        /// Because it reads the controls, it is the single place where the dictionary follows the
        /// screen.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros)
                return;

            // Each key here is the name the count query reads; renaming a key or dropping a line
            // removes that criterion from the search. Combos pass EditValue, so an unselected
            // combo passes no value.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CODIGO", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PRIORIDAD", CboPrioridad.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ENTRADA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ENTRADA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_TALLER", CmbTipoTaller.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_MECANICO", TxtCodMecanico.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "MATRICULA", TxtMatricula.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "OBSERVACIONES", TxtObservaciones.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PROVEEDOR_NOMBRE", TxtNombreProveedor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_TALLER_ORIGEN_AVERIA", TxtCodOrigenAveria.Text);

            // The count is rebuilt on each call, so every handler below triggers one query.
            int iNumero = new ConsultaTallerOrdenTrabajo().Contar(Filtros);
            lbNumRegistros.Text = Convert.ToString(iNumero);
        }

        /// <summary>
        /// Resets every filter control, its description box and Filtros, then recounts once.
        /// </summary>
        public void Limpiar()
        {
            bool bContarRegistrosBloqueado = BloquearContarRegistros;
            // Clearing the dates and combos fires their EditValueChanged and SelectedIndexChanged
            // handlers; blocking stops each of them from counting against half-cleared controls.
            BloquearContarRegistros = true;
            Filtros.Clear();
            TxtCodigo.Text = string.Empty;
            // SelectedIndex -1 leaves the combo with nothing chosen.
            CboPrioridad.SelectedIndex = -1;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            CmbEstado.SelectedIndex = -1;
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            CmbTipoTaller.SelectedIndex = -1;
            TxtCodProveedor.Text = string.Empty;
            TxtDescProveedor.Text = string.Empty;
            TxtCodMecanico.Text = string.Empty;
            TxtDesMecanico.Text = string.Empty;
            // Emptied here and refilled by the count at the end unless the caller had counting
            // blocked.
            lbNumRegistros.Text = string.Empty;
            TxtMatricula.Text = string.Empty;
            TxtObservaciones.Text = string.Empty;
            TxtNombreProveedor.Text = string.Empty;
            TxtCodOrigenAveria.Text = string.Empty;
            TxtDescOrigenAveria.Text = string.Empty;
            // A block set by the caller is kept, so in that case the closing ContarRegistros
            // returns without counting and the label stays empty.
            if (bContarRegistrosBloqueado == false) BloquearContarRegistros = false;
            ContarRegistros();
        }


        #endregion

        #region "Eventos"

        private void TxtFechaIni_EditValueChanged( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        private void TxtFechaFin_EditValueChanged( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        private void CmbEstado_SelectedIndexChanged( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        /// <summary>
        /// Validates a typed vehicle code: a found code fills the description; an unknown one shows
        /// an error, empties both boxes and puts focus back on the code. An empty code just clears
        /// the description.
        /// </summary>
        private void TxtCodVehiculo_Leave( object sender, EventArgs e )
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int iCodigo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();
                if (consulta.Existe(iCodigo))
                {
                    Vehiculo vehiculo = consulta.CargarFicha(iCodigo);
                    TxtDesVehiculo.Text = vehiculo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesVehiculo.Text = string.Empty;
            // Runs on every path, so after a rejected code the count is taken without a vehicle
            // criterion.
            ContarRegistros();

        }
        /// <summary>
        /// Same check as the vehicle code, against providers, showing the provider's NOMBRE.
        /// </summary>
        private void TxtCodProveedor_Leave( object sender, EventArgs e )
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int iCodProveedor = Convert.ToInt32(txt.Text);
                ConsultaProveedor consulta = new ConsultaProveedor();
                if (consulta.Existe(iCodProveedor))
                {
                    Proveedor proveedor = consulta.CargarFicha(iCodProveedor);
                    TxtDescProveedor.Text = proveedor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescProveedor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDescProveedor.Text = string.Empty;
            ContarRegistros();
        }
        /// <summary>
        /// F3 opens the vehicle search, which fills code and description, then recounts.
        /// </summary>
        private void TxtCodVehiculo_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }
        private void TxtCodProveedor_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
                ContarRegistros();
            }
        }
        private void BtBuscarVehiculo_Click( object sender, EventArgs e )
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }
        private void BtBuscarProveedor_Click( object sender, EventArgs e )
        {
            Utilidades.FormBuscar(TxtCodProveedor, TxtDescProveedor, "PROVEEDOR");
            ContarRegistros();
        }
        private void CmbEstado_Leave( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        private void CmbTipoTaller_SelectedIndexChanged_1( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        private void TxtCodigo_Leave( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        private void CboPrioridad_SelectedIndexChanged( object sender, EventArgs e )
        {
            ContarRegistros();
        }
        /// <summary>
        /// The close runs FormClosing, which rebuilds Filtros from the controls before the caller
        /// reads it.
        /// </summary>
        private void BtMostrar_Click( object sender, EventArgs e )
        {
            estadoCierre = 1;
            Close();
        }
        /// <summary>
        /// Limpiar has already counted unless counting is blocked, so this second count repeats the
        /// query.
        /// </summary>
        private void BtLimpiarFiltros_Click( object sender, EventArgs e )
        {
            Limpiar();
            ContarRegistros();
        }
        /// <summary>
        /// Escape restores the dictionary only; the controls keep the edited values, and any later
        /// count replaces the restored entries with them.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Filtro_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.Escape)
            {
                Filtros = new Dictionary<string, object>(copiaFiltros);
                cierreCancelado = true;
                Close();
            }
        }
        /// <summary>
        /// Runs on each show of the same instance, so the snapshot always matches the criteria in
        /// effect at that moment.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Filtro_VisibleChanged( object sender, EventArgs e )
        {
            if (Visible == true)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodVehiculo.Focus();
            }
        }
        /// <summary>
        /// BtLimpiarFiltros has the highest tab index among focusable controls, so leaving it sends
        /// focus back to the first filter box.
        /// </summary>
        private void BtLimpiarFiltros_Leave( object sender, EventArgs e )
        {
            TxtCodigo.Focus();
        }

        private void TxtMatricula_Leave( object sender, EventArgs e )
        {
            ContarRegistros();
        }

        private void TxtNombreProveedor_Leave( object sender, EventArgs e )
        {
            ContarRegistros();
        }

        private void TxtObservaciones_Leave( object sender, EventArgs e )
        {
            ContarRegistros();
        }


        /// <summary>
        /// Runs on every close path, including Escape and BtMostrar. Except after Escape, Filtros is
        /// rebuilt from the controls; estadoCierre ends at 1.
        /// </summary>
        private void Frm_TallerOrdenTrabajo_Filtro_FormClosing( object sender, FormClosingEventArgs e )
        {
            if (!cierreCancelado) ContarRegistros();
            cierreCancelado = false;
            estadoCierre = 1;
        }

        /// <summary>
        /// F3 opens the generic search for breakdown origins and copies its code and description.
        /// </summary>
        private void TxtCodOrigenAveria_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Breakdown-origin codes are strings of up to three characters, so the text is passed to
        /// the lookup without converting it to a number.
        /// </summary>
        private void TxtCodOrigenAveria_Leave( object sender, EventArgs e )
        {
            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                string sCodigo = txt.Text;
                ConsultaTallerOrigenAveria consulta = new ConsultaTallerOrigenAveria();
                if (consulta.Existe(sCodigo))
                {
                    TallerOrigenAveria taller = consulta.CargarFicha(sCodigo);
                    TxtDescOrigenAveria.Text = taller.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDescOrigenAveria.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDescOrigenAveria.Text = string.Empty;
            ContarRegistros();
        }

        private void BtBuscarOrigenAveria_Click( object sender, EventArgs e )
        {
            Utilidades.FormBuscar(TxtCodOrigenAveria, TxtDescOrigenAveria, "TALLER_ORIGEN_AVERIA");
            ContarRegistros();
        }

        /// <summary>
        /// Mechanic codes are checked with ConsultaConductor and show its NOMBRE. The count is run
        /// both before and after the check; the later one reflects a rejected code having been
        /// cleared.
        /// </summary>
        private void TxtCodMecanico_Leave( object sender, EventArgs e )
        {
            ContarRegistros();

            TextEdit txt = (TextEdit)sender;

            if (txt.Text != string.Empty)
            {
                int iCodMecanico = Convert.ToInt32(txt.Text);
                ConsultaConductor consulta = new ConsultaConductor();
                if (consulta.Existe(iCodMecanico))
                {
                    Conductor Mecanico = consulta.CargarFicha(iCodMecanico);
                    TxtDesMecanico.Text = Mecanico.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesMecanico.Text = string.Empty;
                    txt.Focus();
                }
            }
            else TxtDesMecanico.Text = string.Empty;
            ContarRegistros();
        }


        /// <summary>
        /// Opens the mechanic search modally; an empty sCodigo, as after closing it with no choice,
        /// leaves both boxes unchanged, but the count still runs.
        /// </summary>
        void BuscarMecanico()
        {
            Comunes.Frm_Buscar buscar = new Comunes.Frm_Buscar("MECANICO");
            buscar.ShowDialog();
            if (buscar.sCodigo != string.Empty)
            {
                TxtCodMecanico.Text = buscar.sCodigo.ToString();
                TxtDesMecanico.Text = buscar.sDescripcion.ToString();

            }

            ContarRegistros();
        }


        /// <summary>
        /// Unlike the other F3 handlers, this one gets its recount from inside BuscarMecanico.
        /// </summary>
        private void TxtCodMecanico_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.KeyCode == Keys.F3)
                BuscarMecanico();
        }

        private void BtBucasrMecanico_Click( object sender, EventArgs e )
        {
            BuscarMecanico();
        }
        #endregion

    }
}
