/*
 * Collects filter criteria in a DevExpress dialog and shows a live count of matching records. The
 * criteria are a date range, codes for route, vehicle, driver, client, aggregation and assistant,
 * a company and a yes/no visibility choice. Nearly every edit, lookup, search or combo change ends
 * in ContarRegistros. That method rewrites every key in Filtros from the current controls and puts
 * the result of ConsultaServReiteracion.Contar into lbNumRegistros. Each time the form becomes
 * visible it copies Filtros into copiaFiltros and sets estadoCierre to 0, and closing sets
 * estadoCierre to 1, so both stay readable from outside after the form closes.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraPdfViewer;
using System.Security.Cryptography;
using Capa_Presentacion.Properties;
using System.Net.Mail;
using static Capa_Presentacion.Utiles.Utilidades;
using DevExpress.Spreadsheet;
using static Capa_Presentacion.UserControls.Uc_MessageBox;
using static Capa_Negocio.Modulos;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ServReiteracion_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter values keyed by column name. ContarRegistros sets every key it lists on each
        /// call, so the contents always match the controls as of the last recount, not necessarily
        /// as of this moment.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Snapshot of Filtros taken each time the form is shown. It is a new dictionary, so later
        /// recounts that change Filtros leave its entries as they were at show time.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Set to 0 when the form becomes visible and to 1 when it closes. Nothing in this class
        /// reads it.
        /// </summary>
        public int estadoCierre = 0;
        #region Constructor
        /// <summary>
        /// Designer setup must run first, because the helper calls below style, mask and fill the
        /// controls it creates.
        /// </summary>
        public Frm_ServReiteracion_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The description boxes are filled only by lookups and searches, so they are locked
            // against typing. TxtDesAsistente is locked further down.
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDescServRuta);
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.BloquearTxt(TxtDescAgregacion);

            // Both ends of the date range get the same date mask.
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);

            // Fills the company combo with images from ImgListTotal before the first count, so
            // COD_EMPRESA starts with whatever value this load leaves selected.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgListTotal, 0, 0);

            Utilidades.BloquearTxt(TxtDesAsistente);
            // The assistant code box gets a numeric mask. The other code boxes get none here.
            Capa_Presentacion.Utiles.Utilidades.AplicarMascaraNumerico(TxtCodAsistente, 20);

            // Produces a count before the form is first shown. The visibility combo has not been
            // loaded yet, so Load counts again once it is.
            ContarRegistros();
           
        }

        #endregion
        #region Eventos


        /// <summary>
        /// Shows the visibility label and combo only when ConsultaModulosAcceso reports access to
        /// MODULO_APP_SCHOOLS for Globals.ID_COMPANY. The combo is loaded either way, so its value
        /// reaches Filtros even while it is hidden.
        /// </summary>
        private void Frm_ServReiteracion_Filtro_Load(object sender, EventArgs e)
        {
            if (new ConsultaModulosAcceso().TieneAcceso(MODULO.MODULO_APP_SCHOOLS, Globals.ID_COMPANY))
            {
                LblAppSchools.Visible = true;
                CmbVisibleVolcanoAsistencia.Visible = true;
            }
            else
            {
                LblAppSchools.Visible = false;
                CmbVisibleVolcanoAsistencia.Visible = false;
            }

            // Loads the combo after the visibility decision and then recounts, because the
            // constructor's count ran while the combo was still empty.
            Capa_Presentacion.Utiles.Utilidades.CargarComboBooleano(CmbVisibleVolcanoAsistencia, ImgListTotal, 0, -1);
            ContarRegistros();
        }

        /// <summary>
        /// Resets only the date range and the route, vehicle, driver, client and aggregation pairs.
        /// The other controls keep their values and still feed the single recount at the end.
        /// </summary>
        public void LimpiarFiltros()
        {
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtCodServRuta.Text = string.Empty;
            TxtCodCliente.Text = string.Empty;
            TxtCodAgregacion.Text = string.Empty;

            TxtDesVehiculo.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtDescServRuta.Text = string.Empty;
            TxtDesCliente.Text = string.Empty;
            TxtDescAgregacion.Text = string.Empty;

            ContarRegistros();

        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }


        /// <summary>
        /// Only closes the form. FormClosing then sets estadoCierre to 1, and Filtros keeps the
        /// values from the most recent ContarRegistros.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Each AsignarFiltro call writes one key from one control. Texto keys receive strings,
        /// except COD_EMPRESA and VISIBLE_APP_ASISTENCIA, which pass the combo EditValue
        /// unconverted. The Fecha keys receive DateEdit.DateTime. All twelve keys are written
        /// before Contar runs, so the count reflects every control at once. Route filtering sends
        /// both the code and the looked-up description.
        /// </summary>
        public  void ContarRegistros()
        {
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERV_REITERACION", Convert.ToString(TxtCodReiteracion.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_INI", TxtFechaIni.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_SALIDA_FIN", TxtFechaFin.DateTime);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", Convert.ToString(TxtCodCliente.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", Convert.ToString(TxtCodVehiculo.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", Convert.ToString(TxtCodConductor.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_SERV_RUTA", Convert.ToString(TxtCodServRuta.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DESCRIPCION_RUTA", Convert.ToString(TxtDescServRuta.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_AGREGACION", Convert.ToString(TxtCodAgregacion.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_EMPRESA", CmbEmpresa.EditValue);
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_ASISTENTE", Convert.ToString(TxtCodAsistente.Text));
            Capa_Presentacion.Utiles.Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "VISIBLE_APP_ASISTENCIA", CmbVisibleVolcanoAsistencia.EditValue);

            // Contar receives the whole dictionary, and its result is turned into text for the
            // label.
            lbNumRegistros.Text = Convert.ToString(new ConsultaServReiteracion().Contar(Filtros ));

        }

        /// <summary>
        /// Fires on hide as well as show, so the reset, the snapshot and the focus move happen only
        /// on the visible branch. Because the snapshot is taken at show time, it records the
        /// filters in force before the user edits anything.
        /// </summary>
        private void Frm_ServReiteracion_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                estadoCierre = 0;
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtFechaIni.Focus();
            }
        }

        /// <summary>
        /// Leaving the clear button returns focus to the start date, so tabbing past the last
        /// filter wraps to the top.
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e)
        {
            TxtFechaIni.Focus();
        }

        /// <summary>
        /// The service code needs no lookup, so its raw text is counted as soon as focus leaves the
        /// box.
        /// </summary>
        private void TxtCodReiteracion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Every change to the start date recounts immediately, not only when focus leaves.
        /// </summary>
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Mirrors the start date handler for the end of the range.
        /// </summary>
        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }


        private void TxtCodServRuta_Leave(object sender, EventArgs e)
        {
            // Same pattern as the other code boxes. A known code fills the description and
            // recounts. An unknown code shows an error, clears both boxes and refocuses the code
            // box without recounting, so Filtros keeps the earlier value until the next refresh.
            // An empty box clears the description and recounts.
            if (TxtCodServRuta.Text != string.Empty)
            {
                int COD_SERV_RUTA = Convert.ToInt32(TxtCodServRuta.Text);
                ConsultaServicioRuta CSRuta = new ConsultaServicioRuta();

                if (CSRuta.Existe(COD_SERV_RUTA))
                {
                    ServicioRuta SRuta = CSRuta.CargarFicha(COD_SERV_RUTA);
                    TxtDescServRuta.Text = SRuta.DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    TxtCodServRuta.Text = String.Empty;
                    TxtDescServRuta.Text = string.Empty;
                    TxtCodServRuta.Focus();
                }
            }
            else
            {
                TxtDescServRuta.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// Follows the route pattern, but the description shown for a vehicle is the MATRICULA
        /// field of the loaded record.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {

            if (TxtCodVehiculo.Text != string.Empty)
            {
                int COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
                ConsultaVehiculo CVehiculo = new ConsultaVehiculo();

                if (CVehiculo.Existe(COD_VEHICULO))
                {
                    Vehiculo VEHICULO = CVehiculo.CargarFicha(COD_VEHICULO);
                    TxtDesVehiculo.Text = VEHICULO.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    TxtCodVehiculo.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    TxtCodVehiculo.Focus();
                }
            }
            else
            {
                TxtDesVehiculo.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// Follows the route pattern, showing the NOMBRE of the loaded Conductor.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            if (TxtCodConductor.Text != string.Empty)
            {
                int COD_CONDUCTOR = Convert.ToInt32(TxtCodConductor.Text);
                ConsultaConductor CConductor = new ConsultaConductor();

                if (CConductor.Existe(COD_CONDUCTOR))
                {
                    Conductor CONDUCTOR = CConductor.CargarFicha(COD_CONDUCTOR);
                    TxtDesConductor.Text = CONDUCTOR.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    TxtCodConductor.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    TxtCodConductor.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// Follows the route pattern, showing the NOMBRE of the loaded Cliente.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            if (TxtCodCliente.Text != string.Empty)
            {
                int COD_CLIENTE = Convert.ToInt32(TxtCodCliente.Text);
                ConsultaCliente CCliente = new ConsultaCliente();

                if (CCliente.Existe(COD_CLIENTE))
                {
                    Cliente CLIENTE = CCliente.CargarFicha(COD_CLIENTE);
                    TxtDesCliente.Text = CLIENTE.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    TxtCodCliente.Text = string.Empty;
                    TxtDesCliente.Text = string.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else
            {
                TxtDesCliente.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// FormBuscar writes into the route code and description boxes. The recount runs afterward
        /// whether or not anything was chosen.
        /// </summary>
        private void BtBuscarRuta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodServRuta, TxtDescServRuta, "RUTA");
            ContarRegistros();
        }

        /// <summary>
        /// The driver search has its own helper instead of FormBuscar. It fills both boxes before
        /// the recount.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {

            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        /// <summary>
        /// The client search has its own helper and recounts after it returns.
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
            ContarRegistros();
        }

        /// <summary>
        /// The vehicle search has its own helper and recounts after it returns.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        /// <summary>
        /// F3 in a code box opens the same picker as the button beside it, so keyboard users get
        /// the same lookup and recount.
        /// </summary>
        private void TxtCodServRuta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodServRuta, TxtDescServRuta, "RUTA");
                ContarRegistros();
            }
        }

        /// <summary>
        /// F3 opens the vehicle picker, the same as BtBuscarVehiculo.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }


        /// <summary>
        /// F3 opens the driver picker, the same as BtBuscarConductor.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        /// <summary>
        /// F3 opens the client picker, the same as BtBuscarCliente.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDesCliente);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Follows the route pattern, using ConsultaServAgregacion and showing the record's
        /// DESCRIPCION.
        /// </summary>
        private void TxtCodAgregacion_Leave(object sender, EventArgs e)
        {
            if (TxtCodAgregacion.Text != string.Empty)
            {
                int COD_AGREGACION = Convert.ToInt32(TxtCodAgregacion.Text);
                ConsultaServAgregacion CAgregacion = new ConsultaServAgregacion();

                if (CAgregacion.Existe(COD_AGREGACION))
                {
                    ServAgregacion AGREGACION = CAgregacion.CargarFicha(COD_AGREGACION);
                    TxtDescAgregacion.Text = AGREGACION.DESCRIPCION;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Tipo.Error);
                    TxtCodAgregacion.Text = string.Empty;
                    TxtDescAgregacion.Text = string.Empty;
                    TxtCodAgregacion.Focus();
                }
            }
            else
            {
                TxtDescAgregacion.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// F3 opens the generic picker with the "AGREGACION" key, the same call made by
        /// BtBuscarAgregacion.
        /// </summary>
        private void TxtCodAgregacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodAgregacion, TxtDescAgregacion, "AGREGACION");
                ContarRegistros();
            }
        }

        private void BtBuscarAgregacion_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAgregacion, TxtDescAgregacion, "AGREGACION");
            ContarRegistros();
        }

        /// <summary>
        /// Does not cancel the close. It only marks the state that the next show resets to 0.
        /// </summary>
        private void Frm_ServReiteracion_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            estadoCierre = 1;
        }

        /// <summary>
        /// A company change recounts, so COD_EMPRESA picks up the new EditValue.
        /// </summary>
        private void CmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Takes its target from sender instead of naming the field. Only TxtCodAsistente is wired
        /// to this handler, so both refer to the same box.
        /// </summary>
        private void TxtCodAsistente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(sender as DevExpress.XtraEditors.TextEdit, TxtDesAsistente, "ASISTENTE");
                ContarRegistros();
            }
        }

        /// <summary>
        /// Same lookup pattern as the other code boxes, reached through sender. It uses
        /// ConsultaAsistente and shows the assistant's NOMBRE. On an unknown code it clears and
        /// refocuses the box without recounting.
        /// </summary>
        private void TxtCodAsistente_Leave(object sender, EventArgs e)
        {

            TextEdit t = sender as TextEdit;
            if (t.Text != string.Empty)
            {
                int COD_ASISTENTE = Convert.ToInt32(t.Text);
                ConsultaAsistente CAsistente = new ConsultaAsistente();


                if (CAsistente.Existe(COD_ASISTENTE))
                {
                    Asistente ASISTENTE = CAsistente.CargarFicha(COD_ASISTENTE);
                    TxtDesAsistente.Text = ASISTENTE.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    t.Text = string.Empty;
                    TxtDesAsistente.Text = string.Empty;
                    t.Focus();
                }
            }
            else
            {
                TxtDesAsistente.Text = string.Empty;
                ContarRegistros();
            }
        }

        /// <summary>
        /// Names TxtCodAsistente directly, because here sender is the button.
        /// </summary>
        private void BtBuscarAsistente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodAsistente, TxtDesAsistente, "ASISTENTE");
            ContarRegistros();
        }

        /// <summary>
        /// A change to the visibility choice recounts, so VISIBLE_APP_ASISTENCIA picks up the new
        /// EditValue.
        /// </summary>
        private void CmbVisibleVolcanoAsistencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
    }
}
