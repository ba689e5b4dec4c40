/*
 * Records one incident against a service being closed, either a discretionary service or a
 * repeated one, chosen by the Tipo string. The constructor opens a waiting form, applies the
 * form's language, shows the driver's name and wires up the on-screen keyboard. The Load handler
 * fills the incident-type combo and pre-fills the date with the service's departure date. Shown
 * then closes the waiting form. Saving validates three fields, inserts the matching incident
 * record with state "P" and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Capa_Presentacion.Utiles;
using Capa_Negocio;
using Capa_Presentacion;

namespace Capa_Presentacion.Touch
{
    public partial class Frm_Touch_CierreServiciosDetalle_Incidencias : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These four values are set once in the constructor; Load and save use them to pick the
        /// record type and its key.
        /// </summary>
        int CodConductor;
        string Tipo;
        int CodServicio;
        string SerieFact;

        Touch_BotonesTactiles ControladorTactil;

        public Frm_Touch_CierreServiciosDetalle_Incidencias(int CodConductor, string Tipo, int CodServicio, string SerieFact)
        {
            InitializeComponent();

            // This waiting form stays open through Load and is closed only in the Shown handler.
            Utilidades.MostrarWaitingForm();

            Utilidades.AplicarIdiomaFormulario(this);

            this.CodConductor = CodConductor;
            this.LblNombreConductor.Text = new ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";

            this.Tipo = Tipo;
            this.CodServicio = CodServicio;
            this.SerieFact = SerieFact;

            //Para el control tactil
            this.TxtIncidencia.Tag = "FOCUSEABLE";
            this.TxtFecha.Tag = "FOCUSEABLE";

            // The controller is built from the whole form after the two editors have been tagged
            // FOCUSEABLE.
            ControladorTactil = new Touch_BotonesTactiles(this);

            Utilidades.AplicarMascaraFecha(this.TxtFecha);
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> Campos = new List<string>();

            Campos.Add(this.TxtFecha.Name.ToString());
            Campos.Add(this.CboTipoIncidencia.Name.ToString());
            Campos.Add(this.TxtIncidencia.Name);

            // If any of the three named fields fails validation, nothing is saved and the form
            // stays open.
            if (!ValidarFormularios.ValidarForm(this, Campos.ToArray())) return;

            // A Tipo other than DISCRE or REITERACION inserts nothing but still closes the form.
            if (Tipo == "DISCRE")
            {
                ServicioDiscrecionalIncidencia Incidencia = new ServicioDiscrecionalIncidencia();

                Incidencia.COD_SERV_DISCRE = CodServicio;
                // Only discretionary incidents carry the invoice series; repeated-service
                // incidents are keyed by CodServicio alone.
                Incidencia.SERIE_FACT = SerieFact;
                Incidencia.FECHA = this.TxtFecha.DateTime;
                Incidencia.COD_INCIDENCIA_TIPO = Convert.ToString(this.CboTipoIncidencia.EditValue);
                Incidencia.DESCRIPCION = this.TxtIncidencia.Text;
                Incidencia.ESTADO = "P";
                Incidencia.Insert();
            }
            else if (Tipo == "REITERACION")
            {
                ServReiteracionIncidencia Incidencia = new ServReiteracionIncidencia();

                Incidencia.COD_SERV_REITERACION = CodServicio;
                Incidencia.FECHA = this.TxtFecha.DateTime;
                Incidencia.COD_INCIDENCIA_TIPO = Convert.ToString(this.CboTipoIncidencia.EditValue);
                Incidencia.DESCRIPCION = this.TxtIncidencia.Text;
                Incidencia.ESTADO = "P";
                Incidencia.Insert();
            }

            this.Close();
        }

        private void Frm_Touch_CierreServiciosDetalle_Incidencias_Load(object sender, EventArgs e)
        {
            Utilidades.CargarComboIncidenciaTipo(CboTipoIncidencia, ImgListTotal, 0, string.Empty);

            // The date defaults to the service's departure date, and the user can change it before
            // saving.
            if (Tipo == "DISCRE")
            {
                ServicioDiscrecional Servicio = new ConsultaServicioDiscrecional().CargarFicha(CodServicio, SerieFact);

                this.TxtFecha.DateTime = Servicio.FECHA_SALIDA;
            }
            else if (Tipo == "REITERACION")
            {
                ServReiteracion Servicio = new ConsultaServReiteracion().CargarFicha(CodServicio);

                this.TxtFecha.DateTime = Servicio.FECHA_SALIDA;
            }
        }

        private void Frm_Touch_CierreServiciosDetalle_Incidencias_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
    }
}
