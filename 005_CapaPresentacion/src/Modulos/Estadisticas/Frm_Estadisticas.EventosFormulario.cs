/*
 * Holds the event logic of the statistics form: it rebuilds the chart series when the chart type
 * changes, colours the totals row, highlights the chart point that matches the selected grid row,
 * exports the grid, and trims or extends the statistics tree on load. The chart and the grid are
 * linked: when the focused row changes, the chart is refreshed, and the point-drawing handler then
 * compares each point's argument with the selected row's DESCRIPCION. On load, nodes are removed
 * by visibility, price permission and survey access before survey characteristic nodes are added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : DevExpress.XtraEditors.XtraForm
    {
        void CargarTipoGrafica()
        {
            // With no chart type chosen there is nothing to rebuild; when there is no series at
            // all, the selection is reset to -1 so later calls stop at this check.
            if (CboTipoGrafico.SelectedIndex == -1) return;
            if (Grafico.Series.Count == 0)
            {
                CboTipoGrafico.SelectedIndex = -1;
            }
            else if (Grafico.Series[0].DataSource != null)
            {
                // The first series' table is saved before the series are cleared so its rows can
                // be bound to the new series; if the source is not a DataTable, Datos is null.
                DataTable Datos = Grafico.Series[0].DataSource as DataTable;
                Grafico.Series.Clear();

                // If EditValue matches none of BARRAS, QUESITO or DONUT, this default series,
                // built with no name, is the one that gets bound.
                Series Serie = new Series();
                if (CboTipoGrafico.EditValue.ToString() == "BARRAS")
                {
                    Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Bar);
                    Grafico.Legend.Visible=false;
                }
                else if (CboTipoGrafico.EditValue.ToString() == "QUESITO")
                {
                    Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Pie3D);
                    // Pie and doughnut labels use the pattern {A}: {V}, so each slice shows its
                    // argument and its value, and the legend is shown; bars hide the legend.
                    PieSeriesLabel slLabel = (PieSeriesLabel)Serie.Label;
                    slLabel.PointOptions.Pattern = "{A}: {V}";
                    Grafico.Legend.Visible = true;
                }
                else if (CboTipoGrafico.EditValue.ToString() == "DONUT")
                {
                    Serie = new Series(Utilidades.Traducir("tReal"), ViewType.Doughnut3D);
                    Doughnut3DSeriesLabel slLabel = (Doughnut3DSeriesLabel)Serie.Label;
                    slLabel.PointOptions.Pattern = "{A}: {V}";
                    Grafico.Legend.Visible = true;
                }
                    
                // The table must have ARGUMENTO and VALOR columns, which become the point
                // arguments and the numeric values.
                Serie.DataSource = Datos;
                Serie.ArgumentScaleType = ScaleType.Auto;
                Serie.ArgumentDataMember = "ARGUMENTO";
                Serie.ValueScaleType = ScaleType.Numerical;
                Serie.ValueDataMembers.AddRange(new string[] { "VALOR" });
                Grafico.Series.Add(Serie);
            }
        }

        private void gvDatos_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Only when both totals flags are set is the last row treated as the totals row, e.g.
            // with RowCount 10 the row with handle 9 gets ColorTotales.
            if (CalcularTotales && CalcularTotalesPorColumna)
            {
                if (e.RowHandle == gvDatos.RowCount - 1)
                {
                    e.Appearance.BackColor = ColorTotales;
                }
            }
        }

        void DeshabilitarOrdenacion()
        {
            // Turns off sorting on every grid column, so the rows keep the order in which they
            // were loaded.
            for (int i = 0; i < gvDatos.Columns.Count; i++)
            {
                gvDatos.Columns[i].OptionsColumn.AllowSort = DefaultBoolean.False;
            }
        }

        private void Grafico_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Both data sources must be non-null DataTables with rows before points are coloured.
            if (Grafico.Series[0].DataSource == null || GridDatos.DataSource == null) return;
            if (((DataTable)Grafico.Series[0].DataSource).Rows.Count == 0 || ((DataTable)GridDatos.DataSource).Rows.Count == 0) return;

            // Only the first selected row is used for the comparison.
            int RowHandle = gvDatos.GetSelectedRows()[0];

            string Seleccion = Convert.ToString(gvDatos.GetRowCellValue(RowHandle, "DESCRIPCION"));


            // The argument is split on hyphens and the second piece, trimmed, is compared, e.g.
            // "01 - NORTE" gives "NORTE", and "A - B - C" gives "B"; arguments without a hyphen
            // are never highlighted.
            if (e.SeriesPoint.Argument.Split('-').Length > 1)
            {
                string Argumento = e.SeriesPoint.Argument.Split('-')[1].Trim();

                if (Argumento == Seleccion)
                {
                    // The matching point is drawn in amber, RGB 244,185,7.
                    e.SeriesDrawOptions.Color = System.Drawing.Color.FromArgb(244,185,7);
                }

            }

        }

        private void gvDatos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The refresh redraws the points, so Grafico_CustomDrawSeriesPoint runs again against
            // the newly selected row.
            Grafico.Refresh();
        }

        private void BtExportar_Click(object sender, EventArgs e)
        {
            // An empty grid shows an error alert, and no waiting form or export form is opened.
            if (gvDatos.RowCount == 0)
            {
                UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                return;
            }

            Utilidades.MostrarWaitingForm();
            // For these two functions the CHK_SELECCIONADO column is hidden while Frm_Exportar is
            // built from the grid, then shown again at position 0.
            if (Funcion == "SERVICIOS_PAIS_CLIENTE" || Funcion == "FACTURACION_PAIS_CLIENTE")
            {
                gvDatos.Columns["CHK_SELECCIONADO"].Visible = false;
            }

            Frm_Exportar FrmDetalles = new Frm_Exportar(this.GridDatos, this.Text);

            //Aqui pq se sigan viendo los campos de seleccion
            if (Funcion == "SERVICIOS_PAIS_CLIENTE" || Funcion == "FACTURACION_PAIS_CLIENTE")
            {
                gvDatos.Columns["CHK_SELECCIONADO"].Visible = true;
                gvDatos.Columns["CHK_SELECCIONADO"].VisibleIndex = 0;
            }

            // The waiting form is closed before the export dialog opens modally.
            Utilidades.CerrarWaitingForm();
            FrmDetalles.ShowDialog();
        }

        private void Frm_Estadisticas_Load(object sender, EventArgs e)
        {
            // When UnicoNodoVisible is set, every top-level node with a different Name is
            // collected first and removed afterwards, so the collection being enumerated is not
            // changed mid-loop.
            if (UnicoNodoVisible != string.Empty)
            {
                List<TreeNode> aRemover = new List<TreeNode>();
                foreach (TreeNode Nodo in TreeEstadisticas.Nodes)
                {
                    if (Nodo.Name!=UnicoNodoVisible)
                        aRemover.Add(Nodo);
                }

                foreach (TreeNode Nodo in aRemover)
                {
                    Nodo.Remove();
                }
            }

            // Without traffic-price permission, second-level nodes whose Tag is one of these four
            // strings are removed; deeper levels are not searched.
            if (Utilidades.PuedoVerPreciosTrafico() == false)
            {
                string[] aNodosEliminar = new string[] { "SERVICIOS_IMPORTE_VEHICULO", "SERVICIOS_IMPORTE_CONDUCTOR",
                                                         "RENTABILIDAD_SERVICIOS","INFORME_INE" };

                List<TreeNode> AEliminar = new List<TreeNode>();

                foreach (TreeNode Categoria in TreeEstadisticas.Nodes)
                {
                    foreach (TreeNode Hijo in Categoria.Nodes)
                    {
                        if (aNodosEliminar.Contains(Hijo.Tag))
                            AEliminar.Add(Hijo);
                    }
                }

                foreach (TreeNode Remove in AEliminar)
                    Remove.Remove();

            }

            // Survey access is checked for the current Globals.ID_COMPANY; with no access the
            // NodoEncuestaUsuario category is removed, and ToList takes a copy so the removal
            // inside the loop is allowed.
            ConsultaModulosAcceso ConsultaAcceso = new ConsultaModulosAcceso();
            //CONTROL DE ACCESO USUARIO/ENCUESTA
            if (ConsultaAcceso.TieneAcceso(Capa_Negocio.Modulos.MODULO.ENCUESTAS_USUARIO, Globals.ID_COMPANY) == false)
            {
                foreach(TreeNode Categoria in TreeEstadisticas.Nodes.Cast<TreeNode>().ToList())
                {
                    if (Categoria.Name == "NodoEncuestaUsuario")
                        Categoria.Remove();
                }
            }
            else
            {
                
                foreach (TreeNode Categoria in TreeEstadisticas.Nodes)
                {
                    if (Categoria.Name=="NodoEncuestaUsuario")
                    { 
                        foreach (TreeNode Hijo in Categoria.Nodes)
                        {
                            if (Hijo.Name == "NodoCaracteristicasEncuestasUsuario" )
                            {
                                // The active survey and its characteristics are loaded only when
                                // the NodoCaracteristicasEncuestasUsuario child is found.
                                ConsultaEncuestaUsuario ConsultaEncuesta = new ConsultaEncuestaUsuario();
                                EncuestaUsuario ENCUESTAUSUARIO = ConsultaEncuesta.EncuestaActiva();
                                ConsultaEncuestaUsuarioCaracteristicas ConsultaCaracteristicas = new ConsultaEncuestaUsuarioCaracteristicas();
                                DataTable Caracteristicas = ConsultaCaracteristicas.ConsultaGrid(ENCUESTAUSUARIO.COD_ENCUESTA);
                                for (int i = 0; i < Caracteristicas.Rows.Count; i++)
                                {
                                    // The language column is chosen by flags checked in order, so
                                    // a later flag overrides an earlier one; if several are set,
                                    // ES wins, then CA, then EN.
                                    string Idioma = string.Empty;
                                    if (ENCUESTAUSUARIO.IDIOMA_PT) Idioma = "DESCRIPCION_PT";
                                    if (ENCUESTAUSUARIO.IDIOMA_FR) Idioma = "DESCRIPCION_FR";
                                    if (ENCUESTAUSUARIO.IDIOMA_DE) Idioma = "DESCRIPCION_DE";
                                    if (ENCUESTAUSUARIO.IDIOMA_GA) Idioma = "DESCRIPCION_GA";
                                    if (ENCUESTAUSUARIO.IDIOMA_EU) Idioma = "DESCRIPCION_EU";
                                    if (ENCUESTAUSUARIO.IDIOMA_EN) Idioma = "DESCRIPCION_EN";
                                    if (ENCUESTAUSUARIO.IDIOMA_CA) Idioma = "DESCRIPCION_CA";
                                    if (ENCUESTAUSUARIO.IDIOMA_ES) Idioma = "DESCRIPCION_ES";
                                    string Descripcion = Convert.ToString(Caracteristicas.Rows[i][Idioma]);
                                    int IDCARACTERISTICA = Convert.ToInt32(Caracteristicas.Rows[i]["COD_ENCUESTA_CARACTERISTICAS"]);
                                    TreeNode Nodo = new TreeNode();
                                    // Each characteristic gets a Tag built from its code, e.g.
                                    // code 7 gives ENCUESTA_USUARIO_CARACTERISTICAS_7, and is
                                    // added under the characteristics node.
                                    Nodo.Tag = "ENCUESTA_USUARIO_CARACTERISTICAS_" + Convert.ToString(IDCARACTERISTICA);
                                    Nodo.Text = Descripcion;
                                    Nodo.SelectedImageIndex = 1;
                                    Nodo.ImageKey = "icons8_signal_16px.png";
                                    Hijo.Nodes.Add(Nodo);
                                }
                            }
                        }
                    }
                }
            }
         
        }

        private void Frm_Estadisticas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The chart is disposed of as soon as the form closes.
            Grafico.Dispose();
        }

        private void CboEmpresas2_VisibleChanged(object sender, EventArgs e)
        {
            // The second company label is shown or hidden together with its combo box.
            LbEmpresa2.Visible= CboEmpresas2.Visible;
        }

        private void CboEmpresas_VisibleChanged(object sender, EventArgs e)
        {
            // The company label is shown or hidden together with its combo box.
            LbEmpresa.Visible = CboEmpresas.Visible;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
