/*
 * A filter dialog for discretionary expedientes lets the user set number, client, name,
 * description, service type, period, reference and a no-invoice flag, and shows a live count of
 * matching records. Leaving a field, F3 or button lookups and combo changes all call
 * ContarRegistros, which copies the fields into the public Filtros dictionary and asks
 * ConsultaServicioDiscrecionalExpediente for the count. After the form closes, the caller reads
 * Filtros and EstadoCierre. When the form becomes visible, Filtros is copied to CopiaFiltros so
 * Escape can restore it, and BloquearContarRegistros stops counting while fields are cleared in
 * bulk.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional {
    public partial class Frm_DiscrecionalExpedienteFiltro : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_DiscrecionalExpedienteFiltro() {
            // InitializeComponent must run first, because every helper call below works on the
            // controls it creates.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodCliente,20);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);

            // Fills the no-invoice combo with boolean options and images from ImgListTotal.
            Utilidades.CargarComboBooleano(CboNoFacturar,ImgListTotal,0,-1);

            BtMostrar.Visible=true;
        }
        /// <summary>
        /// Form Load
        /// </summary>
        private void Frm_DiscrecionalExpedienteFiltro_Load(object sender, EventArgs e) {
            // Counting once on load replaces the designer's placeholder text in lbNumRegistros
            // with a real count.
            ContarRegistros();
        } 

        /// <summary>
        /// Filtros is the state shared with the caller; ContarRegistros rewrites its keys from the
        /// controls on every count.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,object> Filtros=new System.Collections.Generic.Dictionary<string, object>();
        /// <summary>
        /// Taken fresh each time the form becomes visible, so it holds the filters as they were
        /// when the dialog opened.
        /// </summary>
        public System.Collections.Generic.Dictionary<string,object> CopiaFiltros=new System.Collections.Generic.Dictionary<string, object>();

        /// <summary>
        /// Reset to 0 whenever the form becomes visible and set to 1 only by Mostrar, so closing
        /// any other way reads as cancel.
        /// </summary>
        public int EstadoCierre=0;   //Estados de cierre 0-Cancelar 1-Filtrar
        
        private void Frm_DiscrecionalExpedienteFiltro_Shown(object sender, EventArgs e) {
            Utilidades.CerrarWaitingForm();

            // When the flag is set, the heading is swapped for the long-route title once the form
            // is on screen.
            if (LargoRecorrido) {
                labelControl1.Text=Utilidades.Traducir("tLargoRecorrido");
            }
        }

        public bool LargoRecorrido=false;       //Indicar si vamos a realizar el a¤adir desde largo recorrido. Lo haremos en la clase de discrecional, ya que tenemos que marcarlo dependiendo del proveedor cuando lo añadimos en un exp existente
        
        /// <summary>
        /// Boton BtLimpiarFiltros
        /// </summary>
        private void BtLimpiarFiltros_Click(object sender, EventArgs e) {
            LimpiarFiltros();
        }
        public bool BloquearContarRegistros=false;      //Cuando venimos de un mantenimiento hacemos un clear, y queremos que durante ese tiempo solo se llame a contar registros 1 vez 

        /// <summary>
        /// Boton BtMostrar
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e) {
            Mostrar();
        }
        /// <summary>
        /// Form KeyDown
        /// </summary>
        private void Frm_DiscrecionalExpedienteFiltro_KeyDown(object sender, KeyEventArgs e) {
            // Escape puts back a new dictionary built from the snapshot, dropping edits made since
            // opening, and closes with EstadoCierre still 0.
            if (e.KeyCode==Keys.Escape) {
                Filtros=new System.Collections.Generic.Dictionary<string, object>(CopiaFiltros);
                Close();
            }
            else if (e.KeyCode==Keys.Return) {
                // KeyPreview is on, so Return from any field reaches this handler and accepts the
                // dialog, the same as the Mostrar button.
                Mostrar();
            }
        }
        /// <summary>
        /// Al hacer visible el form
        /// </summary>
        private void Frm_DiscrecionalExpedienteFiltro_VisibleChanged(object sender, EventArgs e) {
            // Only the transition to visible matters: a reused instance starts as cancelled, with
            // a new snapshot and focus on the first field.
            if (Visible==true) {
                EstadoCierre=0;
                CopiaFiltros=new System.Collections.Generic.Dictionary<string, object>(Filtros);
                TxtCodigo.Focus();            
            }
        }
        private void TxtCodCliente_KeyDown(object sender, KeyEventArgs e) {
            // F3 opens the client search, which fills both the code and name boxes, and then
            // recounts.
            if (e.KeyCode==Keys.F3) {
                Utilidades.FormBuscarCliente(TxtCodCliente,TxtDesCliente);
                ContarRegistros();
            }
        }
        /// <summary>
        /// Leave de codigo de cliente
        /// </summary>
        private void TxtCodCliente_Leave(object sender, EventArgs e) {
            // A typed code is accepted only if it parses as Int32 and the client exists; for
            // example "abc" fails TryParse and Existe is never called. On failure both boxes are
            // cleared and focus returns to the code. An empty code just clears the name, and every
            // path ends with a recount.
            if (TxtCodCliente.Text!=String.Empty) {
                Int32 CodCliente;

                ConsultaCliente myCons=new ConsultaCliente();

                bool existe=Int32.TryParse(TxtCodCliente.Text,out CodCliente) && myCons.Existe(CodCliente);

                if (existe==true) {
                    Cliente myDato=myCons.CargarFicha(CodCliente);
                    TxtDesCliente.Text=myDato.NOMBRE;
                }
                else {
                    Uc_MessageBox.Alert("tError","MNoSeHaEncontradoRegistro",Uc_MessageBox.Tipo.Error);

                    TxtCodCliente.Text=String.Empty;
                    TxtDesCliente.Text=String.Empty;
                    TxtCodCliente.Focus();
                }
            }
            else {
                TxtDesCliente.Text=String.Empty;
            }
            ContarRegistros();
        }
        /// <summary>
        /// Boton de buscarCliente
        /// </summary>
        private void BtBuscarCliente_Click(object sender, EventArgs e) {
            Utilidades.FormBuscarCliente(TxtCodCliente,TxtDesCliente);            
            ContarRegistros();
        }
        /// <summary>
        /// Leave del codigo
        /// </summary>
        private void TxtCodigo_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        /// <summary>
        /// Leave de la descripcion
        /// </summary>
        private void TxtDescripcion_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        /// <summary>
        /// Leave del nombre cliente
        /// </summary>
        private void TxtNombreCliente_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        /// <summary>
        /// Funcion para cargar  los valores de los filtros la primera vez
        /// </summary>
        public void InicializarFiltros() { 
            // Clears the dictionary, then resets every control through LimpiarFiltros, which
            // clears it again and recounts.
            Filtros.Clear();
            LimpiarFiltros();
        }
        /// <summary>
        /// Funcion que limpia los filtros
        /// </summary>
        private void LimpiarFiltros() {
            // The previous flag value is kept so that, if a caller has already blocked counting,
            // clearing does not unblock it. Blocking here stops handlers fired by the resets
            // below, such as the combo's SelectedIndexChanged, from counting once per field.
            bool Bloqueo_=BloquearContarRegistros;

            BloquearContarRegistros=true;

            Filtros.Clear();
            TxtCodigo.Text=String.Empty;
            TxtCodCliente.Text=String.Empty;
            TxtDesCliente.Text=String.Empty;
            TxtDescripcion.Text=String.Empty;
            TxtNombreCliente.Text=String.Empty;
            TxtCodTipoServicio.Text=String.Empty;
            TxtDesTipoServicio.Text=String.Empty;
            TxtFechaIni.Text=String.Empty;
            TxtFechaFin.Text=String.Empty;
            TxtReferencia.Text=String.Empty;

            // Index -1 leaves no option selected, so the no-invoice filter gets the combo's empty
            // EditValue.
            CboNoFacturar.SelectedIndex=-1;

            // If the caller had blocked counting, the flag stays set and the ContarRegistros call
            // below returns at once.
            if (!Bloqueo_) BloquearContarRegistros=false;

            ContarRegistros();
        }

        /// <summary>
        /// Para contar registros con los filtros actuales
        /// </summary>
        public void ContarRegistros() {
            // While blocked, both Filtros and the label keep their previous values.
            if (BloquearContarRegistros) return;  //Si esta bloqueado no hacemos nada

            // Every field is written under a fixed key, so after each count Filtros matches what
            // is on screen; the dates use the Fecha kind and the rest use Texto.
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"NUM_EXPEDIENTE",TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"COD_CLIENTE",TxtCodCliente.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"DESCRIPCION",TxtDescripcion.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"REFERENCIA",TxtReferencia.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"NOMBRE_CLIENTE",TxtNombreCliente.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"COD_SERVICIO_TIPO",TxtCodTipoServicio.Text);

            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Fecha,"FECHA_INI",TxtFechaIni.Text);
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Fecha,"FECHA_FIN",TxtFechaFin.Text);

            // The long-route flag and the combo value are passed as objects rather than text.
            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"LARGO_RECORRIDO",LargoRecorrido);

            Utilidades.AsignarFiltro(Filtros,Utilidades.AsignarFiltrosTipo.Texto,"BNoFacturar",CboNoFacturar.EditValue);

            // A new query object is created on each call, and the count is shown as a string.
            lbNumRegistros.Text=Convert.ToString(new ConsultaServicioDiscrecionalExpediente().ContarExpedientes(Filtros));

            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// Evento del boton Mostrar
        /// </summary>
        private void Mostrar() {
            // Set before Close so that FormClosing sees the accept state.
            EstadoCierre=1;
            this.Close();
        }
        /// <summary>
        /// leave del boton de limpiar filtros
        /// </summary>
        private void BtLimpiarFiltros_Leave(object sender, EventArgs e) {
            // Leaving the clear button, the last button in tab order, sends focus back to the
            // first filter field.
            TxtCodigo.Focus();
        }
        private void Frm_DiscrecionalExpedienteFiltro_FormClosing(object sender, FormClosingEventArgs e) {
            // Recounting on accept fills Filtros with the latest values even if the last field
            // edited never lost focus.
            if (EstadoCierre==1) {
                ContarRegistros();
            }
        }

        private void TxtCodTipoServicio_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode==Keys.F3) {
                // The generic search is called with the "SERVICIO_TIPO" key; the count updates
                // when the field is left.
                Utilidades.FormBuscar((TextEdit)sender,TxtDesTipoServicio,"SERVICIO_TIPO");
            }
        }
        private void TxtCodTipoServicio_Leave(object sender, EventArgs e) {
            TextEdit myText=((TextEdit)sender);

            // Same pattern as the client code, but the code is checked as a string with no numeric
            // parse.
            if (myText.Text!="") {   //Si introduce algo
                string CodServicioTipo=myText.Text;

                ConsultaServicioTipo myCons=new ConsultaServicioTipo();

                bool existe=myCons.Existe(CodServicioTipo);

                if (existe==true) {
                    ServicioTipo myDato=myCons.CargarFicha(CodServicioTipo);
                    TxtDesTipoServicio.Text=myDato.DESCRIPCION;
                }
                else {
                    Uc_MessageBox.Alert("tError","MNoSeHaEncontradoRegistro",Uc_MessageBox.Tipo.Error);

                    myText.Text="";
                    TxtDesTipoServicio.Text="";
                    myText.Focus();
                }
            }
            else {
                TxtDesTipoServicio.Text="";
            }
            ContarRegistros();
        }
        private void BtBuscarTipoServicio_Click(object sender, EventArgs e) {
            // Fills the code and description; no count is made here, so it follows on a later
            // Leave or when closing with Mostrar.
            Utilidades.FormBuscar(TxtCodTipoServicio,TxtDesTipoServicio,"SERVICIO_TIPO");            
        }
        private void TxtFechaIni_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        private void TxtFechaFin_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        private void TxtReferencia_Leave(object sender, EventArgs e) {
            ContarRegistros();
        }
        /// <summary>
        /// This also fires when LimpiarFiltros resets the index, and the block flag stops the count
        /// then.
        /// </summary>
        private void CboNoFacturar_SelectedIndexChanged(object sender, EventArgs e) {
            ContarRegistros();
        }
    }
}
