/*
 * Collects search filters for presupuestos from the form's text boxes, combos, date boxes and
 * check box into the public Filtros dictionary, and after nearly every edit shows how many records
 * match them. ContarRegistros is the one place that rewrites Filtros from the controls and asks
 * ConsultaPresupuesto for the count; the Leave, selection, check and date handlers all call it.
 * The constructor that takes a client code fixes the client: the client code box is locked,
 * clearing keeps it, and every count forces COD_CLIENTE to that code. Showing the form sets
 * estadoCierre to 0 and copies Filtros into copiaFiltros, while any close recounts and sets
 * estadoCierre to 1.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.ClipboardSource.SpreadsheetML;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using HiQPdf;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public partial class Frm_Presupuesto_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Map from filter key to value, passed to ContarPresupuestos. The keys are the fixed
        /// strings written in ContarRegistros, and because the field is public, code that holds the
        /// form can read it after the form closes.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copy of Filtros taken each time the form becomes visible, so it holds the filters as
        /// they were when the form was shown, before any edits made during that showing.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();

        /// <summary>
        /// Holds 0 while the form is shown and 1 once FormClosing has run; the handlers in this
        /// file are what write both values.
        /// </summary>
        public int estadoCierre = 0;
        /// <summary>
        /// -1 means no client is fixed. Any other value, set only by the second constructor, fixes
        /// the COD_CLIENTE filter and makes the client lookup handlers return early.
        /// </summary>
        private int CodCliente = -1;
        /// <summary>
        /// Name of the fixed client, looked up once in the constructor and written into
        /// TxtDescCliente on Load.
        /// </summary>
        private string NombreCliente = null;
       

        /// <summary>
        /// Sets up a free search: nine-digit numeric masks on the three code boxes, read-only
        /// description boxes, date masks, and combos loaded through Utilidades. The final count
        /// runs with every box empty, so it shows the unfiltered total.
        /// </summary>
        public Frm_Presupuesto_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresa, 9);
            
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtDescEmpresa);

            Utilidades.AplicarMascaraFecha(TxtFechaAltaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaAltaFin);

            Utilidades.AplicarMascaraFecha(TxtFechaEnvioMin);
            Utilidades.AplicarMascaraFecha(TxtFechaEnvioMax);

            Utilidades.CargarComboOrigenPresupuesto(CboOrigen, this.ImgListTotal, 0,-1);
            Utilidades.CargarComboConocidoPresupuesto(CboConocido, this.ImgListTotal, 0, -1);
            Utilidades.CargarComboUsuarios(CmbUsuario, this.ImgListTotal, 0, -1);
            // Leaves the user combo with nothing selected after loading, so ATENDIDO_POR starts
            // unset.
            CmbUsuario.SelectedIndex = -1;
            Utilidades.CargarComboValoresFijos(CmbEstado, this.imgList, 0, string.Empty, "PRESUPUESTO_ESTADO");

            ContarRegistros();
        }
        /// <summary>
        /// Sets up a search fixed to one client: the same controls as the free constructor, plus
        /// the client name fetched up front and the client code box locked. InicializarFiltros
        /// clears and recounts, then the ContarRegistros call at the end counts again, with
        /// COD_CLIENTE forced last.
        /// </summary>
        public Frm_Presupuesto_Filtro(int CodCliente)
        {
            InitializeComponent();
            this.CodCliente = CodCliente;
            NombreCliente = new ConsultaCliente().CargarFicha(this.CodCliente).NOMBRE;
            Utilidades.BloquearTxt(TxtCodCliente);
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 9);
            Utilidades.AplicarMascaraNumerico(TxtCodEmpresa, 9);

            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtDescEmpresa);

            Utilidades.AplicarMascaraFecha(TxtFechaAltaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaAltaFin);

            Utilidades.CargarComboOrigenPresupuesto(CboOrigen, this.ImgListTotal, 0,-1);
            Utilidades.CargarComboConocidoPresupuesto(CboConocido, this.ImgListTotal, 0, -1);
            Utilidades.CargarComboUsuarios(CmbUsuario, this.ImgListTotal, 0, -1);
            CmbUsuario.SelectedIndex = -1;
            Utilidades.CargarComboValoresFijos(CmbEstado, this.imgList, 0, string.Empty, "PRESUPUESTO_ESTADO");

            Utilidades.AplicarMascaraFecha(TxtFechaEnvioMin);
            Utilidades.AplicarMascaraFecha(TxtFechaEnvioMax);

            InicializarFiltros();

            ContarRegistros();
        }

        
        /// <summary>
        /// The fixed client's code and name reach the boxes only here, after both constructors have
        /// already counted. Those counts were still filtered by client, because ContarRegistros
        /// adds COD_CLIENTE from the field.
        /// </summary>
        private void Frm_Presupuesto_Filtro_Load(object sender, EventArgs e)
        {
            if (CodCliente != -1)
            {
                TxtCodCliente.Text = CodCliente.ToString();
                TxtDescCliente.Text = NombreCliente;
            }
            


            ContarRegistros();
        }

        /// <summary>
        /// Clears the map, resets every control, then puts the fixed code in COD_CLIENTE. The next
        /// ContarRegistros rewrites that key, first from the code box and then again from the
        /// field.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
            ContarRegistros();
        }

        /// <summary>
        /// Resets each filter control to empty or to no selection, then recounts. The client boxes
        /// are kept when a client is fixed, so clearing never drops that restriction.
        /// </summary>
        public void LimpiarFiltros()
        {
            // Emptying the map first drops keys left over from earlier counts; the ContarRegistros
            // call at the end rebuilds the map from the now-empty controls.
            Filtros.Clear();

            TxtCodigo.Text = string.Empty;
            if (CodCliente == -1)
            {
                TxtCodCliente.Text = string.Empty;
                TxtDescCliente.Text = string.Empty; 
            }
            // Changing a combo's index or the check box raises its handler, which recounts while
            // later boxes are still filled; only the final call gives the count for the fully
            // cleared form.
            CmbEstado.SelectedIndex = -1;
            TxtNombreCliente.Text = string.Empty;
            TxtAtencion.Text = string.Empty;
            ChkSeguimiento.Checked = false;
            TxtCodEmpresa.Text = string.Empty;
            TxtDescEmpresa.Text = string.Empty;
            TxtFechaAltaIni.Text = string.Empty;
            TxtFechaAltaFin.Text = string.Empty;
            TxtTelefono.Text = string.Empty;
            TxtMovil.Text = string.Empty;
            TxtEmail.Text = string.Empty;
            TxtReferencia.Text = string.Empty;
            CboConocido.SelectedIndex = -1;
            CboOrigen.SelectedIndex = -1;
            CmbUsuario.SelectedIndex = -1;
            TxtFechaEnvioMin.Text = string.Empty;
            TxtFechaEnvioMax.Text = string.Empty;



            ContarRegistros();
        }

        /// <summary>
        /// The close goes through FormClosing, which recounts and sets estadoCierre to 1.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rewrites every filter key from the current control values in a fixed order, then asks
        /// ConsultaPresupuesto for the matching count. SEGUIMIENTO becomes "S" when the box is
        /// checked and an empty string otherwise.
        /// </summary>
        public void ContarRegistros()
        {
            if (ChkSeguimiento.Checked)
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SEGUIMIENTO", "S");
            else
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "SEGUIMIENTO", string.Empty);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PRESUPUESTO", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE_CLIENTE", TxtNombreCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLI_TELEFONO_1", TxtTelefono.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLI_TELEFONO_2", TxtMovil.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ATENCION", TxtAtencion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ESTADO", CmbEstado.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", TxtCodEmpresa.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_INI", TxtFechaAltaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_FIN", TxtFechaAltaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "REFERENCIA", TxtReferencia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ATENDIDO_POR", CmbUsuario.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CONOCIDO_POR", CboConocido.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "ORIGEN", CboOrigen.EditValue);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "CLI_E_MAIL", TxtEmail.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ENVIO_MIN", TxtFechaEnvioMin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ENVIO_MAX", TxtFechaEnvioMax.DateTime);
            // Runs last so a fixed client overrides whatever the locked code box holds, for
            // example before Load has filled that box.
            if (CodCliente != -1) Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", CodCliente);

            // The count replaces the label text; the designer's "0000" shows only until the first
            // call.
            lbNumRegistros.Text = Convert.ToString(new ConsultaPresupuesto().ContarPresupuestos(Filtros));
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the client search. A returned code clears the free-text client name, because
        /// these handlers keep the code and the name apart.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // With a fixed client, lookups and edits in the client boxes are ignored.
            if (CodCliente != -1) return;

            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
                if (TxtCodCliente.Text.Length > 0) TxtNombreCliente.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// Checks a typed client code against ConsultaCliente. A known code fills the description
        /// and clears the name box; an unknown code shows an error, empties both boxes and returns
        /// focus so the user has to try again.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (CodCliente != -1) return;

            if (TxtCodCliente.Text.Length > 0)
            {
                // The nine-digit mask keeps the text within int range: 999999999 is below
                // 2147483647.
                int Codigo = Convert.ToInt32(TxtCodCliente.Text);
                ConsultaCliente Consulta = new ConsultaCliente();
                if (Consulta.Existe(Codigo))
                {
                    TxtDescCliente.Text = Consulta.CargarFicha(Codigo).NOMBRE;
                    TxtNombreCliente.Text = string.Empty;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    TxtDescCliente.Text = string.Empty;
                    TxtCodCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else
                TxtDescCliente.Text = string.Empty;

            // Runs on every branch, so a code that is found is counted twice.
            ContarRegistros();
        }

        /// <summary>
        /// Clears the name box before the search, whereas the F3 path clears it only when a code
        /// comes back.
        /// </summary>
        private void BtLupaCliente_Click(object sender, EventArgs e)
        {
            if (CodCliente != -1) return;

            TxtNombreCliente.Text = string.Empty;
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            ContarRegistros();
        }

        private void CmbEstado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void ChkSeguimiento_CheckStateChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Unlike the client handlers, the company lookups run even when a client is fixed.
        /// </summary>
        private void TxtCodEmpresa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Same check as for the client code, but against ConsultaEmpresa, and it leaves the name
        /// box alone. The nine-digit mask keeps Convert.ToInt32 in range here too.
        /// </summary>
        private void TxtCodEmpresa_Leave(object sender, EventArgs e)
        {
            if (TxtCodEmpresa.Text.Length > 0)
            {
                int Codigo = Convert.ToInt32(TxtCodEmpresa.Text);
                ConsultaEmpresa Consulta = new ConsultaEmpresa();
                if (Consulta.Existe(Codigo))
                {
                    TxtDescEmpresa.Text = Consulta.CargarFicha(Codigo).NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                    TxtCodEmpresa.Text = string.Empty;
                    TxtDescEmpresa.Text = string.Empty;
                    TxtCodEmpresa.Focus();
                }
            }
            else
                TxtDescEmpresa.Text = string.Empty;

            ContarRegistros();
        }

        private void BtLupaEmpresa_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodEmpresa, TxtDescEmpresa, "EMPRESA");
            ContarRegistros();
        }

        private void TxtAtencion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches this handler whichever control has
        /// focus; the close then passes through FormClosing, as with BtMostrar.
        /// </summary>
        private void Frm_Presupuesto_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Hiding and reshowing the same instance resets estadoCierre to 0 and takes a fresh copy
        /// of Filtros. The Dictionary copy constructor copies the entries, not the objects they
        /// refer to.
        /// </summary>
        private void Frm_Presupuesto_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtCodigo.Focus();
            }
        }

        /// <summary>
        /// A typed name clears the client code and description, the reverse of what the code
        /// handlers do; if a client is fixed, ContarRegistros still forces COD_CLIENTE.
        /// </summary>
        private void TxtNombreCliente_Leave(object sender, EventArgs e)
        {
            if (TxtNombreCliente.Text.Length>0)
            { 
                TxtCodCliente.Text= string.Empty;
                TxtDescCliente.Text = string.Empty;
            }
            ContarRegistros();
        }

        /// <summary>
        /// Recounting here picks up a value typed into a box whose Leave has not yet fired, so
        /// Filtros matches the screen when estadoCierre turns 1.
        /// </summary>
        private void Frm_Presupuesto_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            estadoCierre = 1;

        }

        private void TxtReferencia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Sends focus to the first date box, tab index 4, whenever the clear button loses focus.
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtFechaAltaIni.Focus();
        }

        private void CmbUsuario_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboConocido_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboOrigen_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtEmail_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// The date boxes recount as soon as their value changes, rather than on Leave.
        /// </summary>
        private void TxtFechaEnvioMin_DateTimeChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaEnvioMax_DateTimeChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtTelefono_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtMovil_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }
}
