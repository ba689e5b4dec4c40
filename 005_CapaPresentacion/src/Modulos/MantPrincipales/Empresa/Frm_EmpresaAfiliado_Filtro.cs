/*
 * Gathers filter values for a search of affiliated companies and shows a live count of matching
 * records. Values come from the text boxes and from a grid of provinces with a checkbox column.
 * ContarRegistros rebuilds the public Filtros dictionary from them and queries the count. It runs
 * when a text box loses focus, after clearing, and when the user closes the form. A user close
 * hides the form instead of disposing it, so the instance stays alive with Filtros filled and its
 * fields intact for the next showing.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_EmpresaAfiliado_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region Variables
        #region Privadas
        #endregion

        #region Publicas     
        /// <summary>
        /// Rebuilt from scratch on each count. Keys are field names, and CODIGOS_PROVINCIA_INE
        /// appears only when at least one province is checked.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        #endregion
        #endregion

        #region Constructor
        public Frm_EmpresaAfiliado_Filtro()
        {
            // Constructor
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // The columns and the province table must exist before InicializarFiltros, because
            // clearing writes SELECCIONADO cells and then counts.
            AnadirColumnas();
            CargarDatos();
            InicializarFiltros();
        }
        #endregion

        #region Metodos
        private void AnadirColumnas()
        {
            int inicioVisible = 0;
            // Incrementing inicioVisible after each use places the three columns at visible
            // positions 0, 1 and 2 in call order.
            Utilidades.AnadirColumnaCheckBox(GridProvincias, gvProvincias, "SELECCIONADO", Utilidades.Traducir("tSeleccionado"), 1, 0, inicioVisible++, 20);
            Utilidades.AnadirColumna(gvProvincias, "COD_PROVINCIA_INE", Utilidades.Traducir("tCodigo"), inicioVisible++, 50, false);
            Utilidades.AnadirColumna(gvProvincias, "DESCRIPCION", Utilidades.Traducir("tTipoServicio"), inicioVisible++, 150);

            // QUE CAMPOS SON EDITABLES
            List<String> CamposEditables = new List<String>(); CamposEditables.Add("SELECCIONADO");
            // Only SELECCIONADO is listed as editable.
            Utilidades.ColumnasEditables(gvProvincias, CamposEditables);
        }

        private void CargarDatos()
        {
            ConsultaGALLANEX_ProvinciaIne consProvincias = new ConsultaGALLANEX_ProvinciaIne();
            System.Data.DataTable dtProvincias = consProvincias.ConsultaGrid();
            // The province query has no selection column, so one is added as int and set to 0 on
            // every row. This matches the == 1 test in ContarRegistros.
            dtProvincias.Columns.Add("SELECCIONADO", typeof(int));
            foreach (System.Data.DataRow row in dtProvincias.Rows)
                row["SELECCIONADO"] = 0;
            GridProvincias.DataSource = dtProvincias;
        }

        public void InicializarFiltros()
        {
            LimpiarFiltros();
        }

        public void ContarRegistros()
        {
            // Clearing first drops keys left from the previous count and keeps the Filtros.Add
            // below from meeting a duplicate key.
            Filtros.Clear();

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "DOMICILIO", TxtDomicilio.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_POSTAL", TxtCodPostal.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "POBLACION", TxtPoblacion.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PROVINCIA", TxtProvincia.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PROVINCIAS", TxtProvincias.Text);

            string codigosProvincias = string.Empty;
            for (int i = 0; i < gvProvincias.RowCount; i++)
            {
                if (Convert.ToInt32(gvProvincias.GetRowCellValue(i, "SELECCIONADO")) == 1)
                {
                    // Checked rows with codes 15 and 27 build "15,27,", and the trailing comma is
                    // then cut to leave "15,27".
                    codigosProvincias = codigosProvincias + Convert.ToString(gvProvincias.GetRowCellValue(i, "COD_PROVINCIA_INE")) + ",";
                }
            }
            if (codigosProvincias != string.Empty)
            {
                codigosProvincias = codigosProvincias.Substring(0, codigosProvincias.Length - 1);
                Filtros.Add("CODIGOS_PROVINCIA_INE", codigosProvincias);
            }

            // The same dictionary is passed to the count query, so the label shows how many
            // records the current filters match.
            lbNumRegistros.Text = Convert.ToString(new ConsultaEmpresaAfiliado().ContarEmpresasAfiliado(Filtros));
        }

        public void LimpiarFiltros()
        {
            Filtros.Clear();
            TxtNombre.Text = string.Empty;
            TxtDomicilio.Text = string.Empty;
            TxtCodPostal.Text = string.Empty;
            TxtPoblacion.Text = string.Empty;
            TxtProvincia.Text = string.Empty;
            TxtProvincias.Text = string.Empty;

            for (int i = 0; i < gvProvincias.RowCount; i++)
                gvProvincias.SetRowCellValue(i, "SELECCIONADO", 0);

            // Clearing ends with a count so the label shows the unfiltered total, which is how the
            // constructor sets the initial figure.
            ContarRegistros();
        }
        #endregion

        #region Eventos
        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }
        private void TxtNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtDomicilio_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtCodPostal_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtPoblacion_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtProvincia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }
        private void TxtProvincias_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_EmpresaAfiliado_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close by the user is intercepted, and any other close reason lets the form
            // close normally.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // The close is cancelled and the form hidden rather than disposed. It is then
            // recounted so Filtros matches the values at the moment of closing.
            e.Cancel = true;
            this.Visible = false;
            ContarRegistros();
        }
        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Close() reports UserClosing, so this goes through the hide-and-recount path in
            // FormClosing.
            this.Close();
        }
        #endregion
    }
}
