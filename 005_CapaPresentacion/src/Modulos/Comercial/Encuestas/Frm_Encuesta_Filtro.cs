/*
 * Collects the filters for a survey search (a date range, a score range, and codes for client,
 * service type, vehicle and driver) into the public Filtros dictionary, and keeps a live record
 * count from ConsultaEncuestaCliente on screen. Leaving a field, pressing F3 in a code field or
 * clicking a search button all end in ContarRegistros, which rebuilds the filter entries from the
 * controls and recounts. Code fields are checked against their own query when focus leaves them.
 * When the form becomes visible it copies Filtros into CopiaFiltros and sets EstadoCierre to 0.
 * Only BtMostrar sets EstadoCierre to 1 before closing, so the caller can tell that close from any
 * other.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using System.Collections.Generic;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_Filtro : XtraForm
    {
        #region DECLARACION DE VARIABLES

        /// <summary>
        /// Shared with the caller. ContarRegistros writes the keys FECHA_INI, FECHA_FIN,
        /// COD_CLIENTE, PUNTUACION_INI, PUNTUACION_FIN, TIPO_SERVICIO, COD_VEHICULO and
        /// COD_CONDUCTOR into it, and LimpiarFiltros and InicializarFiltros empty it.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Replaced with a new copy of Filtros each time the form becomes visible; nothing in this
        /// form reads it afterwards.
        /// </summary>
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Is 0 from the moment the form is shown and becomes 1 only when BtMostrar closes it.
        /// </summary>
        public int EstadoCierre = 0;
        /// <summary>
        /// While true, ContarRegistros returns at once without touching Filtros or the count label.
        /// </summary>
        public bool BloquearContarRegistros = false;

        #endregion

        #region CONSTRUCTORES

        public Frm_Encuesta_Filtro()
        {
            InitializeComponent();
            // Utilidades para el control de idioma de los formularios.
            // Se controla el idioma de la ficha del formulario, el Tag y los textos de la propiedad text
            Utilidades.AplicarIdiomaFormulario(this);

            // Estilo de campo seleccionado
            Utilidades.EstiloFocus(this);
            
            // The description boxes are locked because the lookups in the Leave, F3 and search
            // handlers fill them from the code fields.
            Utilidades.BloquearTxt(TxtDescCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesTipoServicio);
            Utilidades.BloquearTxt(TxtDesVehiculo);


            // MASCARAS
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            // The score fields get the amount mask and are passed to the filters as text, not
            // parsed here.
            Utilidades.AplicarMascaraImporte(TxtPuntuacionIni);
            Utilidades.AplicarMascaraImporte(TxtPuntuacionFin);
            // The Leave handlers pass the client, driver and vehicle code texts straight to
            // Convert.ToInt32, whereas the service type code has no mask and is looked up as a
            // string.
            Utilidades.AplicarMascaraNumerico(TxtCodCliente, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
        }
        #endregion

        #region METODOS
        /// <summary>
        /// Contar los registros en base a los filtros seleccionado en el formulario.
        /// </summary>
        public void ContarRegistros()
        {
            // Lets LimpiarFiltros empty every field without a recount after each change.
            if (BloquearContarRegistros) return;

            // Dates are read through DateTime and the other fields through Text, so what is stored
            // for an empty field depends on how AsignarFiltro treats the value it gets.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CLIENTE", TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PUNTUACION_INI", TxtPuntuacionIni.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PUNTUACION_FIN", TxtPuntuacionFin.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "TIPO_SERVICIO", TxtCodTipoServicio.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);

            // A new query object is made for each count, and its result is turned into text for
            // lbNumRegistros.
            ConsultaEncuestaCliente consultaEncuestasCliente = new ConsultaEncuestaCliente();
            lbNumRegistros.Text = Convert.ToString(consultaEncuestasCliente.Contar(Filtros));
        }

        /// <summary>
        /// Incializar los filtros  
        /// </summary>
        public void InicializarFiltros()
        {
            // LimpiarFiltros clears Filtros again and then recounts, so after this call the label
            // shows the count for empty fields.
            Filtros.Clear();
            LimpiarFiltros();
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Inicializa los campos filtros del formulario 
        /// </summary>
        private void LimpiarFiltros()
        {

            // Saves the caller's setting, so a block that was already in place stays on after the
            // fields are cleared.
            bool valor = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();

            // The description boxes are emptied along with their codes so that no name from an
            // earlier lookup stays on screen.
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtCodCliente.Text = string.Empty;
            TxtDescCliente.Text = String.Empty;
            TxtPuntuacionIni.Text = string.Empty;
            TxtPuntuacionFin.Text = string.Empty;
            TxtCodTipoServicio.Text = string.Empty;
            TxtDesTipoServicio.Text = String.Empty;
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = String.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = String.Empty;

            // Unblocks only if it was unblocked on entry. If the caller had blocked counting, the
            // ContarRegistros call that follows does nothing.
            if (!valor) BloquearContarRegistros = false;
            ContarRegistros();
        }

        /// <summary>
        /// EVENTO: Inicializa el formulario
        /// </summary>
        private void Frm_Encuesta_Filtro_Load(object sender, EventArgs e)
        {
            // Sets the first count on load, using whatever the fields hold at that moment.
            ContarRegistros();
        }

        //***********************************************************
        // EVENTOS QUE SURGEN CUANDO EL FORMULARIO ES VISIBLE O NO
        //***********************************************************
        private void Frm_Encuesta_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                EstadoCierre = 0; // Sin seleccionar elemento
                // The copy is a separate dictionary with the same entries, so later changes to
                // Filtros do not alter it.
                CopiaFiltros = new Dictionary<string, object>(Filtros);
                // Focus en el primer elemento del formulario

                TxtFechaIni.Focus();
            }
        }

        /// <summary>
        /// EVENTO: Selección campo cliente
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e)
        {
            // An empty code clears the description. Any other code is parsed as an integer and, if
            // the client exists, its NOMBRE is shown. If the client does not exist, an error is
            // shown, both boxes are cleared and focus returns to the code. The count is refreshed
            // on every path.
            var txt = TxtCodCliente;
            if (txt.Text != "")
            {
                int codigo = Convert.ToInt32(txt.Text);
                ConsultaCliente consulta = new ConsultaCliente();

                if (consulta.Existe(codigo))
                {
                    Cliente cliente = consulta.CargarFicha(codigo);
                    TxtDescCliente.Text = cliente.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDescCliente.Text = "";
                    txt.Focus();
                }
            }
            else TxtDescCliente.Text = "";

            ContarRegistros();
        }

        /// <summary>
        /// EVENTO: Pulsar tecla ....
        /// </summary>
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the client search, which fills the code and description boxes, and then the
            // count is refreshed.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
                ContarRegistros();
            }
        }

        /// <summary>
        /// EVENTO: botones de buscar
        /// </summary>
        private void BtLupaCliente_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarCliente(TxtCodCliente, TxtDescCliente);
            ContarRegistros();
        }

        private void TxtCodTipoServicio_Leave(object sender, EventArgs e)
        {
            // Reads the field through sender. The code stays a string for both Existe and
            // CargarFicha.
            var txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                string cod = txt.Text;
                ConsultaServicioTipo consulta = new ConsultaServicioTipo();
                if (consulta.Existe(cod))
                {
                    ServicioTipo servicioTipo = consulta.CargarFicha(cod);
                    TxtDesTipoServicio.Text = servicioTipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesTipoServicio.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesTipoServicio.Text = "";
            ContarRegistros();
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // The same generic search as the button handler, keyed by the "SERVICIO_TIPO"
                // string.
                Utilidades.FormBuscar((TextEdit)sender, TxtDesTipoServicio, "SERVICIO_TIPO");
                ContarRegistros();
            }
        }
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscar(TxtCodTipoServicio, TxtDesTipoServicio, "SERVICIO_TIPO");
            ContarRegistros();
        }

        /// <summary>
        /// Follows the same steps as the client Leave handler, but the description box shows the
        /// vehicle's MATRICULA.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                var codigo = Convert.ToInt32(txt.Text);
                ConsultaVehiculo consulta = new ConsultaVehiculo();
                if (consulta.Existe(codigo))
                {
                    Vehiculo vehiculo = consulta.CargarFicha(codigo);
                    TxtDesVehiculo.Text = vehiculo.MATRICULA;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesVehiculo.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesVehiculo.Text = "";
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Runs the same search as BtBuscarVehiculo_Click, opened from the keyboard.
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        /// <summary>
        /// Follows the same steps as the client Leave handler, using ConsultaConductor and the
        /// driver's NOMBRE.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                var codigo = Convert.ToInt32(txt.Text);
                ConsultaConductor consulta = new ConsultaConductor();
                if (consulta.Existe(codigo))
                {
                    Conductor conductor = consulta.CargarFicha(codigo);
                    TxtDesConductor.Text = conductor.NOMBRE;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else TxtDesConductor.Text = "";
            ContarRegistros();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Runs the same search as BtBuscarConductor_Click, opened from the keyboard.
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            // Recounts afterwards unless BloquearContarRegistros was already true.
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Is set before Close so the value is already 1 when the caller checks it after the
            // form closes.
            EstadoCierre = 1;
            Close();
        }

       
       
        #region EVENTOS INDEPENDIENTES
        /// <summary>
        /// EVENTO: leave del campo Id Puntuacion 
        /// </summary>
        private void TxtPuntuacionIni_Leave(object sender, EventArgs e)
        {
            // The score and date fields are not validated here; leaving them only rebuilds the
            // filters and recounts.
            ContarRegistros();
        }

        /// <summary>
        /// EVENTO: leave del campo Id Puntuacion 
        /// </summary>
        private void TxtPuntuacionFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// EVENTO: leave del campo Fecha inicio
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// EVENTO: leave del campo Fecha fin
        /// </summary>
        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion EVENTOS INDEPENDIENTES

        #endregion
    }
}
