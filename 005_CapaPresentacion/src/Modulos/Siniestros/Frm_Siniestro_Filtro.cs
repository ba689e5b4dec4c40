/*
 * Collects the search criteria for claims, keeps a live count of matching records and lets the
 * caller read the result. Each edit to a criterion calls ContarRegistros, which rebuilds the
 * public Filtros dictionary from the controls and asks ConsultaSiniestro for the count shown in
 * lbNumRegistros. The vehicle and driver code boxes are checked against their own queries on leave
 * and fill read-only description boxes. The form is meant to be shown more than once: each time it
 * becomes visible it resets EstadoCierre and snapshots Filtros into CopiaFiltros. Closing rebuilds
 * Filtros once more, so the caller reads criteria that match the screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.Siniestros
{
    public partial class Frm_Siniestro_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filter key to value, written by AsignarFiltro inside ContarRegistros and read both by
        /// the count query and by whoever opened the form.
        /// </summary>
        public Dictionary<string, Object> Filtros = new Dictionary<string, Object>();
        /// <summary>
        /// Copy of Filtros taken each time the form becomes visible, holding the criteria as they
        /// stood before this round of editing.
        /// </summary>
        public Dictionary<string, Object> CopiaFiltros = new Dictionary<string, Object>();
        public int EstadoCierre = 0;                //0 - Cancelar, 1 - Mostrar, 2 - Limpiar, 3 - Guardar
        private Boolean formularioCargado = false;

        //************************************************************************************************************
        // INICIO
        //************************************************************************************************************
        #region INICIO

        public Frm_Siniestro_Filtro()
        {
            // The setup below needs the controls that InitializeComponent creates, so it must come
            // after it.
            InitializeComponent();
            // Aplicación de idioma y detector de foco
            Utilidades.AplicarIdiomaFormulario(this);
            EstiloFocus(this);
            AplicarMascaraFecha(this.TxtFechaIni);
            AplicarMascaraFecha(this.TxtFechaFin);
            AplicarMascaraNumerico(this.TxtCodigo, 20);
            AplicarMascaraNumerico(this.TxtCodConductor, 20);
            AplicarMascaraNumerico(this.TxtCodVehiculo, 20);
            // The description boxes are only filled from the vehicle and driver lookups, never
            // typed into.
            BloquearTxt(TxtDesConductor);
            BloquearTxt(TxtDesVehiculo);
        }

        private void Frm_Siniestro_Filtro_Load(object sender, EventArgs e)
        {
            // The combos are filled here rather than in the constructor, so their item lists are
            // built once the form loads.
            CargarComboValoresFijos(CboSituacion, ImgListTotal, 0, string.Empty, "SINIESTRO_SITUACION");
            CargarComboValoresFijos(CboImputacion, ImgListTotal, 0, string.Empty, "SINIESTRO_IMPUTACION");
            CargarComboBooleano(CboDanos, ImgListTotal, 0, -1);
            CargarComboValoresFijos(CboGravedad, ImgListTotal, 0, string.Empty, "SINIESTRO_GRAVEDAD");
            CargarComboSiniestroCausa(CboCausa, ImgListTotal, 0, 0);
            // Counts with the controls as they stand after loading, so the label shows a real
            // figure instead of the designer's placeholder.
            ContarRegistros();
        }

        private void Frm_Siniestro_Filtro_Shown(object sender, EventArgs e)
        {
            // Runs once the form is first on screen, after Load has done its queries.
            CerrarWaitingForm();
        }

        /// <summary>
        /// Public reset for the caller: empties the dictionary first, then blanks every control.
        /// </summary>
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        /// <summary>
        /// Blanks all fifteen editors, including the two read-only description boxes, and sets
        /// every combo to index -1 (no selection); it does not touch Filtros or the count.
        /// </summary>
        private void LimpiarFiltros()
        {
            this.TxtFechaIni.Text               = string.Empty;
            this.TxtFechaFin.Text               = string.Empty;
            this.TxtCodigo.Text                 = string.Empty;
            this.TxtReferencia.Text             = string.Empty;
            this.TxtCodConductor.Text           = string.Empty;
            this.TxtDesConductor.Text           = string.Empty;
            this.TxtCodVehiculo.Text            = string.Empty;
            this.TxtDesVehiculo.Text            = string.Empty;
            this.CboSituacion.SelectedIndex     = -1;
            this.CboImputacion.SelectedIndex    = -1;
            this.CboCausa.SelectedIndex         = -1;
            this.CboDanos.SelectedIndex         = -1;
            this.TxtMatricula.Text              = string.Empty;
            this.TxtNombre.Text                 = string.Empty;
            this.CboGravedad.SelectedIndex      = -1;
        }

        /// <summary>
        /// Rebuilds every filter entry from the current controls, then runs one count query; every
        /// change handler calls it, so each edit costs one query.
        /// </summary>
        public void ContarRegistros()
        {
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FECHA_INI", this.TxtFechaIni.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FECHA_FIN", this.TxtFechaFin.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "CODIGO", this.TxtCodigo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "REFERENCIA", this.TxtReferencia.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_VEHICULO", this.TxtCodVehiculo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", this.TxtCodConductor.Text);
            // Situation, imputation and cause pass the combo's display Text, while damages and
            // gravity further down pass EditValue; the query side must accept each in that form.
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "SITUACION", this.CboSituacion.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "IMPUTACION", this.CboImputacion.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "SINIESTRO_CAUSA", this.CboCausa.Text);
            // EditValue of the damages combo, not its text, is what the filter receives for this
            // yes/no choice.
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "DANOS", this.CboDanos.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "MATRICULA", this.TxtMatricula.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "NOMBRE_CONDUCTOR", this.TxtNombre.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "GRAVEDAD", this.CboGravedad.EditValue);
            // The count comes straight from ConsultaSiniestro with the same dictionary the caller
            // will later use, so the label and the later search share one set of criteria.
            lbNumRegistros.Text = Convert.ToString(new ConsultaSiniestro().ContarRegistros(Filtros));
        }
        #endregion

        //************************************************************************************************************
        // EVENTOS BOTONES
        //************************************************************************************************************
        #region EVENTOS BOTONES

        private void Mostrar()
        {
            // Set before Close so the value is in place when FormClosing runs.
            EstadoCierre = 1;
            this.Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            // Only the controls are cleared; the recount that follows writes the emptied values
            // back into Filtros and refreshes the label.
            LimpiarFiltros();
            ContarRegistros();
        }

        /// <summary>
        /// VisibleChanged fires on every show and hide, unlike Load, so per-showing setup lives
        /// here.
        /// </summary>
        private void Frm_Siniestro_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                // Each showing starts as 0 until a button changes it.
                EstadoCierre = 0;
                // A new dictionary built from the entries of Filtros, so later edits to Filtros
                // leave this snapshot as it was.
                CopiaFiltros = new Dictionary<string, Object>(Filtros);
                TxtCodigo.Focus();
            }
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            Mostrar();
        }

        private void Frm_Siniestro_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every route out of the form passes here, so Filtros is rebuilt from the controls one
            // last time before the caller reads it.
            ContarRegistros();
            EstadoCierre = 1;
        }
        #endregion

        //************************************************************************************************************
        // EVENTOS DE LOS CAMPOS
        //************************************************************************************************************
        #region EVENTOS DE LOS CAMPOS

        //***********************************************************************
        // EVENTOS DEL CAMPO VEHICULO
        //***********************************************************************
        #region EVENTOS DEL CAMPO VEHICULO

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the vehicle search, which fills both the code and the description box; the
            // count is then refreshed for the new code.
            if (e.KeyCode == Keys.F3)
            {
                FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDesVehiculo);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Checks the typed vehicle code when focus leaves the box and shows its plate in the
        /// description box.
        /// </summary>
        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            TextEdit CampoCodigo = (TextEdit)sender;
            if (CampoCodigo.Text != string.Empty)
            {
                int codigo;
                // A non-numeric entry such as "12a" fails TryParse, and the && then skips Existe,
                // so it falls to the error branch without a query.
                bool codigoValido = int.TryParse(CampoCodigo.Text, out codigo);
                ConsultaVehiculo consulta = new ConsultaVehiculo();
                if (codigoValido && consulta.Existe(codigo) == true)
                {
                    // Only reached when Existe confirmed the code, so CargarFicha is asked for a
                    // known record.
                    Vehiculo elemento = consulta.CargarFicha(codigo);
                    this.TxtDesVehiculo.Text = elemento.MATRICULA;
                }
                else
                {
                    // On an unknown or invalid code both boxes are cleared and focus returns, so a
                    // rejected code never stays in the filter.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    CampoCodigo.Text = string.Empty;
                    this.TxtDesVehiculo.Text = string.Empty;
                    CampoCodigo.Focus();
                }
            }
            else
            {
                // An empty code means no vehicle filter, so the plate shown from any earlier
                // lookup is cleared too.
                this.TxtDesVehiculo.Text = string.Empty;
            }
            // Runs in every branch, including after an error clears the code, so the count always
            // matches what is left in the box.
            ContarRegistros();
        }

        /// <summary>
        /// The button does the same as F3 in the code box.
        /// </summary>
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            FormBuscarVehiculo(this.TxtCodVehiculo, this.TxtDesVehiculo);
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO CONDUCTOR
        //***********************************************************************
        #region EVENTOS DEL CAMPO CONDUCTOR

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the driver search, which fills code and name; the count follows.
            if (e.KeyCode == Keys.F3)
            {
                FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
                ContarRegistros();
            }
        }

        /// <summary>
        /// Same check as for vehicles: empty clears the name, an unparseable or unknown code alerts
        /// and clears both, a known code shows the driver's NOMBRE.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit CampoCodigo = (TextEdit)sender;
            if (CampoCodigo.Text != string.Empty)
            {
                int codigo;
                // TryParse failing short-circuits the && below, so Existe is only called with a
                // parsed number.
                bool codigoValido = int.TryParse(CampoCodigo.Text, out codigo);
                ConsultaConductor consulta = new ConsultaConductor();
                if (codigoValido && consulta.Existe(codigo) == true)
                {
                    Conductor elemento = consulta.CargarFicha(codigo);
                    this.TxtDesConductor.Text = elemento.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    CampoCodigo.Text = string.Empty;
                    this.TxtDesConductor.Text = string.Empty;
                    CampoCodigo.Focus();
                }
            }
            else
            {
                this.TxtDesConductor.Text = string.Empty;
            }
            // Recount in every branch, so the count reflects the code that remains after
            // validation.
            ContarRegistros();
        }

        /// <summary>
        /// The button does the same as F3 in the driver code box.
        /// </summary>
        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            FormBuscarConductor(this.TxtCodConductor, this.TxtDesConductor);
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO CODIGO
        //***********************************************************************
        #region EVENTOS DEL CAMPO CODIGO

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            // Free-text boxes recount on Leave rather than on every keystroke, so typing does not
            // fire a query per character.
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO REFERENCIA
        //***********************************************************************
        #region EVENTOS DEL CAMPO REFERENCIA

        private void TxtReferencia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO FECHA INICIAL
        //***********************************************************************
        #region EVENTOS DEL CAMPO FECHA INICIAL

        private void TxtFechaIni_EditValueChanged(object sender, EventArgs e)
        {
            // Date editors recount on EditValueChanged, which also fires when LimpiarFiltros
            // empties them.
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO FECHA FINAL
        //***********************************************************************
        #region EVENTOS DEL CAMPO FECHA FINAL

        private void TxtFechaFin_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO SITUACION
        //***********************************************************************
        #region EVENTOS DEL CAMPO SITUACION

        private void CboSituacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each combo recounts as soon as its selection changes, including a change to -1 made
            // by LimpiarFiltros.
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO IMPUTACION
        //***********************************************************************
        #region EVENTOS DEL CAMPO IMPUTACION

        private void CboImputacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO DAÑOS
        //***********************************************************************
        #region EVENTOS DEL CAMPO DAÑOS

        private void CboDanos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO GRAVEDAD
        //***********************************************************************
        #region EVENTOS DEL CAMPO GRAVEDAD

        private void CboGravedad_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion

        //***********************************************************************
        // EVENTOS DEL CAMPO CAUSA
        //***********************************************************************
        #region EVENTOS DEL CAMPO CAUSA

        private void CboCausa_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        #endregion
        #endregion
    }
}
