/*
 * Edits one assistant record in a modal form that has two modes, chosen by the constructor that is
 * called. The parameterless constructor sets INSERT and disables every tab except the information
 * tab. The id constructor sets UPDATE, locks the code box and builds the grid columns. On Load,
 * LoadDatos checks permissions and then fills the controls, either with a proposed next code and
 * defaults or with the stored record, its incidences and its photo. The documents, routes,
 * material and alarms tabs load lazily when clicked; each child editor opens as a modal dialog,
 * after which its grid is reloaded and the affected row refocused. Accept copies every control
 * into the business object and then updates or inserts it.
 */
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Capa_Presentacion.Reports;
using DevExpress.Utils.Menu;
using Capa_Presentacion.Modulos.Trafico.Regular;
using DevExpress.Utils;
using Capa_Presentacion.Modulos.MantGenerales;
using DevExpress.XtraEditors.DXErrorProvider;
using Capa_Presentacion.Modulos.Trafico;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Utiles;
using static Capa_Negocio.UsuarioMantenimiento;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public partial class Frm_Asistente : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Code of the assistant on screen. In INSERT it is the proposed next id; in UPDATE it is
        /// read from the stored record. The photo, printing and external-panel operations use this
        /// value, while the child grids use iAsistente.
        /// </summary>
        public int cod_asistente = 0;
        


        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set once by the constructor. LoadDatos,
        /// BtAceptar_Click, TabControl_Click and the Shown handler all branch on these exact
        /// strings, so any other value makes them skip both branches.
        /// </summary>
        private string _sEstado;
        /// <summary>
        /// Receives the message of an exception caught while filling a grid. Load failures are
        /// recorded here instead of being shown to the user.
        /// </summary>
        private string sErrorAlCargar;
        /// <summary>
        /// Set to the new code after a successful insert, so the caller can read it once the dialog
        /// has closed.
        /// </summary>
        public int iUltimoIdInsertado;
        /// <summary>
        /// Id passed to the UPDATE constructor and the key for incidences, documents, routes,
        /// alarms and material. It stays 0 in INSERT mode, where the tabs that use it are disabled.
        /// </summary>
        public int iAsistente;
        /// <summary>
        /// Type name of the form, used as a prefix on some of the load error messages stored in
        /// sErrorAlCargar.
        /// </summary>
        public string sOrigenError;
        /// <summary>
        /// Receives the id reported back by the incidence dialog after it closes.
        /// </summary>
        private int _IncidenciaRegistroActual;
        /// <summary>
        /// Setup shared by both constructors. The waiting form opened here is closed at the end of
        /// Frm_Asistente_Load. Every call after InitializeComponent needs the designer controls, so
        /// they must stay below it.
        /// </summary>
        private void Frm_InicializarForm()
        {
            Utilidades.MostrarWaitingForm();
            //Inicializa Componentes
            InitializeComponent();
            // The designer captions are key-like values such as tNombre, the same form of key
            // passed to Utilidades.Traducir elsewhere, and this call applies the language to the
            // whole form.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            sOrigenError = this.GetType().ToString();

            //Aplicamos masacaras
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);
            // The same date mask is applied to all eight date editors, which the designer leaves
            // with MaskType None.
            Utilidades.AplicarMascaraFecha(DateAltaEmpresa);
            Utilidades.AplicarMascaraFecha(DateBajaEmpresa);
            Utilidades.AplicarMascaraFecha(DateFechaNacimiento);
            Utilidades.AplicarMascaraFecha(DateFinalizacionContrato);
            Utilidades.AplicarMascaraFecha(TxtFechaCaducidadDNI);
            Utilidades.AplicarMascaraFecha(DatePeriodoPruebas);
            Utilidades.AplicarMascaraFecha(DateRevisionMedica);
            Utilidades.AplicarMascaraFecha(TxtFechaCaducidadPenales);

            // The country description is read-only here. It changes only through LoadDatos or the
            // country search, and the hidden TxtPais holds the code that is saved.
            Utilidades.BloquearTxt(TxtPais_Desc);

            //Rellenamos el ComboBox
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tActivo"), "A");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tInactivo"), "I");
            Utilidades.AnadirItemCombo(CboEstado, Utilidades.Traducir("tReserva"), "R");

        }
        /// <summary>
        /// When a caller sets alarma to true before showing a form in UPDATE mode, the Shown
        /// handler jumps to the alarms tab and opens the editor for id_alarma. ModificarAlarma also
        /// overwrites id_alarma with the selected row.
        /// </summary>
        public bool alarma = false;
        public int id_alarma = 0;
        /// <summary>
        /// Constructor for a new assistant. It does not build any grid columns, because every child
        /// tab stays disabled.
        /// </summary>
        public Frm_Asistente()
        {
            Frm_InicializarForm();

            this._sEstado = "INSERT";

            //Bloqueo inicial de las pestañas para cuando sea un nuevo asistente
            tabDocumentacionAsociada.PageEnabled = false;
            tabRutasAsignadas.PageEnabled = false;
            tabMaterialEntregado.PageEnabled = false;
            tabIncidencias.PageEnabled = false;
            TabAlarmas.PageEnabled = false;

        }


        /// <summary>
        /// Constructor for an existing assistant identified by id. The record itself is read later,
        /// in LoadDatos during Load.
        /// </summary>
        public Frm_Asistente(int id)
        {

            Frm_InicializarForm();

            this._sEstado = "UPDATE";

            //Bloqueamos el codigo
            Capa_Presentacion.Utiles.Utilidades.BloquearTxt(TxtCodigo);

            //Guardamos el codigo del Asistente
            this.iAsistente = id;

            //Incidencias
            AnadirColumnasIncidencias();

            //Documentos          
            AnadirColumnasDocumento();

            //Rutas
            AnadirColumnasRuta();


            //Material Entregado
            AnadirColumnasMaterial();



        }

        //Esto es el Load del formulario
        private void Frm_Asistente_Load(object sender, EventArgs e)
        {

            //A cargar datos
            LoadDatos();
            // Closes the waiting form opened in Frm_InicializarForm, once the data has been
            // loaded.
            Utilidades.CerrarWaitingForm();
        }

        private void LoadDatos()
        {
            // Without the permission cast from 24, the form is closed.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, (PERMISO)24))
            {
                this.Close();
            }

            if (_sEstado == "INSERT")
            {

                ConsultaAsistente Consulta = new ConsultaAsistente();
                // The next code is the highest id from RecuperaId plus one, for example 57 becomes
                // 58. It is only a proposal, because the box stays editable and BtAceptar_Click
                // checks Existe before inserting.
                this.cod_asistente = Consulta.RecuperaId() + 1;

                TxtCodigo.Text = Convert.ToString(this.cod_asistente);
                Utilidades.SeleccionarItemCombo(CboEstado, "A");

                //Pongo el pais por defecto
                TxtPais.Text = Globals.AppPaisDefecto;
                // A new assistant starts with the application's default country, both its code and
                // its looked-up name.
                TxtPais_Desc.Text = new ConsultaPais().CargarFicha(Globals.AppPaisDefecto).NOMBRE;

                // The company combo is filled with different arguments in each mode; UPDATE passes
                // the stored COD_EMPRESA.
                Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 0, -1);

                // Photo actions work on the stored record for cod_asistente, which does not exist
                // yet in INSERT mode, so both buttons are disabled.
                this.BtFoto.Enabled = false;
                this.BtEliminarImagen.Enabled = false;

            }
            else if (_sEstado == "UPDATE")
            {

                //Datos del Asistente
                ConsultaAsistente Consulta = new ConsultaAsistente();
                Capa_Negocio.Asistente Asistente = Consulta.CargarFicha(this.iAsistente);

                // cod_asistente now comes from the stored record, and the photo, printing and
                // external panel use it.
                this.cod_asistente = Asistente.COD_ASISTENTE;

                this.TxtCodigo.Text = Convert.ToString(this.cod_asistente);

                TxtNombre.Text = Asistente.NOMBRE;
                TxtNIF.Text = Asistente.NIF;
                Utilidades.SeleccionarItemCombo(CboEstado, Asistente.ESTADO);

                TxtTelefono.Text = Asistente.TELEFONO_1;
                TxtMovil.Text = Asistente.TELEFONO_2;

                TxtDireccion.Text = Asistente.DOMICILIO;
                TxtPoblacion.Text = Asistente.POBLACION;
                TxtProvincia.Text = Asistente.PROVINCIA;
                TxtCodigoPostal.Text = Asistente.COD_POSTAL;
                TxtPais.Text = Asistente.COD_PAIS;
                TxtMail.Text = Asistente.E_MAIL;

                TxtNotas.Text = Asistente.OBSERVACIONES;

                // The country name is looked up only when a country code is stored; an empty code
                // leaves the description blank.
                if (Asistente.COD_PAIS.Length > 0)
                    TxtPais_Desc.Text = new ConsultaPais().CargarFicha(Asistente.COD_PAIS).NOMBRE;

                // DateTime.MinValue marks a date that was never set. Such dates are skipped, so
                // their editors keep the null value the designer gives them.
                if (Asistente.FECHA_NACIMIENTO != DateTime.MinValue)
                    this.DateFechaNacimiento.DateTime = Asistente.FECHA_NACIMIENTO;

                if (Asistente.FECHA_ALTA_EMPRESA != DateTime.MinValue)
                    this.DateAltaEmpresa.DateTime = Asistente.FECHA_ALTA_EMPRESA;

                if (Asistente.FECHA_BAJA_EMPRESA != DateTime.MinValue)
                    this.DateBajaEmpresa.DateTime = Asistente.FECHA_BAJA_EMPRESA;

                if (Asistente.FECHA_FIN_CONTRATO != DateTime.MinValue)
                    this.DateFinalizacionContrato.DateTime = Asistente.FECHA_FIN_CONTRATO;

                if (Asistente.FECHA_FINPRUEBAS != DateTime.MinValue)
                        this.DatePeriodoPruebas.DateTime = Asistente.FECHA_FINPRUEBAS;

                if (Asistente.FECHA_REVISION_MEDICA != DateTime.MinValue)
                    this.DateRevisionMedica.DateTime = Asistente.FECHA_REVISION_MEDICA;

                if (Asistente.FECHA_CADUCIDAD_PENALES != DateTime.MinValue)
                    this.TxtFechaCaducidadPenales.DateTime = Asistente.FECHA_CADUCIDAD_PENALES;

                if (Asistente.FECHA_CADUCIDAD_DNI != DateTime.MinValue)
                    this.TxtFechaCaducidadDNI.DateTime = Asistente.FECHA_CADUCIDAD_DNI;

                TxtCuentaBancaria.Text = Asistente.NUM_CCC;

                Utilidades.CargarComboEmpresas(CmbEmpresa, imgList, 1, Asistente.COD_EMPRESA);

                TxtNumSeguridadSocial.Text = Asistente.NUM_SEGURIDAD_SOCIAL;

                //Mostramos Incicencias
                this.CargarDatosIncidencias();

                this.CargarFoto();

            }

            // Runs in both modes: without the permission cast from 17, the documents tab is
            // hidden.
            if (!new ConsultaUsuarioMantenimiento().ExisteRelacion(Globals.LoggedUserID, (PERMISO)17))
            {
                tabDocumentacionAsociada.PageVisible = false;
            }
        }


        /// <summary>
        /// Lazy loader for the child tabs; it does nothing in INSERT mode. A grid is filled only
        /// while it has 0 rows, so an empty result is queried again on every click, and a filled
        /// grid is not refreshed by clicking. Pages are matched by their designer Name strings.
        /// </summary>
        private void TabControl_Click(object sender, EventArgs e)
        {
            XtraTabControl Control = (XtraTabControl)sender;

            if (this._sEstado == "INSERT")
                return;


            if (Control.SelectedTabPage.Name == "tabDocumentacionAsociada")
            {
                if (gvDocumentacion.RowCount == 0)
                    this.CargarDatosDocumento();
            }
            else if (Control.SelectedTabPage.Name == "tabRutasAsignadas")
            {
                if (gvRutas.RowCount == 0)
                    this.CargarDatosRuta();
            }
            else if (Control.SelectedTabPage.Name == "tabMaterialEntregado")
            {
                if (gvMaterialEntregado.RowCount == 0)
                    this.CargarDatosMaterial();
            }
            else if (Control.SelectedTabPage.Name == "TabAlarmas")
            {
                if (gvAlarmas.RowCount == 0)
                    this.CargarAlarmas();
            }
        }


        /// <summary>
        /// Closes without saving, so iUltimoIdInsertado stays at its initial value.
        /// </summary>
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void BtAceptar_Click(object sender, EventArgs e)
        {

            //Comprobar campos obligatorios
            List<string> campos = new List<string>();
            // Required fields are passed by control name. ValidarForm returning false stops the
            // save before any data access.
            campos.Add(this.TxtCodigo.Name.ToString());
            campos.Add(this.TxtNombre.Name.ToString());
            if (!Capa_Presentacion.Utiles.ValidarFormularios.ValidarForm(this, campos.ToArray()))
                return;

            //Cargo la ficha
            Capa_Negocio.Asistente Asistente = new ConsultaAsistente().CargarFicha(Convert.ToInt32(TxtCodigo.Text));

            //Asignamos los valores
            if (this._sEstado == "INSERT")
                Asistente.COD_ASISTENTE = Convert.ToInt32(TxtCodigo.Text);

            Asistente.NOMBRE = TxtNombre.Text;
            Asistente.NIF = TxtNIF.Text;
            Asistente.DOMICILIO = TxtDireccion.Text;
            Asistente.POBLACION = TxtPoblacion.Text;
            Asistente.PROVINCIA = TxtProvincia.Text;
            Asistente.COD_POSTAL = TxtCodigoPostal.Text;
            Asistente.COD_PAIS = TxtPais.Text;

            Asistente.TELEFONO_1 = TxtTelefono.Text;
            Asistente.TELEFONO_2 = TxtMovil.Text;
            
            Asistente.E_MAIL = TxtMail.Text;

            Asistente.FECHA_NACIMIENTO = this.DateFechaNacimiento.DateTime;

            Asistente.OBSERVACIONES = TxtNotas.Text;

            // With no state selected, ESTADO keeps whatever CargarFicha returned.
            if (CboEstado.SelectedIndex != -1)
                Asistente.ESTADO = CboEstado.EditValue.ToString();

            Asistente.FECHA_ALTA_EMPRESA = DateAltaEmpresa.DateTime;
            Asistente.FECHA_BAJA_EMPRESA = DateBajaEmpresa.DateTime;
            Asistente.FECHA_FIN_CONTRATO = DateFinalizacionContrato.DateTime;
            Asistente.FECHA_FINPRUEBAS = DatePeriodoPruebas.DateTime;
            Asistente.FECHA_REVISION_MEDICA = DateRevisionMedica.DateTime;
            Asistente.FECHA_CADUCIDAD_PENALES = TxtFechaCaducidadPenales.DateTime;
            Asistente.FECHA_CADUCIDAD_DNI = TxtFechaCaducidadDNI.DateTime;

            Asistente.NUM_CCC = TxtCuentaBancaria.Text;
            // With no company selected, COD_EMPRESA is stored as 0, which ImprimirDocumento
            // replaces with the active company.
            if (CmbEmpresa.SelectedItem != null)
                Asistente.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
            else
                Asistente.COD_EMPRESA = 0;

            Asistente.NUM_SEGURIDAD_SOCIAL = TxtNumSeguridadSocial.Text;

            //Foto del asistente
            byte[] Foto = new byte[0];
            // The photo bytes are built only when the label's Appearance.Image holds an image, and
            // they are encoded as JPEG. Otherwise Foto stays an empty array.
            if (FotoAsistente.Appearance.Image != null)
            {
                MemoryStream streamer = new MemoryStream();
                FotoAsistente.Appearance.Image.Save(streamer, System.Drawing.Imaging.ImageFormat.Jpeg);
                Foto = streamer.GetBuffer();
            }

            if (_sEstado == "UPDATE")
            {
                // The photo is written only in UPDATE mode, only when there are bytes, and before
                // the record update.
                if (Foto.Length != 0)
                    Asistente.ActualizarFoto(Foto, this.cod_asistente);

                int Retorno = Asistente.Update();

                // A return of -1 means the update failed; the form stays open so the user can
                // retry.
                if (Retorno == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                // In INSERT mode the code box is editable, so a typed code may already be in use.
                // Existe rejects it before Insert runs.
                if (new ConsultaAsistente().Existe(Asistente.COD_ASISTENTE))
                {
                    UserControls.Uc_MessageBox.Alert("tAtencion", "MYaExisteRegistroConCodigo", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                int Retorno = Asistente.Insert();
                if (Retorno == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // Publishes the new code to the caller before closing.
                    this.iUltimoIdInsertado = Asistente.COD_ASISTENTE;
                    this.Close();
                }
            }
        }


        /// <summary>
        /// Opens the generic search for PAIS. An empty sCodigo means nothing was chosen, and the
        /// current country is kept.
        /// </summary>
        private void BtBuscarPais_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Comunes.Frm_Buscar Buscar = new Capa_Presentacion.Comunes.Frm_Buscar("PAIS");
            Buscar.ShowDialog();
            if (Buscar.sCodigo != string.Empty)
            {
                TxtPais.Text = Buscar.sCodigo.ToString();
                TxtPais_Desc.Text = Buscar.sDescripcion.ToString();
            }
        }

        /// <summary>
        /// The field names must match the columns returned by
        /// ConsultaAsistenteIncidencia.ConsultaGrid. COD_ASISTENTE_INCIDENCIA is the key that
        /// AbrirIncidencia and PosicionarRegistroIncidencia read.
        /// </summary>
        private void AnadirColumnasIncidencias()
        {
            Utilidades.AnadirColumna(gvIncidencias, "COD_ASISTENTE_INCIDENCIA", Utilidades.Traducir("tCodigo"), 1, 5, false);
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA", Utilidades.Traducir("tFechaDesde"), 1, 10);
            Utilidades.AnadirColumnaFecha(gvIncidencias, "FECHA_HASTA", Utilidades.Traducir("tFechaHasta"), 1, 10);
            Utilidades.AnadirColumna(gvIncidencias, "OBSERVACIONES", Utilidades.Traducir("tObservaciones"), 2, 40);

        }

        private void CargarDatosIncidencias()
        {

            try
            {
                ConsultaAsistenteIncidencia consutlaIncidencias = new ConsultaAsistenteIncidencia();
                // Any exception is stored in sErrorAlCargar, and the grid keeps its previous data
                // source.
                this.gridIncidencias.DataSource = consutlaIncidencias.ConsultaGrid(iAsistente);
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = this.sOrigenError + ex.Message;
            }
        }

        private void BtNuevaIncidencia_Click(object sender, EventArgs e)
        {
            // Opens the incidence editor in new mode for this assistant. After it closes, the grid
            // is reloaded and the row for the id the dialog reports is focused.
            Capa_Presentacion.Modulos.MantGenerales.Frm_AsistenteIncidencia Incidencia = new Capa_Presentacion.Modulos.MantGenerales.Frm_AsistenteIncidencia(iAsistente);
            Incidencia.ShowDialog();

            this._IncidenciaRegistroActual = Incidencia.iUltimoIdInsertado;

            this.CargarDatosIncidencias();

            this.PosicionarRegistroIncidencia(Incidencia.iUltimoIdInsertado);
        }

        private void PosicionarRegistroIncidencia(int COD_ASISTENTE_INCIDENCIA)
        {
            // LocateByValue returns InvalidRowHandle when no row has that value, and in that case
            // the focus is left unchanged.
            int row = gvIncidencias.LocateByValue("COD_ASISTENTE_INCIDENCIA", COD_ASISTENTE_INCIDENCIA);

            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvIncidencias.FocusedRowHandle = row;
                gvIncidencias.Focus();
            }
        }

        private void BtModificarIncidencia_Click(object sender, EventArgs e)
        {
            AbrirIncidencia();
        }

        private void gridIncidencias_DoubleClick(object sender, EventArgs e)
        {
            AbrirIncidencia();
        }

        private void AbrirIncidencia()
        {
            // The button and the double click both arrive here. Only the first selected row is
            // used, and negative handles such as the auto-filter row are ignored.
            int[] selectedRows = gvIncidencias.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            // The cast expects the key column to hold Int32 values.
            int COD_ASISTENTE_INCIDENCIA = ((int)gvIncidencias.GetRowCellValue(selectedRows[0], "COD_ASISTENTE_INCIDENCIA"));
            Capa_Presentacion.Modulos.MantGenerales.Frm_AsistenteIncidencia Incidencia = new Capa_Presentacion.Modulos.MantGenerales.Frm_AsistenteIncidencia(this.iAsistente, COD_ASISTENTE_INCIDENCIA);
            Incidencia.ShowDialog();

            this._IncidenciaRegistroActual = Incidencia.iUltimoIdInsertado;
            this.CargarDatosIncidencias();

            // The row is refocused by the code that was opened, not by the id the dialog reports.
            this.PosicionarRegistroIncidencia(COD_ASISTENTE_INCIDENCIA);
        }

        private void BtEliminarIncidencia_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvIncidencias.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            string Titulo = Utilidades.Traducir("MAtencion");
            string Pregunta = Utilidades.Traducir("MQuiereEliminarRegistro");
            // Deletion needs a Yes. Delete returns -1 on failure, and the grid is reloaded in both
            // cases.
            DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(Pregunta, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (Resultado == DialogResult.Yes)
            {
                AsistenteIncidencia Incidencia = new AsistenteIncidencia();
                Incidencia.COD_ASISTENTE = Convert.ToInt32(this.iAsistente);
                Incidencia.COD_ASISTENTE_INCIDENCIA = ((int)this.gvIncidencias.GetRowCellValue(selectedRows[0], "COD_ASISTENTE_INCIDENCIA"));

                int Retorno = Incidencia.Delete();

                if (Retorno == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                this.CargarDatosIncidencias();
            }
        }


       
        

        private void AnadirColumnasDocumento()
        {
            // COD_DOCUMENTO and ID_GUID are added alongside the visible columns. AbrirDocumento
            // and BtEliminarDocumento_Click read them, and ID_GUID identifies the stored file.
            Utilidades.AnadirColumna(gvDocumentacion, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 5);
            Utilidades.AnadirColumna(gvDocumentacion, "CATEGORIA", Utilidades.Traducir("tCategoria"), 1, 5);
            Utilidades.AnadirColumna(gvDocumentacion, "AUTOR", Utilidades.Traducir("tAutor"), 1, 5);
            Utilidades.AnadirColumnaFecha(gvDocumentacion, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);
            Utilidades.AnadirColumna(gvDocumentacion, "COD_DOCUMENTO", "", 2, 40, false);
            Utilidades.AnadirColumna(gvDocumentacion, "ID_GUID", "", 1, 1, false);
        }

        private void CargarDatosDocumento()
        {
            try
            {
                ConsultaAsistenteDocumento consultaDocumentos = new ConsultaAsistenteDocumento();
                // Rows pass through AplicarPermisosCategorias before binding. Unlike incidences,
                // the stored error message carries no sOrigenError prefix.
                this.GridDocumentacion.DataSource = Utilidades.AplicarPermisosCategorias(consultaDocumentos.ConsultaGrid(iAsistente));
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = ex.Message;
            }
        }

        private void BtNuevoDocumento_Click(object sender, EventArgs e)
        {
            // The entity "ASISTENTE" and the prefix "ASI_" tie the document to this assistant
            // through iCod1. BtEliminarDocumento_Click passes the same prefix to GestionArchivos.
            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("ASISTENTE", "ASI_");
            Documento.iCod1 = this.iAsistente;

            Documento.ShowDialog();
            this.CargarDatosDocumento();

            // After the dialog closes, the focus goes to the id RecuperaId returns for this
            // assistant, whether or not the dialog saved anything.
            this.PosicionarRegistroDocumento(new ConsultaAsistenteDocumento().RecuperaId(this.iAsistente));
        }

        private void BtModificarDocumento_Click(object sender, EventArgs e)
        {
            AbrirDocumento();
        }

        private void GridDocumentacion_DoubleClick(object sender, EventArgs e)
        {
            AbrirDocumento();
        }



        private void BtEliminarDocumento_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvDocumentacion.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            string Titulo = Utilidades.Traducir("MAtencion");
            string Pregunta = Utilidades.Traducir("MQuiereEliminarRegistro");
            DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(Pregunta, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (Resultado == DialogResult.Yes)
            {
                AsistenteDocumento Documento = new AsistenteDocumento();
                Documento.COD_ASISTENTE = Convert.ToInt32(this.iAsistente);
                Documento.COD_DOCUMENTO = (int)this.gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO");
                Documento.ID_GUID = (String)this.gvDocumentacion.GetRowCellValue(selectedRows[0], "ID_GUID");

                int Retorno;

                // The file is removed first, and the database row is deleted only when that
                // succeeds. If the file removal fails, the record stays and the grid is not
                // reloaded.
                bool Borrado = Capa_Negocio.Documentos.GestionArchivos.Eliminar("ASI_", Documento.ID_GUID);
                if (Borrado == true)
                {
                    Retorno = Documento.Delete();

                    if (Retorno == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    }

                    this.CargarDatosDocumento();

                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                }
            }
        }

        private void AbrirDocumento()
        {
            int[] selectedRows = gvDocumentacion.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            int CodDocumento = ((int)gvDocumentacion.GetRowCellValue(selectedRows[0], "COD_DOCUMENTO"));

            // This is the edit-mode constructor, which also receives the existing document code.
            // The same code is used afterwards to refocus the row.
            Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("ASISTENTE", CodDocumento, "ASI_");
            Documento.iCod1 = this.iAsistente;
            Documento.ShowDialog();

            this.CargarDatosDocumento();

            this.PosicionarRegistroDocumento(CodDocumento);
        }

        private void PosicionarRegistroDocumento(int CodDocumento)
        {
            int row = gvDocumentacion.LocateByValue("COD_DOCUMENTO", CodDocumento);

            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvDocumentacion.FocusedRowHandle = row;
                gvDocumentacion.Focus();
            }
        }

        private void AnadirColumnasRuta()
        {
            // The route grid shows code, description and one narrow column per weekday, LUNES to
            // DOMINGO, at visible indexes 3 to 9 with a width of 17.
            Utilidades.AnadirColumna(gvRutas, "COD_SERV_RUTA", Utilidades.Traducir("tCodigo"), 1, 5);
            Utilidades.AnadirColumna(gvRutas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 250);
            Utilidades.AnadirColumna(gvRutas, "LUNES", Utilidades.Traducir("tL"), 3, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "MARTES", Utilidades.Traducir("tM"), 4, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "MIERCOLES", Utilidades.Traducir("tX"), 5, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "JUEVES", Utilidades.Traducir("tJ"), 6, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "VIERNES", Utilidades.Traducir("tV"), 7, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "SABADO", Utilidades.Traducir("tS"), 8, 17, true, false);
            Utilidades.AnadirColumna(gvRutas, "DOMINGO", Utilidades.Traducir("tD"), 9, 17, true, false);

        }

        private void CargarDatosRuta()
        {
            try
            {
                ConsultaServicioRuta consultaRuta = new ConsultaServicioRuta();
                // Routes come from ConsultaAsistentes with this assistant's id.
                this.GridRutas.DataSource = consultaRuta.ConsultaAsistentes(this.iAsistente);
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = ex.Message;
            }
        }




        private void GridRutas_DoubleClick(object sender, EventArgs e)
        {
            AbrirRuta();
        }

        private void BtConsultarRuta_Click(object sender, EventArgs e)
        {
            AbrirRuta();
        }

        private void AbrirRuta()
        {
            // Routes are only viewed here. Frm_Rutas opens for the selected COD_SERV_RUTA, and the
            // grid is not reloaded afterwards, unlike the other tabs.
            int[] selectedRows = gvRutas.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            int CodServRuta = ((int)gvRutas.GetRowCellValue(selectedRows[0], "COD_SERV_RUTA"));
            Frm_Rutas Ruta = new Frm_Rutas(CodServRuta);
            Ruta.ShowDialog();

        }

        //**************************Material Entregado*********************

        public void CargarDatosMaterial()
        {
            // Material is queried by the code in TxtCodigo rather than by iAsistente. In UPDATE
            // mode both hold the loaded code, since the box is locked. A failed conversion is
            // caught like any other load error.
            try
            {
                ConsultaAsistenteMaterial consultaMaterial = new ConsultaAsistenteMaterial();
                this.GridMaterial.DataSource = consultaMaterial.ConsultaGrid(Convert.ToInt32(this.TxtCodigo.Text));
            }
            catch (Exception ex)
            {
                this.sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

   

        public void AnadirColumnasMaterial()
        {
            // Material rows are opened, deleted and printed through ID_MATERIAL, which comes from
            // the bound data, not from a column added here.
            Utilidades.AnadirColumnaFecha(gvMaterialEntregado, "FECHA", Utilidades.Traducir("tFecha"), 1, 10);

            Utilidades.AnadirColumna(gvMaterialEntregado, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 1, 40);
            Utilidades.AnadirColumna(gvMaterialEntregado, "NOTAS", Utilidades.Traducir("tNotas"), 2, 40);

            Utilidades.AnadirColumnaFecha(gvMaterialEntregado, "FECHA_RETORNO", Utilidades.Traducir("tFechaRetorno"), 2, 20);

        }

        /// <summary>
        /// Builds a date column formatted with Globals.AppDateFormat, and always adds it to the
        /// material view.
        /// </summary>
        private void AnadirColumnaFecha(string p_campo, string p_nombre, int p_VisibleIndice, int p_ancho)
        {
            DevExpress.XtraGrid.Columns.GridColumn anadir = new DevExpress.XtraGrid.Columns.GridColumn();
            anadir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            anadir.DisplayFormat.FormatString = Capa_Negocio.Globals.AppDateFormat;
            anadir.Caption = p_nombre;
            anadir.FieldName = p_campo;
            anadir.Visible = true;
            anadir.VisibleIndex = p_VisibleIndice;
            anadir.Width = p_ancho;
            gvMaterialEntregado.Columns.Add(anadir);
        }

        private void BtDocumento_Click(object sender, EventArgs e)
        {

            // Prints the material delivery document for the first selected row, skipping only the
            // auto-filter row. It uses the active company and iAsistente. An empty path from
            // Impresion means generation failed.
            int[] selectedRows = gvMaterialEntregado.GetSelectedRows();

            if (selectedRows.Length != 0)
            {
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int IdMaterial = ((int)gvMaterialEntregado.GetRowCellValue(selectedRows[0], "ID_MATERIAL"));
                    // A result of 0 means no administrator was chosen, and nothing is printed.
                    int personaQueRecogeMaterial = ElegirAdministradorEmpresa();

                    if (personaQueRecogeMaterial > 0)
                    {
                        Utilidades.MostrarWaitingForm();
                        Impresion Imprimir = new Impresion();
                        string sArchivo = "";
                        sArchivo = Imprimir.DocumentoEntregaMaterialAsistente(Globals.Empresa_Activa, personaQueRecogeMaterial, this.iAsistente, IdMaterial);
                        Utilidades.CerrarWaitingForm();

                        if (sArchivo != "")
                        {

                            //Abrimos el Report con la ruta de salida del pdf y le decimos que queremos mostrar la pantalla al cargar.
                            Frm_Report Report = new Frm_Report(sArchivo);
                            Report.ShowDialog();
                        }
                        else
                        {
                            UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                        }
                    }
                    else
                    {
                        //no hay administradores en esta empresa, cancelamos la impresion
                    }

                }
            }
        }

        /// <summary>
        /// Returns the ID_PERSONA of the administrator who signs the document, or 0 to cancel. With
        /// 0 administrators it alerts and returns 0; with exactly 1 it uses that one; with 2 or
        /// more it asks through a selector dialog.
        /// </summary>
        private int ElegirAdministradorEmpresa()
        {
            ConsultaEmpresaAdministrador consultaEmpresaAdministrador = new ConsultaEmpresaAdministrador();

            DataTable administradores = consultaEmpresaAdministrador.ConsultaGrid(Globals.Empresa_Activa);
            int personaQueRecogeMaterial = 0;
            if (administradores.Rows.Count == 0)
            {
                //no hay administradores en esta empresa, cancelamos la impresion
                UserControls.Uc_MessageBox.Alert("tError", "MDebeInsertarAdministradoresParaImprimir", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else if (administradores.Rows.Count == 1)
            {
                //solo hay un administrador en esta empresa, lo cojo directamente
                personaQueRecogeMaterial = Convert.ToInt32(administradores.Rows[0]["ID_PERSONA"]);
            }
            else
            {
                //hay mas de un administrador, le pregunto cual es el que tiene q firmar el documento
                Capa_Presentacion.Comunes.Frm_SeleccionarAdmImpresion selector = new Comunes.Frm_SeleccionarAdmImpresion(Globals.Empresa_Activa);
                selector.ShowDialog();

                // The selector reports 0 when it is closed without a choice, so the caller cancels
                // the print.
                personaQueRecogeMaterial = selector.ID_PERSONA;
                //si el formulario se cierra, selector.ID_PERSONA vale 0, con lo cual, no se imprime el documento.
            }

            return personaQueRecogeMaterial;
        }

        private void BtNuevoMaterial_Click(object sender, EventArgs e)
        {
            // Opens the material editor in new mode. Afterwards the grid is reloaded and the focus
            // moves to the id the dialog reports, if that id matches a row.
            Frm_AsistenteMaterial Material = new Frm_AsistenteMaterial(this.iAsistente);
            Material.ShowDialog();

            this.CargarDatosMaterial();

            this.PosicionarRegistroMaterial(Material.iUltimoIdInsertado);
        }

        private void BtModificar_Click(object sender, EventArgs e)
        {
            AbrirMaterial();
        }

        private void GridMaterial_DoubleClick(object sender, EventArgs e)
        {
            AbrirMaterial();
        }

        private void AbrirMaterial()
        {
            // Double click and the modify button both arrive here. Only the first selected,
            // non-negative row handle is opened in the material editor.
            int[] selectedRows = gvMaterialEntregado.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            int IdMaterial = ((int)gvMaterialEntregado.GetRowCellValue(selectedRows[0], "ID_MATERIAL"));

            Frm_AsistenteMaterial Material = new Frm_AsistenteMaterial(this.iAsistente, IdMaterial);
            Material.ShowDialog();

            this.CargarDatosMaterial();

            this.PosicionarRegistroMaterial(IdMaterial);
        }

        private void BtEliminar_Click(object sender, EventArgs e)
        {
            int[] selectedRows = gvMaterialEntregado.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] < 0)
                return;

            string Titulo = Utilidades.Traducir("MAtencion");
            string Pregunta = Utilidades.Traducir("MQuiereEliminarRegistro");
            // Deletion needs a Yes. A return of -1 raises an alert, and the grid is reloaded in
            // both cases.
            DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(Pregunta, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (Resultado == DialogResult.Yes)
            {
                AsistenteMaterial Material = new AsistenteMaterial();
                Material.COD_ASISTENTE = Convert.ToInt32(iAsistente);
                Material.ID_MATERIAL = ((int)this.gvMaterialEntregado.GetRowCellValue(selectedRows[0], "ID_MATERIAL"));

                int Retorno = Material.Delete();

                if (Retorno == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorEliminarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                this.CargarDatosMaterial();
            }
        }

        private void PosicionarRegistroMaterial(int IdMaterial)
        {
            int row = gvMaterialEntregado.LocateByValue("ID_MATERIAL", IdMaterial);

            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvMaterialEntregado.FocusedRowHandle = row;
                gvMaterialEntregado.Focus();
            }
        }

        private void CargarAlarmas()
        {
            // Columns are cleared and rebuilt on every load. The two image columns are unbound and
            // filled by gvAlarmas_CustomUnboundColumnData, which finds them by the names
            // colESTADO_COL and colFECHA_COL.
            gvAlarmas.Columns.Clear();

            Utilidades.AnadirColumna(gvAlarmas, "ID_ALARMA", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvAlarmas, "ESTADO_COL", Utilidades.Traducir("tActiva"), 1, 10);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 400);
            Utilidades.AnadirColumnaImagen(gvAlarmas, "FECHA_COL", Utilidades.Traducir("tCaducidadProxima"), 3, 10);
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA", Utilidades.Traducir("tFecha"), 3, 70);


            // Load exceptions are swallowed without any record, so the grid simply keeps its
            // previous data.
            try
            {
                ConsultaAsistenteAlarma consultaAlarma = new ConsultaAsistenteAlarma();
                this.GridAlarmas.DataSource = consultaAlarma.ConsultaGrid(this.iAsistente);


            }
            catch (Exception)
            {

            }
        }

        private void BtNuevaAlarma_Click(object sender, EventArgs e)
        {
            // After the new-alarm dialog closes, the grid is reloaded and the focus moves to the
            // id RecuperaId returns. That call takes no assistant argument.
            Frm_AsistenteAlarma Alarma = new Frm_AsistenteAlarma(iAsistente);
            Alarma.ShowDialog();
            this.CargarAlarmas();
            this.PosicionarAlarma(new ConsultaAsistenteAlarma().RecuperaId());
        }

        private void BtModificarAlarma_Click(object sender, EventArgs e)
        {
            ModificarAlarma();
        }

        public void ModificarAlarma()
        {
            // Stores the selected alarm in the id_alarma field before AbrirAlarma runs, because
            // AbrirAlarma reads only that field. The auto-filter row is skipped.
            int[] selectedRows = gvAlarmas.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {
                id_alarma = (int)gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA");
                AbrirAlarma();
            }
        }

        /// <summary>
        /// Opens the editor for the current id_alarma, then reloads the grid and refocuses that
        /// alarm. The Shown handler calls it too, with the id the caller set.
        /// </summary>
        private void AbrirAlarma()
        {
            Frm_AsistenteAlarma Alarma = new Frm_AsistenteAlarma(iAsistente, id_alarma);
            Alarma.ShowDialog();

            this.CargarAlarmas();
            this.PosicionarAlarma(id_alarma);
        }

        private void BtEliminarAlarma_Click(object sender, EventArgs e)
        {
            // Deletion needs a Yes, and the value returned by Delete is not checked. The local
            // id_alarma hides the field, so the field keeps its value. The grid is reloaded even
            // when nothing was deleted.
            int[] selectedRows = gvAlarmas.GetSelectedRows();

            if (selectedRows.Length == 0)
                return;

            if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
            {

                string Titulo = Utilidades.Traducir("MAtencion");
                string Pregunta = Utilidades.Traducir("MQuiereEliminarRegistro");
                DialogResult Resultado = DevExpress.XtraEditors.XtraMessageBox.Show(Pregunta, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (Resultado == DialogResult.Yes)
                {
                    int id_alarma = (int)gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA");
                    AsistenteAlarma alarma = new AsistenteAlarma();
                    alarma.ID_ALARMA = id_alarma;
                    alarma.COD_ASISTENTE = iAsistente;
                    alarma.Delete();
                }
            }
            this.CargarAlarmas();
        }


        private void PosicionarAlarma(int CodAlarma)
        {
            int row = gvAlarmas.LocateByValue("ID_ALARMA", CodAlarma);

            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gvAlarmas.FocusedRowHandle = row;
                gvAlarmas.Focus();
            }
        }

        /// <summary>
        /// Fills the unbound image cells row by row from the bound ESTADO and FECHA values.
        /// </summary>
        private void gvAlarmas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            DateTime fechacaducidad;
            // Taken once per call, so each cell compares against its own current time.
            DateTime fechahoy = DateTime.Now;

            if (e.Column.Name == "colESTADO_COL")
            {
                bool activa = Convert.ToBoolean(gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO"));
                if (activa == true)
                {
                    // An active alarm shows image 1 of imageCollection1, filled_flag.png; an
                    // inactive one shows image 0, empty_flag.png.
                    e.Value = imageCollection1.Images[1];
                }
                else
                {
                    e.Value = imageCollection1.Images[0];
                }
            }

            if (e.Column.Name == "colFECHA_COL")
            {
                object x = (object)gvAlarmas.GetListSourceRowCellValue(e.ListSourceRowIndex, "FECHA");
                fechacaducidad = Convert.ToDateTime(x.ToString());

                // ts.Days truncates toward zero. With FECHA 10 days ahead at midnight and the
                // current time at noon, ts is 9.5 days, so Days is 9. Past dates give negative
                // values and also show the warning.
                TimeSpan ts = fechacaducidad - fechahoy;

                // When the days left reach the warning threshold or fewer, the cell shows
                // error.png (index 2); otherwise it stays empty.
                if (ts.Days <= Capa_Negocio.Globals.AppNumDiasAvisoCaducidades)
                    e.Value = imageCollection1.Images[2];
            }
        }

        private void gvAlarmas_DoubleClick(object sender, EventArgs e)
        {
            // ModificarAlarma already reloads the grid when it opens an alarm. The extra load also
            // covers the case where the auto-filter row was double-clicked and nothing opened.
            ModificarAlarma();
            CargarAlarmas();

        }

        private void TabPanelExterior_Click(object sender, EventArgs e)
        {
            //Verificamos si la plataforma esta configurada.
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            // The external panel opens only when the company has access to the APP_AGENDA module.
            // It receives cod_asistente, not iAsistente.
            Boolean plataformaConfigurada = consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.APP_AGENDA, Globals.ID_COMPANY);

            if (plataformaConfigurada)
            {
                Frm_Asistente_PanelExterior panelExterior = new Frm_Asistente_PanelExterior(cod_asistente);
                panelExterior.ShowDialog();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "Plataforma no configurada.", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        /// <summary>
        /// Wired to BtPanelExterior in the designer. Its body matches TabPanelExterior_Click step
        /// for step.
        /// </summary>
        private void BtPanelExterior_Click(object sender, EventArgs e)
        {
            //Verificamos si la plataforma esta configurada.
            ConsultaModulosAcceso consulta = new ConsultaModulosAcceso();
            Boolean plataformaConfigurada = consulta.TieneAcceso(Capa_Negocio.Modulos.MODULO.APP_AGENDA, Globals.ID_COMPANY);

            if (plataformaConfigurada)
            {
                Frm_Asistente_PanelExterior panelExterior = new Frm_Asistente_PanelExterior(cod_asistente);
                panelExterior.ShowDialog();
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tAtencion", "Plataforma no configurada.", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        private void DropDownButtonDocumento_Click(object sender, EventArgs e)
        {
            // The menu is rebuilt on every click with two items. Both are routed to ItemMenuClick,
            // and their Tag says which print was chosen; the icons come from ImgPopUpVisualizacion
            // indexes 0 and 1.
            DXPopupMenu menu = new DXPopupMenu();

            DXMenuItem MenuImprimir;
            MenuImprimir = new DXMenuItem(Utilidades.Traducir("tImprimir"), ItemMenuClick, this.ImgPopUpVisualizacion.Images[0]);
            MenuImprimir.Tag = "IMPRIMIR";
            menu.Items.Add(MenuImprimir);


            DXMenuItem MenuImprimirConObservaciones;
            MenuImprimirConObservaciones = new DXMenuItem(Utilidades.Traducir("tImprimirConObservaciones"), ItemMenuClick, this.ImgPopUpVisualizacion.Images[1]);
            MenuImprimirConObservaciones.Tag = "IMPRIMIR_CON_OBSERVACIONES";
            menu.Items.Add(MenuImprimirConObservaciones);


            this.DropDownButtonDocumento.DropDownControl = menu;
            this.DropDownButtonDocumento.ShowDropDown();
        }

        private void ItemMenuClick(object sender, EventArgs e)
        {
            // The menu item's Tag string is passed on as TipoImpresion.
            DXMenuItem item = sender as DXMenuItem;
            this.ImprimirDocumento(Convert.ToString(item.Tag));
        }



        private void Frm_Asistente_Shown(object sender, EventArgs e)
        {
            // Show() does not raise TabControl_Click, so the alarms are loaded explicitly before
            // the requested alarm is focused and opened. In every other case the information tab
            // is brought to the front, replacing the designer's initial tab, tabIncidencias.
            if (this._sEstado == "UPDATE" && alarma == true)
            {
                TabAlarmas.Show();
                CargarAlarmas();
                PosicionarAlarma(id_alarma);
                AbrirAlarma();
            }
            else
                this.TabInfo.Show();
        }

        private void BtFoto_Click(object sender, EventArgs e)
        {
            Foto_Nueva();
        }

        private void BtEliminarImagen_Click(object sender, EventArgs e)
        {

            // With no image shown, there is nothing to delete. After confirmation, the stored
            // photo record for cod_asistente is deleted and the label is cleared.
            if (FotoAsistente.ImageOptions.Image == null)
                return;

            if (UserControls.Uc_MessageBox.Confirm("MAtencion", "MDeseaBorrarImagen"))
            {
                Utilidades.MostrarWaitingForm();

                Capa_Negocio.AsistenteFoto Foto = new Capa_Negocio.AsistenteFoto.ConsultaAsistenteFoto().CargarFicha(this.cod_asistente);
                Foto.Delete();

                FotoAsistente.ImageOptions.Image = null;

                Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
            }

        }


        #region Metodos para gestionar documentos

        private void Foto_Nueva()
        {
            Capa_Negocio.AsistenteFoto Foto = new Capa_Negocio.AsistenteFoto.ConsultaAsistenteFoto().CargarFicha(this.cod_asistente);

            // Each assistant's photo always uses document code 1. When a record with COD_FOTO 1
            // exists, the editor opens in edit mode; otherwise it opens in new mode with code 1.
            // Both use the entity ASISTENTE_FOTO and the prefix ASF_.
            if (Foto.COD_FOTO == 1)
            {
                Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("ASISTENTE_FOTO", Foto.COD_FOTO, "ASF_");
                Documento.iCod1 = this.cod_asistente;
                Documento.CodDocumento = Foto.COD_FOTO;
                Documento.ShowDialog();
            }
            else
            {
                Comunes.Frm_Documento Documento = new Comunes.Frm_Documento("ASISTENTE_FOTO", "ASF_");
                Documento.iCod1 = this.cod_asistente;
                Documento.CodDocumento = 1;
                Documento.ShowDialog();
            }


            // The photo is reloaded whether or not the dialog saved anything.
            this.CargarFoto();
        }

        /// <summary>
        /// An empty NOMBRE means no photo, and the empty path makes CargarFoto stop. Otherwise the
        /// file is downloaded by ID_GUID under the ASF_ prefix, and the path is built by plain
        /// concatenation, so TEMP_PATH_IMPRESIONES must end with a separator.
        /// </summary>
        private string ObtenerPathFoto()
        {
            Capa_Negocio.AsistenteFoto Foto = new Capa_Negocio.AsistenteFoto.ConsultaAsistenteFoto().CargarFicha(this.cod_asistente);
            if (Foto.NOMBRE == string.Empty)
                return string.Empty;

            Capa_Negocio.Documentos.GestionArchivos.Download("ASF_", Foto.ID_GUID, Foto.NOMBRE);
            return Capa_Negocio.Globals.TEMP_PATH_IMPRESIONES + Foto.NOMBRE;
        }

        private void CargarFoto()
        {
            // Reads the downloaded file, decodes it and resizes it to the label's size (159 by 132
            // in the designer) before showing it.
            string Path = this.ObtenerPathFoto();
            if (Path == string.Empty)
                return;

            byte[] byterray = File.ReadAllBytes(Path);

            if (byterray == null && FotoAsistente.Appearance.Image != null)
            {
                MemoryStream streamer = new MemoryStream();
                FotoAsistente.Appearance.Image.Save(streamer, System.Drawing.Imaging.ImageFormat.Jpeg);
                byterray = streamer.GetBuffer();
            }


            if (byterray != null)
            {
                MemoryStream ms = new MemoryStream(byterray);
                FotoAsistente.ImageOptions.Image = Utilidades.ResizeImage(Image.FromStream(ms), this.FotoAsistente.Size.Width, this.FotoAsistente.Size.Height);
            }

        }

        #endregion


        private void ImprimirDocumento(string TipoImpresion)
        {

            // Same flow as BtDocumento_Click, but the document's company is the one stored on the
            // assistant record, falling back to the active company when it is 0.
            // ElegirAdministradorEmpresa still lists the administrators of the active company.
            int[] selectedRows = gvMaterialEntregado.GetSelectedRows();

            if (selectedRows.Length != 0)
            {
                if (selectedRows[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                {
                    int Id_Material = ((int)gvMaterialEntregado.GetRowCellValue(selectedRows[0], "ID_MATERIAL"));

                    int personaQueRecogeMaterial = ElegirAdministradorEmpresa();

                    if (personaQueRecogeMaterial > 0)
                    {
                        Utilidades.MostrarWaitingForm();

                        Impresion Imprimir = new Impresion();
                        string Documento = string.Empty;


                        int CodEmpresaADM = new ConsultaAsistente().CargarFicha(this.cod_asistente).COD_EMPRESA;
                        if (CodEmpresaADM == 0)
                            CodEmpresaADM = Globals.Empresa_Activa;

                        // The printed assistant is cod_asistente, where BtDocumento_Click passes
                        // iAsistente; in UPDATE mode both hold the same code.
                        Documento = Imprimir.DocumentoEntregaMaterialAsistente(CodEmpresaADM, personaQueRecogeMaterial, cod_asistente, Id_Material);

                        Utilidades.CerrarWaitingForm();

                        if (Documento != string.Empty)
                        {

                            //Abrimos el Report con la ruta de salida del pdf y le decimos que queremos mostrar la pantalla al cargar.
                            Frm_Report Report = new Frm_Report(Documento);
                            Report.ShowDialog();
                        }
                        else
                        {
                            UserControls.Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", UserControls.Uc_MessageBox.Tipo.Error);
                        }
                    }
                    else
                    {
                        //no hay administradores en esta empresa, cancelamos la impresion
                    }

                }
            }
        }
    }
}
