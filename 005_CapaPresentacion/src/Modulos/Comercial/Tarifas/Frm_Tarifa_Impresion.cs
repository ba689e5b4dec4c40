/*
 * A dialog for printing a tariff. The user picks the tariff, edits its conditions text, ticks
 * vehicle types in a grid and chooses page orientation, and the form then calls
 * Impresion.ImprimirTarifa and shows the resulting document in Frm_Report. The constructor defines
 * the grid columns, a checkable SEL column plus code and description, before any data exists. Load
 * then fills the tariff fields from the code passed in and binds the vehicle-type table after
 * adding SEL to it. The tariff can be changed by typing a code, by the search button or by F3;
 * Aceptar reads the ticked rows back from the grid view.
 */
using Capa_Negocio;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public partial class Frm_Tarifa_Impresion : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Tariff code given to the constructor; only Load reads it, while Aceptar takes the code
        /// from the text box, which the user may have changed.
        /// </summary>
        int CodTarifa;
        #region Constructor
        public Frm_Tarifa_Impresion(int CodTarifa)
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraNumerico(TxtCodTarifa, 20);
            Utilidades.BloquearTxt(TxtDescTarifa);

            gvTipoVehiculo.OptionsView.ColumnAutoWidth = true;
            // This overrides the designer's non-editable setting so the SEL check column can be
            // toggled; the call below names SEL as the column to keep editable.
            gvTipoVehiculo.OptionsBehavior.Editable = true;
            Utilidades.AnadirColumnaCheckBox(GridTipoVehiculo, gvTipoVehiculo, "SEL", Utilidades.Traducir("tSeleccionado"), true, false, 0, 20); 
            Utilidades.AnadirColumna(gvTipoVehiculo, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 0, 55, true, true);
            Utilidades.AnadirColumna(gvTipoVehiculo, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 10);
            Utilidades.ColumnasEditables(gvTipoVehiculo, new List<string>() { "SEL" });

            this.CodTarifa = CodTarifa;
        }
        #endregion

        #region Load
        private void Frm_Tarifa_Impresion_Load(object sender, EventArgs e)
        {
            TxtCodTarifa.Text = CodTarifa.ToString();
            // Load always uses the constructor's code, so the tariff is loaded before the user can
            // pick another.
            Capa_Negocio.Tarifa tarifa = new Capa_Negocio.ConsultaTarifa().CargarFicha(CodTarifa);
            TxtDescTarifa.Text = tarifa.DESCRIPCION;
            TxtCondiciones.Text = tarifa.CONDICIONES;
            DataTable datosgrid = new ConsultaVehiculoTipo().ConsultaGrid();
            // The query result has no SEL column, so it is added here and each row is seeded from
            // the select-all box; that box is unchecked at load, so every row starts unticked.
            datosgrid.Columns.Add("SEL", typeof(bool)); 
            for (int i = 0; i < datosgrid.Rows.Count; i++)
            {
                datosgrid.Rows[i]["SEL"] = ChkSeleccionarTodos.Checked;
            }
            GridTipoVehiculo.DataSource = datosgrid;
        }
        #endregion

        #region Eventos
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {

            List<string> camposValidar = new List<string>();

            camposValidar.Add(TxtCodTarifa.Name.ToString());
            if (!ValidarFormularios.ValidarForm(this, camposValidar.ToArray()))
                return;

            List<int> codigosSeleccionados = new List<int>();

            // RowCount and these row indexes follow the view, so rows hidden by the auto-filter
            // row are not read even if they were ticked.
            for (int i = 0; i < gvTipoVehiculo.RowCount; i++)
            {
                bool seleccionado = Convert.ToBoolean(gvTipoVehiculo.GetRowCellValue(i, "SEL"));
                if (seleccionado)
                {
                    codigosSeleccionados.Add(Convert.ToInt32(gvTipoVehiculo.GetRowCellValue(i, "COD_VEHICULO_TIPO")));
                }
            }

            if (codigosSeleccionados.Count == 0)
            {
                Uc_MessageBox.Alert("tAlerta", "MDebeSeleccionarUnTipoDeVehiculo", Uc_MessageBox.Tipo.Error);
                return;
            }

            // Landscape is the default and is also used when neither orientation box is ticked.
            string pagina = "Landscape";
            if (ChkHorizontal.Checked)
                pagina = "Landscape";
            else if (ChkVertical.Checked)
                pagina = "Portrait";

            Impresion im = new Impresion();
            // The returned string doubles as a status: empty means generation failed, "no_precios"
            // means the tariff has no prices, and anything else is a file path handed to
            // Frm_Report.
            string rutaFichero = im.ImprimirTarifa(Convert.ToInt32(TxtCodTarifa.Text), codigosSeleccionados, TxtCondiciones.Text,pagina);
            Utilidades.CerrarWaitingForm();
            if (rutaFichero == String.Empty)
            {
                Uc_MessageBox.Alert("tAlerta", "MHaOcurridoUnErrorAlGenerarElDocumento", Uc_MessageBox.Tipo.Error);
            }
            else if (rutaFichero == "no_precios")
            {
                Uc_MessageBox.Alert("tAlerta", "MNoSeHanDefinidoPreciosEnTarifa", Uc_MessageBox.Tipo.Error);
            }
            else
            {
                Frm_Report frm = new Frm_Report(rutaFichero);
                frm.ShowDialog();
            }
        }


        private void TxtCodTarifa_Leave(object sender, EventArgs e)
        {
            // A code with no record, for example 12, raises the not-found alert, clears both boxes
            // and returns focus to the code box; an empty code just clears the description.
            if (TxtCodTarifa.Text != String.Empty)
            {
                int cod = Convert.ToInt32(TxtCodTarifa.Text);
                ConsultaTarifa consulta = new ConsultaTarifa();
                if (consulta.Existe(cod))
                {
                    Tarifa tarifa = consulta.CargarFicha(cod);
                    TxtDescTarifa.Text = tarifa.DESCRIPCION;
                }
                else
                {
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    TxtCodTarifa.Text = String.Empty;
                    TxtDescTarifa.Text = String.Empty;
                    TxtCodTarifa.Focus();
                }
            }
            else
                TxtDescTarifa.Text = String.Empty;
        }

        private void BtBuscarTarifa_Click(object sender, EventArgs e)
        {
            Frm_Tarifa_Seleccion frm_selecccionarTarifa = new Frm_Tarifa_Seleccion();
            frm_selecccionarTarifa.ShowDialog();
            // A code above 0 means a tariff was chosen in the selection form; otherwise the
            // current fields are left as they are.
            if (frm_selecccionarTarifa.CodTarifa > 0)
            {
                Capa_Negocio.Tarifa mon = new ConsultaTarifa().CargarFicha(frm_selecccionarTarifa.CodTarifa);
                TxtCodTarifa.Text = Convert.ToString(mon.COD_TARIFA);
                TxtDescTarifa.Text = mon.DESCRIPCION;
            }
        }
        private void TxtCodTarifa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                Utilidades.FormBuscar(TxtCodTarifa, TxtDescTarifa, "TARIFA");
        }
        private void BtTextosPlantilla_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ChkSeleccionarTodos_CheckStateChanged(object sender, EventArgs e)
        {
            int pos;
            if (ChkSeleccionarTodos.Checked)
                pos = 1;
            else
                pos = 0;
            // The value is written through the view, so only rows visible under the current filter
            // change; hidden rows keep their previous tick.
            for (int i = 0; i < gvTipoVehiculo.RowCount; i++)
                gvTipoVehiculo.SetRowCellValue(i, "SEL", pos);
        }

        private void BtTextosPlantilla_Click(object sender, EventArgs e)
        {
            Frm_Buscar frm = new Frm_Buscar("PRESUPUESTO_TEXTO");
            frm.ShowDialog();
            // The search only returns a header when a code was chosen, and that header replaces
            // the whole conditions text.
            if (frm.sCodigo != string.Empty)
            {
                TxtCondiciones.Text = frm.sCabecera.ToString();
            }
        }

        /// <summary>
        /// Unticking one orientation does not tick the other, so both can end unticked and Aceptar
        /// falls back to landscape.
        /// </summary>
        private void ChkHorizontal_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkHorizontal.Checked)
            {
                ChkVertical.Checked = false;
            }
        }

        private void ChkVertical_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking vertical clears horizontal, which fires the horizontal handler, but that
            // handler does nothing while horizontal is unticked.
            if (ChkVertical.Checked)
            {
                ChkHorizontal.Checked = false;
            }
        }

        #endregion
    }
}
