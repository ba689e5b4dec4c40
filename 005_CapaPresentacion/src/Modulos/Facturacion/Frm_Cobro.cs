/*
 * Records a new payment against one invoice, identified by company, series and invoice code, or
 * edits an existing one. The constructor used fixes the mode, and Frm_Cobro_Load then shows the
 * invoice total, the amount already collected and what is still pending. In update mode it also
 * loads the stored payment, locks its key fields and shows transfer and creation details.
 * BtAceptar_Click validates the form, inserts or updates the record, then calls SubirDocumento,
 * which reloads the saved record through iUltimoIdInsertado to attach the chosen file. ID_GUID and
 * NombreOriginal carry the attachment state between loading, file selection, upload and display.
 */
using Capa_Negocio;
using Capa_Negocio.Documentos;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.Comunes;

namespace Capa_Presentacion.Modulos.Facturacion
{
    public partial class Frm_Cobro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Invoice key fields; both constructors set them, and every load and save uses them.
        /// </summary>
        public string COD_FACTURA;
        public int COD_EMPRESA;
        public string SERIE;
        /// <summary>
        /// Only the update constructor sets this, so it stays 0 in insert mode.
        /// </summary>
        public int ID_COBRO;

        /// <summary>
        /// After a successful save this holds the id of the saved payment: the new id read from
        /// f.ID_COBRO after Insert, or ID_COBRO on update. SubirDocumento reloads the record by
        /// this id, so it must be set before that call.
        /// </summary>
        public int iUltimoIdInsertado;

        /// <summary>
        /// Only the exact literals "INSERT" and "UPDATE" are compared. With any other value, Load,
        /// the lookup button, the amount check and the save all do nothing.
        /// </summary>
        private string _sEstado; // Se utiliza para evaluar si el form se está cargando por actualización o inserción en la BBDD.

        /// <summary>
        /// Frm_Cobro_Load sets these. importePendiente is the default amount for a new payment and
        /// the upper limit enforced in TxtImporte_Leave.
        /// </summary>
        decimal importePendiente = 0;
        decimal importeCobrado = 0;
        decimal importeTotal = 0;

        #region Form principal
        /// <summary>
        /// Both constructors share this. InitializeComponent must run first, because every helper
        /// call below works on the designer's controls. The three invoice amount boxes are locked
        /// for display and given the amount mask.
        /// </summary>
        private void Frm_Inicializar_Form()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraEntero(TxtCodFormaCobro);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraImporte(TxtImporte);

            Utilidades.BloquearTxt(TxtDescFormaCobro);
            Utilidades.BloquearTxt(TxtImporteCobrado);
            Utilidades.BloquearTxt(TxtImporteFactura);
            Utilidades.BloquearTxt(TxtImportePendiente);

            Utilidades.AplicarMascaraImporte(TxtImporteCobrado);
            Utilidades.AplicarMascaraImporte(TxtImporteFactura);
            Utilidades.AplicarMascaraImporte(TxtImportePendiente);

            Utilidades.BloquearTxt(TxtRutaDocumento);
            Utilidades.BloquearTxt(TxtUsuarioTraspaso);
            Utilidades.BloquearTxt(TxtFechaHoraTraspaso);
            Utilidades.AplicarMascaraFechaYHora(TxtFechaHoraTraspaso);
        }

        /// <summary>
        /// Insert mode: ID_COBRO stays 0.
        /// </summary>
        public Frm_Cobro(string COD_FACTURA, int COD_EMPRESA, string SERIE)
        {
            Frm_Inicializar_Form();

            this.COD_FACTURA = COD_FACTURA;
            this.COD_EMPRESA = COD_EMPRESA;
            this.SERIE = SERIE;

            _sEstado = "INSERT"; // Estamos insertando nuevo registros
        }

        /// <summary>
        /// Update mode for the payment ID_COBRO of the given invoice.
        /// </summary>
        public Frm_Cobro(string COD_FACTURA, int COD_EMPRESA, string SERIE, int ID_COBRO)
        {
            Frm_Inicializar_Form();

            this.COD_FACTURA = COD_FACTURA;
            this.COD_EMPRESA = COD_EMPRESA;
            this.SERIE = SERIE;
            this.ID_COBRO = ID_COBRO;

            _sEstado = "UPDATE"; // Estamos actualizando
        }

        /// <summary>
        /// Pending is the invoice TOTAL minus the amount returned by ImporteCobrado. For example,
        /// TOTAL 1000 and 400 collected show 600 pending, and in insert mode 600 is prefilled as
        /// the amount.
        /// </summary>
        private void Frm_Cobro_Load(object sender, EventArgs e)
        {
            #region Inicializar controles
            // Cargar importes
            ConsultaFacturaCabeceraTotales cBperiodo = new ConsultaFacturaCabeceraTotales();
            FacturaCabeceraTotales fperiodo = cBperiodo.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE);
            TxtImporteFactura.Text = Convert.ToString(fperiodo.TOTAL);

            ConsultaFacturaCabeceraCobro cfc = new ConsultaFacturaCabeceraCobro();
            importeCobrado = cfc.ImporteCobrado(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE);
            importePendiente = fperiodo.TOTAL - importeCobrado;
            TxtImporteCobrado.Text = Convert.ToString(importeCobrado);
            TxtImportePendiente.Text = Convert.ToString(importePendiente);

            if (_sEstado == "INSERT")
            {
                TxtImporte.Text = Convert.ToString(importePendiente);
                TxtFecha.DateTime = DateTime.Today;

                // There is no creation log for a new record, so the panel is hidden and the form
                // shrinks by the panel's height.
                PnlLogCreacion.Visible = false;
                this.Size = new Size(this.Size.Width, this.Size.Height - PnlLogCreacion.Height);
            }
            if (_sEstado == "UPDATE") // Estamos actualizando el registro
            {
                // This guard keeps the form from growing twice when the panel is already visible,
                // which is how the designer leaves it.
                if(!PnlLogCreacion.Visible)
                {
                    PnlLogCreacion.Visible = true;
                    this.Size = new Size(this.Size.Width, this.Size.Height + PnlLogCreacion.Height);
                }

                // Once a payment exists, its payment method, date and amount cannot be edited.
                // Notes, the attachment and the transfer flag stay editable.
                Utilidades.BloquearTxt(TxtCodFormaCobro);
                Utilidades.BloquearTxt(TxtFecha);
                Utilidades.BloquearTxt(TxtImporte);

                ConsultaFacturaCabeceraCobro c = new ConsultaFacturaCabeceraCobro();
                FacturaCabeceraCobro f = c.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE, this.ID_COBRO);

                ConsultaFacturaCabeceraCobroLog cLog = new ConsultaFacturaCabeceraCobroLog();
                FacturaCabeceraCobroLog fLog = cLog.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE, this.ID_COBRO);
                                
                TxtCodFormaCobro.Text = Convert.ToString(f.COD_FORMA_COBRO);
                ConsultaFormaCobro cfcN = new ConsultaFormaCobro();   
                TxtDescFormaCobro.Text = cfcN.CargarFicha(f.COD_FORMA_COBRO).DESCRIPCION;
                TxtFecha.DateTime = f.FECHA;
                TxtNotas.Text = f.NOTAS;
                TxtImporte.Text = Convert.ToString(f.IMPORTE);

                // These are kept so that showing or replacing the attachment uses the stored key.
                // Choosing a new file overwrites both values.
                ID_GUID = f.ID_GUID;
                NombreOriginal = f.NOMBRE_ORIGINAL;

                // Aplicar traspaso
                ChkContabilizado.Checked = f.TRASPASADO;
                // A transferred payment locks the checkbox. Only BtDescontabilizar can unlock it
                // again.
                if (ChkContabilizado.Checked)
                {
                    ChkContabilizado.Enabled = false;
                    BtDescontabilizar.Visible = true;
                }

                if(ID_GUID.Length > 0)
                    BtMostrarFichero.Visible = true;

                BtImprimir.Visible = true;
                
                // The transfer user and time appear only when a positive user code is stored. A
                // code of -1, which the save writes on a development machine, stays hidden.
                if (f.COD_USUARIO_TRASPASO > 0)
                {
                    TxtUsuarioTraspaso.Text = new ConsultaUsuario().CargarFicha(f.COD_USUARIO_TRASPASO).NOMBRE;
                    TxtFechaHoraTraspaso.DateTime = f.FECHA_HORA_TRASPASO;

                    TxtUsuarioTraspaso.Visible = true;
                    TxtFechaHoraTraspaso.Visible = true;
                }                
                LblUsuarioFechaHora.Text = fLog.DESCRIPCION_USUARIO_FECHA_HORA_CREACION_CLIENTE;
                LblEquipo.Text = fLog.DESCRIPCION_EQUIPO_CREACION;
            }
            #endregion
        }
        #endregion

        #region Elementos visuales
        /// <summary>
        /// F3 opens the FORMA_COBRO lookup, which fills both the code and the description boxes.
        /// </summary>
        private void TxtCodFormaCobro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
            }
        }
        /// <summary>
        /// Only in insert mode, because update mode locks the code.
        /// </summary>
        private void BtBuscarCuenta_Click(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT")
                Utilidades.FormBuscar(TxtCodFormaCobro, TxtDescFormaCobro, "FORMA_COBRO");
        }

        /// <summary>
        /// This caps the amount at what is pending. With 600 pending, typing 750 shows an alert and
        /// resets the amount to 600. Any lower value, including 0, is kept unchanged.
        /// </summary>
        private void TxtImporte_Leave(object sender, EventArgs e)
        {
            if (_sEstado == "INSERT") // En modo actualizar no se puede modificar el importe
            {
                decimal importeIntroducido = Convert.ToDecimal(TxtImporte.Text);

                if (importeIntroducido > importePendiente)
                {
                    Uc_MessageBox.Alert("tAlerta", "MImporteIntroducidoMayorImportePendiente", Uc_MessageBox.Tipo.Info);
                    TxtImporte.Text = Convert.ToString(importePendiente);
                }
            }
        }
        #endregion

        #region Validaciones
        /// <summary>
        /// A non-empty code is parsed as an integer and looked up. An unknown code clears both
        /// boxes and sends focus back. An empty code only clears the description.
        /// </summary>
        private void TxtCodFormaCobro_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit Txt = TxtCodFormaCobro;

            if (Txt.Text != "")
            {
                int idNumerico = Convert.ToInt32(Txt.Text);

                ConsultaFormaCobro c = new ConsultaFormaCobro();

                if (c.Existe(idNumerico))
                {
                    FormaCobro f = c.CargarFicha(idNumerico);
                    TxtDescFormaCobro.Text = f.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    Txt.Text = "";
                    TxtDescFormaCobro.Text = "";
                    Txt.Focus();
                }
            }
            else
                TxtDescFormaCobro.Text = "";
        }
        #endregion
        #region Accesorios controles
        /// <summary>
        /// Saves the payment and then uploads any selected document. The form stays open when
        /// validation or the save fails.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validamos formulario
            List<string> List_TxtVacios = new List<string>();
            // Control names that ValidarForm must find non-empty. If it returns false, nothing is
            // saved.
            List_TxtVacios.Add(TxtCodFormaCobro.Name.ToString());
            List_TxtVacios.Add(TxtFecha.Name.ToString());
            List_TxtVacios.Add(TxtImporte.Name.ToString());            

            // Validar los componentes del formulario que no estén vacios
            bool bValidar = ValidarFormularios.ValidarForm(this, List_TxtVacios.ToArray());

            if (!bValidar)
                return;
            
            FacturaCabeceraCobro f = new FacturaCabeceraCobro();
            ConsultaFacturaCabeceraCobro c = new ConsultaFacturaCabeceraCobro();
            // Update starts from the stored record, so values the form does not edit, such as
            // TRASPASADO, ID_GUID and the transfer stamp, keep their stored state. Insert starts
            // from an empty object.
            if (_sEstado == "UPDATE")
                f = c.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE, this.ID_COBRO);

            f.COD_EMPRESA = this.COD_EMPRESA;
            f.SERIE = this.SERIE;
            f.COD_FACTURA = this.COD_FACTURA;
            f.COD_FORMA_COBRO = Convert.ToInt32(TxtCodFormaCobro.Text);
            f.IMPORTE = Convert.ToDecimal(TxtImporte.Text);
            f.NOTAS = TxtNotas.Text;
            f.FECHA = TxtFecha.DateTime;
            // Usuario y fecha de traspaso
            if (!f.TRASPASADO && ChkContabilizado.Checked)
            {
                int iCodUsuarioTraspaso = Globals.LoggedUserID;

                if (Utilidades.SoyMaquinaDesarrollo())
                    iCodUsuarioTraspaso = -1;

                f.COD_USUARIO_TRASPASO = iCodUsuarioTraspaso;
                f.FECHA_HORA_TRASPASO = DateTime.Now;
            }
            // This must come after the stamp check, which reads the previous TRASPASADO value.
            f.TRASPASADO = ChkContabilizado.Checked;

            if (_sEstado == "INSERT")
            {
                // A result of -1 means the insert failed. On success, f.ID_COBRO is read as the id
                // of the new row.
                int resultado = f.Insert();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = f.ID_COBRO;
                    SubirDocumento();
                    this.Close();
                }
            }
            else if (_sEstado == "UPDATE")
            {
                // ID_COBRO is reapplied after the fields are copied, so the record is updated
                // under the key it was loaded with.
                f.ID_COBRO = this.ID_COBRO;

                int resultado = f.Update();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    iUltimoIdInsertado = this.ID_COBRO;
                    SubirDocumento();
                    this.Close();
                }
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ID_GUID Fichero

        /// <summary>
        /// An empty ID_GUID means no attachment. Prefijo and ID_GUID together form the storage key
        /// passed to GestionArchivos.
        /// </summary>
        private string ID_GUID = String.Empty;
        private string NombreOriginal = String.Empty;
        private string Prefijo = "COB_";
        /// <summary>
        /// This only remembers the path, the file name and a new GUID. The upload waits until the
        /// save, so cancelling the form leaves the stored attachment untouched.
        /// </summary>
        private void BtSeleccionarDocumento_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                TxtRutaDocumento.Text = openFileDialog1.FileName;
                NombreOriginal = openFileDialog1.SafeFileName;
                ID_GUID = GestionArchivos.CrearGUID();
            }
        }

        private void SubirDocumento()
        {
            // Both a GUID and a path are required. The path is set only by choosing a file, so
            // saving an edited payment without choosing one uploads nothing. Any file under the
            // same key is deleted before the upload. The record is then reloaded and updated a
            // second time to store the file name and GUID.
            if (ID_GUID.Length > 0 && TxtRutaDocumento.Text.Length > 0)
            {
                GestionArchivos.Eliminar(this.Prefijo, this.ID_GUID);
                GestionArchivos.Upload(TxtRutaDocumento.Text, this.Prefijo, this.ID_GUID);

                ConsultaFacturaCabeceraCobro c = new ConsultaFacturaCabeceraCobro();
                FacturaCabeceraCobro f = c.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE, this.iUltimoIdInsertado);

                f.NOMBRE_ORIGINAL = NombreOriginal;
                f.ID_GUID = this.ID_GUID;
                f.Update();
            }
        }

        /// <summary>
        /// Downloads the stored file into the temporary folder and opens it with its default
        /// application. The waiting form is closed on every path.
        /// </summary>
        private void BtMostrarFichero_Click(object sender, EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            string carpetaTemporal = Globals.TEMP_PATH_IMPRESIONES;
            // If the folder is missing, the alert shows its path appended to the message key.
            if (System.IO.Directory.Exists(carpetaTemporal))
            {
                try
                {
                    // The file is only opened when the download succeeds.
                    GestionArchivos.Download(Prefijo, ID_GUID, NombreOriginal);

                    // Abrimos el fichero
                    System.Diagnostics.Process.Start(carpetaTemporal + NombreOriginal);
                }
                catch (Exception) 
                { 
                    Uc_MessageBox.Alert("tError", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
                }
            }
            else
            {
                Uc_MessageBox.Alert("tError", "MNoExisteDirectorioTemporal " + carpetaTemporal, Uc_MessageBox.Tipo.Error);
            }
            Utilidades.CerrarWaitingForm();
        }

        #endregion

        #region Descontabilizado

        /// <summary>
        /// This acts only while the checkbox is locked. The master password dialog must report
        /// Correcto, and then the payment is unchecked. The change is stored only when Aceptar
        /// saves the payment.
        /// </summary>
        private void BtDescontabilizar_Click(object sender, EventArgs e)
        {
            if(ChkContabilizado.Enabled == false)
            {
                Frm_MasterPassword fMaster = new Frm_MasterPassword();
                fMaster.ShowDialog();

                if (fMaster.Correcto)
                {                    
                    ChkContabilizado.Enabled = true;
                    ChkContabilizado.Checked = false;
                }
            }            
        }

        #endregion

        #region Impresión de recibos

        /// <summary>
        /// Prints the receipt for ID_COBRO. The button appears only in update mode, so this id is
        /// set. An empty result means generation failed. On success, the invoice's client supplies
        /// the email and client code for the report form, and this form closes once the report
        /// dialog is closed.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Reports.Impresion imp = new Reports.Impresion();
            Utilidades.MostrarWaitingForm();
            string impresion = imp.Recibo(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE, this.ID_COBRO);
            Utilidades.CerrarWaitingForm();
            if (!impresion.Equals(String.Empty))
            {
                ConsultaFacturaCabecera cfc = new ConsultaFacturaCabecera();
                FacturaCabecera fc = cfc.CargarFicha(this.COD_FACTURA, this.COD_EMPRESA, this.SERIE);

                ConsultaCliente c = new ConsultaCliente();
                Cliente f = c.CargarFicha(fc.COD_CLIENTE);

                Reports.Frm_Report fReport = new Reports.Frm_Report(impresion);
                fReport.EmailDestino = f.E_MAIL;
                fReport.CodCliente = fc.COD_CLIENTE;
                fReport.ShowDialog();

                this.Close();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion
    }
}
