/*
 * Adds or edits one history entry for a driver. The constructor chosen sets _sEstado to "INSERT"
 * or "UPDATE". In update mode, Load fills the editors from ConsultaConductorHistorial.CargarFicha.
 * Aceptar then checks the form, copies the editors into a new ConductorHistorial and calls Insert
 * or Update, closing only when the result is not -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using Capa_Negocio;
using static System.Net.Mime.MediaTypeNames;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorHistorial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key of the entry being edited; idHistorial stays 0 in insert mode until a successful
        /// Insert.
        /// </summary>
        public int codConductor = 0;
        public int idHistorial = 0;

        /// <summary>
        /// Both constructors call this first, because the style and date-mask helpers work on
        /// controls that InitializeComponent creates.
        /// </summary>
        public void Frm_InicializarForm()
        {
            InitializeComponent();
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(TxtFechaAlta);
            Utilidades.AplicarMascaraFecha(TxtFechaBaja);
        }

        /// <summary>
        /// Load and BtAceptar_Click compare this against the exact strings "INSERT" and "UPDATE";
        /// any other value leaves the editors empty and makes Aceptar save nothing.
        /// </summary>
        public string _sEstado;

        public Frm_ConductorHistorial(int codConductor)
        {
            Frm_InicializarForm();
            _sEstado = "INSERT";
            this.codConductor = codConductor;
            Utilidades.AplicarIdiomaFormulario(this);
        }

        public Frm_ConductorHistorial(int codConductor, int idHistorial)
        {
            Frm_InicializarForm();
            _sEstado = "UPDATE";
            this.codConductor = codConductor;
            this.idHistorial = idHistorial;
            Utilidades.AplicarIdiomaFormulario(this);
        }

        private void Frm_ConductorHistorial_Load(object sender, EventArgs e)
        {
            ConsultaConductorHistorial ch = new ConsultaConductorHistorial();
            if (_sEstado == "INSERT")
            {
            }
            else if (_sEstado == "UPDATE") 
            {
                ConductorHistorial conductor = ch.CargarFicha(codConductor, idHistorial);

                TxtEmpresa.Text = conductor.EMPRESA;
                // DateTime.MinValue is read as no date, so the editor keeps the null EditValue set
                // by the designer.
                if (conductor.FECHA_ALTA != DateTime.MinValue) TxtFechaAlta.DateTime = conductor.FECHA_ALTA;
                if (conductor.FECHA_BAJA != DateTime.MinValue) TxtFechaBaja.DateTime = conductor.FECHA_BAJA;
                TxtTipoContrato.Text = conductor.TIPO_CONTRATO;
                TxtCursillosRecibidos.Text = conductor.CURSILLOS;
                TxtObservaciones.Text = conductor.NOTAS;
            }
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            List<string> errores = new List<string>();

            // The list passed to ValidarForm holds only TxtEmpresa's name.
            errores.Add(TxtEmpresa.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, errores.ToArray()))
                return;

            ConductorHistorial cp = new ConductorHistorial();
            ConsultaConductorHistorial cch = new ConsultaConductorHistorial();

            cp.COD_CONDUCTOR = codConductor;
            cp.ID_HISTORIAL = idHistorial;
            cp.EMPRESA = TxtEmpresa.Text;
            // An empty editor leaves the date at the entity's default. The value makes a round
            // trip through a string, so both conversions use the current culture.
            if (TxtFechaAlta.EditValue != null) cp.FECHA_ALTA = Convert.ToDateTime(Convert.ToString(TxtFechaAlta.EditValue));
            if (TxtFechaBaja.EditValue != null) cp.FECHA_BAJA = Convert.ToDateTime(Convert.ToString(TxtFechaBaja.EditValue));
            cp.TIPO_CONTRATO = TxtTipoContrato.Text;
            cp.CURSILLOS = TxtCursillosRecibidos.Text;
            cp.NOTAS = TxtObservaciones.Text;

            if (_sEstado == "UPDATE")
            {
                int respuesta = cp.Update();

                // -1 means the save failed; the form stays open so the user can correct and retry.
                if (respuesta == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    this.Close();
                }
            }
            else if (_sEstado == "INSERT")
            {
                int respuesta = cp.Insert();

                if (respuesta == -1)
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MErrorAlInsertatRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    // Stores the id from RecuperaId in the public field before closing.
                    idHistorial = cch.RecuperaId(codConductor);
                    this.Close();
                }
            }

        }


    }
}
