/*
 * Gathers the filters for a vehicle refuelling purchase-order search and shows a live count of
 * matching records. ContarRegistros rebuilds the public Filtros dictionary from the current
 * control values and asks ConsultaVehiculoRepostajeOrdenCompra for the count. Every field's Leave,
 * lookup, combo change or clear runs it again, so the number on screen follows each edit. Each
 * time the form becomes visible, estadoCierre is reset to 0 and Filtros is copied into
 * copiaFiltros. BtMostrar then sets estadoCierre to 1 and closes, which matches
 * EstadoCerrarFormulario.Aceptar.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Capa_Negocio;
using static Capa_Presentacion.Utiles.Utilidades;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
    public partial class Frm_Vehiculo_RepostajeOrdenCompra_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cleared and refilled on each ContarRegistros call, so it reflects the controls as of the
        /// last recount, not necessarily as they are now.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Built with the Dictionary copy constructor, so a later Filtros.Clear does not empty it;
        /// the stored values themselves are shared, not cloned.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        /// <summary>
        /// Stays 0 unless BtMostrar sets it to 1, so closing the form any other way leaves 0
        /// (EstadoCerrarFormulario.Cerrar).
        /// </summary>
        public int estadoCierre = 0;

        public Frm_Vehiculo_RepostajeOrdenCompra_Filtro()
        {
            // The masks and the combo load below need the controls that InitializeComponent
            // creates, so they must come after it.
            InitializeComponent();
            Utiles.Utilidades.AplicarIdiomaFormulario(this);
            EstiloFocus(this);

            AplicarMascaraFecha(TxtFechaIni);
            AplicarMascaraFecha(TxtFechaFin);

            AplicarMascaraNumerico(TxtCodVehiculo, 20);
            // The description boxes are locked because they are filled only by the code lookups
            // and the search forms, never typed into.
            BloquearTxt(TxtDesVehiculo);

            AplicarMascaraNumerico(TxtCodConductor, 20);
            BloquearTxt(TxtDesConductor);

            AplicarMascaraNumerico(TxtKms, 20);

            // Loads CboTipo with the fixed value list keyed "CARGA_ORDEN_COMPRA", taking its item
            // images from ImgListTotal.
            Utiles.Utilidades.CargarComboValoresFijos(CboTipo, ImgListTotal, 0, string.Empty, "CARGA_ORDEN_COMPRA");
        }

        private void Frm_Vehiculo_RepostajeOrdenCompra_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        public void ContarRegistros()
        {
            // Clearing first means a filter left empty now is not carried over from an earlier
            // count.
            Filtros.Clear();

            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);

            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);

            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "KMS", TxtKms.Text);
            // EditValue is passed as object and can be null once the selection is cleared to index
            // -1.
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_TIPO_CARGA", CboTipo.EditValue);
            AsignarFiltro(Filtros, AsignarFiltrosTipo.Texto, "COD_ORDEN_COMPRA", TxtCodigo.Text);

            ConsultaVehiculoRepostajeOrdenCompra negocio = new ConsultaVehiculoRepostajeOrdenCompra();
            lbNumRegistros.Text = Convert.ToString(negocio.ContarRegistros(Filtros));
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            //Limpiar Filtros
            TxtCodVehiculo.Text = string.Empty;
            TxtDesVehiculo.Text = string.Empty;
            TxtCodConductor.Text = string.Empty;
            TxtDesConductor.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            TxtKms.Text = string.Empty;

            // Changing the index to -1 raises SelectedIndexChanged, which also recounts, so a
            // clear can count more than once.
            CboTipo.SelectedIndex = -1;

            TxtCodigo.Text = string.Empty;

            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            estadoCierre = 1;
            this.Close();
        }

        private void Frm_Vehiculo_RepostajeOrdenCompra_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;
                // The snapshot is taken whenever the form is shown again, so it holds the filters
                // in force before this round of editing.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                // Puts focus on the first lookup field each time the form is shown.
                TxtCodVehiculo.Focus();
            }
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit texto = (DevExpress.XtraEditors.TextEdit)sender;
            if (texto.Text != string.Empty)
            {
                int codigo;
                ConsultaVehiculo negocio = new ConsultaVehiculo();
                // Because && short-circuits, Existe runs only on a parsed number; for example
                // "12a" fails TryParse and goes straight to the error branch.
                if (int.TryParse(texto.Text, out codigo) && negocio.Existe(codigo))
                {
                    Capa_Negocio.Vehiculo vehiculo = negocio.CargarFicha(codigo);
                    TxtDesVehiculo.Text = vehiculo.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    // An unknown or non-numeric code is wiped with its description, and focus
                    // returns to the field so a valid code can be entered.
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    texto.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    texto.Focus();
                }
            }
            else
            {
                TxtDesVehiculo.Text = string.Empty;
            }

            // This recount runs on every path, so a successful lookup counts twice, once inside
            // the branch and once here.
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 opens the vehicle search form, which fills both the code and description boxes,
            // and then recounts.
            if (e.KeyCode == Keys.F3)
            {
                Capa_Presentacion.Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }

        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit texto = (DevExpress.XtraEditors.TextEdit)sender;
            if (texto.Text != string.Empty)
            {
                int codigo;
                ConsultaConductor negocio = new ConsultaConductor();
                // Same check as for vehicles: the code must parse as an int and exist before the
                // driver's NOMBRE is shown.
                if (int.TryParse(texto.Text, out codigo) && negocio.Existe(codigo))
                {
                    Capa_Negocio.Conductor conductor = negocio.CargarFicha(codigo);
                    TxtDesConductor.Text = conductor.NOMBRE;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    texto.Text = string.Empty;
                    TxtDesConductor.Text = string.Empty;
                    texto.Focus();
                }
            }
            else
            {
                TxtDesConductor.Text = string.Empty;
            }

            ContarRegistros();
        }

        private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Capa_Presentacion.Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
                ContarRegistros();
            }
        }

        private void BtBuscarConductor_Click(object sender, EventArgs e)
        {
            Capa_Presentacion.Utiles.Utilidades.FormBuscarConductor(TxtCodConductor, TxtDesConductor);
            ContarRegistros();
        }

        /// <summary>
        /// The date, kilometres and code fields have no lookup of their own; leaving any of them
        /// just refreshes the count.
        /// </summary>
        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtKms_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
    }

    /// <summary>
    /// How a filter dialog was closed, as left in its estadoCierre.
    /// </summary>
    public enum EstadoCerrarFormulario { Cerrar = 0, Aceptar = 1 }
}
