/*
 * Gathers search criteria for budgets from the form's controls into the public Filtros dictionary
 * and shows how many records match them. ContarRegistros is the single place where control values
 * are copied into Filtros, after which ConsultaPresupuestoServicio.ContarServicios is asked for
 * the count; almost every Leave, selection, lookup and close handler calls it.
 * BloquearContarRegistros lets a bulk clear skip those repeated queries. Each time the form
 * becomes visible it resets estadoCierre and snapshots Filtros into copiaFiltros; FormClosing
 * recounts one last time and sets estadoCierre to 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraSpreadsheet.Menu;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_PresupuestoLocalizar_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARACIONES
        #region PRIVADAS
        // Importante
        public Dictionary<string, dynamic> Filtros = new Dictionary<string, dynamic>();
        /// <summary>
        /// Snapshot taken in VisibleChanged each time the form is shown: a new dictionary with the
        /// same keys and the same value references that Filtros held at that moment.
        /// </summary>
        public Dictionary<string, dynamic> copiaFiltros = new Dictionary<string, dynamic>();
        public int estadoCierre = 0; // Determina cómo se ha cerrado el formulario. 1 = Con "x", 2 = Botón
        /// <summary>
        /// While true, ContarRegistros returns at once without writing Filtros or querying the
        /// count, so the label keeps its previous number.
        /// </summary>
        public bool BloquearContarRegistros = false;
        #endregion
        #endregion
        #region FORMULARIO
        public Frm_PresupuestoLocalizar_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtNumPlazasMin, 20); // Min
            Utilidades.AplicarMascaraNumerico(TxtNumPlazasMax, 20); // Max
            Utilidades.AplicarMascaraFecha(TxtFechaSalidaMin); // Min
            Utilidades.AplicarMascaraFecha(TxtFechaSalidaMax); // Max
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.CargarComboBooleano(CmbConfirmado, imgList, 0, -1); 
            Utilidades.CargarComboUsuarios(CmbUsuario, imgList, 0, -1);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.BloquearTxt(TxtDescTipoServicio);
            // Counting here, with every control still empty, fills Filtros and shows the
            // unfiltered total before the user types anything; Load runs the same count again.
            ContarRegistros();
        }
        private void Frm_PresupuestoLocalizar_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
        #region FUNCIONES
        /// <summary>
        /// Clearing the dictionary first drops any key that ContarRegistros would not write again,
        /// then LimpiarFiltros empties the controls and recounts.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        void LimpiarFiltros()
        {
            // Setting SelectedIndex to -1 on the two combos raises SelectedIndexChanged, whose
            // handlers call ContarRegistros; the flag turns those calls into no-ops so that only
            // one query runs, at the end.
            bool temp = BloquearContarRegistros;
            BloquearContarRegistros = true;
            TxtFechaSalidaMax.Text = string.Empty;
            TxtFechaSalidaMin.Text = string.Empty;
            TxtNumPlazasMax.Text = string.Empty;
            TxtNumPlazasMin.Text = string.Empty;
            TxtDescripcion.Text = string.Empty;
            TxtLugarSalida.Text = string.Empty;
            TxtLugarRegreso.Text = string.Empty;
            TxtDescripcionItinerario.Text = string.Empty;
            TxtPoblacionSalida.Text = string.Empty;
            TxtPoblacionLlegada.Text = string.Empty;
            TxtCodCliente.Text = string.Empty;
            TxtDescCliente.Text = string.Empty;
            TxtNombreCliente.Text = string.Empty;
            CmbConfirmado.SelectedIndex = -1;
            CmbUsuario.SelectedIndex = -1;
            TxtCodServicioTipo.Text = string.Empty;
            TxtDescTipoServicio.Text = string.Empty;
            // Only lowers the flag if the caller had it lowered: when temp is true the flag stays
            // set, and the ContarRegistros call below returns without counting.
            if (!temp) BloquearContarRegistros = false;
            ContarRegistros();
        }
        /// <summary>
        /// Each filter is written under a fixed key, whether or not its control is empty, and the
        /// whole dictionary is then sent to ContarServicios. Keys do not always match control
        /// names: TxtLugarRegreso is stored under LUGAR_LLEGADA.
        /// </summary>
        public void ContarRegistros()
        {
            if (BloquearContarRegistros) return;
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION", TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LUGAR_SALIDA", TxtLugarSalida.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "LUGAR_LLEGADA", TxtLugarRegreso.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION_ITINERARIO", TxtDescripcionItinerario.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CLIENTE", TxtNombreCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NUM_PLAZAS_MIN", TxtNumPlazasMin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NUM_PLAZAS_MAX", TxtNumPlazasMax.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "POBLACION_SALIDA", TxtPoblacionSalida.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "POBLACION_LLEGADA", TxtPoblacionLlegada.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            // Date fields pass their DateTime value with the Fecha type rather than their Text.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_MIN", TxtFechaSalidaMin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_MAX", TxtFechaSalidaMax.DateTime);
            // The combos pass EditValue, the value of the selected item rather than its caption.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbConfirmado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_USUARIO", CmbUsuario.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERVICIO_TIPO", TxtCodServicioTipo.Text);
            // A new ConsultaPresupuestoServicio is created on each count, and the number it
            // returns is shown as text.
            lbNumRegistros.Text = Convert.ToString(new ConsultaPresupuestoServicio().ContarServicios(Filtros));
        }
        #endregion
        #region EVENTOS
        #region TEXTBOX
        /// <summary>
        /// Each text field recounts when it loses focus, so the shown total follows every edit once
        /// the user moves on.
        /// </summary>
        private void TxtNumPlazasMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNumPlazasMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescripcion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtLugarSalida_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtLugarRegreso_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtDescripcionItinerario_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPoblacionSalida_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPoblacionLlegada_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
        #region BOTONES
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        /// <summary>
        /// Closing raises FormClosing, which refreshes Filtros from the controls before the form
        /// goes away.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// KeyPreview is on, so Escape reaches the form even while a child control has focus, and
        /// it closes the form the same way BtMostrar does.
        /// </summary>
        private void Frm_PresupuestoLocalizar_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Only the transition to visible does work. It marks the form as not yet closed, keeps a
        /// copy of the filters as they stood when shown, and puts focus on the first date field.
        /// </summary>
        private void Frm_PresupuestoLocalizar_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;        
                copiaFiltros = new Dictionary<string, dynamic>(Filtros);
                TxtFechaSalidaMin.Focus();
            }
        }
        #endregion

        private void TxtFechaSalidaMin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaSalidaMax_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// The lookup fills both the client code and its description. When a code comes back, the
        /// free-text client name is cleared so that the two client criteria are not set together.
        /// </summary>
        private void BtLupaCliente_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            if (TxtCodCliente.Text.Length > 0) TxtNombreCliente.Text = string.Empty;
            ContarRegistros();
        }

        /// <summary>
        /// F3 in the code field runs the same lookup as the magnifier button.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Capa_Presentacion.Utiles.Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
                if (TxtCodCliente.Text.Length > 0) TxtNombreCliente.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// The numeric mask applied in the constructor is what lets Convert.ToInt32 read the text.
        /// An unknown code shows an error, empties both client fields and puts focus back on the
        /// code.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            #region CLIENTE
            if (TxtCodCliente.Text.Length > 0)
            {
                int codCliente = Convert.ToInt32(TxtCodCliente.Text);
                ConsultaCliente consulta = new ConsultaCliente();
                if (consulta.Existe(codCliente))
                {
                    TxtDescCliente.Text = consulta.CargarFicha(codCliente).NOMBRE;
                    TxtNombreCliente.Text = string.Empty;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtDescCliente.Text = string.Empty;
                    TxtCodCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else TxtDescCliente.Text = string.Empty;
            // Whenever a code remains, the client name is cleared again, whichever branch ran
            // above.
            if (TxtCodCliente.Text.Length > 0) TxtNombreCliente.Text = string.Empty;
            ContarRegistros();
            #endregion
        }


        private void TxtNombreCliente_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbConfirmado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// BtLimpiarFiltros has the highest TabIndex (16), so tabbing off it sends focus back to
        /// the first date field (TabIndex 0).
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtFechaSalidaMin.Focus();
        }

        /// <summary>
        /// Recounting here writes the current control values into Filtros even when the form closes
        /// without a last Leave event; it does nothing while BloquearContarRegistros is set.
        /// </summary>
        private void Frm_PresupuestoLocalizar_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            estadoCierre = 1; // Con la X
        }

        private void CmbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        #region Compruebo el codigo del servicio_tipo
        /// <summary>
        /// The service-type code is looked up as a string. A known code fills its description; an
        /// unknown one shows an error, clears both fields and refocuses the code. An empty code
        /// only clears the description, and every path ends with a recount.
        /// </summary>
        private void TxtCodServicioTipo_Leave(object sender, EventArgs e)
        {
            if (TxtCodServicioTipo.Text != string.Empty)
            {
                string codServiciotipo = TxtCodServicioTipo.Text;
                ConsultaServicioTipo consulta = new ConsultaServicioTipo();
                if (consulta.Existe(codServiciotipo))
                {
                    ServicioTipo ser = consulta.CargarFicha(codServiciotipo);
                    TxtDescTipoServicio.Text = ser.DESCRIPCION;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodServicioTipo.Text = "";
                    TxtDescTipoServicio.Text = "";
                    TxtCodServicioTipo.Focus();
                }
            }
            else TxtDescTipoServicio.Text = "";
            ContarRegistros();
        }
        #endregion
        #region Lupa para el servicioTipo
        /// <summary>
        /// F3 opens the generic search for SERVICIO_TIPO, which fills the code and the description,
        /// and then recounts.
        /// </summary>
        private void TxtCodServicioTipo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodServicioTipo, TxtDescTipoServicio, "SERVICIO_TIPO");
                ContarRegistros();
            }
        }
        /// <summary>
        /// Same lookup and recount as pressing F3 in the code field.
        /// </summary>
        private void BtTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodServicioTipo, TxtDescTipoServicio, "SERVICIO_TIPO");
            ContarRegistros();
        }
        #endregion
    }
}
