/*
 * Collects search criteria (conductor code and name, NIF, from/to year and month, description,
 * publication date range, read flag) and shows live how many records ConsultaNomina counts for
 * them. Nearly every edit ends in ContarRegistros, which rebuilds the shared filtros dictionary
 * from the current control values and asks ConsultaNomina for the count, so filtros mirrors the
 * last count shown. The from and to year/month combos are paired by their handlers so each pair is
 * chosen or cleared together. Closing the form by any route sets estadoCierre to 1; BtMostrar does
 * nothing but close.
 */
using Capa_Negocio;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_Filtro : DevExpress.XtraEditors.XtraForm
    {

        #region Evento necesario que nunca deberia de cambiar
        /// <summary>
        /// Criteria keyed by ConsultaNomina.Filtros. Every ContarRegistros call rebuilds it from
        /// scratch, starting with the active company entry, so after a count it holds exactly the
        /// criteria that were counted.
        /// </summary>
        public Dictionary<ConsultaNomina.Filtros, object> filtros = new Dictionary<ConsultaNomina.Filtros, object>();
        public Dictionary<ConsultaNomina.Filtros, object> copiaFiltros = new Dictionary<ConsultaNomina.Filtros, object>();

        /// <summary>
        /// Stays 0 until the form starts closing; Frm_Nomina_Filtro_FormClosing then sets it to 1,
        /// whichever way the form was closed.
        /// </summary>
        public int estadoCierre = 0;
        #endregion

        public Frm_Nomina_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodConductor, 20);
            Utilidades.BloquearTxt(TxtDesConductor);

            Utilidades.CargarComboAnyosGenerico(CmbDesdeAno, 10, 2);
            Utilidades.CargarComboMeses(this.CmbDesdeMes, 0);
            Utilidades.CargarComboAnyosGenerico(CmbHastaAno, 10, 2);
            Utilidades.CargarComboMeses(this.CmbHastaMes, 0);
            Utilidades.CargarComboBooleano(CmbLeido, imgList, 0, -1);

            Utilidades.AplicarMascaraFecha(TxtFechaPublicacionIni);
            Utilidades.AplicarMascaraFecha(TxtFechaPublicacionFin);


            // Starts with no year chosen. The designer-wired pairing handlers are already
            // attached, so if this changes the index they clear the paired month and count; the
            // generic handlers below are attached afterward and do not run for it.
            this.CmbDesdeAno.SelectedIndex = -1;
            this.CmbHastaAno.SelectedIndex = -1;

            // Each date combo now has two SelectedIndexChanged handlers, its own pairing handler
            // from the designer and this generic one, and both end in ContarRegistros.
            CmbDesdeAno.SelectedIndexChanged += SelectedIndexChanged_Generico;
            CmbDesdeMes.SelectedIndexChanged += SelectedIndexChanged_Generico;
            CmbHastaAno.SelectedIndexChanged += SelectedIndexChanged_Generico;
            CmbHastaMes.SelectedIndexChanged += SelectedIndexChanged_Generico;

            // Description and both date boxes have no Leave handler of their own, so counting when
            // focus leaves them comes only from these lines.
            this.TxtDescripcion.Leave += ControlLeave_Generico;
            this.TxtFechaPublicacionIni.Leave += ControlLeave_Generico;
            this.TxtFechaPublicacionFin.Leave += ControlLeave_Generico;

            // Seeds filtros with the active company entry so it is not left empty if the form
            // closes before any count runs.
            this.InicializarFiltros();

            this.FormClosing += Frm_Nomina_Filtro_FormClosing;
        }

        /// <summary>
        /// Librería para gestionar las llamadas a Contar registros cuando se produce un OnLeave ésto para todos los combos y textos normales.
        /// </summary>
        private void ControlLeave_Generico(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Librería para gestionar las llamadas a Contar registros cuando se produce un SelectedIndexChanged para todos los combos y textos normales.
        /// </summary>
        private void SelectedIndexChanged_Generico(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Inicializa los filtros dejando sólo la empresa activa
        /// </summary>
        public void InicializarFiltros()
        {
            // Clearing first drops every criterion from an earlier count; only the active company
            // entry is then added back.
            this.filtros.Clear();
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.EMPRESA, Globals.Empresa_Activa);
        }

        public void LimpiarFiltros()
        {
            // Resets filtros at once. Resetting the combos fires their change handlers, which
            // count along the way; setting Text raises no Leave, so the final ContarRegistros is
            // what brings the count up to date for the text and date boxes.
            InicializarFiltros();
            this.TxtCodConductor.Text = string.Empty;
            this.TxtDesConductor.Text = string.Empty;
                this.TxtNombreConductor.Text = string.Empty;
                this.TxtNif.Text = string.Empty;
            this.CmbDesdeAno.SelectedIndex = -1;
            this.CmbDesdeMes.SelectedIndex= -1;
            this.CmbHastaAno.SelectedIndex = -1;
            this.CmbHastaMes.SelectedIndex = -1;
            this.TxtDescripcion.Text = string.Empty;
            this.TxtFechaPublicacionIni.Text = string.Empty;
            this.TxtFechaPublicacionFin.Text = string.Empty;
            this.CmbLeido.SelectedIndex = -1;
            ContarRegistros();
        }

        /// <summary>
        /// Reads every control each time rather than only the one that changed: text boxes pass
        /// Text, combos pass EditValue, and date boxes pass DateTime with the Fecha kind. Whether
        /// an empty value adds an entry is decided inside Utilidades.AsignarFiltro.
        /// </summary>
        public void ContarRegistros()
        {
            //EMPRESA
            InicializarFiltros();
            // COD_CONDUCTOR
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.COD_CONDUCTOR, TxtCodConductor.Text);
   
            // FILTROS POR NOMBRE Y APELLIDOS
                Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOMBRE, TxtNombreConductor.Text);

            // FILTROS POR AÑO Y MES DESDE Y HASTA
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOM_YEAR_DESDE, CmbDesdeAno.EditValue);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOM_MES_DESDE, CmbDesdeMes.EditValue);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOM_YEAR_HASTA, CmbHastaAno.EditValue);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOM_MES_HASTA, CmbHastaMes.EditValue);

            // FILTROS POR DESCRIPCIÓN
                Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NOM_DESCRIPCION, TxtDescripcion.Text);

            // FILTROS POR FECHA DE PUBLICACIÓN
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, ConsultaNomina.Filtros.NOM_FECHA_PUBLICACION_INI, TxtFechaPublicacionIni.DateTime);
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Fecha, ConsultaNomina.Filtros.NOM_FECHA_PUBLICACION_FIN, TxtFechaPublicacionFin.DateTime);

            // NIF
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.NIF, TxtNif.Text);

            // CRITERIO LEIDO
            Utilidades.AsignarFiltro(filtros, Utilidades.AsignarFiltrosTipo.Texto, ConsultaNomina.Filtros.HAS_READ, CmbLeido.EditValue);

            //Contar los registros resultantes y presentarlo en pantalla.
            this.lbNumRegistros.Text = Convert.ToString(new ConsultaNomina().ContarRegistros(filtros));
        }
        #region Controles de Eventos
        /// <summary>
        /// Checks a typed conductor code when focus leaves the box. int.TryParse runs first, so
        /// Existe is only asked about a parsed number; text such as "12a" goes straight to the
        /// error branch, which clears code and name and puts focus back here. An empty box just
        /// clears the name. The count runs in every case, after the box has been settled.
        /// </summary>
        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                int numID;
                ConsultaConductor consulta = new ConsultaConductor();
                if (int.TryParse(txt.Text, out numID) && consulta.Existe(numID))
                {
                    Conductor modConductor = consulta.CargarFicha(numID);
                    TxtDesConductor.Text = modConductor.NOMBRE;
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    TxtDesConductor.Text = "";
                    txt.Focus();
                }
            }
            else
                TxtDesConductor.Text = "";

            ContarRegistros();
        }

        /// <summary>
        /// F3 opens the conductor search, which fills both boxes; the count follows when focus
        /// leaves the code box.
        /// </summary>
        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            // Counts right after the search, since filling the boxes from code raises no Leave.
            Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        private void Frm_Nomina_Filtro_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only closes; filtros already holds the last counted criteria, and closing sets
        /// estadoCierre to 1.
        /// </summary>
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            this.LimpiarFiltros();
        }

        private void Frm_Nomina_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            estadoCierre = 1;
        }

        private void TxtNombreConductor_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNif_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CmbLeido_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Keeps the from year and month paired: clearing the year clears the month, and choosing a
        /// year while no month is chosen selects the first month entry. Example: month empty, user
        /// picks a year, month is set to index 0, the month handler finds both chosen and changes
        /// nothing, and each handler counts.
        /// </summary>
        private void CmbDesdeAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbDesdeAno.SelectedIndex == -1)
                CmbDesdeMes.SelectedIndex = -1;
            else if (CmbDesdeMes.SelectedIndex == -1)
                CmbDesdeMes.SelectedIndex = 0;

            ContarRegistros();
        }

        /// <summary>
        /// Mirror of the year handler: clearing the month clears the year, and choosing a month
        /// while no year is chosen selects the first year entry.
        /// </summary>
        private void CmbDesdeMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbDesdeMes.SelectedIndex == -1)
                CmbDesdeAno.SelectedIndex = -1;
            else if (CmbDesdeAno.SelectedIndex == -1)
                CmbDesdeAno.SelectedIndex = 0;

            ContarRegistros();
        }

        /// <summary>
        /// Same pairing for the to year: clearing it clears the to month, choosing it with no month
        /// selects the first month entry.
        /// </summary>
        private void CmbHastaAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbHastaAno.SelectedIndex == -1)
                CmbHastaMes.SelectedIndex = -1;
            else if (CmbHastaMes.SelectedIndex == -1)
                CmbHastaMes.SelectedIndex = 0;

            ContarRegistros();
        }

        /// <summary>
        /// Same pairing for the to month: clearing it clears the to year, choosing it with no year
        /// selects the first year entry.
        /// </summary>
        private void CmbHastaMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CmbHastaMes.SelectedIndex == -1)
                CmbHastaAno.SelectedIndex = -1;
            else if (CmbHastaAno.SelectedIndex == -1)
                CmbHastaAno.SelectedIndex = 0;

            ContarRegistros();
        }
        #endregion

    }
}
