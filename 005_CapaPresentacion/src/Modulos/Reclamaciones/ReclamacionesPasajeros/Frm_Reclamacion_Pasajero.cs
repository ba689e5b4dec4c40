/*
 * Passenger-complaint form that opens in one of two modes, set by which constructor is used: the
 * parameterless one prepares a new record, and the one taking a code prepares an existing record
 * for editing. Both constructors call InitForm first, which creates the controls and sets up
 * language, focus style and date and time masks. Only then is the mode recorded. When the form
 * loads, insert mode proposes the next code and fills in default values. Update mode locks the
 * code field, loads the stored record into the controls and selects its saved motive and language
 * in the combos.
 */
using System;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Reclamaciones.ReclamacionesPasajeros
{
    
    public partial class Frm_Reclamacion_Pasajero : DevExpress.XtraEditors.XtraForm
    {
        public int iUltimoIdInsertado = 0;
        /// <summary>
        /// Set only by the code-taking constructor. The load handler passes it to CargarFicha to
        /// fetch the record being edited.
        /// </summary>
        public Int32 CodReclamacionPasajero;
        /// <summary>
        /// Holds "INSERT" or "UPDATE". The load handler compares it against exactly these strings,
        /// so any other value leaves every control unfilled.
        /// </summary>
        string Estado;
        #region CONSTRUCTORES

        public Frm_Reclamacion_Pasajero()
        {
            // InitForm has to run before any control is used, because InitializeComponent is what
            // creates them.
            InitForm();
            this.Estado = "INSERT";
        }       
        public Frm_Reclamacion_Pasajero(int codReclamacionPasajero)
        {
            InitForm();
            this.Estado = "UPDATE";
            this.CodReclamacionPasajero = codReclamacionPasajero;
        }
        #endregion
        #region METODOS
        public void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);           
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraHora(TxtHora);
        }
        #endregion
        #region EVENTOS
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        private void BtAceptar_Click(object sender, EventArgs e)
        {
        }
        #endregion

        
        #region LOAD DEL FORMULARIO
        private void Frm_Reclamacion_Pasajero_Load(object sender, EventArgs e)
        {
            ConsultaReclamacionPasajero negReclamacionPasajero = new ConsultaReclamacionPasajero();
            
            //si estamos en insercion
            if (Estado == "INSERT")
            {
                // The proposed code is one past the value RecuperaId returns. For example, if it
                // returns 41, the field shows "42".
                this.TxtCodigo.Text = (negReclamacionPasajero.RecuperaId() + 1).ToString();
                //iniciamos los valores por defecto de los controles
                TxtFecha.DateTime = System.DateTime.Today;
                // Date and time are kept in two separate editors. A new complaint defaults to
                // today's date and the current time.
                TxtHora.Time = System.DateTime.Now;
                //cargamos motivo
                Utilidades.CargarComboValoresFijos(CboMotivo, ImgListTotal, 0, "01", "MOTIVO_RECL_FOMENTO");

                //cargamos combo de idiomas
                Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion, Globals.AppIdiomaDefecto);
            }
            //si estamos en actualizacion
            else if (Estado == "UPDATE")
            {
                // Locking the code field keeps the key of the loaded record from being edited.
                Utilidades.BloquearTxt(this.TxtCodigo);
                //Cargamos la ficha de la reclamacion
                ReclamacionPasajero rPasajero = negReclamacionPasajero.CargarFicha(this.CodReclamacionPasajero);
                
                this.TxtCodigo.Text = rPasajero.COD_RECLAMACION_PASAJERO.ToString();
                // The one stored FECHA_HORA value feeds both editors. TxtFecha shows its date part
                // and TxtHora shows its time part.
                this.TxtFecha.DateTime = rPasajero.FECHA_HORA;
                this.TxtHora.Time = rPasajero.FECHA_HORA;
                this.TxtNombre.Text = rPasajero.NOMBRE;
                this.TxtApellidos.Text = rPasajero.APELLIDOS;
                this.TxtMail.Text = rPasajero.EMAIL;
                this.TxtLugarHechos.Text = rPasajero.LUGAR_HECHOS;
                this.TxtDocumento.Text = rPasajero.NIF;
                this.TxtCodPostal.Text = rPasajero.CODIGO_POSTAL;
                this.TxtTelefono.Text = rPasajero.TELEFONO;
                this.TxtLugarHechos.Text = rPasajero.LUGAR_HECHOS;
                this.TxtObservaciones.Text = rPasajero.OBSERVACIONES;
                // The route is looked up only when both stored codes are positive. If either one
                // is zero, both route fields stay empty.
                if (rPasajero.COD_SERV_RUTA_LINEA_REGULAR > 0 && rPasajero.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO > 0)
                {
                    TxtCodRutaFomento.Text = rPasajero.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO.ToString();
                    ConsultaServRutaLineaRegularRutaFomento negServRutaLineaRegularRutaFomento = new ConsultaServRutaLineaRegularRutaFomento();
                    TxtDesRutaFomento.Text = negServRutaLineaRegularRutaFomento.CargarFicha(rPasajero.COD_SERV_RUTA_LINEA_REGULAR, rPasajero.COD_SERV_RUTA_LINEA_REGULAR_RUTA_FOMENTO).DESCRIPCION;
                }

                //Cargamos el motivo
                Utilidades.CargarComboValoresFijos(CboMotivo, ImgListTotal, 0, rPasajero.COD_MOTIVO, "MOTIVO_RECL_FOMENTO");
                //cargamos el idioma de comunicacion
                Utilidades.CargarIdiomasComunicacion(CboIdiomaComunicacion, ImgListIdiomaComunicacion, rPasajero.COD_IDIOMA_COMUNICACION);                               
                
            }
        }
        #endregion

        private void BtBuscarRutaFomento_Click(object sender, EventArgs e) { }
    }
}
