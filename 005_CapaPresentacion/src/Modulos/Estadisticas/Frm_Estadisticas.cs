/*
 * Drives a statistics screen with a tree of report entries, a year combo, two company combos, a
 * data grid and a chart. Selecting a leaf node in the tree copies its Tag key into Funcion, clears
 * the grid and chart, and reloads the year combo. Changing the year or either company then calls
 * MostrarEstadistica. That method checks the year, resets the totals flags and looks up Funcion in
 * a key-to-method table. The chosen builder defines the grid columns and binds the grid and a bar
 * series from Capa_Negocio.Estadisticas, and totals and chart type are then applied if still
 * enabled.
 */
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraCharts;

using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Estadisticas
{
    public partial class Frm_Estadisticas : XtraForm
    {
        private System.Windows.Forms.TreeView TreeEstadisticas;
        private System.Windows.Forms.Panel PnlSuperior;
        private DevExpress.XtraEditors.LabelControl LblEjercicio;
        private System.Windows.Forms.Panel PanelCentral;
        private DevExpress.XtraCharts.ChartControl Grafico;
        private DevExpress.XtraGrid.GridControl GridDatos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDatos;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEjercicios;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboTipoGrafico;
        private DevExpress.XtraEditors.LabelControl LblTitulo;
        private DevExpress.XtraEditors.SimpleButton BtExportar;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresas;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresas2;
        private DevExpress.XtraEditors.LabelControl LbEmpresa2;
        private DevExpress.XtraEditors.LabelControl LbEmpresa;

        /// <summary>
        /// Key taken from the selected tree node's Tag. An empty value means no statistic is
        /// selected, so MostrarEstadistica draws nothing.
        /// </summary>
        private string Funcion = string.Empty;
        /// <summary>
        /// Background colour given to the TOTAL column's cells once totals have been calculated.
        /// </summary>
        private System.Drawing.Color ColorTotales = System.Drawing.Color.FromArgb(244, 185, 7);
        public string UnicoNodoVisible = string.Empty;

        /// <summary>
        /// MostrarEstadistica sets this to true on every run, and some dispatch entries set it back
        /// to false after their builder has run.
        /// </summary>
        private bool CalcularTotales = false;
        private bool CalcularTotalesPorColumna = false;
        /// <summary>
        /// Index of the first grid column included in the totals. The default is 2,
        /// PRESUPUESTO_ESTADO lowers it to 1 for one run, and it is reset to 2 after totals are
        /// calculated.
        /// </summary>
        private int CalcularTotales_IndiceColumnaStart = 2;

        private System.ComponentModel.IContainer components = null;

        public Frm_Estadisticas()
        {
            InitForm();
        }

        /// <summary>
        /// Fills both company combos, appends and selects an "all" item in each, and translates the
        /// tree labels. The SelectedIndexChanged handlers are attached only after the "all" item is
        /// selected, so setting up the form does not trigger a statistic.
        /// </summary>
        private void InitForm()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.CargarComboEmpresas(CboEmpresas, ImgListTotal, 0, 0, false, Globals.LoggedUserID, true);
            
            // The "TODAS" item is appended after the loaded companies, so it is the last item,
            // which is why the next lines index it as Count - 1.
            Utilidades.AnadirItemCombo(CboEmpresas, Utilidades.Traducir("tTodas"), "TODAS");
            Utilidades.SeleccionarItemCombo(CboEmpresas, "TODAS");
            CboEmpresas.Properties.Items[CboEmpresas.Properties.Items.Count - 1].ImageIndex = 0;
            CboEmpresas.SelectedIndexChanged += CboEmpresas_SelectedIndexChanged;

            Utilidades.CargarComboEmpresas(CboEmpresas2, ImgListTotal, 0, 0, false, Globals.LoggedUserID, true);
          
            Utilidades.AnadirItemCombo(CboEmpresas2, Utilidades.Traducir("tTodas"), "TODAS");
            Utilidades.SeleccionarItemCombo(CboEmpresas2, "TODAS");
            CboEmpresas2.Properties.Items[CboEmpresas2.Properties.Items.Count - 1].ImageIndex = 0;
            CboEmpresas2.SelectedIndexChanged += CboEmpresas2_SelectedIndexChanged;

            gvDatos.OptionsView.ColumnAutoWidth = true;
            gvDatos.OptionsView.ShowAutoFilterRow = false;

            TreeEstadisticas.ExpandAll();

            // Node texts that start with "t" are treated as translation keys. Only root nodes and
            // their direct children are translated; deeper levels keep their raw text.
            foreach (TreeNode node in TreeEstadisticas.Nodes)
            {
                string nodeText = Convert.ToString(node.Text);

                if (nodeText.StartsWith("t"))
                {
                    node.Text = Utilidades.Traducir(nodeText);
                }

                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode child in node.Nodes)
                    {
                        string childNodeText = Convert.ToString(child.Text);

                        if (childNodeText.StartsWith("t"))
                        {
                            child.Text = Utilidades.Traducir(childNodeText);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reruns the current statistic with the second company filter. If Funcion is empty,
        /// nothing is redrawn.
        /// </summary>
        private void CboEmpresas2_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarEstadistica();
        }

        private void CboEmpresas_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarEstadistica();
        }

        /// <summary>
        /// Every tree selection, root or leaf, goes through CargarEstadisticas.
        /// </summary>
        private void TreeEstadisticas_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CargarEstadisticas();
        }

        /// <summary>
        /// Root nodes act only as category headers and simply clear the view. For a leaf, Limpiar
        /// must run before Funcion is read, because Limpiar empties Funcion.
        /// </summary>
        private void CargarEstadisticas()
        {
            if (TreeEstadisticas.SelectedNode.Parent == null)
            {
                Limpiar();

                return;
            }

            Limpiar();

            Funcion = Convert.ToString(TreeEstadisticas.SelectedNode.Tag);

            // This key does not fill the grid. It opens a separate modal report, and the year
            // combo is not reloaded.
            if (Funcion == "INFORME_INE")
            {
                InformeINE();
                return;
            }

            LblTitulo.Text = TreeEstadisticas.SelectedNode.Text;

            CboEjercicios.Properties.Items.Clear();

            // Removing the handler before adding it keeps exactly one subscription no matter how
            // often leaves are selected. Limpiar has detached it just before.
            CboEjercicios.SelectedIndexChanged -= CboEjercicios_SelectedIndexChanged;
            CboEjercicios.SelectedIndexChanged += CboEjercicios_SelectedIndexChanged;

            // The Tag is set before the combo is filled, for Utilidades to read while loading the
            // years.
            CboEjercicios.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            Utilidades.CargarComboAnyosGenerico(CboEjercicios, 5, 1);
        }

        private void CboEjercicios_SelectedIndexChanged(object sender, EventArgs e)
        {
            MostrarEstadistica();
        }

        /// <summary>
        /// Resets the title, year, grid and chart. The year handler is detached before
        /// SelectedIndex is set to -1, so the reset does not trigger MostrarEstadistica.
        /// </summary>
        private void Limpiar()
        {
            LblTitulo.Text = Utilidades.Traducir("tSelecciona");
            CboEjercicios.SelectedIndexChanged -= CboEjercicios_SelectedIndexChanged;
            CboEjercicios.SelectedIndex = -1;

            GridDatos.DataSource = null;
            gvDatos.Columns.Clear();

            Grafico.Series.Clear();

            Funcion = string.Empty;
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            MostrarEstadistica();
        }

        /// <summary>
        /// Requires a year: if the year combo fails validation, nothing changes. After that, every
        /// run resets the visibility of controls and the totals flags before the builder for
        /// Funcion may change them.
        /// </summary>
        private void MostrarEstadistica()
        {
            List<string> campos = new List<string>
            {
                CboEjercicios.Name,
            };

            if (!ValidarFormularios.ValidarForm(this, campos.ToArray())) return;

            GridDatos.Visible = true;
            GridDatos.Dock = DockStyle.Top;

            Grafico.Visible = true;

            // Defaults for every statistic: totals on, starting at column 2, with per-column
            // totals.
            CalcularTotales = true;
            CalcularTotales_IndiceColumnaStart = 2;
            CalcularTotalesPorColumna = true;

            LblEjercicio.Visible = true;
            CboEjercicios.Visible = true;

            // Both company filters start hidden. Builders that accept a company filter make them
            // visible again: FacturacionPorVehiculo shows both combos, and the other two shown
            // builders show only the first.
            CboEmpresas.Visible = false;
            LbEmpresa.Visible = false;
            CboEmpresas2.Visible = false;
            LbEmpresa2.Text = string.Empty;

            gvDatos.OptionsBehavior.Editable = false;

            // Maps each tree key to its builder. A lambda entry adjusts the totals flags around
            // its builder: FACTURACION_BASES turns off per-column totals, and
            // RENTABILIDAD_SERVICIOS and the two ENCUESTA media entries turn off totals
            // completely. PRESUPUESTO_ESTADO lowers the start column before its builder runs.
            Dictionary<string, Action> estadisticas = new Dictionary<string, Action>
            {
                ["FACTURACION_VEHICULO"] = FacturacionPorVehiculo,
                ["FACTURACION_VEHICULO_TIPO"] = FacturacionPorVehiculoTipo,
                ["FACTURACION_CONDUCTOR"] = FacturacionPorConductor,
                ["FACTURACION_TIPO_SERVICIO"] = FacturacionPorTipoDeServicio,
                ["FACTURACION_TIPO_CLIENTE"] = FacturacionPorTipoCliente,
                ["FACTURACION_SERIE"] = FacturacionPorSerie,
                ["FACTURACION_POR_CLIENTES"] = FacturacionPorCliente,
                ["FACTURACION_POR_CLIENTES_EVOLUCION"] = FacturacionPorClienteEvolucion,
                ["FACTURACION_EJERCICIO"] = FacturacionEjercicio,
                ["FACTURACION_EVOLUCION"] = FacturacionEvolucion,
                ["FACTURACION_PAIS_CLIENTE"] = FacturacionPaisCliente,
                ["FACTURACION_FORMAS_PAGO"] = FacturacionFormasPago,
                ["FACTURACION_BASES"] = () => { FacturacionBases(); CalcularTotalesPorColumna = false; },
                ["SERVICIOS_VEHICULO"] = ServiciosPorVehiculo,
                ["SERVICIOS_TIPO_VEHICULO"] = ServiciosPorVehiculoTipo,
                ["SERVICIOS_CONDUCTOR"] = ServiciosPorConductor,
                ["SERVICIOS_TIPO_SERVICIO"] = ServiciosTipoServicio,
                ["SERVICIOS_TIPO_CLIENTE"] = ServiciosTipoCliente,
                ["SERVICIOS_IMPORTE_VEHICULO"] = ServiciosImportePorVehiculo,
                ["SERVICIOS_IMPORTE_CONDUCTOR"] = ServiciosImportePorConductor,
                ["SERVICIOS_DIAS_VEHICULO"] = ServiciosNumDiasPorVehiculo,
                ["SERVICIOS_DIAS_CONDUCTOR"] = ServiciosNumDiasPorConductor,
                ["RENTABILIDAD_SERVICIOS"] = () => { RentabilidadPorServicio(); CalcularTotales = false; },
                ["SERVICIOS_PAIS_CLIENTE"] = ServiciosPaisCliente,
                ["GASTOS_VEHICULO"] = GastosPorVehiculo,
                ["GASTOS_CONDUCTOR"] = GastosPorConductor,
                ["GASTOS_FAMILIA"] = GastosPorFamilia,
                ["GASTOS_CONCEPTO"] = GastosPorConcepto,
                ["GASTOS_PROVEEDOR"] = GastosPorProveedor,
                ["PRESUPUESTO_ESTADO"] = () => { CalcularTotales_IndiceColumnaStart = 1; PresupuestoEstado(); },
                ["PRESUPUESTO_FORMA_CONTACTO"] = PresupuestoFormaContacto,
                ["PRESUPUESTO_CONOCIDO"] = PresupuestoConocido,
                ["PRESUPUESTO_ATENDIDO_POR"] = PresupuestoAtendidoPor,
                ["PRESUPUESTO_PREVISION"] = PresupuestoPrevision,
                ["PRESUPUESTO_VENTAS_POR_COMERCIAL"] = PresupuestoVentasPorComercial,
                ["INCIDENCIAS_CLIENTE"] = IncidenciasCliente,
                ["INCIDENCIAS_CONDUCTOR"] = IncidenciasConductor,
                ["INCIDENCIAS_TIPO"] = IncidenciasTipo,
                ["RECLAMACIONES_TIPO"] = ReclamacionesTipo,
                ["TALLER_TIPO"] = TallerTipo,
                ["TALLER_PROVEEDOR"] = TallerProveedor,
                ["TALLER_ORIGEN_AVERIA"] = TallerOrigenAveria,
                ["TALLER_MECANICO"] = TallerMecanico,
                ["TALLER_ORDEN_TIPO_VEHICULO"] = TallerOrdenTrabajoTipoVehiculo,
                ["TALLER_PREVENTIVA_CORRECTIVA"] = TallerPreventivaCorrectiva,
                ["TALLER_TOP_ARTICULOS"] = TallerTopArticulos,
                ["TALLER_MECANICO_HORAS"] = TallerMecanicoHoras,
                ["TALLER_REVISION_VISUAL_VEHICULO"] = TallerRevisionVisualVehiculo,
                ["TALLER_REVISION_VISUAL_ORIGEN_AVERIA"] = TallerRevisionVisualOrigenAveria,
                ["TALLER_KMS_RECORRIDOS_VEHICULO_TIPO"] = TallerKmsRecorridosVehiculoTipo,
                ["DIETA_POR_CONDUCTOR"] = DietaPorConductor,
                ["DIETA_IMPORTE_POR_CONDUCTOR"] = DietaImportePorConductor,
                ["DIETA_POR_TIPO_DIETA"] = DietaPorTipoDieta,
                ["DIETA_IMPORTE_DIETAS_POR_TIPO_DIETA"] = DietaImporteDietasPorTipoDieta,
                ["SINIESTRO_CAUSA"] = SiniestroCausa,
                ["SINIESTRO_CONDUCTOR"] = SiniestroConductor,
                ["SINIESTRO_CONDUCTOR_PROPIO"] = SiniestroConductorPropio,
                ["SINIESTRO_CONDUCTOR_CONTRARIO"] = SiniestroConductorContrario,
                ["ENCUESTA_USUARIO_RESPUESTA"] = EncuestaUsuarioRespuesta,
                ["ENCUESTA_USUARIO_MEDIA_GRUPO"] = () => { EncuestaUsuarioMediaGrupo(); CalcularTotales = false; },
                ["ENCUESTA_USUARIO_TIPO_SERVICIO"] = EncuestaUsuarioTipoServicio,
                ["ENCUESTA_USUARIO_MEDIA_TIPO_SERVICIO"] = () => { EncuestaUsuarioMediaTipoServicio(); CalcularTotales = false; }
            };

            // A key missing from the table, such as an ENCUESTA_USUARIO_CARACTERISTICAS_ key or an
            // empty Funcion, runs no builder here.
            if (estadisticas.TryGetValue(Funcion, out Action action)) action();

            // These keys carry a number after the prefix; for example,
            // "ENCUESTA_USUARIO_CARACTERISTICAS_3" calls the builder with 3. Convert.ToInt32
            // throws a FormatException if the remaining text is not numeric.
            if (Funcion.Contains("ENCUESTA_USUARIO_CARACTERISTICAS_"))
            {
                string NumeroCarteristica = Funcion.Replace("ENCUESTA_USUARIO_CARACTERISTICAS_", string.Empty);

                EncuestaUsuarioCaracteristicas(Convert.ToInt32(NumeroCarteristica));
            }

            // Runs only when a statistic is selected and its dispatch entry left totals enabled.
            if (Funcion.Length > 0 && CalcularTotales)
            {
                // These four keys always total from column 1 and ignore
                // CalcularTotales_IndiceColumnaStart. For example, FACTURACION_EJERCICIO uses 1,
                // while FACTURACION_VEHICULO uses the default 2, which is the first column after
                // its code and description columns.
                HashSet<string> funcionesSinOffset = new HashSet<string>
                {
                    "FACTURACION_EJERCICIO",
                    "FACTURACION_EVOLUCION",
                    "TALLER_TIPO",
                    "PRESUPUESTO_VENTAS_POR_COMERCIAL"
                };

                int startIndex = funcionesSinOffset.Contains(Funcion) ? 1 : CalcularTotales_IndiceColumnaStart;

                // The grid is rebound to the data source returned by CalcularTotalesGrid,
                // replacing the one the builder bound.
                GridDatos.DataSource = Utilidades.CalcularTotalesGrid(GridDatos, gvDatos, startIndex, CalcularTotalesPorColumna);
                CalcularTotales_IndiceColumnaStart = 2;

                // Assumes every builder that reaches this point has defined a column named TOTAL.
                // Otherwise the indexer gives null and setting the colour fails.
                gvDatos.Columns["TOTAL"].AppearanceCell.BackColor = ColorTotales;

                DeshabilitarOrdenacion();

                CargarTipoGrafica();
            }
        }

        /// <summary>
        /// ShowDialog blocks until the report form is closed. The grid and chart stay cleared
        /// afterwards.
        /// </summary>
        private void InformeINE()
        {
            Frm_InformeINE frmInforme_INE = new Frm_InformeINE();

            frmInforme_INE.ShowDialog();
        }

        /// <summary>
        /// Builds a grid with a code column, a description column, twelve amount columns named "1"
        /// to "12" and a TOTAL column, then binds the yearly data filtered by both company combos.
        /// The numeric field names must match the columns in the data source returned by
        /// FacturacionPorVehiculo_Grid. This is the only builder shown that uses the second company
        /// filter and sets its label.
        /// </summary>
        private void FacturacionPorVehiculo()
        {
            // The waiting form opened here is closed by the CerrarWaitingForm call at the end of
            // the method.
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas estadistica = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO", Utilidades.Traducir("tVehiculo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tMatricula"), 20, 150);
            // The last two arguments differ only in the visible index, which rises by 10 per
            // column so the columns keep the order they are added in.
            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80);
            // Pinning TOTAL to the right keeps it visible while the twelve amount columns scroll
            // horizontally.
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // EditValue of the year combo has already passed validation in MostrarEstadistica. The
            // company values are passed as raw objects, which may be the "TODAS" value.
            GridDatos.DataSource = estadistica.FacturacionPorVehiculo_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue, CboEmpresas2.EditValue);

            // Series from the previous statistic are removed first so only one series remains. The
            // chart takes its data from a separate query, and its points are read from the fields
            // ARGUMENTO and VALOR.
            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = estadistica.FacturacionPorVehiculo_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue, CboEmpresas2.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange("VALOR");
            Grafico.Series.Add(serie);
            // Hides the legend for the single series. The other builders shown use Legend.Visible
            // for the same effect.
            Grafico.Legend.Visibility = DefaultBoolean.False;

            CboEmpresas.Visible = true;
            CboEmpresas2.Visible = true;
            // Gives the second company filter its label, which MostrarEstadistica emptied at the
            // start of the run.
            LbEmpresa2.Text = Utilidades.Traducir("tEmpresaVehiculo");

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same layout and chart as the per-vehicle statistic, grouped by vehicle type and filtered
        /// only by the first company combo.
        /// </summary>
        private void FacturacionPorVehiculoTipo()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas estdaistica = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_VEHICULO_TIPO", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 20, 150);
            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // Only the first company value is passed, which matches this builder showing only
            // CboEmpresas.
            GridDatos.DataSource = estdaistica.FacturacionPorVehiculoTipo_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);

            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = estdaistica.FacturacionPorVehiculoTipo_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange("VALOR");
            Grafico.Series.Add(serie);
            Grafico.Legend.Visible = false;

            CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Same twelve-column layout grouped by driver, with a narrower description column (100
        /// instead of 150) and only the first company filter.
        /// </summary>
        private void FacturacionPorConductor()
        {
            Utilidades.MostrarWaitingForm(LblTitulo.Text);

            Capa_Negocio.Estadisticas estadistica = new Capa_Negocio.Estadisticas();

            gvDatos.Columns.Clear();
            Utilidades.AnadirColumna(gvDatos, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), 10, 10);
            Utilidades.AnadirColumna(gvDatos, "DESCRIPCION", Utilidades.Traducir("tConductor"), 20, 100);
            Utilidades.AnadirColumnaImporte(gvDatos, "1", "1", 30, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "2", "2", 40, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "3", "3", 50, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "4", "4", 60, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "5", "5", 70, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "6", "6", 80, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "7", "7", 90, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "8", "8", 100, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "9", "9", 110, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "10", "10", 120, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "11", "11", 130, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "12", "12", 140, 10);
            Utilidades.AnadirColumnaImporte(gvDatos, "TOTAL", Utilidades.Traducir("tTotal"), 150, 80);
            gvDatos.Columns["TOTAL"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            // The grid and chart queries receive the same year and company, so both show the same
            // selection.
            GridDatos.DataSource = estadistica.FacturacionPorConductor_Grid(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);


            Grafico.Series.Clear();
            DevExpress.XtraCharts.Series serie = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tReal"), ViewType.Bar);
            serie.DataSource = estadistica.FacturacionPorConductor_Grafico(Convert.ToInt32(CboEjercicios.EditValue), CboEmpresas.EditValue);
            serie.ArgumentScaleType = ScaleType.Auto;
            serie.ArgumentDataMember = "ARGUMENTO";
            serie.ValueScaleType = ScaleType.Numerical;
            serie.ValueDataMembers.AddRange("VALOR");
            Grafico.Series.Add(serie);
            Grafico.Legend.Visible = false;

            CboEmpresas.Visible = true;

            Utilidades.CerrarWaitingForm();
        }
    }
}
