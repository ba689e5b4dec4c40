/*
 * Shows a dialog for adding or editing one incident of a vehicle: its vehicle code, start and end
 * date and time, incident type and observations. The constructor chosen sets Estado to "INSERT" or
 * "UPDATE", and both the Load handler and the Accept button branch on it. Load fills the type
 * combo and, in update mode, also loads the stored record and locks the vehicle. Accept checks the
 * required fields, rejects an end before the start, and builds a VehiculoIncidencia. It then
 * inserts that record under a new id or updates the existing one. Callers may prefill the form
 * with LoadVehiculo and LoadFechaHoraInicioFin before it is shown, and Shown then moves focus to
 * the type combo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoIncidencia : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The parameterless constructor sets -1 here. When a record is saved, the vehicle is read
        /// from TxtCodVehiculo, not from this field.
        /// </summary>
        int CodVehiculo;
        /// <summary>
        /// Set only by the update constructor, and used as the key both to load and to update the
        /// record.
        /// </summary>
        int CodIncidencia;
        /// <summary>
        /// Either "INSERT" or "UPDATE". Any other value would make Load and Accept do nothing.
        /// </summary>
        string Estado;

        public Frm_VehiculoIncidencia(int CodVehiculo)
        {
            InitForm();
            this.CodVehiculo = CodVehiculo;
            Estado = "INSERT";
        }

        public Frm_VehiculoIncidencia(int CodVehiculo, int CodIncidencia)
        {
            InitForm();
            this.CodVehiculo = CodVehiculo;
            this.CodIncidencia = CodIncidencia;
            Estado = "UPDATE";
        }

        /// <summary>
        /// Constructor para agregar desde el gestor de incidencias. Solo se activa para añadir.
        /// </summary>
        public Frm_VehiculoIncidencia()
        {
            InitForm();
            CodVehiculo = -1;
            Estado = "INSERT";
        }

        /// <summary>
        /// Every constructor calls this first, because InitializeComponent must create the controls
        /// before the language, masks and locking are applied to them.
        /// </summary>
        void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFecha);
            Utilidades.AplicarMascaraFecha(TxtFechaHasta);
            Utilidades.AplicarMascaraHora(TxtHora);
            Utilidades.AplicarMascaraHora(TxtHoraFin);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);
            Utilidades.BloquearTxt(TxtDesVehiculo);
        }

        /// <summary>
        /// Muestra la matrícula del vehículo cuyo ID nos indican.
        /// </summary>
        public void LoadVehiculo(int CodVehiculo)
        {
            // Sets the text box as well as the field, because Accept saves the vehicle code read
            // from TxtCodVehiculo.
            this.CodVehiculo = CodVehiculo;
            TxtCodVehiculo.Text = this.CodVehiculo.ToString();
            Capa_Negocio.Vehiculo Veh = new ConsultaVehiculo().CargarFicha(this.CodVehiculo);
            TxtDesVehiculo.Text = Veh.MATRICULA;
        }

        public void LoadFechaHoraInicioFin(DateTime FechaHoraIni, DateTime FechaHoraFin)
        {
            // The date editor and the time editor get the same DateTime. Accept later takes only
            // the day from the date editor and only hours and minutes from the time editor.
            TxtFecha.DateTime = FechaHoraIni;
            TxtHora.Time = FechaHoraIni;

            TxtFechaHasta.DateTime = FechaHoraFin;
            TxtHoraFin.Time = FechaHoraFin;
        }

        void Frm_VehiculoIncidencia_Load(object sender, EventArgs e)
        {
            if (Estado == "INSERT")
            {
                // A new incident has no type to preselect, so 0 is passed where update mode passes
                // the stored type code.
                Utilidades.CargarComboVehiculoIncidenciaTipo(CboTipoIncidencia, ImgListTotal, 5, 0);
            }
            else if (Estado == "UPDATE")
            {
                ConsultaVehiculoIncidencia Cons = new ConsultaVehiculoIncidencia();
                VehiculoIncidencia Registro = Cons.CargarFicha(CodVehiculo, CodIncidencia);
                TxtCodVehiculo.Text = CodVehiculo.ToString();
                TxtDesVehiculo.Text = new ConsultaVehiculo().CargarFicha(CodVehiculo).MATRICULA;
                // The vehicle is part of the record key when editing, so the search button is
                // hidden and the code box is locked.
                BtBuscar_Vehiculo.Visible = false;
                Utilidades.BloquearTxt(TxtCodVehiculo);

                TxtFecha.DateTime = Registro.FECHA;
                TxtFechaHasta.DateTime = Registro.FECHA_HASTA;
                TxtHora.Time = Registro.HORA;
                TxtHoraFin.Time = Registro.HORA_FIN;
                Utilidades.CargarComboVehiculoIncidenciaTipo(CboTipoIncidencia, ImgListTotal, 5, Registro.COD_VEHICULO_INCIDENCIA_TIPO);
                TxtObservaciones.Text = Registro.OBSERVACIONES;
            }
        }

        void BtAceptar_Click(object sender, EventArgs e)
        {
            // Names of the controls that ValidarForm must find filled before anything is saved.
            List<String> Controles = new List<string>();
            Controles.Add(TxtCodVehiculo.Name);
            Controles.Add(TxtDesVehiculo.Name);
            Controles.Add(TxtFecha.Name.ToString());
            Controles.Add(CboTipoIncidencia.Name.ToString());
            Controles.Add(TxtFechaHasta.Name.ToString());
            Controles.Add(TxtHoraFin.Name.ToString());
            Controles.Add(TxtHora.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, Controles.ToArray())) return;

            // Joins the date with the time and drops the seconds, so a time of 14:37:52 counts as
            // 14:37:00.
            DateTime Inicio = new DateTime(TxtFecha.DateTime.Year, TxtFecha.DateTime.Month, TxtFecha.DateTime.Day,
                        TxtHora.Time.Hour, TxtHora.Time.Minute, 0);
            DateTime Fin = new DateTime(TxtFechaHasta.DateTime.Year, TxtFechaHasta.DateTime.Month, TxtFechaHasta.DateTime.Day,
                        TxtHoraFin.Time.Hour, TxtHoraFin.Time.Minute, 0);

            // An end equal to the start is accepted; only an end strictly earlier than the start
            // is rejected.
            if (Fin < Inicio)
            {
                Uc_MessageBox.Alert("tError", "MFechaLlegadaSuperaFechaSalida", Uc_MessageBox.Tipo.Error);
                return;
            }

            // The record stores the date and the time separately, as entered, not the combined
            // Inicio and Fin values.
            VehiculoIncidencia Registro = new VehiculoIncidencia();
            Registro.COD_VEHICULO = Convert.ToInt32(TxtCodVehiculo.Text);
            Registro.FECHA = TxtFecha.DateTime;
            Registro.HORA = TxtHora.Time;
            Registro.FECHA_HASTA = TxtFechaHasta.DateTime;
            Registro.HORA_FIN = TxtHoraFin.Time;
            Registro.COD_VEHICULO_INCIDENCIA_TIPO = Convert.ToInt32(CboTipoIncidencia.EditValue);
            Registro.OBSERVACIONES = TxtObservaciones.Text;

            if (Estado == "INSERT")
            {
                ConsultaVehiculoIncidencia Cons = new ConsultaVehiculoIncidencia();
                // The new id is the value RecuperaId returns for this vehicle plus one, so 7 gives
                // 8.
                Registro.COD_VEHICULO_INCIDENCIA = Cons.RecuperaId(Registro.COD_VEHICULO) + 1;
                int Insert = Registro.Insert();
                // A result of -1 means the save failed, and the form stays open so the user can
                // retry.
                if (Insert == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else Close();
            }
            else if (Estado == "UPDATE")
            {
                Registro.COD_VEHICULO_INCIDENCIA = CodIncidencia;
                int Update = Registro.Update();
                if (Update == -1) Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else Close();
            }
        }

        void Frm_VehiculoIncidencia_Shown(object sender, EventArgs e)
        {
            // The fields are only filled here when a caller prefilled them, so focus skips
            // straight to the first field left to enter.
            if (TxtCodVehiculo.Text.Length > 0 && TxtFecha.Text.Length > 0 && TxtFechaHasta.Text.Length > 0)
                CboTipoIncidencia.Focus();
        }

        void BtBuscar_Vehiculo_Click(object sender, EventArgs e)
        {
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the same vehicle search as the button.
            if (e.KeyCode == Keys.F3) Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
        }

        void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit TxtCodVeh = (TextEdit)sender;

            if (TxtCodVeh.Text != string.Empty)
            {
                int CodVehiculo = Convert.ToInt32(TxtCodVeh.Text);
                ConsultaVehiculo ConsVeh = new ConsultaVehiculo();
                // An unknown code clears both boxes and returns focus, so the form never keeps a
                // code without its plate.
                if (ConsVeh.Existe(CodVehiculo))
                {
                    Capa_Negocio.Vehiculo Registro = ConsVeh.CargarFicha(CodVehiculo);
                    TxtDesVehiculo.Text = Registro.MATRICULA;
                    // A found vehicle shows its plate and may also raise a warning about being
                    // inactive for traffic.
                    Utilidades.MostrarMensajeVehiculoInactivoParaTrafico(Registro);
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodVeh.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    TxtCodVeh.Focus();
                }
            }
            else TxtDesVehiculo.Text = string.Empty;
        }

        void BtCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving anything.
            Close();
        }
    }
}
