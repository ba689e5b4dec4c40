/*
 * Collects the filter criteria for survey response results and shows a live count of matching
 * records. The criteria are a survey, a date range, a score range, a service type, a vehicle, a
 * driver and a client. Almost every edit, lookup or clear rebuilds the shared Filtros dictionary
 * in ContarRegistros and asks ConsultaEncuestaUsuarioRespuesta.Contar for the count shown in
 * lbNumRegistros. Code fields get their read-only description on Leave through the matching
 * Consulta class (Existe, then CargarFicha), or through a lookup form opened by F3 or the side
 * button. Each time the form becomes visible it resets EstadoCierre and snapshots Filtros into
 * CopiaFiltros. The caller can read Filtros, CopiaFiltros and EstadoCierre after the form closes.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_EncuestaUsuario_Resultado_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Criteria keyed COD_ENCUESTA, FECHA_INI, FECHA_FIN, PUNTUACION_INI, PUNTUACION_FIN,
        /// TIPO_SERVICIO, COD_VEHICULO, COD_CONDUCTOR and COD_CLIENTE, written only through
        /// ContarRegistros. InicializarFiltros clears it in place, so the instance a caller holds
        /// stays the same.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Separate dictionary rebuilt from Filtros each time the form becomes visible, so later
        /// edits to Filtros do not change it; the entry values themselves are not cloned.
        /// </summary>
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Reset to 0 whenever the form becomes visible, and set to 1 by BtMostrar and again by
        /// FormClosing.
        /// </summary>
        public Int32 EstadoCierre = 0;

        /// <summary>
        /// Service type is the one code field given no numeric mask; its Leave handler keeps the
        /// code as a string, while the other code handlers convert it with Convert.ToInt32. The
        /// five description boxes are passed to BloquearTxt.
        /// </summary>
        public Frm_EncuestaUsuario_Resultado_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus((DevExpress.XtraEditors.XtraForm)this);

            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            Utilidades.AplicarMascaraNumerico(TxtCodEncuesta, 20);
            Utilidades.AplicarMascaraNumerico(TxtPuntuacionIni, 20);
            Utilidades.AplicarMascaraNumerico(TxtPuntuacionFin, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);

            Utilidades.BloquearTxt(TxtDescEncuesta);
            Utilidades.BloquearTxt(TxtDescTipoServicio);
            Utilidades.BloquearTxt(TxtDescVehiculo);
            Utilidades.BloquearTxt(TxtDescConductor);
            Utilidades.BloquearTxt(TxtDescCliente);

        }

        /// <summary>
        /// Fills Filtros and the count label from whatever the fields hold when the form loads.
        /// </summary>
        private void Frm_EncuestaUsuario_Resultado_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_EncuestaUsuario_Resultado_Filtro_Shown(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Empties the dictionary and the text fields but does not recount, so lbNumRegistros keeps
        /// its previous value until ContarRegistros runs again.
        /// </summary>
        public void InicializarFiltros()
        {
            this.Filtros.Clear();
            LimpiarFiltros();
        }

        /// <summary>
        /// Clears each code together with its description, so no description is left next to an
        /// empty code.
        /// </summary>
        void LimpiarFiltros()
        {
            this.TxtCodEncuesta.Text = String.Empty;
            this.TxtDescEncuesta.Text = String.Empty;
            this.TxtFechaIni.Text = String.Empty;
            this.TxtFechaFin.Text = String.Empty;
            this.TxtPuntuacionIni.Text = String.Empty;
            this.TxtPuntuacionFin.Text = String.Empty;
            this.TxtCodTipoServicio.Text = String.Empty;
            this.TxtDescTipoServicio.Text = String.Empty;
            this.TxtCodVehiculo.Text = String.Empty;
            this.TxtDescVehiculo.Text = String.Empty;
            this.TxtCodConductor.Text = String.Empty;
            this.TxtDescConductor.Text = String.Empty;
            this.TxtCodCliente.Text = String.Empty;
            this.TxtDescCliente.Text = String.Empty;
        }

        /// <summary>
        /// Every key is rewritten from the current text on each call, so the dictionary always
        /// mirrors the fields. Only the two dates use the Fecha type; scores and codes go in as
        /// Texto. The dictionary must be filled first because it is the argument to Contar. For
        /// example, with only TxtCodCliente set to 15, the COD_CLIENTE entry is built from "15" and
        /// the other eight from their empty text.
        /// </summary>
        public void ContarRegistros()
        {
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_ENCUESTA", this.TxtCodEncuesta.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", this.TxtFechaIni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", this.TxtFechaFin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PUNTUACION_INI", this.TxtPuntuacionIni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PUNTUACION_FIN", this.TxtPuntuacionFin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_SERVICIO", this.TxtCodTipoServicio.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", this.TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", this.TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", this.TxtCodCliente.Text);

            ConsultaEncuestaUsuarioRespuesta oConsulta = new ConsultaEncuestaUsuarioRespuesta();
            this.lbNumRegistros.Text = Convert.ToString(oConsulta.Contar(Filtros));
        }

        /// <summary>
        /// Close raises FormClosing, which recounts and sets EstadoCierre to 1 again.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.EstadoCierre = 1;
            this.Close();
        }

        /// <summary>
        /// Clears the fields first, so the recount reflects the empty criteria.
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
            ContarRegistros();
        }

        /// <summary>
        /// Runs only when the form becomes visible; hiding it leaves EstadoCierre and CopiaFiltros
        /// as they are. The copy therefore holds the criteria as they stood when the form was
        /// opened, before any edits in this session.
        /// </summary>
        private void Frm_EncuestaUsuario_Resultado_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                this.EstadoCierre = 0;
                this.CopiaFiltros = new Dictionary<string, object>(this.Filtros);
            }
        }

        /// <summary>
        /// The recount makes Filtros match the fields at the moment of closing. EstadoCierre then
        /// becomes 1 however the form is closed, and e.Cancel is left alone, so the close goes
        /// ahead.
        /// </summary>
        private void Frm_EncuestaUsuario_Resultado_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();

            this.EstadoCierre = 1;
        }

        /// <summary>
        /// F3 opens the generic lookup for the SERVICIO_TIPO table, which fills both the code and
        /// the description boxes, then the count is refreshed.
        /// </summary>
        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, this.TxtDescTipoServicio, "SERVICIO_TIPO");
                ContarRegistros();
            }
        }

        /// <summary>
        /// The code is looked up as a string. When it is found, the description comes from
        /// DESCRIPCION and the code is shown in upper case. When it is not found, an alert is
        /// shown, both boxes are cleared and focus returns to the code box. In every branch the
        /// method ends with a recount, so a rejected code is counted as empty.
        /// </summary>
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                string identificador;
                identificador = txt.Text;
                ConsultaServicioTipo consulta = new ConsultaServicioTipo();

                if (consulta.Existe(identificador))
                {
                    ServicioTipo con = consulta.CargarFicha(identificador);
                    this.TxtDescTipoServicio.Text = con.DESCRIPCION;
                    txt.Text = txt.Text.ToUpper();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDescTipoServicio.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtDescTipoServicio.Text = "";

            ContarRegistros();
        }

        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(this.TxtCodTipoServicio, this.TxtDescTipoServicio, "SERVICIO_TIPO");
            ContarRegistros();
        }

        /// <summary>
        /// Same F3 pattern as the service type, through the vehicle lookup form.
        /// </summary>
        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDescVehiculo);
                ContarRegistros();
            }
        }

        /// <summary>
        /// The code text must parse as Int32; the description box shows the vehicle's MATRICULA.
        /// When the code is not found, an alert is shown, both boxes are cleared and focus returns
        /// to the code box.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                Int32 identificador;
                identificador = Convert.ToInt32(txt.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();

                if (consulta.Existe(identificador))
                {
                    Vehiculo con = consulta.CargarFicha(identificador);
                    this.TxtDescVehiculo.Text = con.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDescVehiculo.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtDescVehiculo.Text = "";

            ContarRegistros();
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDescVehiculo);
            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the driver lookup form, which fills both boxes, then the count is refreshed.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDescConductor);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Same flow as the vehicle handler, except that the description is the driver's NOMBRE.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                Int32 identificador;
                identificador = Convert.ToInt32(txt.Text);
                ConsultaConductor consulta = new ConsultaConductor();

                if (consulta.Existe(identificador))
                {
                    Conductor con = consulta.CargarFicha(identificador);
                    this.TxtDescConductor.Text = con.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDescConductor.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtDescConductor.Text = "";

            ContarRegistros();
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(this.TxtCodConductor, this.TxtDescConductor);
            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the client lookup form, which fills both boxes, then the count is refreshed.
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(this.TxtCodCliente, this.TxtDescCliente);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Reads TxtCodCliente directly rather than sender; they are the same control because only
        /// this box is wired to the handler.
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            TextEdit txt = TxtCodCliente;
            if (txt.Text != "")
            {
                Int32 identificador;
                identificador = Convert.ToInt32(txt.Text);
                ConsultaCliente consulta = new ConsultaCliente();

                if (consulta.Existe(identificador))
                {
                    Cliente con = consulta.CargarFicha(identificador);
                    this.TxtDescCliente.Text = con.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDescCliente.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtDescCliente.Text = "";

            ContarRegistros();
        }

        private void BtBuscarCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(this.TxtCodCliente, this.TxtDescCliente);
            ContarRegistros();
        }

        /// <summary>
        /// Recounts on every change of value, including when LimpiarFiltros empties the date.
        /// </summary>
        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// The score text is not checked here and goes to the filter as plain text on the next
        /// recount.
        /// </summary>
        private void TxtPuntuacionIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtPuntuacionFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the generic lookup for the ENCUESTA_USUARIO table, which fills both boxes, then
        /// the count is refreshed.
        /// </summary>
        private void TxtCodEncuesta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, this.TxtDescEncuesta, "ENCUESTA_USUARIO");
                ContarRegistros();
            }
        }

        /// <summary>
        /// The code must parse as Int32. The description box shows the survey's NOMBRE. When the
        /// code is not found, an alert is shown, both boxes are cleared and focus returns to the
        /// code box.
        /// </summary>
        private void TxtCodEncuesta_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                Int32 identificador;
                identificador = Convert.ToInt32(txt.Text);
                ConsultaEncuestaUsuario consulta = new ConsultaEncuestaUsuario();

                if (consulta.Existe(identificador))
                {
                    EncuestaUsuario con = consulta.CargarFicha(identificador);
                    this.TxtDescEncuesta.Text = con.NOMBRE;
                    txt.Text = txt.Text.ToUpper();
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDescEncuesta.Text = "";
                    txt.Focus();
                }
            }
            else
                this.TxtDescEncuesta.Text = "";

            ContarRegistros();
        }

        /// <summary>
        /// Opens the same survey lookup as F3 in the code box, then refreshes the count.
        /// </summary>
        private void BtBuscarEncuesta_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(this.TxtCodEncuesta, this.TxtDescEncuesta, "ENCUESTA_USUARIO");
            ContarRegistros();
        }
    }
}
