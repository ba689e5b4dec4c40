/*
 * Lets the user create or edit one incident attached to a discretionary service, identified by its
 * service code and invoice series. The constructor used sets estado to "INSERT" or "UPDATE". On
 * load, an existing incident is read back into the editors, and then the service's client, first
 * driver and vehicle are shown in read-only boxes. Accept checks the required fields and that the
 * incident date falls within the service's departure–arrival range, then inserts or updates
 * according to estado and closes only on success. The incident type code can be chosen from a
 * search dialog, by pressing F3, or by typing it, in which case it is checked when the box loses
 * focus.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public partial class Frm_DiscrecionalIncidencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Together with SerieFact this is the key of the parent service, used by every lookup, by
        /// the save and by printing.
        /// </summary>
        public int CodServDiscre;
        public string SerieFact;
        /// <summary>
        /// Set only by the edit constructor and stays 0 when inserting; it is the incident key used
        /// for loading, as ID_INCIDENCIA on update, and for printing.
        /// </summary>
        public int CodIncidencia;

        /// <summary>
        /// Either "INSERT" or "UPDATE"; it picks both the load branch and the save branch, and any
        /// other value would skip both.
        /// </summary>
        public string estado;
        /// <summary>
        /// Both constructors set "SERV", so Load always takes the service branch.
        /// </summary>
        public string Llamado;

        /// <summary>
        /// Opens the form for a new incident on the given service.
        /// </summary>
        public Frm_DiscrecionalIncidencia(int CodServDiscre, string SerieFact)
        {
            InitForm();
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            estado = "INSERT";
            Llamado = "SERV";
        }

        /// <summary>
        /// Opens the form to edit the existing incident CodIncidencia of the given service.
        /// </summary>
        public Frm_DiscrecionalIncidencia(int CodServDiscre, string SerieFact, int CodIncidencia)
        {
            InitForm();
            this.CodServDiscre = CodServDiscre;
            this.SerieFact = SerieFact;
            this.CodIncidencia = CodIncidencia;

            estado = "UPDATE";
            Llamado = "SERV";
        }

        /// <summary>
        /// Must run before anything touches the controls, because InitializeComponent creates them;
        /// it also applies the language, the focus style and the date masks, and locks the client,
        /// driver, type description and display-code boxes.
        /// </summary>
        public void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaSolucion);
            Utilidades.BloquearTxt(TxtDesCliente);
            Utilidades.BloquearTxt(TxtDesConductor);
            Utilidades.BloquearTxt(TxtDesTipo);
            Utilidades.BloquearTxt(TxtCodigoDisplay);
        }

        private void Frm_DiscrecionalIncidencia_Load(object sender, EventArgs e)
        {
            if (Llamado == "SERV")
            {
                LoadServicioIncidencia();
            }
            else if (Llamado == "INCI")
            {
                LoadIncidencia();
            }
        }


        private void LoadServicioIncidencia()
        {
            // Fills the state combo first so that an "S" loaded below can be selected; for any
            // other stored state the combo keeps whatever this call selects.
            Utilidades.CargarComboValoresFijos(CmbEstado, null, 0, "P", "INCIDENCIA_ESTADO");

            if (estado == "INSERT")
            {
                // A new incident starts on the service's departure date, which lies inside the
                // range Accept enforces; there is no related service to open yet, so that button
                // is hidden.
                ServicioDiscrecional Ficha = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
                TxtFecha.DateTime = Ficha.FECHA_SALIDA;
                BtVerServicio.Visible = false;
            }
            else if (estado == "UPDATE")
            {
                ConsultaServicioDiscrecionalIncidencia ConsultaDatosEdit = new ConsultaServicioDiscrecionalIncidencia();
                ServicioDiscrecionalIncidencia FichaDatosEdit = ConsultaDatosEdit.CargarFicha(CodServDiscre, SerieFact, CodIncidencia);

                ConsultaIncidenciaTipo ConsultaTipo = new ConsultaIncidenciaTipo();
                IncidenciaTipo FichaTipo = ConsultaTipo.CargarFicha(FichaDatosEdit.COD_INCIDENCIA_TIPO);


                TxtCodigoDisplay.Text = FichaDatosEdit.COD_INCIDENCIA_DISPLAY;
                TxtCodTipo.Text = FichaDatosEdit.COD_INCIDENCIA_TIPO;
                TxtDesTipo.Text = FichaTipo.DESCRIPCION;
                TxtFecha.DateTime = FichaDatosEdit.FECHA;
                TxtDescripcion.Text = FichaDatosEdit.DESCRIPCION;
                TxtNotas.Text = FichaDatosEdit.NOTAS;
                if (FichaDatosEdit.ESTADO == "S") Utilidades.SeleccionarItemCombo(CmbEstado, "S");
                // DateTime.MinValue counts as "no solution date", so the box is left empty instead
                // of showing that value.
                if (FichaDatosEdit.FECHA_SOLUCION != DateTime.MinValue) TxtFechaSolucion.DateTime = FichaDatosEdit.FECHA_SOLUCION;
                TxtAcciones.Text = FichaDatosEdit.ACCIONES;
                BtImprimir.Visible = true;
                BtVerServicio.Visible = true;
            }

            // Runs in both modes: the service is read again to show its client name, first driver
            // name and vehicle plate.
            ConsultaServicioDiscrecional ConsultaDatos = new ConsultaServicioDiscrecional();
            ServicioDiscrecional Ficha2 = ConsultaDatos.CargarFicha(CodServDiscre, SerieFact);

            ConsultaCliente ConsultaCli = new ConsultaCliente();
            ConsultaConductor ConsultaCon = new ConsultaConductor();

            Cliente FichaCli = ConsultaCli.CargarFicha(Ficha2.COD_CLIENTE);
            Conductor FichaCon = ConsultaCon.CargarFicha(Ficha2.COD_CONDUCTOR_1);
            Vehiculo FichaVeh = new ConsultaVehiculo().CargarFicha(Ficha2.COD_VEHICULO);

            TxtDesCliente.Text = FichaCli.NOMBRE;
            TxtDesConductor.Text = FichaCon.NOMBRE;
            TxtDesVehiculo.Text = FichaVeh.MATRICULA;
        }

        private void LoadIncidencia()
        {

        }

        private void BtBuscarTipo_Click(object sender, EventArgs e)
        {
            // An empty sCodigo after the dialog closes means nothing was chosen, and the type
            // boxes keep their values.
            Frm_Buscar FormBusca = new Frm_Buscar("INCIDENCIA_TIPO");
            FormBusca.ShowDialog();
            if (FormBusca.sCodigo != string.Empty)
            {
                TxtCodTipo.Text = FormBusca.sCodigo.ToString();
                TxtDesTipo.Text = FormBusca.sDescripcion.ToString();
            }
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Controls are identified by Name; if ValidarForm rejects any of them, nothing is
            // saved.
            List<string> ControlesObligatorios = new List<string>();
            ControlesObligatorios.Add(TxtCodTipo.Name.ToString());
            ControlesObligatorios.Add(TxtFecha.Name.ToString());
            ControlesObligatorios.Add(TxtDescripcion.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, ControlesObligatorios.ToArray()))
                return;

            ServicioDiscrecionalIncidencia Ficha = new ServicioDiscrecionalIncidencia();
            Ficha.COD_SERV_DISCRE = CodServDiscre;
            Ficha.SERIE_FACT = SerieFact;
            Ficha.COD_INCIDENCIA_TIPO = TxtCodTipo.Text;
            Ficha.FECHA = TxtFecha.DateTime;
            Ficha.DESCRIPCION = TxtDescripcion.Text;
            Ficha.NOTAS = TxtNotas.Text;
            Ficha.ESTADO = CmbEstado.EditValue.ToString();
            Ficha.ACCIONES = TxtAcciones.Text;
            // An empty solution date box yields DateTime.MinValue here, the same value the load
            // path treats as "no date".
            Ficha.FECHA_SOLUCION = TxtFechaSolucion.DateTime;

            // debe de estar entre las fechas del rango del servicio
            ServicioDiscrecional ServDisc = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
            // Both bounds are inclusive: with a departure at 08:00 and an arrival at 20:00, an
            // incident at exactly 20:00 passes, but one at 20:01 is rejected and the form stays
            // open.
            if (Ficha.FECHA < ServDisc.FECHA_SALIDA || Ficha.FECHA > ServDisc.FECHA_LLEGADA)
            {
                Uc_MessageBox.Alert("tError", "MLaFechaDeLaIncidenciaNoEstaEntreLasFechasDelServicio", Uc_MessageBox.Tipo.Error);
                return;
            }

            if (estado == "INSERT")
            {
                // Insert returns -1 on failure, which keeps the form open with an error; any other
                // value closes it.
                int sReturn = Ficha.Insert();

                if (sReturn == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    this.Close();
                } 
            }
            else if (estado == "UPDATE")
            {
                // Only an update needs the incident key; on insert the record gets no ID here.
                Ficha.ID_INCIDENCIA = CodIncidencia;

                int sReturn = Ficha.Update();

                if (sReturn == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                    this.Close();
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void TxtCodTipo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same type search as the button, through a helper that fills both the
            // code box and the description box.
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodTipo, TxtDesTipo, "INCIDENCIA_TIPO");
        }

        private void TxtCodTipo_Leave(object sender, EventArgs e)
        {
            // A non-empty code must exist; an unknown code shows an error, clears both boxes and
            // returns focus to the code box. An empty code just clears the description.
            if (((TextEdit)sender).Text != "")
            {
                string Codigo = ((TextEdit)sender).Text;
                ConsultaIncidenciaTipo Consulta = new ConsultaIncidenciaTipo();
                if (Consulta.Existe(Codigo))
                {
                    IncidenciaTipo Ficha = Consulta.CargarFicha(Codigo);
                    TxtDesTipo.Text = Ficha.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    ((TextEdit)sender).Text = "";
                    TxtDesTipo.Text = "";
                    ((TextEdit)sender).Focus();
                }
            }
            else
                TxtDesTipo.Text = "";
        }

        private void Frm_DiscrecionalIncidencia_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes without saving; this handler receives the key because the form has
            // KeyPreview set.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void BtImprimir_Click(object sender, EventArgs e)
        {
            Impresion ImpresionWeb = new Impresion();
            string Documento = string.Empty;

            // The wait form brackets document generation, and an empty result means it failed.
            Utilidades.MostrarWaitingForm();
            Documento = ImpresionWeb.IncidenciaDiscrecional(CodServDiscre, SerieFact, CodIncidencia);
            Utilidades.CerrarWaitingForm();

            if (Documento != string.Empty)
            {
                Frm_Report frmReport = new Frm_Report(Documento);
                // The report viewer is given the service client's email and code so the document
                // can be sent to that client.
                ServicioDiscrecional ServDisc = new ConsultaServicioDiscrecional().CargarFicha(CodServDiscre, SerieFact);
                frmReport.EmailDestino = new ConsultaCliente().CargarFicha(ServDisc.COD_CLIENTE).E_MAIL;
                frmReport.CodCliente = ServDisc.COD_CLIENTE;
                frmReport.ShowDialog();
            }
            else
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
        }

        private void BtVerServicio_Click(object sender, EventArgs e)
        {
            // Opens the parent service modally, so this form waits until that one closes.
            Frm_Discrecional FormDiscre = new Frm_Discrecional(CodServDiscre, SerieFact);
            FormDiscre.ShowDialog();
        }
    }
}
