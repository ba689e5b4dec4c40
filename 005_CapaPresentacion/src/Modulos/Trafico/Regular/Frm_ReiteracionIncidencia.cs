/*
 * Edits one incidence record attached to a reiteration service, either creating it or changing an
 * existing one. The chosen constructor fixes the mode in Estado. The Load event then fills the
 * fields for that mode through LoadDatos. BtAceptar_Click validates the required fields, builds
 * the record, calls Insert or Update, stores the resulting id in UltimoId and closes the form. The
 * type code field is resolved to its description when focus leaves it, or picked through the
 * search form opened by the button or F3.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_ReiteracionIncidencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Mode flag, either "INSERT" or "UPDATE", set only by the constructors and read by
        /// LoadDatos and BtAceptar_Click; with any other value both methods skip their data work.
        /// </summary>
        private string Estado;
        /// <summary>
        /// Key of the parent reiteration service; every load, save, print and view action uses it.
        /// </summary>
        private int CodServReiteracion;
        /// <summary>
        /// Set only by the two-argument constructor, so it stays 0 in INSERT mode.
        /// </summary>
        private int IdIncidencia;
        /// <summary>
        /// Stays 0 unless a save succeeds, so a caller reading it after the dialog closes can tell
        /// a saved record from a cancel.
        /// </summary>
        public int UltimoId;

        /// <summary>
        /// Shared setup for both constructors; InitializeComponent has to run before the helper
        /// calls because those act on the controls it creates.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            Utiles.Utilidades.EstiloFocus(this);

            Utiles.Utilidades.BloquearTxt(this.TxtDesTipo);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtFecha);
            Utiles.Utilidades.AplicarMascaraFecha(this.TxtFechaSolucion);
            Utiles.Utilidades.BloquearTxt(this.TxtDesCliente);
            Utiles.Utilidades.BloquearTxt(this.TxtDesConductor);
            Utiles.Utilidades.BloquearTxt(this.TxtCodigoDisplay);

        }

        public Frm_ReiteracionIncidencia(int CodServReiteracion)
        {
            this.InitForm();
            this.Estado = "INSERT";
            this.CodServReiteracion = CodServReiteracion;
        }

        public Frm_ReiteracionIncidencia(int CodServReiteracion, int IdIncidencia)
        {
            this.InitForm();
            this.Estado = "UPDATE";
            this.CodServReiteracion = CodServReiteracion;
            this.IdIncidencia = IdIncidencia;
        }

        private void Frm_ReiteracionIncidencia_Load(object sender, EventArgs e)
        {
            LoadDatos();
        }

        /// <summary>
        /// In INSERT mode it only preselects state "P" and defaults the date to the parent
        /// service's departure date. In UPDATE mode it loads the incidence and its type, then the
        /// client, driver and vehicle through the parent service.
        /// </summary>
        private void LoadDatos()
        {
            if (this.Estado == "INSERT")
            {
                Utiles.Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, "P", "INCIDENCIA_ESTADO");

                ServReiteracion rServicioReiteracion = new ConsultaServReiteracion().CargarFicha(CodServReiteracion);
                TxtFecha.DateTime = rServicioReiteracion.FECHA_SALIDA;
            }
            else if (this.Estado == "UPDATE")
            {
                ServReiteracionIncidencia rServReiteracionIncidencia = new ConsultaServReiteracionIncidencia().CargarFicha(CodServReiteracion, IdIncidencia);
                IncidenciaTipo rIncidenciaTipo = new ConsultaIncidenciaTipo().CargarFicha(rServReiteracionIncidencia.COD_INCIDENCIA_TIPO);

                TxtCodigoDisplay.Text = rServReiteracionIncidencia.COD_INCIDENCIA_DISPLAY;
                TxtCodTipo.Text = rServReiteracionIncidencia.COD_INCIDENCIA_TIPO.ToString();
                TxtDesTipo.Text = rIncidenciaTipo.DESCRIPCION;
                TxtDescripcion.Text = rServReiteracionIncidencia.DESCRIPCION;
                TxtFecha.DateTime = rServReiteracionIncidencia.FECHA;
                TxtNotas.Text = rServReiteracionIncidencia.NOTAS;
                Utiles.Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, rServReiteracionIncidencia.ESTADO, "INCIDENCIA_ESTADO");
                // DateTime.MinValue is read as "no solution date yet", so the editor keeps the
                // null value the designer gave it.
                if (rServReiteracionIncidencia.FECHA_SOLUCION != DateTime.MinValue) TxtFechaSolucion.DateTime = rServReiteracionIncidencia.FECHA_SOLUCION;
                TxtAcciones.Text = rServReiteracionIncidencia.ACCIONES;
                // Printing needs an existing IdIncidencia, so the button is revealed only in this
                // branch.
                BtImprimir.Visible = true;

                ServReiteracion rServicioReiteracion = new ConsultaServReiteracion().CargarFicha(CodServReiteracion);
                ServicioRuta rServicio = new ConsultaServicioRuta().CargarFicha(rServicioReiteracion.COD_SERV_RUTA);
                Cliente rCliente = new ConsultaCliente().CargarFicha(rServicio.COD_CLIENTE);

                TxtDesCliente.Text = rCliente.NOMBRE;

                // A code of 0 or less means nothing is assigned, and the driver field is left
                // empty.
                if (rServicioReiteracion.COD_CONDUCTOR > 0)
                {
                    Conductor rConductor = new ConsultaConductor().CargarFicha(rServicioReiteracion.COD_CONDUCTOR);
                    TxtDesConductor.Text = rConductor.NOMBRE;
                }
                // Same rule for the vehicle; its plate is shown instead of a name.
                if (rServicioReiteracion.COD_VEHICULO > 0)
                {
                    Vehiculo rVehiculo = new ConsultaVehiculo().CargarFicha(rServicioReiteracion.COD_VEHICULO);
                    TxtDesVehiculo.Text = rVehiculo.MATRICULA;
                }
            }
            // Runs in both modes and also when Estado matches neither.
            Utiles.Utilidades.CerrarWaitingForm();
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // The validator receives control names rather than values, so renaming one of these
            // controls changes what gets checked.
            List<string> Ids = new List<string>();
            Ids.Add(TxtCodTipo.Name.ToString());
            Ids.Add(TxtFecha.Name.ToString());
            Ids.Add(TxtDescripcion.Name.ToString());

            // A failed validation returns here and leaves the form open with nothing saved.
            if (!Utiles.ValidarFormularios.ValidarForm(this, Ids.ToArray())) return;

            ServReiteracionIncidencia rServReiteracionIncidencia = new ServReiteracionIncidencia();

            rServReiteracionIncidencia.COD_SERV_REITERACION = CodServReiteracion;
            rServReiteracionIncidencia.COD_INCIDENCIA_TIPO = TxtCodTipo.Text;
            rServReiteracionIncidencia.FECHA = TxtFecha.DateTime;
            rServReiteracionIncidencia.DESCRIPCION = TxtDescripcion.Text;
            rServReiteracionIncidencia.NOTAS = TxtNotas.Text;
            rServReiteracionIncidencia.ESTADO = CmbEstado.EditValue.ToString();
            rServReiteracionIncidencia.ACCIONES = TxtAcciones.Text;
            // Stored as read from the editor; LoadDatos later treats DateTime.MinValue in this
            // field as an empty solution date.
            rServReiteracionIncidencia.FECHA_SOLUCION = TxtFechaSolucion.DateTime;

            if (Estado == "INSERT")
            {
                // A result of -1 means failure; the alert is shown and the form stays open so the
                // user can retry.
                int iResul = rServReiteracionIncidencia.Insert();

                if (iResul == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    // The new id is not taken from Insert's return value but looked up again by
                    // parent service code.
                    this.UltimoId = new ConsultaServReiteracionIncidencia().RecuperaId(CodServReiteracion);
                    this.Close();
                }
            }
            else if (Estado == "UPDATE")
            {
                // The id is set only here, so the record targets the incidence this form was
                // opened for.
                rServReiteracionIncidencia.ID_INCIDENCIA = IdIncidencia;
                int iResul = rServReiteracionIncidencia.Update();

                if (iResul == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                    return;
                }
                else
                {
                    this.UltimoId = rServReiteracionIncidencia.ID_INCIDENCIA;
                    this.Close();
                }
            }
        }

        private void Frm_ReiteracionIncidencia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void BtBuscarTipo_Click(object sender, EventArgs e)
        {
            Utiles.Utilidades.FormBuscar(TxtCodTipo, TxtDesTipo, "INCIDENCIA_TIPO");
        }

        /// <summary>
        /// An empty code clears the description. A known code fills the description. An unknown
        /// code raises an alert, clears both fields and puts focus back, so the user cannot leave
        /// it invalid.
        /// </summary>
        private void TxtCodTipo_Leave(object sender, EventArgs e)
        {
            TextEdit textEdit = (TextEdit)sender;
            if (textEdit.Text != "")
            {
                string sCodTipo = textEdit.Text;
                ConsultaIncidenciaTipo cConsultaIncidenciaTipo = new ConsultaIncidenciaTipo();
                if (cConsultaIncidenciaTipo.Existe(sCodTipo))
                {
                    IncidenciaTipo rIncidenciaTipo = cConsultaIncidenciaTipo.CargarFicha(sCodTipo);
                    TxtDesTipo.Text = rIncidenciaTipo.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    textEdit.Text = "";
                    TxtDesTipo.Text = "";
                    textEdit.Focus();
                }
            }
            else TxtDesTipo.Text = "";
        }

        private void TxtCodTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same search as BtBuscarTipo, filling both the code and the description.
            if (e.KeyCode == Keys.F3) Utiles.Utilidades.FormBuscar(TxtCodTipo, TxtDesTipo, "INCIDENCIA_TIPO");
        }

        /// <summary>
        /// Generates the report file between the wait form calls; an empty path means generation
        /// failed. The viewer then gets the e-mail and code of the client linked to the parent
        /// service's route.
        /// </summary>
        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Reports.Impresion cImpresion = new Reports.Impresion();
            string sFile = string.Empty;
            Utiles.Utilidades.MostrarWaitingForm();
            sFile = cImpresion.IncidenciaReiteracion(CodServReiteracion, IdIncidencia);
            Utiles.Utilidades.CerrarWaitingForm();

            if (sFile != string.Empty)
            {
                Reports.Frm_Report fReport = new Reports.Frm_Report(sFile);

                ServReiteracion rServicioReiteracion = new ConsultaServReiteracion().CargarFicha(CodServReiteracion);
                ServicioRuta rServicio = new ConsultaServicioRuta().CargarFicha(rServicioReiteracion.COD_SERV_RUTA);
                fReport.EmailDestino = new ConsultaCliente().CargarFicha(rServicio.COD_CLIENTE).E_MAIL;
                fReport.CodCliente = rServicio.COD_CLIENTE;

                fReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtVerServicio_Click(object sender, EventArgs e)
        {
            // Opens the parent reiteration service modally; this form stays open underneath.
            Frm_RutasServiciosReiteracion fRutasServiciosReiteracion = new Frm_RutasServiciosReiteracion(this.CodServReiteracion);
            fRutasServiciosReiteracion.ShowDialog();
        }
    }
}
