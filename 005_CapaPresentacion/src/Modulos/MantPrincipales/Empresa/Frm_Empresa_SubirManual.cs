/*
 * Lets the user attach a manual file to a company, or edit one already stored, and mark which
 * conductor types it applies to. The constructor chosen sets _estado to INSERT or UPDATE, and that
 * value drives which controls show, what Load reads and which branch BtAceptar_Click takes. Load
 * fills the company data, the manual record in UPDATE, and the conductor type grid, whose
 * TIPO_CONDUCTOR flag (0 or 1) is toggled by double click. On accept, the manual row is written in
 * one transaction and, for a new manual, the file is uploaded under a fresh GUID before commit.
 * The conductor type links are then saved in a second transaction by AnadirQuitarConductorTipo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa_SubirManual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds either INSERT or UPDATE; every mode check in this form compares against these
        /// exact strings.
        /// </summary>
        private string _estado = "";
        /// <summary>
        /// Starts at zero for a new manual and is only set in BtAceptar_Click, after the manual
        /// row's id is computed.
        /// </summary>
        public int CodManual = 0;
        public int CodEmpresa = 0;
        /// <summary>
        /// Ruta is the full local path picked in BtFichero_Click and is used only for the upload;
        /// NombreOriginal is the bare file name, later rewritten in place when downloading.
        /// </summary>
        private string Ruta, NombreOriginal;
        /// <summary>
        /// Stays empty until the first download, so the timestamp is added to NombreOriginal only
        /// once per form instance.
        /// </summary>
        private string TimeStamp = string.Empty;
        /// <summary>
        /// Public so a caller can change the storage prefix used for upload and download.
        /// </summary>
        public string Prefijo = "MAN_";
        /// <summary>
        /// After CargaRoles, this refers to the same DataTable that is bound to the grid.
        /// </summary>
        public DataTable dtRol = new DataTable();
        public string Tabla;
        public string GUID, extension;

        /// <summary>
        /// New-manual mode: the file picker is shown, the show and save buttons are hidden, and the
        /// manual starts as published.
        /// </summary>
        public Frm_Empresa_SubirManual(int Cod_Empresa)
        {
            _estado = "INSERT";
            CodEmpresa = Cod_Empresa;
            Init();
            BtMostrarFichero.Visible = false;
            BtGuardar.Visible = false;
            LblFichero.Visible = true;
            TxtFichero.Visible = true;
            BtFichero.Visible = true;
            ChkEstado.Checked = true;
        }

        /// <summary>
        /// Edit mode: the stored file can only be opened or saved, not replaced, so the picker
        /// controls are hidden and the company, date and file fields are locked.
        /// </summary>
        public Frm_Empresa_SubirManual(int Cod_Empresa, int cod_manual)
        {
            _estado = "UPDATE";
            CodEmpresa = Cod_Empresa;
            CodManual = cod_manual;
            Init();
            BtMostrarFichero.Visible = true;
            BtGuardar.Visible = true;
            LblFichero.Visible = false;
            TxtFichero.Visible = false;
            BtFichero.Visible = false;
            Utiles.Utilidades.BloquearTxt(TxtCodEmpresa);
            Utiles.Utilidades.BloquearTxt(TxtDescEmpresa);
            Utiles.Utilidades.BloquearTxt(TxtFecha);
            Utiles.Utilidades.BloquearTxt(TxtFichero);
        }

        /// <summary>
        /// Both constructors call this first, because InitializeComponent must create the controls
        /// before the constructors change their visibility.
        /// </summary>
        private void Init()
        {
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);
            int i = 0;
            Utiles.Utilidades.AnadirColumnaEntero(gvTipoConductor, "COD_CONDUCTOR_TIPO", Utiles.Utilidades.Traducir("tCodigo"), i++, 60);
            Utiles.Utilidades.AnadirColumna(gvTipoConductor, "DESCRIPCION", Utiles.Utilidades.Traducir("tDescripcion"), i++, 60);

            // Holds the 0/1 selection flag that CargarDatosConductorTipo adds to each row and that
            // the image column next to it displays.
            Utiles.Utilidades.AnadirColumna(gvTipoConductor, "TIPO_CONDUCTOR", string.Empty, i++, 85, false);
            Utiles.Utilidades.AnadirColumnaImagen(gvTipoConductor, "ANADIR_TIPO_CONDUCTOR", Utiles.Utilidades.Traducir("tAnadir"), i++, 20);
            Utiles.Utilidades.BloquearTxt(TxtCodEmpresa);
            Utiles.Utilidades.BloquearTxt(TxtDescEmpresa);
            Utiles.Utilidades.AplicarMascaraFecha(TxtFecha);
            Utiles.Utilidades.BloquearTxt(TxtFichero);
            gvTipoConductor.CustomUnboundColumnData += gvTipoConductor_CustomUnboundColumnData;
            GridTipoConductor.DoubleClick += GridTipoConductor_DoubleClick;
        }
        /// <summary>
        /// Runs after the constructor, so _estado, CodEmpresa and CodManual are already set when
        /// the records are loaded here.
        /// </summary>
        private void Frm_Empresa_SubirManual_Load(object sender, EventArgs e)
        {
            TxtCodEmpresa.Text = Convert.ToString(CodEmpresa);
            TxtDescEmpresa.Text = Convert.ToString(new ConsultaEmpresa().CargarFicha(CodEmpresa).NOMBRE);
            if (_estado == "UPDATE")
            {
                EmpresaManual empresaManual = new ConsultaEmpresaManual().CargarFicha(CodEmpresa, CodManual);
                TxtFecha.DateTime = empresaManual.FECHA;
                TxtDescripcion.Text = empresaManual.DESCRIPCION;
                TxtNotas.Text = empresaManual.NOTAS;
                TxtFichero.Text = empresaManual.NOMBRE;
                GUID = empresaManual.ID_GUID;
                // ESTADO_MANUAL "A" means checked; BtAceptar_Click writes it back as "A" or "I".
                ChkEstado.Checked = empresaManual.ESTADO_MANUAL == "A" ? true : false;
                NombreOriginal = empresaManual.NOMBRE;
                // The extension is the text after the last dot: "Guia.v2.pdf" splits into three
                // parts and gives "pdf". A name without a dot returns the whole name.
                string[] valores = NombreOriginal.Split('.');
                extension = valores[valores.Length - 1];
                ImagenBotonMostrarFichero(extension);
            }
            CargarDatosConductorTipo();
        }

        /// <summary>
        /// Picks an icon from ImgExtensiones by case-insensitive extension, comparing against
        /// upper-case lists. For example "pdf" becomes "PDF" and gets index 6, the pdf icon.
        /// Anything not listed, including an empty string, gets index 3, the chm icon. The same
        /// image goes on both the show and save buttons.
        /// </summary>
        private void ImagenBotonMostrarFichero(string tipo)
        {
            ArrayList extensionImagen = new ArrayList() { "JPG", "PNG", "GIF", "JPEG", "BMP", "TIFF" };
            ArrayList extensionZip = new ArrayList() { "ZIP", "RAR", "7Z" };
            ArrayList extensionDocumento = new ArrayList() { "DOC", "DOCX", "ODT" };
            ArrayList extensionTxt = new ArrayList() { "TXT" };
            ArrayList extensionEXCEL = new ArrayList() { "XLS", "XLSX" };
            ArrayList extensionPDF = new ArrayList() { "PDF" };
            ArrayList extensionPPT = new ArrayList() { "PPT", "PPTX" };
            ArrayList extensionEml = new ArrayList() { "MSG" };
            Image imagen;
            if (extensionImagen.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[0];
            else if (extensionZip.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[1];
            else if (extensionDocumento.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[2];
            else if (extensionTxt.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[4];
            else if (extensionEXCEL.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[5];
            else if (extensionPDF.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[6];
            else if (extensionPPT.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[7];
            else if (extensionEml.Contains(tipo.ToUpper()))
                imagen = ImgExtensiones.Images[8];
            else
                imagen = ImgExtensiones.Images[3];
            BtMostrarFichero.Image = imagen;
            BtGuardar.Image = imagen;
        }

        /// <summary>
        /// Fills the unbound ANADIR_TIPO_CONDUCTOR cell from the row's TIPO_CONDUCTOR value. A
        /// value of 1 shows the ok icon (ImgEstados index 3); any other value shows the cancel icon
        /// (index 4).
        /// </summary>
        private void gvTipoConductor_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "ANADIR_TIPO_CONDUCTOR")
            {
                // Reads by list source index rather than by visible row, so the icon stays correct
                // while the auto filter row hides or reorders rows.
                int aniadir = Convert.ToInt32(gvTipoConductor.GetListSourceRowCellValue(e.ListSourceRowIndex, "TIPO_CONDUCTOR"));
                if (aniadir == 1)
                    e.Value = ImgEstados.Images[3];
                else
                    e.Value = ImgEstados.Images[4];
            }
        }

        #region Tipos de Conductor
        /// <summary>
        /// Loads every conductor type and adds the TIPO_CONDUCTOR column to it. Each row starts at
        /// 0 (not selected) before CargaRoles marks the ones already linked.
        /// </summary>
        private void CargarDatosConductorTipo()
        {
            DataTable dt = new DataTable();
            ConsultaConductorTipo cct = new ConsultaConductorTipo();
            dt = cct.ConsultaGrid();
            dt.Columns.Add("TIPO_CONDUCTOR", typeof(int));
            foreach (DataRow dr in dt.Rows)
            {
                dr["TIPO_CONDUCTOR"] = 0;
            }
            CargaRoles(dt);
        }

        /// <summary>
        /// In UPDATE, sets TIPO_CONDUCTOR to 1 for each type that appears in the manual's stored
        /// roles. It compares every stored row with every grid row by COD_CONDUCTOR_TIPO, so a
        /// duplicate stored row just sets the same flag again. In INSERT, every flag stays 0.
        /// </summary>
        private void CargaRoles(DataTable dt)
        {
            if (_estado == "UPDATE")
            {
                ConsultaEmpresaRolesManual cER = new ConsultaEmpresaRolesManual();
                DataTable dtR = cER.ConsultaRolesManual(CodManual, CodEmpresa);
                foreach (DataRow drE in dtR.Rows)
                {
                    int codTipo = Convert.ToInt32(drE["COD_CONDUCTOR_TIPO"]);
                    foreach (DataRow drD in dt.Rows)
                    {
                        int codDetalle = Convert.ToInt32(drD["COD_CONDUCTOR_TIPO"]);
                        if (codTipo == codDetalle)
                            drD["TIPO_CONDUCTOR"] = 1;
                    }
                }
            }
            GridTipoConductor.DataSource = dt;
            dtRol = dt;
        }

        /// <summary>
        /// Toggles the selection of the first selected row between 0 and 1. RefreshData makes the
        /// unbound icon column pick up the new value.
        /// </summary>
        private void GridTipoConductor_DoubleClick(object sender, EventArgs e)
        {
            int[] row = gvTipoConductor.GetSelectedRows();
            if (row.Length == 0)
                return;
            // A negative handle is a non-data row, such as the auto filter row, so it is ignored.
            if (row[0] < 0)
                return;
            int EsSelector = Convert.ToInt32(gvTipoConductor.GetRowCellValue(row[0], "TIPO_CONDUCTOR"));
            if (EsSelector == 0)
            {
                gvTipoConductor.SetRowCellValue(row[0], "TIPO_CONDUCTOR", 1);
            }
            else
            {
                gvTipoConductor.SetRowCellValue(row[0], "TIPO_CONDUCTOR", 0);
            }
            gvTipoConductor.RefreshData();
        }
        #endregion

        /// <summary>
        /// If the dialog is cancelled, Ruta and NombreOriginal keep their previous values and the
        /// text box shows the earlier name again.
        /// </summary>
        private void BtFichero_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.Ruta = dlg.FileName;
                this.NombreOriginal = dlg.SafeFileName;
            }
            TxtFichero.Text = NombreOriginal;
        }

        /// <summary>
        /// Downloads the stored file into the temporary print folder and opens it with the shell's
        /// default program. The file is checked at path plus NombreOriginal, so the path string is
        /// assumed to end with a separator.
        /// </summary>
        private void BtMostrarFichero_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();
            var path = Globals.TEMP_PATH_IMPRESIONES;
            if (System.IO.Directory.Exists(path))
            {
                // NombreOriginal is overwritten here, so a later click on BtGuardar downloads and
                // offers the cleaned, timestamped name.
                this.NombreOriginal = Utiles.Utilidades.QuitarCaracteresEspeciales(this.NombreOriginal);
                if (this.TimeStamp == string.Empty)
                {
                    this.TimeStamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                    this.NombreOriginal = Utiles.Utilidades.AnadirTimestamARutaDeArchivo(this.TimeStamp, this.NombreOriginal);
                }

                // The first try uses the public Prefijo; if it throws, the download is retried
                // with the "MAN_" prefix.
                try
                {
                    Capa_Negocio.Documentos.GestionArchivos.Download(Prefijo, this.GUID, this.NombreOriginal);
                }
                catch (Exception)
                {
                    Capa_Negocio.Documentos.GestionArchivos.Download("MAN_", this.GUID, this.NombreOriginal);
                }

                // When the local file is missing after the download, the error alert is shown
                // instead of opening it.
                if (System.IO.File.Exists(path + this.NombreOriginal))
                    System.Diagnostics.Process.Start(path + this.NombreOriginal);
                else
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + path, UserControls.Uc_MessageBox.Tipo.Error);
            }
            Utiles.Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Downloads the stored file into the temporary folder, then lets the user copy it to a
        /// chosen location, overwriting any file already there.
        /// </summary>
        private void BtGuardar_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.MostrarWaitingForm();
            if (this.NombreOriginal.Length > 0)
            {
                var path = Globals.TEMP_PATH_IMPRESIONES;
                if (System.IO.Directory.Exists(path))
                {
                    try
                    {
                        this.NombreOriginal = Utiles.Utilidades.QuitarCaracteresEspeciales(this.NombreOriginal);
                        Capa_Negocio.Documentos.GestionArchivos.Download(Prefijo, this.GUID, this.NombreOriginal);
                    }
                    catch (Exception)
                    {
                        if (Prefijo == "MAN_")
                        {
                            Capa_Negocio.Documentos.GestionArchivos.Download("MAN_", this.GUID, this.NombreOriginal);
                        }                        
                    }
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + path, UserControls.Uc_MessageBox.Tipo.Error);
                }
                Utiles.Utilidades.CerrarWaitingForm();

                // The save dialog suggests the cleaned name and copies from the temporary folder
                // using that same name.
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.CheckPathExists = true;
                dlg.RestoreDirectory = true;
                dlg.FileName = this.NombreOriginal;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    System.IO.File.Copy(path + this.NombreOriginal, dlg.FileName, true);
                }
            }
        }

        /// <summary>
        /// Validates the required fields, then writes the manual row inside a transaction. The file
        /// field is required only in INSERT, because in UPDATE the file cannot be changed.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            int resultado = 0;
            List<string> Validar = new List<string>();
            if(_estado == "INSERT")
                Validar.Add(TxtFichero.Name);
            Validar.Add(TxtFecha.Name.ToString());
            Validar.Add(TxtDescripcion.Name.ToString());
            if (!Utiles.ValidarFormularios.ValidarForm(this, Validar.ToArray()))
            {
                return;
            }
            EmpresaManual objEmpresaManual = new EmpresaManual();
            objEmpresaManual.DESCRIPCION = TxtDescripcion.Text;
            objEmpresaManual.NOTAS = TxtNotas.Text;
            objEmpresaManual.COD_EMPRESA = CodEmpresa;
            // Published when checked ("A"), otherwise "I", matching how Load reads the value.
            objEmpresaManual.ESTADO_MANUAL = ChkEstado.Checked ? "A" : "I";
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            objEmpresaManual.TRANS = trans;
            // The update only sets description, notes, company and state; date, file name and GUID
            // are not set here because they are locked in edit mode.
            if (_estado == "UPDATE")
            {
                objEmpresaManual.COD_MANUAL = CodManual;
                resultado = objEmpresaManual.Update();
                // A result of -1 is treated as failure, and the transaction is rolled back without
                // closing the form.
                if (resultado == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                }
                else
                {
                    this.Close();
                    InterfaceSQL.CommitTransaccion(trans);
                    AnadirQuitarConductorTipo();
                }
            }
            else if (_estado == "INSERT")
            {
                // The new id is the value returned for this company plus one, read inside the same
                // transaction. For example, a returned 4 gives manual 5.
                CodManual = new ConsultaEmpresaManual().RecuperaId(CodEmpresa, trans) + 1;
                objEmpresaManual.COD_MANUAL = CodManual;

                string idGUID = Capa_Negocio.Documentos.GestionArchivos.CrearGUID();
                objEmpresaManual.ID_GUID = idGUID;
                GUID = idGUID;
                objEmpresaManual.FECHA = TxtFecha.DateTime;
                objEmpresaManual.NOMBRE = TxtFichero.Text;


                // The row is inserted before the upload, but it is committed only if the upload
                // then succeeds, so a failed upload leaves no row behind.
                resultado = objEmpresaManual.Insert();
                if (resultado == -1)
                {
                    InterfaceSQL.RollbackTransaccion(trans);
                }
                else
                {
                    Utiles.Utilidades.MostrarWaitingForm();
                    // The file at Ruta is stored under the new GUID with the current Prefijo,
                    // which is the same pair BtMostrarFichero later uses to download it.
                    bool subida = Capa_Negocio.Documentos.GestionArchivos.Upload(Ruta, Prefijo, GUID);
                    Utiles.Utilidades.CerrarWaitingForm();
                    if (subida)
                    {
                        InterfaceSQL.CommitTransaccion(trans);
                        if (UserControls.Uc_MessageBox.Confirm("tAtencion", "MDeseasEliminarArchivoLocal"))
                        {
                            System.IO.File.Delete(Ruta);
                            if (System.IO.File.Exists(Ruta))
                                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlEliminarArchivo", UserControls.Uc_MessageBox.Tipo.Error);
                        }
                        // Role links are saved only after the manual row is committed, in their
                        // own transaction, using the CodManual just assigned.
                        AnadirQuitarConductorTipo();
                        _estado = "UPDATE";

                    }
                    else
                    {
                        InterfaceSQL.RollbackTransaccion(trans);
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlSubirArchivo", UserControls.Uc_MessageBox.Tipo.Error);
                    }
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Replaces the manual's conductor type links in one transaction. It first deletes the link
        /// for every grid row, then inserts one for each row whose TIPO_CONDUCTOR is 1. A single
        /// EmpresaRolesManual object is reused, changing only COD_CONDUCTOR_TIPO per row.
        /// </summary>
        private void AnadirQuitarConductorTipo()
        {
            EmpresaRolesManual cER = new EmpresaRolesManual();
            DataTable dtCR = (DataTable)GridTipoConductor.DataSource;
            SqlTransaction trans = InterfaceSQL.AbrirTransaccion();
            ConsultaEmpresaRolesManual sER = new ConsultaEmpresaRolesManual();
            cER.COD_MANUAL = CodManual;
            cER.COD_EMPRESA = CodEmpresa;
            cER.TRANS = trans;
            // Cleared before the loop so a failure from an earlier call cannot stop this run.
            _errorEliminar = false;

            foreach (DataRow dr in dtCR.Rows)
            {
                cER.COD_CONDUCTOR_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_TIPO"]);

                EliminarTipoConductor(cER, trans);
                // EliminarTipoConductor has already rolled back by this point, so only the alert
                // is shown before returning.
                if (_errorEliminar)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro",
                       UserControls.Uc_MessageBox.Tipo.Error);
                    return;
                }
            }
            // The insert pass starts only after every delete has succeeded, so the selected types
            // are written into a cleared set.
            foreach (DataRow dr in dtCR.Rows)
            {
                cER.COD_CONDUCTOR_TIPO = Convert.ToInt32(dr["COD_CONDUCTOR_TIPO"]);

                if (Convert.ToInt32(dr["TIPO_CONDUCTOR"]) == 1)
                {
                    int resultado = cER.Insert();
                    if (resultado == -1)
                    {
                        UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro",
                       UserControls.Uc_MessageBox.Tipo.Error);
                        // Undoes the deletes and any inserts made so far, leaving the links as
                        // they were before the call.
                        InterfaceSQL.RollbackTransaccion(trans);
                        return;
                    }
                }
            }

            InterfaceSQL.CommitTransaccion(trans);
            this.Close();
        }

        /// <summary>
        /// Set only by EliminarTipoConductor and read by AnadirQuitarConductorTipo after each
        /// delete call.
        /// </summary>
        private bool _errorEliminar = false;

        /// <summary>
        /// A Delete result of -1 rolls back the caller's transaction and sets _errorEliminar.
        /// </summary>
        private void EliminarTipoConductor(Capa_Negocio.EmpresaRolesManual conductorTipo, SqlTransaction trans)
        {
            int resultado = conductorTipo.Delete();
            if (resultado == -1)
            {
                _errorEliminar = true;
                InterfaceSQL.RollbackTransaccion(trans);
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
