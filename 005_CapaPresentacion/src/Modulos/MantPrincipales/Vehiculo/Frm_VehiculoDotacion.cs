/*
 * Creates or edits one VehiculoMaterial record tied to a vehicle. The constructor picks the mode:
 * the two-argument one loads the existing record in Load and saves with Update, and the
 * vehicle-only one sets the start date to today and saves with Insert. A Load failure is stored in
 * sErrorAlCargar rather than shown, and it blocks saving in update mode. After a successful save,
 * the record id is left in iUltimoIdInsertado and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using static Capa_Presentacion.UserControls.Uc_MessageBox;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_VehiculoDotacion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set to the saved object's ID_MATERIAL only after a successful save. It stays 0 if the
        /// form is closed with Cancel.
        /// </summary>
        public int iUltimoIdInsertado;

        private int _codVehiculo;
        private int _codDotacion;
        /// <summary>
        /// Empty means Load succeeded. sOrigenError is put in front of the exception message, so a
        /// caller can set it before the form is shown.
        /// </summary>
        public string sErrorAlCargar = string.Empty;
        public string sOrigenError = string.Empty;
        /// <summary>
        /// Holds "INSERT" or "UPDATE", fixed by the constructor. Every branch compares against
        /// these exact strings.
        /// </summary>
        private string sEstado;

        /// <summary>
        /// Both constructors share this method. InitializeComponent must run first so the controls
        /// exist before language, focus style and date masks are applied.
        /// </summary>
        private void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaAlta);
            Utilidades.AplicarMascaraFecha(TxtFechaRetorno);
        }

        public Frm_VehiculoDotacion(int p_Vehiculo, int p_Dotacion)
        {
            Frm_InicializarForm();

            _codVehiculo = p_Vehiculo;
            _codDotacion = p_Dotacion;

            sEstado = "UPDATE";
        }

        public Frm_VehiculoDotacion(int p_Vehiculo)
        {
            Frm_InicializarForm();

            _codVehiculo = p_Vehiculo;
            sEstado = "INSERT";
        }

        private void Frm_VehiculoDotacion_Load(object sender, EventArgs e)
        {
            try
            {
                if (sEstado == "INSERT")
                {
                    TxtFechaAlta.DateTime = DateTime.Today;
                }
                if (sEstado == "UPDATE")
                {
                    ConsultaVehiculoMaterial c = new ConsultaVehiculoMaterial();
                    VehiculoMaterial s = c.CargarFicha(_codVehiculo, _codDotacion);
                    TxtFechaAlta.DateTime = s.FECHA;
                    TxtDescripcion.Text = s.DESCRIPCION.ToString();
                    TxtNotas.Text = s.NOTAS.ToString();
                    TxtFechaRetorno.DateTime=s.FECHA_RETORNO;
                }
            }
            catch (Exception ex)
            {
                // Fields filled before the failing step keep their loaded values. The user still
                // sees the form, but Accept will refuse to save.
                sErrorAlCargar = sOrigenError + ex.Message;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the start date and the description are checked as required, so notes and the
            // return date may be left blank.
            List<string> txtControlNames = new List<string>();
            txtControlNames.Add(TxtFechaAlta.Name.ToString());
            txtControlNames.Add(TxtDescripcion.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, txtControlNames.ToArray()))
            {
                return;
            }

            // A record that failed to load is not saved over.
            if (sEstado == "UPDATE" && sErrorAlCargar != string.Empty)
            {
                Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                return;
            }

            VehiculoMaterial pVehiculoDotacion = new VehiculoMaterial();

            pVehiculoDotacion.COD_VEHICULO = Convert.ToInt32(_codVehiculo);
            if (sEstado == "UPDATE") pVehiculoDotacion.ID_MATERIAL = _codDotacion;

            // An empty editor leaves FECHA or FECHA_RETORNO at whatever a new VehiculoMaterial
            // holds.
            if (TxtFechaAlta.EditValue != null && (Convert.ToString(TxtFechaAlta.EditValue) != string.Empty)) pVehiculoDotacion.FECHA = Convert.ToDateTime(TxtFechaAlta.EditValue.ToString());
            if (TxtFechaRetorno.EditValue != null && (Convert.ToString(TxtFechaRetorno.EditValue) != string.Empty)) pVehiculoDotacion.FECHA_RETORNO = Convert.ToDateTime(TxtFechaRetorno.EditValue.ToString());

            pVehiculoDotacion.DESCRIPCION = TxtDescripcion.Text;
            pVehiculoDotacion.NOTAS = TxtNotas.Text;

            if (sEstado == "UPDATE")
            {
                int Resultado = pVehiculoDotacion.Update();
                // A result of -1 counts as failure. The form stays open so the user can correct
                // and retry.
                if (Resultado == -1)
                {
                    Alert("tError", "MErrorAlGuardarRegistro", Tipo.Error);
                    return;
                }

                iUltimoIdInsertado = pVehiculoDotacion.ID_MATERIAL;
                this.Close();
            }
            else
            {
                int Resultado = pVehiculoDotacion.Insert();
                if (Resultado == -1)
                {
                    Alert("tError", "MErrorAlInsertatRegistro", Tipo.Error);
                    return;
                }

                iUltimoIdInsertado = pVehiculoDotacion.ID_MATERIAL;
                this.Close();
            }
        }
    }
}
