/*
 * Records the closing details of one service run by a driver: departure and arrival dates and
 * times, seats, and start and end kilometres. The constructor stores the driver, the service type
 * ("DISCRE" or "REITERACION"), the service code and SerieFact, and sets up the editors. Load then
 * checks whether a closing record already exists. If one does, Estado becomes "UPDATE" and the
 * fields are filled from that record. If not, Estado becomes "INSERT" and the fields are prefilled
 * from the planned service. BtAceptar validates the fields, builds the closing object for the
 * type, and calls Insert or Update according to Estado.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreServiciosDetalle : DevExpress.XtraEditors.XtraForm
    {
        int CodConductor;
        String Tipo;
        int CodServicio;
        String SerieFact;
        Touch_BotonesTactiles ControladorTactil;
        /// <summary>
        /// Only Load sets this. If Tipo matches neither branch there, it stays null,
        /// BtAceptar_Click calls neither Insert nor Update, and the save reports an error.
        /// </summary>
        String Estado;

        /// <summary>
        /// Opens the waiting form here, and Frm_Touch_CierreServiciosDetalle_Shown closes it. The
        /// driver name is looked up immediately and padded with two spaces before it goes into the
        /// right-aligned header label.
        /// </summary>
        public Frm_Touch_CierreServiciosDetalle(int CodConductor, String Tipo, int CodServicio, String SerieFact)
        {
            InitializeComponent();
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);
            this.CodConductor = CodConductor;
            LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;

            // These assignments overwrite the Tag values set in InitializeComponent. They run
            // before ControladorTactil is created from this form, so the controller receives a
            // form whose inputs are already tagged.
            TxtFechaSalidaConductor.Tag = "FOCUSEABLE";
            TxtFechaLlegadaConductor.Tag = "FOCUSEABLE";
            TxtHoraSalidaConductor.Tag = "FOCUSEABLE";
            TxtHoraLlegadaConductor.Tag = "FOCUSEABLE";
            TxtNumPlazasConductor.Tag = "FOCUSEABLE";
            TxtKmsIniciales.Tag = "FOCUSEABLE";
            TxtKmsFinales.Tag = "FOCUSEABLE";

            ControladorTactil = new Touch_BotonesTactiles(this);

            Utilidades.AplicarMascaraFecha(TxtFechaSalidaConductor);
            Utilidades.AplicarMascaraFecha(TxtFechaLlegadaConductor);
            Utilidades.AplicarMascaraHora(TxtHoraSalidaConductor);
            Utilidades.AplicarMascaraHora(TxtHoraLlegadaConductor);

            // The kilometre and seat boxes share the same numeric mask. The total box is locked
            // instead, because only CalcularKmsTotales writes to it.
            Utilidades.AplicarMascaraNumerico(TxtNumPlazasConductor, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsIniciales, 20);
            Utilidades.AplicarMascaraNumerico(TxtKmsFinales, 20);
            Utilidades.BloquearTxt(TxtKmsTotal);
            
        }

        /// <summary>
        /// Closes without saving anything entered on the form.
        /// </summary>
        private void BtVolver_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validation looks fields up by control Name, so renaming a control must keep this
            // list in step.
            var camposValidar = new System.Collections.Generic.List<String>();
            camposValidar.Add(TxtFechaSalidaConductor.Name.ToString());
            camposValidar.Add(TxtFechaLlegadaConductor.Name.ToString());
            camposValidar.Add(TxtHoraSalidaConductor.Name.ToString());
            camposValidar.Add(TxtHoraLlegadaConductor.Name.ToString());
            camposValidar.Add(TxtNumPlazasConductor.Name.ToString());
            camposValidar.Add(TxtKmsIniciales.Name.ToString());
            camposValidar.Add(TxtKmsFinales.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, camposValidar.ToArray()))
                return;

            // Starts at -1 so that any path that saves nothing, such as an unknown Tipo or a null
            // Estado, falls through to the error alert.
            int z = -1;
            if (Tipo == "DISCRE")
            {
                ServicioDiscrecionalCierre ficha = new ServicioDiscrecionalCierre();
                ficha.COD_SERV_DISCRE = CodServicio;
                ficha.SERIE_FACT = SerieFact;
                ficha.FECHA_INI = TxtFechaSalidaConductor.DateTime;
                ficha.FECHA_FIN = TxtFechaLlegadaConductor.DateTime;
                // Takes the day from the date editor and the hour and minute from the time editor,
                // with seconds set to zero. For example, a date of 5 March and a time of 14:37:22
                // give 5 March 14:37:00.
                ficha.HORA_SALIDA = new DateTime(ficha.FECHA_INI.Year, ficha.FECHA_INI.Month, ficha.FECHA_INI.Day, TxtHoraSalidaConductor.Time.Hour, TxtHoraSalidaConductor.Time.Minute, 0);
                ficha.HORA_LLEGADA = new DateTime(ficha.FECHA_FIN.Year, ficha.FECHA_FIN.Month, ficha.FECHA_FIN.Day, TxtHoraLlegadaConductor.Time.Hour, TxtHoraLlegadaConductor.Time.Minute, 0);
                ficha.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazasConductor.Text);
                ficha.KMS_INICIO = Convert.ToInt32(TxtKmsIniciales.Text);
                ficha.KMS_FIN = Convert.ToInt32(TxtKmsFinales.Text);
                if (Estado == "INSERT")
                {
                    // The discretionary variant passes the code and SerieFact to Insert and
                    // Update. The reiteration variant below uses the parameterless calls and sets
                    // no series.
                    z = ficha.Insert(CodServicio, SerieFact);
                }
                else if (Estado == "UPDATE")
                {
                    z = ficha.Update(CodServicio, SerieFact);
                }

            }
            else if (Tipo == "REITERACION")
            {
                // Builds the same fields as the DISCRE branch, keyed only by COD_SERV_REITERACION.
                ServReiteracionCierre ficha = new ServReiteracionCierre();
                ficha.COD_SERV_REITERACION = CodServicio;
                ficha.FECHA_INI = TxtFechaSalidaConductor.DateTime;
                ficha.FECHA_FIN = TxtFechaLlegadaConductor.DateTime;
                ficha.HORA_SALIDA = new DateTime(ficha.FECHA_INI.Year, ficha.FECHA_INI.Month, ficha.FECHA_INI.Day, TxtHoraSalidaConductor.Time.Hour, TxtHoraSalidaConductor.Time.Minute, 0);
                ficha.HORA_LLEGADA = new DateTime(ficha.FECHA_FIN.Year, ficha.FECHA_FIN.Month, ficha.FECHA_FIN.Day, TxtHoraLlegadaConductor.Time.Hour, TxtHoraLlegadaConductor.Time.Minute, 0);
                ficha.NUM_PLAZAS = Convert.ToInt32(TxtNumPlazasConductor.Text);
                ficha.KMS_INICIO = Convert.ToInt32(TxtKmsIniciales.Text);
                ficha.KMS_FIN = Convert.ToInt32(TxtKmsFinales.Text);
                if (Estado == "INSERT")
                {
                    z = ficha.Insert();
                }
                else if (Estado == "UPDATE")
                {
                    z = ficha.Update();
                }
            }
            // Only a return of exactly 1 counts as success. On any other value the form stays
            // open, so the entered data can be retried.
            if (z != 1)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Capa_Presentacion.UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Runs after the constructor, so Tipo, CodServicio and SerieFact are already set. Filling
        /// the kilometre boxes here fires their EditValueChanged handlers, which fills the total on
        /// open.
        /// </summary>
        private void Frm_Touch_CierreServiciosDetalle_Load(object sender, EventArgs e)
        {
            if (Tipo == "DISCRE")
            {
                // For DISCRE the header shows the description of the discretionary service itself.
                LblDescripcionServicio.Text = new ConsultaServicioDiscrecional().CargarFicha(CodServicio, SerieFact).DESCRIPCION;
                ConsultaServicioDiscrecionalCierre consulta = new ConsultaServicioDiscrecionalCierre();
                if (consulta.Existe(CodServicio, SerieFact))
                {
                    Estado = "UPDATE";
                    ServicioDiscrecionalCierre ficha = consulta.CargarFicha(CodServicio, SerieFact);
                    TxtFechaSalidaConductor.DateTime = ficha.FECHA_INI;
                    TxtFechaLlegadaConductor.DateTime = ficha.FECHA_FIN;
                    TxtHoraSalidaConductor.Time = ficha.HORA_SALIDA;
                    TxtHoraLlegadaConductor.Time = ficha.HORA_LLEGADA;
                    TxtNumPlazasConductor.Text = ficha.NUM_PLAZAS.ToString();
                    TxtKmsIniciales.Text = ficha.KMS_INICIO.ToString();
                    TxtKmsFinales.Text = ficha.KMS_FIN.ToString();
                }
                else
                {
                    Estado = "INSERT";
                    // In INSERT mode the dates, times and seats come from the planned service, and
                    // the kilometre boxes stay empty. Focus then moves to the initial kilometres,
                    // since those are the first values still missing.
                    ServicioDiscrecional ficha = new ConsultaServicioDiscrecional().CargarFicha(CodServicio, SerieFact);
                    TxtFechaSalidaConductor.DateTime = ficha.FECHA_SALIDA;
                    TxtFechaLlegadaConductor.DateTime = ficha.FECHA_LLEGADA;
                    TxtHoraSalidaConductor.Time = ficha.HORA_SALIDA;
                    TxtHoraLlegadaConductor.Time = ficha.HORA_LLEGADA;
                    TxtNumPlazasConductor.Text = ficha.NUM_PLAZAS.ToString();

                    TxtKmsIniciales.Focus();
                }
            }
            else if (Tipo == "REITERACION")
            {
                // For REITERACION the description comes from the route service. The code is found
                // by first loading the reiteration and reading its COD_SERV_RUTA.
                LblDescripcionServicio.Text = new ConsultaServicioRuta().CargarFicha(new ConsultaServReiteracion().CargarFicha(CodServicio).COD_SERV_RUTA).DESCRIPCION;
                ConsultaServReiteracionCierre consulta = new ConsultaServReiteracionCierre();
                if (consulta.Existe(CodServicio))
                {
                    Estado = "UPDATE";
                    ServReiteracionCierre ficha = consulta.CargarFicha(CodServicio);
                    TxtFechaSalidaConductor.DateTime = ficha.FECHA_INI;
                    TxtFechaLlegadaConductor.DateTime = ficha.FECHA_FIN;
                    TxtHoraSalidaConductor.Time = ficha.HORA_SALIDA;
                    TxtHoraLlegadaConductor.Time = ficha.HORA_LLEGADA;
                    TxtNumPlazasConductor.Text = ficha.NUM_PLAZAS.ToString();
                    TxtKmsIniciales.Text = ficha.KMS_INICIO.ToString();
                    TxtKmsFinales.Text = ficha.KMS_FIN.ToString();
                }
                else
                {
                    Estado = "INSERT";
                    ServReiteracion ficha = new ConsultaServReiteracion().CargarFicha(CodServicio);
                    TxtFechaSalidaConductor.DateTime = ficha.FECHA_SALIDA;
                    TxtFechaLlegadaConductor.DateTime = ficha.FECHA_LLEGADA;
                    TxtHoraSalidaConductor.Time = ficha.HORA_SALIDA;
                    TxtHoraLlegadaConductor.Time = ficha.HORA_LLEGADA;
                    TxtNumPlazasConductor.Text = ficha.NUM_PLAZAS.ToString();

                    TxtKmsIniciales.Focus();
                }
            }
        }

        /// <summary>
        /// Recomputes the total only when both boxes hold text, so typing into one box alone leaves
        /// the previous total unchanged. For example, 12500 initial and 12830 final give 330. A
        /// final value lower than the initial one gives a negative total, because nothing here
        /// clamps it.
        /// </summary>
        private void CalcularKmsTotales()
        {
            if (TxtKmsIniciales.Text.Length > 0 && TxtKmsFinales.Text.Length > 0)
            {
                int final = Convert.ToInt32(TxtKmsFinales.Text);
                int inicial = Convert.ToInt32(TxtKmsIniciales.Text);

                int total = final - inicial;

                TxtKmsTotal.Text = total.ToString();
            }
        }
        /// <summary>
        /// Both kilometre boxes feed the same calculation, so the total follows whichever box
        /// changes.
        /// </summary>
        private void TxtKmsIniciales_EditValueChanged(object sender, EventArgs e)
        {
            CalcularKmsTotales();
        }
        private void TxtKmsFinales_EditValueChanged(object sender, EventArgs e)
        {
            CalcularKmsTotales();
        }

        /// <summary>
        /// Opens the allowances form modally with the same driver and service keys. This form waits
        /// until that form is closed.
        /// </summary>
        private void BtDietas_Click(object sender, EventArgs e)
        {
            Frm_Touch_CierreServiciosDetalle_Dietas dietas = new Frm_Touch_CierreServiciosDetalle_Dietas(CodConductor, Tipo, CodServicio, SerieFact);
            dietas.ShowDialog();
        }

       
        private void BtTactil_INCREMENTAR_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes the waiting form opened in the constructor once this form is on screen. This
        /// covers the lookups done in the constructor and in Load.
        /// </summary>
        private void Frm_Touch_CierreServiciosDetalle_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Opens the incidents form modally with the same four keys, in the same way as
        /// BtDietas_Click.
        /// </summary>
        private void BtIncidencias_Click(object sender, EventArgs e)
        {
            Frm_Touch_CierreServiciosDetalle_Incidencias dietas = new Frm_Touch_CierreServiciosDetalle_Incidencias(CodConductor, Tipo, CodServicio, SerieFact);
            dietas.ShowDialog();
        }
    }
}
