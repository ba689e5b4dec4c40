/*
 * Creates or edits one discretionary-service cobro identified by COD_SERV_DISCRE and SERIE_FACT.
 * The constructor used sets estado to "INSERT" or "UPDATE", and CargarDatos (run on Load),
 * BtBuscarCuenta_Click and BtAceptar_Click branch on that value. On accept, the required fields
 * are validated and the record is loaded through ConsultaServicioDiscrecionalCobro. The control
 * values are copied onto it before Insert or Update, and SubirDocumento then stores any newly
 * chosen file. ID_GUID and NOMBRE_ORIGINAL are shared by file selection, loading, viewing and
 * upload, and ID_COBRO must hold the saved row's id before SubirDocumento runs.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalCobro : XtraForm
    {
        #region ATRIBUTOS

        /// <summary>
        /// Holds "INSERT" or "UPDATE" and is set only by the constructors; any other value would
        /// make every mode-dependent method skip both of its branches.
        /// </summary>
        private string estado;

        public int COD_SERV_DISCRE;
        public string SERIE_FACT;
        /// <summary>
        /// Set by the edit constructor; in insert mode it stays 0 until BtAceptar_Click copies the
        /// id from the inserted record.
        /// </summary>
        public int ID_COBRO;

        /// <summary>
        /// An empty ID_GUID means no document: SubirDocumento skips the upload and BtMostrarFichero
        /// stays hidden.
        /// </summary>
        private string ID_GUID = string.Empty;
        private string NOMBRE_ORIGINAL = string.Empty;

        /// <summary>
        /// Passed with ID_GUID to every GestionArchivos call, so delete, upload and download all
        /// address the same stored file.
        /// </summary>
        private string prefijo = "COB_";

        #endregion

        #region CONSTRUCTORES

        /// <summary>
        /// Insert mode: ID_COBRO keeps its default of 0 here.
        /// </summary>
        public Frm_DiscrecionalCobro(int COD_SERV_DISCRE, string SERIE_FACT)
        {
            InitForm();
            estado = "INSERT";// Nuevo
            this.COD_SERV_DISCRE = COD_SERV_DISCRE;
            this.SERIE_FACT = SERIE_FACT;
        }

        /// <summary>
        /// Edit mode: ID_COBRO selects the existing record that CargarDatos will load.
        /// </summary>
        public Frm_DiscrecionalCobro(int COD_SERV_DISCRE, string SERIE_FACT, int ID_COBRO)
        {
            InitForm();
            estado = "UPDATE";// Actualizar
            this.COD_SERV_DISCRE = COD_SERV_DISCRE;
            this.SERIE_FACT = SERIE_FACT;
            this.ID_COBRO = ID_COBRO;
        }

        #endregion

        #region METODOS

        /// <summary>
        /// InitializeComponent must run first because every Utilidades call below works on the
        /// controls it creates; the locked fields are filled only by code.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();
            //Traducir controles del formulario
            Utilidades.AplicarIdiomaFormulario(this);
            //Gestión focus
            Utilidades.EstiloFocus(this);
            //Mascaras
            Utilidades.AplicarMascaraNumerico(TxtCodFormaCobro, 20);
            Utilidades.BloquearTxt(TxtDescFormaCobro);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraImporte(TxtImporte);
            Utilidades.BloquearTxt(TxtRutaDocumento);
            Utilidades.BloquearTxt(TxtUsuarioTraspaso);
            Utilidades.BloquearTxt(TxtFechaHoraTraspaso);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaHoraTraspaso);
        }

        private void Frm_DiscrecionalCobro_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Both modes start from the parent service's client, whose COD_EMPRESA_FACT is the default
        /// company; in edit mode it is replaced by the record's company when one is stored.
        /// </summary>
        private void CargarDatos()
        {
            // Servicio Discrecional
            ServicioDiscrecional Registro = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
            // Cliente
            int codEmpresaDefect = new ConsultaCliente().CargarFicha(Registro.COD_CLIENTE).COD_EMPRESA_FACT;
            // Insertar
            if (estado == "INSERT")
            {
                TxtFecha.DateTime = DateTime.Today;
                PnlLogCreacion.Visible = false;
                // Shrinks the form by the hidden panel's height, e.g. a 48-pixel panel takes 48
                // pixels off the height so no empty gap remains.
                Size = new System.Drawing.Size(Size.Width, Size.Height - PnlLogCreacion.Height);
            }
            // EDITAR
            else if (estado == "UPDATE")
            {
                // The Visible check stops the form from growing twice; the designer leaves the
                // panel visible, so this normally does nothing.
                if (!PnlLogCreacion.Visible)
                {
                    PnlLogCreacion.Visible = true;
                    Size = new System.Drawing.Size(Size.Width, Size.Height + PnlLogCreacion.Height);
                }

                // Key fields are locked in edit mode, but BtAceptar_Click still rewrites them from
                // these controls, unchanged.
                Utilidades.BloquearTxt(CmbEmpresa);
                Utilidades.BloquearTxt(TxtCodFormaCobro);
                Utilidades.BloquearTxt(TxtFecha);
                Utilidades.BloquearTxt(TxtImporte);

                ServicioDiscrecionalCobro Cobro = new ConsultaServicioDiscrecionalCobro().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO);
                ServicioDiscrecionalCobroLog lastLog = new ConsultaServicioDiscrecionalCobroLog().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO);

                // A value of 0 or less means no company stored, so the client default stays
                // selected.
                if (Cobro.COD_EMPRESA > 0) codEmpresaDefect = Cobro.COD_EMPRESA;
                TxtCodFormaCobro.EditValue = Convert.ToString(Cobro.COD_FORMA_COBRO);
                if (Cobro.COD_FORMA_COBRO > 0)
                    TxtDescFormaCobro.EditValue = new ConsultaFormaCobro().CargarFicha(Cobro.COD_FORMA_COBRO).DESCRIPCION;
                // DateTime.MinValue is treated as no date, leaving TxtFecha empty.
                if (Cobro.FECHA > DateTime.MinValue) TxtFecha.DateTime = Cobro.FECHA;
                TxtImporte.EditValue = Utilidades.ImporteToString(Cobro.IMPORTE);
                TxtNotas.EditValue = Cobro.NOTAS;

                ID_GUID = Cobro.ID_GUID;
                NOMBRE_ORIGINAL = Cobro.NOMBRE_ORIGINAL;
                ChkContabilizado.Checked = Cobro.TRASPASADO;
                // Once transferred, the checkbox is disabled; only BtDescontabilizar, after the
                // master password, can enable it again.
                if (ChkContabilizado.Checked)
                {
                    ChkContabilizado.Enabled = false;
                    BtDescontabilizar.Visible = true;
                }

                // Si tiene ID_GUID mostrar boton de mostrar fichero
                BtMostrarFichero.Visible = !string.IsNullOrEmpty(ID_GUID);

                // Mostrar boton de imprimir
                BtImprimir.Visible = true;

                // The transfer user and time are shown only when a transfer user code greater than
                // 0 is stored.
                if (Cobro.COD_USUARIO_TRASPASO > 0)
                {
                    TxtUsuarioTraspaso.EditValue = new ConsultaUsuario().CargarFicha(Cobro.COD_USUARIO_TRASPASO).NOMBRE;
                    TxtFechaHoraTraspaso.DateTime = Cobro.FECHA_HORA_TRASPASO;

                    TxtUsuarioTraspaso.Visible = true;
                    TxtFechaHoraTraspaso.Visible = true;
                }

                // Cargar datos log creación de registro
                LbUsuarioFechaHora.Text = string.Format("{0} - {1} {2}",
                    lastLog.LOG_COD_USUARIO,
                    lastLog.LOG_USUARIO,
                    Utilidades.FechaHoraToStringUI(lastLog.LOG_FECHA_HORA_UTC));
                LbEquipo.Text = lastLog.LOG_NOMBRE_EQUIPO;
            }

            // Runs in both modes, after codEmpresaDefect has been settled, so the combo opens on
            // that company.
            Utilidades.CargarComboEmpresas(CmbEmpresa, ImgComboEmpresa, 0, codEmpresaDefect, false);
        }

        /// <summary>
        /// An empty code clears the description; an unknown code shows an alert, clears both fields
        /// and puts focus back on the code.
        /// </summary>
        private void TxtCodFormaCobro_Leave(object sender, EventArgs e)
        {
            TextEdit control = TxtCodFormaCobro;

            if (control.Text != "")
            {
                // The numeric mask applied in InitForm is what keeps this text parseable as a
                // number.
                int idBuscado = Convert.ToInt32(control.Text);
                ConsultaFormaCobro consulta = new ConsultaFormaCobro();

                if (consulta.Existe(idBuscado))
                {
                    FormaCobro entity = consulta.CargarFicha(idBuscado);
                    TxtDescFormaCobro.Text = entity.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    control.Text = "";
                    TxtDescFormaCobro.Text = "";
                    control.Focus();
                }
            }
            else
                TxtDescFormaCobro.Text = "";
        }

        private void TxtCodFormaCobro_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the search form, which fills both the code and the description fields.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
        }

        private void BtBuscarCuenta_Click(object sender, EventArgs e)
        {
            // The button does nothing in edit mode, where the code field is locked.
            if (estado == "INSERT")
                Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
        }

        private void BtSeleccionarDocumento_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            // Cancelling the dialog keeps the previous path, name and GUID; a new selection gets a
            // fresh GUID but nothing is uploaded until accept.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                TxtRutaDocumento.Text = fd.FileName;
                NOMBRE_ORIGINAL = fd.SafeFileName;
                ID_GUID = GestionArchivos.CrearGUID();
            }
        }

        /// <summary>
        /// Runs only when both a GUID and a local path exist. In edit mode a loaded GUID has no
        /// path, so the upload happens only after a new selection in this session. Any file under
        /// the same prefix and GUID is deleted first, then the record is reloaded by ID_COBRO so
        /// the GUID and name can be written back.
        /// </summary>
        private void SubirDocumento()
        {
            if (ID_GUID.Length > 0 && TxtRutaDocumento.Text.Length > 0)
            {
                GestionArchivos.Eliminar(prefijo, ID_GUID);
                GestionArchivos.Upload(TxtRutaDocumento.Text, prefijo, ID_GUID);

                ServicioDiscrecionalCobro registro = new ConsultaServicioDiscrecionalCobro().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO);
                registro.NOMBRE_ORIGINAL = NOMBRE_ORIGINAL;
                registro.ID_GUID = ID_GUID;
                registro.Update();
            }
        }

        /// <summary>
        /// Acts only while the checkbox is locked; the unchecked state is saved only if BtAceptar
        /// is pressed afterwards.
        /// </summary>
        private void BtDescontabilizar_Click(object sender, EventArgs e)
        {
            // Si el check esta bloqueado
            if (!ChkContabilizado.Enabled)
            {
                // Password
                Comunes.Frm_MasterPassword frm = new Comunes.Frm_MasterPassword();
                frm.ShowDialog();

                // Si el password es correcto
                if (frm.Correcto)
                {
                    ChkContabilizado.Enabled = true;
                    ChkContabilizado.Checked = false;
                }
            }
        }

        /// <summary>
        /// Download errors are swallowed; whether the file now exists in the temporary folder
        /// decides between opening it and showing an alert.
        /// </summary>
        private void BtMostrarFichero_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            string tempPath = Globals.TEMP_PATH_IMPRESIONES;
            // Si existe el directorio temporal
            if (Directory.Exists(tempPath))
            {
                try
                {
                    // Comprobar si existe el fichero, sino, bajarlo
                    GestionArchivos.Download(prefijo, ID_GUID, NOMBRE_ORIGINAL);
                }
                catch (Exception) { }
                // Abrir el fichero
                if (File.Exists(tempPath + NOMBRE_ORIGINAL))
                    Process.Start(tempPath + NOMBRE_ORIGINAL);
                else
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + tempPath, Uc_MessageBox.Tipo.Error);
            }
            Utilidades.CerrarWaitingForm();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Impresion report = new Impresion();
            Utilidades.MostrarWaitingForm();
            // An empty path signals that the receipt could not be generated.
            string path = report.ReciboDiscreCobro(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO, Globals.Empresa_Activa);
            Utilidades.CerrarWaitingForm();
            if (path != string.Empty)
            {
                // Servicio Discrecional
                ServicioDiscrecional entitySD = new ConsultaServicioDiscrecional().CargarFicha(COD_SERV_DISCRE, SERIE_FACT);
                // Cliente
                Cliente entityCli = new ConsultaCliente().CargarFicha(entitySD.COD_CLIENTE);
                // Mostrar PDF
                Frm_Report frm = new Frm_Report(path);
                frm.EmailDestino = entityCli.E_MAIL;
                frm.CodCliente = entityCli.COD_CLIENTE;
                frm.ShowDialog();
                // The cobro form closes only after the report viewer has been dismissed.
                Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion

        #region BOTONES PIE

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region CAMPOS OBLIGATORIOS

                // Every field in this list must pass ValidarForm before anything is read or saved;
                // the conversions below rely on that.
                List<string> Campos = new List<string>();
                Campos.Add(CmbEmpresa.Name);
                Campos.Add(TxtCodFormaCobro.Name);
                Campos.Add(TxtFecha.Name);
                Campos.Add(TxtImporte.Name);

                if (!ValidarFormularios.ValidarForm(this, Campos.ToArray()))
                    return;

            #endregion

            ServicioDiscrecionalCobro Cobro;

            // Insertar
            if (estado == "INSERT")
            {
                // Both branches make the same call; in insert mode it is made with ID_COBRO still
                // 0.
                Cobro = new ConsultaServicioDiscrecionalCobro().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO);
            }
            // Editar
            else
            {
                Cobro = new ConsultaServicioDiscrecionalCobro().CargarFicha(COD_SERV_DISCRE, SERIE_FACT, ID_COBRO);
            }

            Cobro.COD_SERV_DISCRE = COD_SERV_DISCRE;
            Cobro.SERIE_FACT = SERIE_FACT;
            Cobro.COD_EMPRESA = Convert.ToInt32(CmbEmpresa.EditValue);
            Cobro.COD_FORMA_COBRO = Convert.ToInt32(TxtCodFormaCobro.Text);
            Cobro.FECHA = TxtFecha.DateTime;
            Cobro.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            Cobro.NOTAS = TxtNotas.Text;

            // Si se cambia de estado 'NO CONTABILIZADO' a 'CONTABILIZADO'
            if (!Cobro.TRASPASADO && ChkContabilizado.Checked)
            {
                int iCodUsuario = Globals.LoggedUserID;
                if (Utilidades.SoyMaquinaDesarrollo())
                    iCodUsuario = -1;
                Cobro.COD_USUARIO_TRASPASO = iCodUsuario;
                Cobro.FECHA_HORA_TRASPASO = DateTime.Now;
            }

            // Contabilizado
            Cobro.TRASPASADO = ChkContabilizado.Checked;

            // Insertar
            if (estado == "INSERT")
            {
                int iResultado = Cobro.Insert();
                // A -1 result keeps the form open; on success the id left on Cobro is copied so
                // SubirDocumento can reload the new row.
                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    ID_COBRO = Cobro.ID_COBRO;
                    SubirDocumento();
                    Close();
                }
            }
            else if (estado == "UPDATE")
            {
                // The GUID and name written here may come from a new selection; SubirDocumento
                // then uploads that file and writes the same values again.
                Cobro.ID_COBRO = ID_COBRO;
                Cobro.ID_GUID = ID_GUID;
                Cobro.NOMBRE_ORIGINAL = NOMBRE_ORIGINAL;

                int iResultado = Cobro.Update();
                if (iResultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    SubirDocumento();
                    Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving; a selected file is discarded, since only accept uploads.
            Close();
        }

        #endregion
    }
}
