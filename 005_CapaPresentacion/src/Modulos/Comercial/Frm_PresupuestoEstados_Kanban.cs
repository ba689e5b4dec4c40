/*
 * Shows budgets whose creation date falls in a chosen period as a kanban of tiles grouped by
 * state, with totals and two charts beside them. CargarDatos is the single refresh path: it fills
 * Filtros from the date editors and queries the rows. CargarKanban then turns each row into a
 * TaskContent card and accumulates per-state and per-user totals in the form's dictionaries.
 * CargarDatosEstadisticas reads those dictionaries and Filtros to fill the labels and charts, so
 * it must run after CargarKanban within the same refresh. The tile view's event handlers choose
 * the template, order the state groups and colour each card.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_PresupuestoEstados_Kanban : XtraForm
    {
        /// <summary>
        /// Date filters built in CargarDatos and reused by CargarTipoServicio_ChartBarras, so the
        /// bar chart queries the same period as the kanban.
        /// </summary>
        Dictionary<string, object> Filtros = new Dictionary<string, object>();

        /// <summary>
        /// Card list bound to GridPresupuestos; holds only non-rejected rows that pass the user
        /// filter.
        /// </summary>
        BindingList<TaskContent> ListPresupuestos = new BindingList<TaskContent>();
        /// <summary>
        /// User code to display name, one entry per distinct COD_USUARIO seen; also the source of
        /// the user combo and the donut legend names.
        /// </summary>
        Dictionary<int, string> ListAtendidoPor = new Dictionary<int, string>();
        /// <summary>
        /// Per-state sums, re-seeded with all six states on each load so the TryGetValue in
        /// CargarKanban always finds the key.
        /// </summary>
        Dictionary<TaskEstado, decimal> ListTotalEstados = new Dictionary<TaskEstado, decimal>();
        /// <summary>
        /// Per-user sums that feed the donut chart.
        /// </summary>
        Dictionary<int, decimal> ListTotalAtendidosPor = new Dictionary<int, decimal>();

        public Frm_PresupuestoEstados_Kanban()
        {
            InitializeComponent();
            // The translation and focus helpers run after InitializeComponent because they work on
            // the controls it creates.
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            Utilidades.AplicarMascaraFecha(TxtFechaAltaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaAltaFin);
        }

        private void Frm_PresupuestoEstados_Kanban_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the first CargarDatos already sees the current month's
            // first and last day in the date editors.
            TxtFechaAltaIni.DateTime = Utilidades.PrimerDiaDelMes();
            TxtFechaAltaFin.DateTime = Utilidades.UltimoDiaDelMes();
        }

        private void Frm_PresupuestoEstados_Kanban_Shown(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void BtBuscar_Click(object sender, EventArgs e)
        {
            List<string> list_controles = new List<string>();
            list_controles.Add(Convert.ToString(TxtFechaAltaIni.Name));
            list_controles.Add(Convert.ToString(TxtFechaAltaFin.Name));

            // Only the two date editors, named here, are checked; the user combo may stay empty.
            if (!ValidarFormularios.ValidarForm(this, list_controles.ToArray())) return;

            CargarDatos();
        }

        private void CargarDatos()
        {
            Utilidades.MostrarWaitingForm();

            //Cargar datos
            Filtros.Clear();
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_INI", TxtFechaAltaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_ALTA_FIN", TxtFechaAltaFin.DateTime);
            DataTable dtPresupuesto = new ConsultaPresupuesto().ConsultaPresupuestos_Kanban(Filtros);

            // Detaching the grid before the list is cleared and refilled keeps it from reacting to
            // each change; it is rebound once CargarKanban has finished.
            GridPresupuestos.DataSource = null;
            ListPresupuestos.Clear();
            ListAtendidoPor.Clear();
            ListTotalAtendidosPor.Clear();
            ListTotalEstados.Clear();
            ListTotalEstados.Add(TaskEstado.Elaboración, 0);
            ListTotalEstados.Add(TaskEstado.Valorado, 0);
            ListTotalEstados.Add(TaskEstado.Enviado, 0);
            ListTotalEstados.Add(TaskEstado.Aceptado, 0);
            ListTotalEstados.Add(TaskEstado.Rechazado, 0);
            ListTotalEstados.Add(TaskEstado.Otros, 0);
            // The selected user is read before the combo is cleared and refilled below; an empty
            // selection maps to 0, which CargarKanban treats as all users.
            string cmb_cod_usuario_str = Convert.ToString(CmbUsuario.EditValue);
            int cmb_cod_usuario = 0;

            if (!string.IsNullOrEmpty(cmb_cod_usuario_str))
                cmb_cod_usuario = Convert.ToInt32(cmb_cod_usuario_str);

            //Kanban
            CargarKanban(dtPresupuesto, cmb_cod_usuario);

            GridPresupuestos.DataSource = ListPresupuestos;
            // Rebuilt ordered by display name, and the combo is filled by enumerating this
            // dictionary.
            ListAtendidoPor = ListAtendidoPor.OrderBy(x => x.Value).ToDictionary(m => m.Key, m => m.Value);

            //Atendido por (combo)
            CmbUsuario.Properties.Items.Clear();
            foreach (KeyValuePair<int, string> atendido_por in ListAtendidoPor)
            {
                string atendido_por_str = atendido_por.Value;
                // Users with no name are listed as the translated "tCodigo" label followed by
                // their numeric code.
                if (string.IsNullOrEmpty(atendido_por_str)) atendido_por_str = Utilidades.Traducir("tCodigo") + " " + Convert.ToString(atendido_por.Key);
                Utilidades.AnadirItemCombo(CmbUsuario, atendido_por_str, Convert.ToString(atendido_por.Key));
            }
            Utilidades.ComboPermitirNulo(CmbUsuario);

            //Estadísticas
            CargarDatosEstadisticas();

            //Fin
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Builds one card per row and updates the shared totals as it goes. Per-user totals and
        /// names are collected before the state check and the user filter. They therefore include
        /// rows later skipped and every user, while state totals and cards honour the user filter.
        /// </summary>
        private void CargarKanban(DataTable dt, int cmb_cod_usuario)
        {
            foreach (DataRow dr in dt.Rows)
            {
                TaskContent task = new TaskContent();

                //CodPresu
                task.CodPresupuesto = Convert.ToInt32(dr["COD_PRESUPUESTO"]);

                //Razon social
                task.RazonSocial = Convert.ToString(dr["CLI_NOMBRE"]);

                //Fecha alta
                task.FechaAlta = Convert.ToDateTime(dr["FECHA_ALTA"]);

                //Total
                string totalStr = Convert.ToString(dr["TOTAL"]);
                // An empty TOTAL counts as 0. Otherwise the value is rounded half away from zero
                // to two decimals, so 2.345 becomes 2.35 rather than 2.34.
                decimal total = 0;
                if (!string.IsNullOrEmpty(totalStr))
                    total = Decimal.Round(Convert.ToDecimal(totalStr), 2, MidpointRounding.AwayFromZero);

                // Total is kept as a formatted string for display; the unformatted decimal is what
                // feeds the sums.
                task.Total = total.ToString("N");

                //Atendido por
                string usuario = Convert.ToString(dr["COD_USUARIO"]);
                string atendidoPor = string.Empty;
                int usu = 0;

                // Rows without a COD_USUARIO keep usu at 0 and an empty AtendidoPor, which
                // ItemCustomize shows as "-".
                if (!string.IsNullOrEmpty(usuario))
                {
                    usu = Convert.ToInt32(usuario);
                    atendidoPor = Convert.ToString(dr["ATENDIDO_POR"]);

                    if (!ListAtendidoPor.ContainsKey(usu))
                        ListAtendidoPor.Add(usu, atendidoPor);

                    decimal totalAtendidoPor = 0;
                    // The first row for a user creates the entry; later rows add to it. For
                    // example, totals 100.00 and 50.25 give 150.25.
                    if (!ListTotalAtendidosPor.TryGetValue(usu, out totalAtendidoPor))
                    {
                        ListTotalAtendidosPor.Add(usu, total);
                    }
                    else
                    {
                        totalAtendidoPor += total;
                        ListTotalAtendidosPor[usu] = totalAtendidoPor;
                    }
                }

                task.AtendidoPor = atendidoPor;

                //Seguimiento
                string seguimiento = Convert.ToString(dr["SEGUIMIENTO"]);
                bool desSeguimiento = false;
                // Only the exact value "S" marks a card as followed; any other value, including
                // empty, leaves it false.
                if (seguimiento == "S") desSeguimiento = true;
                task.Seguimiento = desSeguimiento;

                //Estado
                string estado = Convert.ToString(dr["ESTADO"]);

                // Rows whose state is "AN", "D" or empty produce neither a card nor a state total,
                // but they have already contributed to the per-user data above.
                if (estado == "AN" || estado == "D" || string.IsNullOrEmpty(estado))
                    continue;

                TaskEstado te = GetTipoEstado(estado);
                task.Estado = te;

                // A combo value of 0 means no user filter; otherwise only that user's rows add to
                // the state totals.
                if (cmb_cod_usuario == 0 || cmb_cod_usuario == usu)
                {
                    decimal totalestado = 0;
                    if (ListTotalEstados.TryGetValue(te, out totalestado))
                    {
                        totalestado += total;
                        ListTotalEstados[te] = totalestado;
                    }
                }

                //No añadir rechazados
                if (te == TaskEstado.Rechazado)
                {
                    // Rejected budgets still count towards the Rechazado total computed just
                    // above, but get no card on the board.
                    continue;
                }

                if (cmb_cod_usuario == 0 || cmb_cod_usuario == usu) ListPresupuestos.Add(task);
            }
        }

        private void tileViewPresu_CustomItemTemplate(object sender, TileViewCustomItemTemplateEventArgs e)
        {
            // Applies the single template built in InitializeComponent to every tile; its name
            // must match the ItemTemplate.Name set there.
            e.Template = e.Templates.Where(t => t.Name == "tileViewPresupuestoEstado_CustomStyle").FirstOrDefault();
        }

        /// <summary>
        /// colEstado has SortMode Custom and is the group column, so this comparison sets the order
        /// of the state groups. Example: Enviado (2) against Valorado (1) gives Result 1, so
        /// Valorado's group comes first.
        /// </summary>
        private void tileViewPresu_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Estado")
            {
                e.Handled = true;
                TaskEstado rowValue1 = (TaskEstado)e.Value1;
                TaskEstado rowValue2 = (TaskEstado)e.Value2;
                int index1 = GetIndexCustomOrderEstado(rowValue1);
                int index2 = GetIndexCustomOrderEstado(rowValue2);
                if (index1 > index2)
                    e.Result = 1;
                else if (index1 < index2)
                    e.Result = -1;
                else
                    e.Result = 0;
            }
        }

        private void tileViewPresu_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // Element 1 is the second element added to the template, the one bound to
            // colAtendidoPor.
            string atendidoPor = Convert.ToString(tileViewPresu.GetRowCellValue(e.RowHandle, colAtendidoPor));
            if (string.IsNullOrEmpty(atendidoPor))
                e.Item.Elements[1].Text = "-";

            bool seguimiento = Convert.ToBoolean(tileViewPresu.GetRowCellValue(e.RowHandle, colSeguimiento));

            // ImgSeguimiento and PnlColorTileItem are the element names given in the template. The
            // latter is the 7-pixel, vertically stretched strip that takes the state colour.
            TileViewItemElement seguimientoElement = e.Item.GetElementByName("ImgSeguimiento");
            seguimientoElement.ImageVisible = seguimiento;

            TaskEstado estado = (TaskEstado)tileViewPresu.GetRowCellValue(e.RowHandle, colEstado);
            TileViewItemElement colorElement = e.Item.GetElementByName("PnlColorTileItem");
            colorElement.Appearance.Normal.BackColor = GetColorEstado(estado);
        }

        private void tileViewPresu_MouseMove(object sender, MouseEventArgs e)
        {
            // Sets the same hover colour on every mouse move over the view.
            tileViewPresu.Appearance.ItemHovered.BackColor = Color.FromArgb(222, 222, 222);
        }

        /// <summary>
        /// Maps each state to its position from Elaboración (0) to Otros (5). Any value not listed
        /// falls back to 0, sharing Elaboración's position.
        /// </summary>
        private int GetIndexCustomOrderEstado(TaskEstado estado)
        {
            int index = 0;
            switch (estado)
            {
                case TaskEstado.Elaboración:
                    index = 0;
                    break;
                case TaskEstado.Valorado:
                    index = 1;
                    break;
                case TaskEstado.Enviado:
                    index = 2;
                    break;
                case TaskEstado.Aceptado:
                    index = 3;
                    break;
                case TaskEstado.Rechazado:
                    index = 4;
                    break;
                case TaskEstado.Otros:
                    index = 5;
                    break;
                default:
                    break;
            }
            return index;
        }

        /// <summary>
        /// Gives the card strip colour per state. The Enviado, Aceptado and Rechazado values match
        /// the BackColor of the matching total panels in the designer section. Otros and unlisted
        /// values stay transparent.
        /// </summary>
        private Color GetColorEstado(TaskEstado estado)
        {
            Color color = Color.Transparent;
            switch (estado)
            {
                case TaskEstado.Elaboración:
                    color = Color.FromArgb(230, 199, 48); //amarillo
                    break;
                case TaskEstado.Valorado:
                    color = Color.FromArgb(247, 150, 45); //naranja
                    break;
                case TaskEstado.Enviado:
                    color = Color.FromArgb(0, 112, 211); //azul
                    break;
                case TaskEstado.Aceptado:
                    color = Color.FromArgb(76, 175, 80); //verde
                    break;
                case TaskEstado.Rechazado:
                    color = Color.FromArgb(255, 87, 34); //rojo
                    break;
                case TaskEstado.Otros:
                    color = Color.Transparent;
                    break;
                default:
                    break;
            }
            return color;
        }

        /// <summary>
        /// Turns the row's state code into a TaskEstado. Both "A" and "AP" map to Aceptado, and any
        /// code not listed becomes Otros.
        /// </summary>
        private TaskEstado GetTipoEstado(string estado)
        {
            TaskEstado te;
            switch (estado)
            {
                case "N":
                    te = TaskEstado.Elaboración;
                    break;
                case "V":
                    te = TaskEstado.Valorado;
                    break;
                case "E":
                    te = TaskEstado.Enviado;
                    break;
                case "A":
                    te = TaskEstado.Aceptado;
                    break;
                case "AP":
                    te = TaskEstado.Aceptado;
                    break;
                case "R":
                    te = TaskEstado.Rechazado;
                    break;
                default:
                    te = TaskEstado.Otros;
                    break;
            }

            return te;
        }

        private void tileViewPresu_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            //abrir presu
            object presu_code = tileViewPresu.GetFocusedRowCellValue("CodPresupuesto");
            // Double-clicking opens the focused card's budget by code and ignores missing or
            // non-positive codes.
            if (presu_code == null) return;
            if (Convert.ToInt32(presu_code) <= 0) return;

            Frm_Presupuesto frm_presupuesto = new Frm_Presupuesto(Convert.ToInt32(presu_code));
            // The dialog is modal, so the full reload below runs only after it closes and picks up
            // any change made to the budget.
            frm_presupuesto.ShowDialog();
            CargarDatos();
        }

        #region DatosEstadisticas

        /// <summary>
        /// Only the Enviado, Aceptado and Rechazado totals have labels; the other states are summed
        /// but not shown here. Amounts use "N" formatting plus a euro sign, for example 1234.5 as
        /// "1,234.50 €" under an English culture.
        /// </summary>
        private void CargarDatosEstadisticas()
        {
            //Sumatorios presus

            foreach (KeyValuePair<TaskEstado, decimal> estado in ListTotalEstados)
            {
                TaskEstado taskEstado = estado.Key;
                string valueStr = estado.Value.ToString("N") + " €";

                if (taskEstado == TaskEstado.Enviado)
                    LbTotalEnviado.Text = valueStr;
                else if (taskEstado == TaskEstado.Aceptado)
                    LbTotalAceptado.Text = valueStr;
                else if (taskEstado == TaskEstado.Rechazado)
                    LbTotalRechazado.Text = valueStr;
            }

            //Gráficas
            CargarAtendidoPor_ChartDonut();
            CargarTipoServicio_ChartBarras();
        }

        /// <summary>
        /// Rebuilds the donut from ListTotalAtendidosPor. Every key there was also added to
        /// ListAtendidoPor in the same CargarKanban pass, so GetNombreUsuario always finds an entry
        /// for it.
        /// </summary>
        private void CargarAtendidoPor_ChartDonut()
        {
            var chartSeries = ChartDonut_AtendidoPor.Series["ChartDonut_Serie_AtendidoPor"];
            chartSeries.Points.Clear();

            //Totales
            foreach (KeyValuePair<int, decimal> estado in ListTotalAtendidosPor)
            {
                int atendidoPorID = Convert.ToInt32(estado.Key);
                string totalStr = estado.Value.ToString("N");
                string nombreUsuario = GetNombreUsuario(atendidoPorID);

                // The total is formatted with "N" and parsed back with Convert.ToDecimal, both
                // under the current culture, before becoming the point value.
                chartSeries.Points.Add(new SeriesPoint(nombreUsuario, Convert.ToDecimal(totalStr)));
            }

            chartSeries.LegendTextPattern = "{A}";
            chartSeries.ToolTipEnabled = DevExpress.Utils.DefaultBoolean.True;
            // The tooltip shows the user name, the amount as currency with two decimals, and the
            // share of the whole as a percentage.
            chartSeries.ToolTipPointPattern = "{A}: {V:c2} ({VP:0.00%})";
            ((PieSeriesLabel)chartSeries.Label).Position = PieSeriesLabelPosition.TwoColumns;
            chartSeries.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            PieSeriesView view = ((PieSeriesView)(chartSeries.View));
            view.Rotation = -60;

            ChartDonut_AtendidoPor.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
        }

        /// <summary>
        /// Queries totals per service type separately, using only the date filters in Filtros, so
        /// this chart does not react to the user combo. Empty TOTAL values plot as 0.
        /// </summary>
        private void CargarTipoServicio_ChartBarras()
        {
            var chartSeries = ChartBarras_TipoServicio.Series["ChartBarras_Serie_TipoServicio"];
            DataTable dt = new ConsultaPresupuestoServicioTotales().ConsultaTotalesPorTipoServicio(Filtros);
            chartSeries.Points.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                string tipoServicio = Convert.ToString(dr["DESC_TIPO_SERVICIO"]);
                string totalStr = Convert.ToString(dr["TOTAL"]);

                decimal total = 0;
                if (!string.IsNullOrEmpty(totalStr))
                    total = Convert.ToDecimal(totalStr);

                chartSeries.Points.Add(new SeriesPoint(tipoServicio, total));
            }

            chartSeries.CrosshairLabelPattern = "{V:c2}";
        }

        /// <summary>
        /// Looks up the display name by code. A missing or empty name yields the translated
        /// "tCodigo" label followed by the pair's Key, the same fallback used for the combo.
        /// </summary>
        private string GetNombreUsuario(int COD_USUARIO)
        {
            var atendidoPor = ListAtendidoPor.Where(u => u.Key == COD_USUARIO).FirstOrDefault();

            if (atendidoPor.Equals(default(KeyValuePair<int, string>)) || string.IsNullOrEmpty(atendidoPor.Value))
                return Utilidades.Traducir("tCodigo") + " " + Convert.ToString(atendidoPor.Key);
            else
                return atendidoPor.Value;
        }

        private void BtContraerEstadisticas_Click(object sender, EventArgs e)
        {
            // Collapsing Panel2 hides the whole statistics side and lets the board fill the form.
            // The button caption is then switched to the opposite action.
            SplitContainer_Form.Panel2Collapsed = !SplitContainer_Form.Panel2Collapsed;

            if (SplitContainer_Form.Panel2Collapsed)
                BtContraerEstadisticas.Text = Utilidades.Traducir("tMostrarEstadísticas");
            else
                BtContraerEstadisticas.Text = Utilidades.Traducir("tOcultarEstadisticas");
        }
        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;

        private DevExpress.XtraGrid.GridControl GridPresupuestos;
        private TileView tileViewPresu;
        private Panel PnlTop;
        private TileViewColumn colRazonSocial;
        private TileViewColumn colFechaAlta;
        private TileViewColumn colTotal;
        private TileViewColumn colAtendidoPor;
        private TileViewColumn colEstado;
        private TileViewColumn colCodPresupuesto;
        private PictureEdit ImgPresupuesto;
        private DateEdit TxtFechaAltaFin;
        private DateEdit TxtFechaAltaIni;
        private LabelControl labelControl1;
        private SimpleButton BtBuscar;
        private ImageComboBoxEdit CmbUsuario;
        private LabelControl labelControl13;
        private DevExpress.Utils.ImageCollection ListImg16x16;
        private TileViewColumn colSeguimiento;
        private PictureEdit ImgChart;
        private PictureEdit ImgGraphic;
        private SplitContainer SplitContainer_Form;
        private SplitContainer SplitContainer_Right;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private ChartControl ChartDonut_AtendidoPor;
        private Panel PnlTotalEnviado;
        private Panel PnlTotalAceptado;
        private Panel PnlTotalRechazado;
        private LabelControl LbTotalEnviado;
        private LabelControl LbTotalAceptado;
        private LabelControl LbTotalRechazado;
        private TableLayoutPanel TableLayoutPanel_RightTop;
        private ChartControl ChartBarras_TipoServicio;
        private SimpleButton BtContraerEstadisticas;
        private Panel PnlTotalEnviado_Subtitle;
        private LabelControl labelControl4;
        private Panel PnlTotalRechazado_Subtitle;
        private LabelControl labelControl6;
        private Panel PnlTotalAceptado_Subtitle;
        private LabelControl labelControl5;

        /// <summary>
        /// Disposes the designer components container, which owns ListImg16x16, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the board with colEstado as group column, sorted ascending through the custom
        /// comparer. It also builds the single item template named
        /// "tileViewPresupuestoEstado_CustomStyle". The order in which elements are added to that
        /// template fixes the index used by Elements[1] in ItemCustomize. The right panel holds the
        /// three coloured total panels above a fixed split with the bar chart and the donut chart.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.Views.Tile.ItemTemplate itemTemplate1 = new DevExpress.XtraGrid.Views.Tile.ItemTemplate();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement4 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement5 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoEstados_Kanban));
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement6 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement7 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement8 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement9 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition7 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.DoughnutSeriesView doughnutSeriesView1 = new DevExpress.XtraCharts.DoughnutSeriesView();
            this.colRazonSocial = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAtendidoPor = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colFechaAlta = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.GridPresupuestos = new DevExpress.XtraGrid.GridControl();
            this.tileViewPresu = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colCodPresupuesto = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colSeguimiento = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PnlTop = new System.Windows.Forms.Panel();
            this.BtContraerEstadisticas = new DevExpress.XtraEditors.SimpleButton();
            this.CmbUsuario = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtFechaAltaFin = new DevExpress.XtraEditors.DateEdit();
            this.TxtFechaAltaIni = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImgPresupuesto = new DevExpress.XtraEditors.PictureEdit();
            this.ListImg16x16 = new DevExpress.Utils.ImageCollection(this.components);
            this.ImgChart = new DevExpress.XtraEditors.PictureEdit();
            this.ImgGraphic = new DevExpress.XtraEditors.PictureEdit();
            this.SplitContainer_Form = new System.Windows.Forms.SplitContainer();
            this.SplitContainer_Right = new System.Windows.Forms.SplitContainer();
            this.ChartBarras_TipoServicio = new DevExpress.XtraCharts.ChartControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.ChartDonut_AtendidoPor = new DevExpress.XtraCharts.ChartControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TableLayoutPanel_RightTop = new System.Windows.Forms.TableLayoutPanel();
            this.PnlTotalRechazado_Subtitle = new System.Windows.Forms.Panel();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.PnlTotalAceptado_Subtitle = new System.Windows.Forms.Panel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.PnlTotalEnviado_Subtitle = new System.Windows.Forms.Panel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.PnlTotalRechazado = new System.Windows.Forms.Panel();
            this.LbTotalRechazado = new DevExpress.XtraEditors.LabelControl();
            this.PnlTotalAceptado = new System.Windows.Forms.Panel();
            this.LbTotalAceptado = new DevExpress.XtraEditors.LabelControl();
            this.PnlTotalEnviado = new System.Windows.Forms.Panel();
            this.LbTotalEnviado = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridPresupuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPresu)).BeginInit();
            this.PnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPresupuesto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListImg16x16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgChart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGraphic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Form)).BeginInit();
            this.SplitContainer_Form.Panel1.SuspendLayout();
            this.SplitContainer_Form.Panel2.SuspendLayout();
            this.SplitContainer_Form.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Right)).BeginInit();
            this.SplitContainer_Right.Panel1.SuspendLayout();
            this.SplitContainer_Right.Panel2.SuspendLayout();
            this.SplitContainer_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChartBarras_TipoServicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartDonut_AtendidoPor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).BeginInit();
            this.TableLayoutPanel_RightTop.SuspendLayout();
            this.PnlTotalRechazado_Subtitle.SuspendLayout();
            this.PnlTotalAceptado_Subtitle.SuspendLayout();
            this.PnlTotalEnviado_Subtitle.SuspendLayout();
            this.PnlTotalRechazado.SuspendLayout();
            this.PnlTotalAceptado.SuspendLayout();
            this.PnlTotalEnviado.SuspendLayout();
            this.SuspendLayout();
            // 
            // colRazonSocial
            // 
            this.colRazonSocial.Caption = "tRazonSocial";
            this.colRazonSocial.FieldName = "RazonSocial";
            this.colRazonSocial.Name = "colRazonSocial";
            this.colRazonSocial.Tag = "tRazonSocial";
            this.colRazonSocial.Visible = true;
            this.colRazonSocial.VisibleIndex = 2;
            // 
            // colAtendidoPor
            // 
            this.colAtendidoPor.Caption = "tAtendidoPor";
            this.colAtendidoPor.FieldName = "AtendidoPor";
            this.colAtendidoPor.Name = "colAtendidoPor";
            this.colAtendidoPor.Tag = "tAtendidoPor";
            this.colAtendidoPor.Visible = true;
            this.colAtendidoPor.VisibleIndex = 1;
            // 
            // colFechaAlta
            // 
            this.colFechaAlta.Caption = "tFechaAlta";
            this.colFechaAlta.FieldName = "FechaAlta";
            this.colFechaAlta.GroupFormat.FormatString = "ddMMYYYY";
            this.colFechaAlta.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaAlta.Name = "colFechaAlta";
            this.colFechaAlta.Tag = "tFechaAlta";
            this.colFechaAlta.Visible = true;
            this.colFechaAlta.VisibleIndex = 3;
            // 
            // colTotal
            // 
            this.colTotal.Caption = "tTotal";
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Tag = "tTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 4;
            // 
            // GridPresupuestos
            // 
            this.GridPresupuestos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPresupuestos.Location = new System.Drawing.Point(0, 0);
            this.GridPresupuestos.MainView = this.tileViewPresu;
            this.GridPresupuestos.Name = "GridPresupuestos";
            this.GridPresupuestos.Size = new System.Drawing.Size(676, 574);
            this.GridPresupuestos.TabIndex = 0;
            this.GridPresupuestos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tileViewPresu});
            // 
            // tileViewPresu
            // 
            this.tileViewPresu.Appearance.EmptySpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.tileViewPresu.Appearance.EmptySpace.Options.UseBackColor = true;
            this.tileViewPresu.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodPresupuesto,
            this.colRazonSocial,
            this.colFechaAlta,
            this.colTotal,
            this.colAtendidoPor,
            this.colSeguimiento,
            this.colEstado});
            this.tileViewPresu.ColumnSet.GroupColumn = this.colEstado;
            this.tileViewPresu.GridControl = this.GridPresupuestos;
            this.tileViewPresu.Name = "tileViewPresu";
            this.tileViewPresu.OptionsBehavior.AllowSmoothScrolling = true;
            this.tileViewPresu.OptionsTiles.AllowItemHover = true;
            this.tileViewPresu.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(10, 0, 0, 16);
            this.tileViewPresu.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileViewPresu.OptionsTiles.IndentBetweenGroups = 30;
            this.tileViewPresu.OptionsTiles.IndentBetweenItems = 10;
            this.tileViewPresu.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.tileViewPresu.OptionsTiles.ItemSize = new System.Drawing.Size(240, 78);
            this.tileViewPresu.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.tileViewPresu.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileViewPresu.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colEstado, DevExpress.Data.ColumnSortOrder.Ascending)});
            tableColumnDefinition1.Length.Value = 7D;
            tableColumnDefinition2.Length.Value = 30D;
            tableColumnDefinition2.PaddingLeft = 10;
            tableColumnDefinition2.PaddingRight = 3;
            tableColumnDefinition3.Length.Value = 177D;
            tableColumnDefinition3.PaddingLeft = 5;
            tableColumnDefinition3.PaddingRight = 5;
            tableColumnDefinition4.Length.Value = 26D;
            tableColumnDefinition4.PaddingRight = 10;
            itemTemplate1.Columns.Add(tableColumnDefinition1);
            itemTemplate1.Columns.Add(tableColumnDefinition2);
            itemTemplate1.Columns.Add(tableColumnDefinition3);
            itemTemplate1.Columns.Add(tableColumnDefinition4);
            tileViewItemElement1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Left;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileViewItemElement1.Appearance.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(211)))));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Appearance.Normal.Options.UseForeColor = true;
            tileViewItemElement1.Column = this.colRazonSocial;
            tileViewItemElement1.ColumnIndex = 2;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.Text = "colRazonSocial";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement2.Column = this.colAtendidoPor;
            tileViewItemElement2.ColumnIndex = 2;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement2.RowIndex = 1;
            tileViewItemElement2.Text = "colAtendidoPor";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileViewItemElement3.Column = this.colFechaAlta;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement3.RowIndex = 1;
            tileViewItemElement3.Text = "colFechaAlta";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileViewItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileViewItemElement4.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement4.Column = this.colTotal;
            tileViewItemElement4.ColumnIndex = 2;
            tileViewItemElement4.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement4.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement4.RowIndex = 1;
            tileViewItemElement4.Text = "colTotal";
            tileViewItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement5.ColumnIndex = 1;
            tileViewItemElement5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            tileViewItemElement5.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileViewItemElement5.Name = "ImgAtendidoPor";
            tileViewItemElement5.RowIndex = 1;
            tileViewItemElement5.Text = "";
            tileViewItemElement6.ColumnIndex = 1;
            tileViewItemElement6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            tileViewItemElement6.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomRight;
            tileViewItemElement6.Name = "ImgFechaAlta";
            tileViewItemElement6.RowIndex = 1;
            tileViewItemElement6.Text = "";
            tileViewItemElement7.ColumnIndex = 3;
            tileViewItemElement7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            tileViewItemElement7.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileViewItemElement7.ImageOptions.ImageLocation = new System.Drawing.Point(0, -5);
            tileViewItemElement7.Name = "ImgSeguimiento";
            tileViewItemElement7.Text = "";
            tileViewItemElement8.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            tileViewItemElement8.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement8.ColumnIndex = 3;
            tileViewItemElement8.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement8.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement8.Name = "LbEuro";
            tileViewItemElement8.RowIndex = 1;
            tileViewItemElement8.Text = "€";
            tileViewItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileViewItemElement9.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement9.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement9.Name = "PnlColorTileItem";
            tileViewItemElement9.StretchVertical = true;
            tileViewItemElement9.Text = "";
            tileViewItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement9.Width = 7;
            itemTemplate1.Elements.Add(tileViewItemElement1);
            itemTemplate1.Elements.Add(tileViewItemElement2);
            itemTemplate1.Elements.Add(tileViewItemElement3);
            itemTemplate1.Elements.Add(tileViewItemElement4);
            itemTemplate1.Elements.Add(tileViewItemElement5);
            itemTemplate1.Elements.Add(tileViewItemElement6);
            itemTemplate1.Elements.Add(tileViewItemElement7);
            itemTemplate1.Elements.Add(tileViewItemElement8);
            itemTemplate1.Elements.Add(tileViewItemElement9);
            itemTemplate1.Name = "tileViewPresupuestoEstado_CustomStyle";
            tableRowDefinition1.Length.Value = 29D;
            tableRowDefinition1.PaddingTop = 10;
            tableRowDefinition2.Length.Value = 49D;
            tableRowDefinition2.PaddingBottom = 10;
            tableRowDefinition2.PaddingTop = 5;
            itemTemplate1.Rows.Add(tableRowDefinition1);
            itemTemplate1.Rows.Add(tableRowDefinition2);
            tableSpan1.ColumnIndex = 1;
            tableSpan1.ColumnSpan = 2;
            tableSpan2.RowSpan = 2;
            itemTemplate1.Spans.Add(tableSpan1);
            itemTemplate1.Spans.Add(tableSpan2);
            this.tileViewPresu.Templates.Add(itemTemplate1);
            this.tileViewPresu.TileColumns.Add(tableColumnDefinition5);
            this.tileViewPresu.TileColumns.Add(tableColumnDefinition6);
            this.tileViewPresu.TileColumns.Add(tableColumnDefinition7);
            this.tileViewPresu.TileRows.Add(tableRowDefinition3);
            this.tileViewPresu.TileRows.Add(tableRowDefinition4);
            this.tileViewPresu.TileRows.Add(tableRowDefinition5);
            this.tileViewPresu.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileViewPresu_ItemDoubleClick);
            this.tileViewPresu.ItemCustomize += new DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventHandler(this.tileViewPresu_ItemCustomize);
            this.tileViewPresu.CustomItemTemplate += new DevExpress.XtraGrid.Views.Tile.TileViewCustomItemTemplateEventHandler(this.tileViewPresu_CustomItemTemplate);
            this.tileViewPresu.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.tileViewPresu_CustomColumnSort);
            this.tileViewPresu.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tileViewPresu_MouseMove);
            // 
            // colCodPresupuesto
            // 
            this.colCodPresupuesto.Caption = "tCodPresupuesto";
            this.colCodPresupuesto.FieldName = "CodPresupuesto";
            this.colCodPresupuesto.Name = "colCodPresupuesto";
            this.colCodPresupuesto.Tag = "tCodPresupuesto";
            this.colCodPresupuesto.Visible = true;
            this.colCodPresupuesto.VisibleIndex = 0;
            // 
            // colSeguimiento
            // 
            this.colSeguimiento.Caption = "tSeguimiento";
            this.colSeguimiento.FieldName = "Seguimiento";
            this.colSeguimiento.Name = "colSeguimiento";
            this.colSeguimiento.Tag = "tSeguimiento";
            this.colSeguimiento.Visible = true;
            this.colSeguimiento.VisibleIndex = 6;
            // 
            // colEstado
            // 
            this.colEstado.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(33)))), ((int)(((byte)(102)))));
            this.colEstado.AppearanceCell.Options.UseForeColor = true;
            this.colEstado.Caption = "tEstado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.colEstado.Tag = "tEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 5;
            // 
            // PnlTop
            // 
            this.PnlTop.BackColor = System.Drawing.Color.White;
            this.PnlTop.Controls.Add(this.BtContraerEstadisticas);
            this.PnlTop.Controls.Add(this.CmbUsuario);
            this.PnlTop.Controls.Add(this.labelControl13);
            this.PnlTop.Controls.Add(this.BtBuscar);
            this.PnlTop.Controls.Add(this.TxtFechaAltaFin);
            this.PnlTop.Controls.Add(this.TxtFechaAltaIni);
            this.PnlTop.Controls.Add(this.labelControl1);
            this.PnlTop.Controls.Add(this.ImgPresupuesto);
            this.PnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTop.Location = new System.Drawing.Point(0, 0);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(1190, 44);
            this.PnlTop.TabIndex = 0;
            // 
            // BtContraerEstadisticas
            // 
            this.BtContraerEstadisticas.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.BtContraerEstadisticas.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtContraerEstadisticas.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtContraerEstadisticas.Appearance.Options.UseBackColor = true;
            this.BtContraerEstadisticas.Appearance.Options.UseForeColor = true;
            this.BtContraerEstadisticas.Location = new System.Drawing.Point(1020, 10);
            this.BtContraerEstadisticas.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtContraerEstadisticas.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtContraerEstadisticas.Name = "BtContraerEstadisticas";
            this.BtContraerEstadisticas.Size = new System.Drawing.Size(158, 24);
            this.BtContraerEstadisticas.TabIndex = 7;
            this.BtContraerEstadisticas.Tag = "tOcultarEstadisticas";
            this.BtContraerEstadisticas.Text = "tOcultarEstadisticas";
            this.BtContraerEstadisticas.Click += new System.EventHandler(this.BtContraerEstadisticas_Click);
            // 
            // CmbUsuario
            // 
            this.CmbUsuario.Location = new System.Drawing.Point(410, 11);
            this.CmbUsuario.Name = "CmbUsuario";
            this.CmbUsuario.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.CmbUsuario.Properties.Appearance.Options.UseBackColor = true;
            this.CmbUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbUsuario.Size = new System.Drawing.Size(165, 20);
            this.CmbUsuario.TabIndex = 5;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(341, 15);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(63, 13);
            this.labelControl13.TabIndex = 4;
            this.labelControl13.Tag = "tAtendidoPor";
            this.labelControl13.Text = "tAtendidoPor";
            // 
            // BtBuscar
            // 
            this.BtBuscar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtBuscar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtBuscar.Appearance.Options.UseBackColor = true;
            this.BtBuscar.Appearance.Options.UseForeColor = true;
            this.BtBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscar.ImageOptions.Image")));
            this.BtBuscar.Location = new System.Drawing.Point(611, 10);
            this.BtBuscar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscar.Name = "BtBuscar";
            this.BtBuscar.Size = new System.Drawing.Size(107, 24);
            this.BtBuscar.TabIndex = 6;
            this.BtBuscar.Tag = "tBuscar";
            this.BtBuscar.Text = "tBuscar";
            this.BtBuscar.Click += new System.EventHandler(this.BtBuscar_Click);
            // 
            // TxtFechaAltaFin
            // 
            this.TxtFechaAltaFin.EditValue = null;
            this.TxtFechaAltaFin.Location = new System.Drawing.Point(220, 12);
            this.TxtFechaAltaFin.Name = "TxtFechaAltaFin";
            this.TxtFechaAltaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaFin.TabIndex = 3;
            // 
            // TxtFechaAltaIni
            // 
            this.TxtFechaAltaIni.EditValue = null;
            this.TxtFechaAltaIni.Location = new System.Drawing.Point(114, 12);
            this.TxtFechaAltaIni.Name = "TxtFechaAltaIni";
            this.TxtFechaAltaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaAltaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaAltaIni.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(68, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tPeriodo";
            this.labelControl1.Text = "tPeriodo";
            // 
            // ImgPresupuesto
            // 
            this.ImgPresupuesto.EditValue = resources.GetObject("ImgPresupuesto.EditValue");
            this.ImgPresupuesto.Location = new System.Drawing.Point(6, 6);
            this.ImgPresupuesto.Name = "ImgPresupuesto";
            this.ImgPresupuesto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgPresupuesto.Properties.Appearance.Options.UseBackColor = true;
            this.ImgPresupuesto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgPresupuesto.Size = new System.Drawing.Size(32, 32);
            this.ImgPresupuesto.TabIndex = 0;
            // 
            // ListImg16x16
            // 
            this.ListImg16x16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ListImg16x16.ImageStream")));
            this.ListImg16x16.Images.SetKeyName(0, "bullet_go.png");
            // 
            // ImgChart
            // 
            this.ImgChart.EditValue = resources.GetObject("ImgChart.EditValue");
            this.ImgChart.Location = new System.Drawing.Point(3, 3);
            this.ImgChart.Name = "ImgChart";
            this.ImgChart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgChart.Properties.Appearance.Options.UseBackColor = true;
            this.ImgChart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgChart.Size = new System.Drawing.Size(32, 32);
            this.ImgChart.TabIndex = 0;
            // 
            // ImgGraphic
            // 
            this.ImgGraphic.EditValue = resources.GetObject("ImgGraphic.EditValue");
            this.ImgGraphic.Location = new System.Drawing.Point(3, 3);
            this.ImgGraphic.Name = "ImgGraphic";
            this.ImgGraphic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgGraphic.Properties.Appearance.Options.UseBackColor = true;
            this.ImgGraphic.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgGraphic.Size = new System.Drawing.Size(32, 32);
            this.ImgGraphic.TabIndex = 0;
            // 
            // SplitContainer_Form
            // 
            this.SplitContainer_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Form.IsSplitterFixed = true;
            this.SplitContainer_Form.Location = new System.Drawing.Point(0, 44);
            this.SplitContainer_Form.Name = "SplitContainer_Form";
            // 
            // SplitContainer_Form.Panel1
            // 
            this.SplitContainer_Form.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.SplitContainer_Form.Panel1.Controls.Add(this.GridPresupuestos);
            this.SplitContainer_Form.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // SplitContainer_Form.Panel2
            // 
            this.SplitContainer_Form.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(245)))), ((int)(((byte)(246)))));
            this.SplitContainer_Form.Panel2.Controls.Add(this.SplitContainer_Right);
            this.SplitContainer_Form.Panel2.Controls.Add(this.TableLayoutPanel_RightTop);
            this.SplitContainer_Form.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitContainer_Form.Size = new System.Drawing.Size(1190, 574);
            this.SplitContainer_Form.SplitterDistance = 676;
            this.SplitContainer_Form.SplitterWidth = 10;
            this.SplitContainer_Form.TabIndex = 1;
            // 
            // SplitContainer_Right
            // 
            this.SplitContainer_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer_Right.IsSplitterFixed = true;
            this.SplitContainer_Right.Location = new System.Drawing.Point(0, 56);
            this.SplitContainer_Right.Name = "SplitContainer_Right";
            this.SplitContainer_Right.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SplitContainer_Right.Panel1
            // 
            this.SplitContainer_Right.Panel1.Controls.Add(this.ChartBarras_TipoServicio);
            this.SplitContainer_Right.Panel1.Controls.Add(this.labelControl2);
            this.SplitContainer_Right.Panel1.Controls.Add(this.ImgGraphic);
            this.SplitContainer_Right.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // SplitContainer_Right.Panel2
            // 
            this.SplitContainer_Right.Panel2.Controls.Add(this.ChartDonut_AtendidoPor);
            this.SplitContainer_Right.Panel2.Controls.Add(this.labelControl3);
            this.SplitContainer_Right.Panel2.Controls.Add(this.ImgChart);
            this.SplitContainer_Right.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SplitContainer_Right.Size = new System.Drawing.Size(504, 518);
            this.SplitContainer_Right.SplitterDistance = 259;
            this.SplitContainer_Right.SplitterWidth = 1;
            this.SplitContainer_Right.TabIndex = 1;
            // 
            // ChartBarras_TipoServicio
            // 
            this.ChartBarras_TipoServicio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartBarras_TipoServicio.AppearanceNameSerializable = "Chameleon";
            this.ChartBarras_TipoServicio.BackColor = System.Drawing.Color.Transparent;
            this.ChartBarras_TipoServicio.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartBarras_TipoServicio.CrosshairOptions.ShowArgumentLine = false;
            this.ChartBarras_TipoServicio.CrosshairOptions.ShowGroupHeaders = false;
            this.ChartBarras_TipoServicio.CrosshairOptions.ShowOnlyInFocusedPane = false;
            xyDiagram1.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.TextPattern = "{V:c2}";
            xyDiagram1.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.DefaultPane.BorderColor = System.Drawing.Color.Transparent;
            this.ChartBarras_TipoServicio.Diagram = xyDiagram1;
            this.ChartBarras_TipoServicio.Legend.Name = "Default Legend";
            this.ChartBarras_TipoServicio.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartBarras_TipoServicio.Location = new System.Drawing.Point(12, 41);
            this.ChartBarras_TipoServicio.Name = "ChartBarras_TipoServicio";
            this.ChartBarras_TipoServicio.PaletteName = "Solstice";
            series1.Name = "ChartBarras_Serie_TipoServicio";
            sideBySideBarSeriesView1.BarWidth = 0.5D;
            sideBySideBarSeriesView1.ColorEach = true;
            series1.View = sideBySideBarSeriesView1;
            this.ChartBarras_TipoServicio.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.ChartBarras_TipoServicio.Size = new System.Drawing.Size(480, 209);
            this.ChartBarras_TipoServicio.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(41, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(92, 19);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tTipoServicio";
            this.labelControl2.Text = "tTipoServicio";
            // 
            // ChartDonut_AtendidoPor
            // 
            this.ChartDonut_AtendidoPor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChartDonut_AtendidoPor.AppearanceNameSerializable = "In A Fog";
            this.ChartDonut_AtendidoPor.BackColor = System.Drawing.Color.Transparent;
            this.ChartDonut_AtendidoPor.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.ChartDonut_AtendidoPor.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.LeftOutside;
            this.ChartDonut_AtendidoPor.Legend.BackColor = System.Drawing.Color.White;
            this.ChartDonut_AtendidoPor.Legend.Name = "Default Legend";
            this.ChartDonut_AtendidoPor.Location = new System.Drawing.Point(12, 41);
            this.ChartDonut_AtendidoPor.Name = "ChartDonut_AtendidoPor";
            this.ChartDonut_AtendidoPor.PaletteName = "Solstice";
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
            series2.Name = "ChartDonut_Serie_AtendidoPor";
            series2.SeriesPointsSorting = DevExpress.XtraCharts.SortingMode.Ascending;
            series2.View = doughnutSeriesView1;
            this.ChartDonut_AtendidoPor.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            this.ChartDonut_AtendidoPor.Size = new System.Drawing.Size(480, 211);
            this.ChartDonut_AtendidoPor.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(41, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 19);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tAtendidoPor";
            this.labelControl3.Text = "tAtendidoPor";
            // 
            // TableLayoutPanel_RightTop
            // 
            this.TableLayoutPanel_RightTop.BackColor = System.Drawing.Color.White;
            this.TableLayoutPanel_RightTop.ColumnCount = 3;
            this.TableLayoutPanel_RightTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.TableLayoutPanel_RightTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.TableLayoutPanel_RightTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalRechazado_Subtitle, 2, 0);
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalAceptado_Subtitle, 1, 0);
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalEnviado_Subtitle, 0, 0);
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalRechazado, 2, 1);
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalAceptado, 1, 1);
            this.TableLayoutPanel_RightTop.Controls.Add(this.PnlTotalEnviado, 0, 1);
            this.TableLayoutPanel_RightTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel_RightTop.Location = new System.Drawing.Point(0, 0);
            this.TableLayoutPanel_RightTop.Name = "TableLayoutPanel_RightTop";
            this.TableLayoutPanel_RightTop.RowCount = 2;
            this.TableLayoutPanel_RightTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.TableLayoutPanel_RightTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.TableLayoutPanel_RightTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TableLayoutPanel_RightTop.Size = new System.Drawing.Size(504, 56);
            this.TableLayoutPanel_RightTop.TabIndex = 0;
            // 
            // PnlTotalRechazado_Subtitle
            // 
            this.PnlTotalRechazado_Subtitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.PnlTotalRechazado_Subtitle.Controls.Add(this.labelControl6);
            this.PnlTotalRechazado_Subtitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalRechazado_Subtitle.Location = new System.Drawing.Point(335, 0);
            this.PnlTotalRechazado_Subtitle.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalRechazado_Subtitle.Name = "PnlTotalRechazado_Subtitle";
            this.PnlTotalRechazado_Subtitle.Size = new System.Drawing.Size(169, 19);
            this.PnlTotalRechazado_Subtitle.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(4, 1);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 19);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Tag = "tRechazado";
            this.labelControl6.Text = "tRechazado";
            // 
            // PnlTotalAceptado_Subtitle
            // 
            this.PnlTotalAceptado_Subtitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.PnlTotalAceptado_Subtitle.Controls.Add(this.labelControl5);
            this.PnlTotalAceptado_Subtitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalAceptado_Subtitle.Location = new System.Drawing.Point(167, 0);
            this.PnlTotalAceptado_Subtitle.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalAceptado_Subtitle.Name = "PnlTotalAceptado_Subtitle";
            this.PnlTotalAceptado_Subtitle.Size = new System.Drawing.Size(168, 19);
            this.PnlTotalAceptado_Subtitle.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(4, 1);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 19);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Tag = "tAceptado";
            this.labelControl5.Text = "tAceptado";
            // 
            // PnlTotalEnviado_Subtitle
            // 
            this.PnlTotalEnviado_Subtitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(211)))));
            this.PnlTotalEnviado_Subtitle.Controls.Add(this.labelControl4);
            this.PnlTotalEnviado_Subtitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalEnviado_Subtitle.Location = new System.Drawing.Point(0, 0);
            this.PnlTotalEnviado_Subtitle.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalEnviado_Subtitle.Name = "PnlTotalEnviado_Subtitle";
            this.PnlTotalEnviado_Subtitle.Size = new System.Drawing.Size(167, 19);
            this.PnlTotalEnviado_Subtitle.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(4, 1);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(61, 19);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Tag = "tEnviado";
            this.labelControl4.Text = "tEnviado";
            // 
            // PnlTotalRechazado
            // 
            this.PnlTotalRechazado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            this.PnlTotalRechazado.Controls.Add(this.LbTotalRechazado);
            this.PnlTotalRechazado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalRechazado.Location = new System.Drawing.Point(335, 19);
            this.PnlTotalRechazado.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalRechazado.Name = "PnlTotalRechazado";
            this.PnlTotalRechazado.Size = new System.Drawing.Size(169, 37);
            this.PnlTotalRechazado.TabIndex = 2;
            // 
            // LbTotalRechazado
            // 
            this.LbTotalRechazado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LbTotalRechazado.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.LbTotalRechazado.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTotalRechazado.Appearance.Options.UseFont = true;
            this.LbTotalRechazado.Appearance.Options.UseForeColor = true;
            this.LbTotalRechazado.Location = new System.Drawing.Point(3, 7);
            this.LbTotalRechazado.Name = "LbTotalRechazado";
            this.LbTotalRechazado.Size = new System.Drawing.Size(28, 24);
            this.LbTotalRechazado.TabIndex = 0;
            this.LbTotalRechazado.Tag = "";
            this.LbTotalRechazado.Text = "0 €";
            // 
            // PnlTotalAceptado
            // 
            this.PnlTotalAceptado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.PnlTotalAceptado.Controls.Add(this.LbTotalAceptado);
            this.PnlTotalAceptado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalAceptado.Location = new System.Drawing.Point(167, 19);
            this.PnlTotalAceptado.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalAceptado.Name = "PnlTotalAceptado";
            this.PnlTotalAceptado.Size = new System.Drawing.Size(168, 37);
            this.PnlTotalAceptado.TabIndex = 1;
            // 
            // LbTotalAceptado
            // 
            this.LbTotalAceptado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LbTotalAceptado.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.LbTotalAceptado.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTotalAceptado.Appearance.Options.UseFont = true;
            this.LbTotalAceptado.Appearance.Options.UseForeColor = true;
            this.LbTotalAceptado.Location = new System.Drawing.Point(3, 7);
            this.LbTotalAceptado.Name = "LbTotalAceptado";
            this.LbTotalAceptado.Size = new System.Drawing.Size(28, 24);
            this.LbTotalAceptado.TabIndex = 0;
            this.LbTotalAceptado.Tag = "";
            this.LbTotalAceptado.Text = "0 €";
            // 
            // PnlTotalEnviado
            // 
            this.PnlTotalEnviado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(112)))), ((int)(((byte)(211)))));
            this.PnlTotalEnviado.Controls.Add(this.LbTotalEnviado);
            this.PnlTotalEnviado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlTotalEnviado.Location = new System.Drawing.Point(0, 19);
            this.PnlTotalEnviado.Margin = new System.Windows.Forms.Padding(0);
            this.PnlTotalEnviado.Name = "PnlTotalEnviado";
            this.PnlTotalEnviado.Size = new System.Drawing.Size(167, 37);
            this.PnlTotalEnviado.TabIndex = 0;
            // 
            // LbTotalEnviado
            // 
            this.LbTotalEnviado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LbTotalEnviado.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.LbTotalEnviado.Appearance.ForeColor = System.Drawing.Color.White;
            this.LbTotalEnviado.Appearance.Options.UseFont = true;
            this.LbTotalEnviado.Appearance.Options.UseForeColor = true;
            this.LbTotalEnviado.Location = new System.Drawing.Point(4, 7);
            this.LbTotalEnviado.Name = "LbTotalEnviado";
            this.LbTotalEnviado.Size = new System.Drawing.Size(28, 24);
            this.LbTotalEnviado.TabIndex = 0;
            this.LbTotalEnviado.Tag = "";
            this.LbTotalEnviado.Text = "0 €";
            // 
            // Frm_PresupuestoEstados_Kanban
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1190, 618);
            this.Controls.Add(this.SplitContainer_Form);
            this.Controls.Add(this.PnlTop);
            this.Name = "Frm_PresupuestoEstados_Kanban";
            this.Tag = "tEstados";
            this.Text = "tEstados";
            this.Load += new System.EventHandler(this.Frm_PresupuestoEstados_Kanban_Load);
            this.Shown += new System.EventHandler(this.Frm_PresupuestoEstados_Kanban_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.GridPresupuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileViewPresu)).EndInit();
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmbUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaAltaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListImg16x16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgChart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgGraphic.Properties)).EndInit();
            this.SplitContainer_Form.Panel1.ResumeLayout(false);
            this.SplitContainer_Form.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Form)).EndInit();
            this.SplitContainer_Form.ResumeLayout(false);
            this.SplitContainer_Right.Panel1.ResumeLayout(false);
            this.SplitContainer_Right.Panel1.PerformLayout();
            this.SplitContainer_Right.Panel2.ResumeLayout(false);
            this.SplitContainer_Right.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainer_Right)).EndInit();
            this.SplitContainer_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartBarras_TipoServicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(doughnutSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChartDonut_AtendidoPor)).EndInit();
            this.TableLayoutPanel_RightTop.ResumeLayout(false);
            this.PnlTotalRechazado_Subtitle.ResumeLayout(false);
            this.PnlTotalRechazado_Subtitle.PerformLayout();
            this.PnlTotalAceptado_Subtitle.ResumeLayout(false);
            this.PnlTotalAceptado_Subtitle.PerformLayout();
            this.PnlTotalEnviado_Subtitle.ResumeLayout(false);
            this.PnlTotalEnviado_Subtitle.PerformLayout();
            this.PnlTotalRechazado.ResumeLayout(false);
            this.PnlTotalRechazado.PerformLayout();
            this.PnlTotalAceptado.ResumeLayout(false);
            this.PnlTotalAceptado.PerformLayout();
            this.PnlTotalEnviado.ResumeLayout(false);
            this.PnlTotalEnviado.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
