/*
 * Filter dialog for incidents. Leaving an editor, picking a state or choosing a record in a search
 * dialog rebuilds the shared Filtros dictionary from the controls and shows the matching count
 * from ConsultaVIncidenciaUnificada in lbNumRegistros. The type, client, driver and vehicle code
 * fields are checked against their query classes on Leave, filling the matching description box or
 * alerting and clearing on a miss. BloquearContarRegistros suppresses counting, and Limpiar uses
 * it to clear every control with one count at the end. BtMostrar only closes the form, while
 * Filtros and copiaFiltros stay public for the caller to read.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Incidencias
{
    public partial class Frm_Incidencias_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Styling, date and numeric masks and the combo load must follow InitializeComponent
        /// because they act on the controls it creates. The description boxes are passed to
        /// BloquearTxt since lookups fill them, and CmbEstado is loaded from the fixed values under
        /// INCIDENCIA_ESTADO.
        /// </summary>
        public Frm_Incidencias_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.BloquearTxt(TxtDesIncidenciaTipo);
            Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, "", "INCIDENCIA_ESTADO");
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodigoDisplay, 20);
        }
        /// <summary>
        /// Written in place by ContarRegistros under the keys CODIGO, FECHA_INI, FECHA_FIN,
        /// INCIDENCIA_TIPO, ESTADO, CLIENTE, CONDUCTOR, DESCRIPCION and VEHICULO.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot of Filtros taken each time the form becomes visible.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// This class only resets it to 0 when the form is shown.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// While true, ContarRegistros returns at once, leaving both Filtros and the count label as
        /// they were.
        /// </summary>
        public bool BloquearContarRegistros = false;
        private void Frm_Incidencias_Filtro_Load(object sender, EventArgs e)
        {
            // Shows the count for the controls' starting values as soon as the form first loads.
            ContarRegistros();
        }
        /// <summary>
        /// Filtros is emptied before Limpiar clears the controls. If counting is blocked at that
        /// moment, Filtros stays empty because the recount returns early.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            Limpiar();
        }
        /// <summary>
        /// Each call pushes the current value of all nine filter controls into Filtros, then asks
        /// the unified incident query to count matches for that dictionary. Almost every editor
        /// event ends here, so the label tracks the filter as it is edited.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros)
                return;

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CODIGO", TxtCodigoDisplay.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "INCIDENCIA_TIPO", TxtCodIncidenciaTipo.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLIENTE", TxtCodCliente.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONDUCTOR", TxtCodConductor.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "VEHICULO", TxtCodVehiculo.EditValue);

            // A new query object is built for every count, and its result is shown as text.
            lbNumRegistros.Text = Convert.ToString((new ConsultaVIncidenciaUnificada()).Contar(Filtros));
        }
        private void Frm_Incidencias_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form hides, so the reset and snapshot run only
            // when it becomes visible.
            if (Visible)
            {
                estadoCierre = 0;
                // Copying into a new dictionary means later edits to Filtros leave this snapshot's
                // keys unchanged. The values themselves are not cloned.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtFechaIni.Focus();
            }
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
        private void Limpiar()
        {
            // Clearing the controls raises events such as CmbEstado.SelectedIndexChanged that
            // would each trigger a count, so counting is blocked during the clear. The earlier
            // flag value is kept so an outer block set by the caller is not lifted.
            var desactivarLimpiarEnBloque = BloquearContarRegistros;
            BloquearContarRegistros = true;
            TxtCodigoDisplay.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodIncidenciaTipo.Text = string.Empty;
            TxtDesIncidenciaTipo.Text = string.Empty;
            CmbEstado.SelectedIndex = -1;
            TxtCodCliente.Text = string.Empty;
            TxtDesCliente.Text = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            if (!desactivarLimpiarEnBloque)
                BloquearContarRegistros = false;
            // One count covers all the cleared fields. If the flag was already true before
            // Limpiar, this call returns immediately.
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both TxtFechaIni and TxtFechaFin have their Leave event wired to this handler.
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            this.ContarRegistros();
        }

        private void TxtCodIncidenciaTipo_Leave(object sender, EventArgs e)
        {
            // Example: typing a code that Existe rejects shows the error, empties both boxes and
            // returns focus here. The final check below then counts with the type filter empty.
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                string cod = Convert.ToString(txt.Text);
                ConsultaIncidenciaTipo cn = new ConsultaIncidenciaTipo();
                if (cn.Existe(cod))
                {
                    IncidenciaTipo oIncidenciaTipo = cn.CargarFicha(cod);
                    TxtDesIncidenciaTipo.Text = oIncidenciaTipo.DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesIncidenciaTipo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesIncidenciaTipo.Text = string.Empty;
            // Covers the empty-field branch and the not-found branch, whose text was just cleared.
            // The found branch already counted, so each path counts once.
            if (txt.Text == string.Empty)
                ContarRegistros();
        }

        private void TxtCodIncidenciaTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // F3 opens the same search dialog as the button, filling code and description
                // together before recounting.
                Utilidades.FormBuscar(TxtCodIncidenciaTipo, TxtDesIncidenciaTipo, "INCIDENCIA_TIPO");
                ContarRegistros();
            }
        }

        private void BtBuscarIncidenciaTipo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodIncidenciaTipo, TxtDesIncidenciaTipo, "INCIDENCIA_TIPO");
            ContarRegistros();
        }

        private void CmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                Int32 cod;
                ConsultaCliente cn = new ConsultaCliente();
                // Text that does not parse as an Int32 is treated the same as a code that does not
                // exist.
                if (Int32.TryParse(txt.Text, out cod) && cn.Existe(cod))
                {
                    Cliente oCliente = cn.CargarFicha(cod);
                    TxtDesCliente.Text = oCliente.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesCliente.Text = string.Empty;
            if (txt.Text == string.Empty)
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

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                // Driver codes are converted straight to Int32 before the existence check, and the
                // result fills TxtDesConductor with the driver's name.
                Int32 cod = Convert.ToInt32(txt.Text);
                ConsultaConductor cn = new ConsultaConductor();
                if (cn.Existe(cod))
                {
                    Conductor oConductor = cn.CargarFicha(cod);
                    TxtDesConductor.Text = oConductor.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesConductor.Text = string.Empty;
            if (txt.Text == string.Empty)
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

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            // Leaving the clear button sends focus back to the first date, so tabbing past the
            // bottom buttons returns to the top of the filter.
            TxtFechaIni.Focus();
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != string.Empty)
            {
                Int32 cod = Convert.ToInt32(txt.Text);
                ConsultaVehiculo cn = new ConsultaVehiculo();
                if (cn.Existe(cod))
                {
                    Vehiculo oVehiculo = cn.CargarFicha(cod);
                    // For vehicles, the description box shows the registration (MATRICULA) rather
                    // than a name.
                    TxtDesVehiculo.Text = oVehiculo.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    txt.Focus();
                }
            }
            else
                TxtDesVehiculo.Text = string.Empty;
            if (txt.Text == string.Empty)
                ContarRegistros();
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }

        /// <summary>
        /// The code field has no lookup, so its text goes straight into the CODIGO filter on the
        /// next count.
        /// </summary>
        private void TxtCodigoDisplay_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
