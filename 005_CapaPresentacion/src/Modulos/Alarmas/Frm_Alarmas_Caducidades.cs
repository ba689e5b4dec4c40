/*
 * Shows one grid of date alarms built from several sources (CONDUCTOR_, ASISTENTE_, VEHICULO_ and
 * EMPRESA_ kinds, plus SINIESTRO and RECLAMACION). CargarDatos rebuilds the grid from the business
 * layer when the form loads, when the filter dialog closes with state 1, when the filter is
 * cleared, and after a record form closes. It reads the shared FrmFiltro.Filtros dictionary to
 * pick which kinds to query and whether to use a date range or the global day count. It then
 * flattens every result into one DataTable, sorts the rows into buckets by DIAS and binds the
 * table. A double click or the open button sends the row, by its TIPO prefix, to the matching edit
 * form. Printing and exporting remove the GRUPO grouping and put it back afterwards, and the side
 * menu reaches those two public methods by name through reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using Capa_Presentacion.Comunes;
using Capa_Negocio;
using DevExpress.Office.Utils;
using DevExpress.Internal;
using Capa_Presentacion.Base;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Capa_Presentacion.Modulos.Alarmas
{
    public partial class Frm_Alarmas_Caducidades : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created once in the constructor and reused for every filter dialog, so its Filtros
        /// dictionary keeps the chosen alarm kinds, dates and COD_EMPRESA between openings.
        /// CargarDatos, Imprimir and LbLimpiarFiltro_Click all read or reset this same instance.
        /// </summary>
        private Frm_Alarmas_Caducidades_Filtro FrmFiltro;
        /// <summary>
        /// Colour table read by position in gvAlarmas_CustomDrawCell. The constructor adds 25
        /// entries and the painter uses every index from 0 to 24. The order of the Add calls
        /// therefore fixes each kind's colour, and removing an entry makes the higher indexes throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private List<Color> Paleta21Colores = new List<Color>();

        /// <summary>
        /// Maps a nav bar item Name to the action run when that item is clicked. AnadirUtilidad
        /// fills it and BarControl_LinkClicked reads it. A clicked item whose Name is missing here
        /// makes the lookup throw KeyNotFoundException.
        /// </summary>
        public Dictionary<string, ObjetoMenu> FuncionesMenu = new Dictionary<string, ObjetoMenu>();

        /// <summary>
        /// A separate action panel that is never added to the form's controls. The constructor only
        /// borrows its BtModificar image for the BT_ABRIR button column.
        /// </summary>
        private Base.Pnl_Acciones BTimgs = new Pnl_Acciones();

        /// <summary>
        /// Order matters in this constructor. The designer controls must exist before translation
        /// and column setup. The columns must be added before the BT_ABRIR repository item is
        /// looked up and before the saved layout is imported. FrmFiltro must exist before the Load
        /// event calls CargarDatos.
        /// </summary>
        public Frm_Alarmas_Caducidades()
        {
            // Must run first, because every control used below, from gvAlarmas to pnl_Acciones1
            // and BarControl, is created there.
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            // TIPO has an empty caption. It holds the internal alarm kind that AbrirFicha and
            // gvAlarmas_CustomDrawCell switch on, while TIPO_DESCRIPCION holds the translated text
            // the user reads.
            Utilidades.AnadirColumna(gvAlarmas, "TIPO", "", 0, 0, false);
            // FECHA is the shared date column that CargarDatos fills from each kind's own date
            // field and presorts the bound table by.
            Utilidades.AnadirColumnaFecha(gvAlarmas, "FECHA", Utilidades.Traducir("tFecha"), 10, 85, true);
            // DIAS is the signed day count returned by each query. CargarDatos derives GRUPO from
            // it, so negative values end up in the 1_GRUPO_CADUCADOS bucket.
            Utilidades.AnadirColumna(gvAlarmas, "DIAS", Utilidades.Traducir("tFaltan"), 15, 60, true, true);
            // GRUPO is only a bucket key. CargarDatos shows it and groups by it only when no date
            // range is set.
            Utilidades.AnadirColumna(gvAlarmas, "GRUPO", Utilidades.Traducir("tGrupo"), 10, 100, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "TIPO_DESCRIPCION", Utilidades.Traducir("tTipo"), 30, 50);
            Utilidades.AnadirColumna(gvAlarmas, "CODIGO", Utilidades.Traducir("tCodigo"), 40, 75, true, true);
            Utilidades.AnadirColumna(gvAlarmas, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 50, 200);
            Utilidades.AnadirColumna(gvAlarmas, "EMPRESA", Utilidades.Traducir("tEmpresa"), 60, 100);
            // The repository item created for this column is fetched again under the key BT_ABRIR
            // a few lines below, so both keys must stay identical.
            Utilidades.AnadirColumnaBoton(GridAlarmas, gvAlarmas, "BT_ABRIR", Utilidades.Traducir("tAbrir"), 99, 20, BTimgs.BtModificar.Image);
            // FixedStyle.Right keeps the open button at the right edge while the other columns
            // scroll horizontally.
            gvAlarmas.Columns["BT_ABRIR"].Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;

            List<String> NoEditables = new List<string>();
            NoEditables.Add("SELECCIONADO");
            NoEditables.Add("BT_ABRIR");

            Utilidades.ColumnasEditables(gvAlarmas, NoEditables);

            // The button opens the record through AbrirFicha, which works from
            // gvAlarmas.GetSelectedRows rather than from the clicked cell itself.
            GridAlarmas.RepositoryItems["BT_ABRIR"].Click += BtnAbrir_Click;
            // Custom painting draws the coloured badge behind TIPO_DESCRIPCION, and the group-row
            // handler replaces the raw bucket keys with translated captions.
            gvAlarmas.CustomDrawCell += gvAlarmas_CustomDrawCell;
            gvAlarmas.CustomDrawGroupRow += gvAlarmas_CustomDrawGroupRow;
            // Overrides the designer, which turns the auto filter row on, so the grid opens
            // without that row.
            gvAlarmas.OptionsView.ShowAutoFilterRow = false;
            // Any column move or resize writes the layout back under the same key that
            // ImportarGridLayout reads at the end of this constructor, so the grid reopens as the
            // user left it.
            gvAlarmas.ColumnPositionChanged += GvAlarmas_ColumnPositionChanged;
            gvAlarmas.ColumnWidthChanged += GvAlarmas_ColumnWidthChanged;

            // Entry position is the index used by the painter. Index 0 colours
            // CONDUCTOR_REVISION_MEDICA, index 1 colours both end-of-contract kinds, and so on, so
            // new colours belong at the end.
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#d35d0e"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#f75527"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#bc5560"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#5dc30c"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#79128b"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#7e1cc0"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#99da6d"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#e78b74"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#3f6567"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#f3092f"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#9f1b63"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#4adcfe"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#8ab45d"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#cd6103"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#a1b359"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#491493"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#e1843e"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#4984ee"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#4cc1f6"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#960838"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#2b9af2"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#2b943e"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#1332C1"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#B10000"));
            Paleta21Colores.Add(System.Drawing.ColorTranslator.FromHtml("#F0A3ED"));

            // Botones Acciones
            pnl_Acciones1.BtFiltro.Visible = true;
            // The clear-filter label is made to behave like a link. The hand cursor and grey text
            // are set below, and clicking it resets the filter and reloads.
            pnl_Acciones1.LbLimpiarFiltro.Visible = true;
            // Create and reload buttons are hidden. This form instead reloads through the filter
            // button, F3, the clear-filter label, closing a record form and printing.
            pnl_Acciones1.BtCrear.Visible = false;
            pnl_Acciones1.BtRecargar.Visible = false;

            // The filter button and the F3 key both go through MostrarFiltro, so they behave
            // identically.
            pnl_Acciones1.BtFiltro.Click += BtFiltro_Click;
            pnl_Acciones1.LbLimpiarFiltro.Cursor = Cursors.Hand;
            pnl_Acciones1.LbLimpiarFiltro.Click += LbLimpiarFiltro_Click;

            pnl_Acciones1.LbLimpiarFiltro.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#999999");

            // The group must be added before its items, because AnadirUtilidad finds it by the
            // name UTILIDADES in BarControl.Groups.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            // The last argument is the method name that BarControl_LinkClicked invokes by
            // reflection. Imprimir and Exportar must therefore stay public, parameterless and
            // named exactly like this.
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "Exportar");

            // Built before Load so that the first CargarDatos call can read FrmFiltro.Filtros.
            // Whatever Filtros holds at that point decides which alarm kinds appear before the
            // user ever opens the dialog.
            FrmFiltro = new Frm_Alarmas_Caducidades_Filtro();

            // Runs after every column is added so that a saved layout can apply to them. Later
            // width or position changes overwrite it through the two handlers below.
            Utilidades.ImportarGridLayout(gvAlarmas, Utilidades.Traducir("tAlarmas"));

        }

        /// <summary>
        /// Saves the layout after every resize, so the next instance of the form restores the
        /// widths through ImportarGridLayout.
        /// </summary>
        private void GvAlarmas_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
            Utilidades.ExportarGridLayout(gvAlarmas, Utilidades.Traducir("tAlarmas"));
        }

        /// <summary>
        /// Same layout save as the resize handler, triggered when a column is dragged to a new
        /// position.
        /// </summary>
        private void GvAlarmas_ColumnPositionChanged(object sender, EventArgs e)
        {
            Utilidades.ExportarGridLayout(gvAlarmas, Utilidades.Traducir("tAlarmas"));
        }

        /// <summary>
        /// The open button and a double click share AbrirFicha, so the routing rules by TIPO live
        /// in one place.
        /// </summary>
        private void BtnAbrir_Click(object sender, EventArgs e)
        {
            AbrirFicha();
        }

        /// <summary>
        /// RowClick fires on every click, and e.Clicks equals 2 only on the second click of a
        /// double click, which is when the record opens.
        /// </summary>
        private void gvAlarmas_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                AbrirFicha();
            }

            // The empty BeginSort/EndSort pair makes the view re-apply its current sort and
            // grouping after every click, including after AbrirFicha has rebound fresh data.
            gvAlarmas.BeginSort();
            gvAlarmas.EndSort();
        }

        /// <summary>
        /// Opens the edit form for the selected alarm, chosen by the prefix of its TIPO value, then
        /// reloads the grid and refocuses the same handle. Branch order matters: the exact
        /// VEHICULO_FECHA_FIN_GARANTIA test must precede the general VEHICULO_ prefix, because that
        /// row's CODIGO is an expense code, not a vehicle code. A TIPO matching no branch opens
        /// nothing but still triggers the reload at the end.
        /// </summary>
        private void AbrirFicha()
        {
            // Exactly one selected row is required. With no selection, several selected rows or
            // the invalid handle, nothing is opened.
            int[] selectedRows = gvAlarmas.GetSelectedRows();
            if (selectedRows.Length != 1 || selectedRows[0] == GridControl.InvalidRowHandle)
                return;

            // Group rows in a grouped GridView have negative handles, so a selected bucket header,
            // such as the one for 2_GRUPO_HOY, opens nothing.
            if (selectedRows[0] < 0)
                return;

            // CODIGO holds a different key per kind, as filled by CargarDatos. It is COD_CONDUCTOR
            // for CONDUCTOR_ and ASISTENTE_ rows, COD_VEHICULO for vehicle rows, COD_GASTO for the
            // guarantee row, COD_EMPRESA for company rows, and COD_SINIESTRO or COD_RECLAMACION
            // for the last two kinds.
            string tipo = Convert.ToString(gvAlarmas.GetRowCellValue(selectedRows[0], "TIPO"));
            int codigo = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "CODIGO"));

            // Records behind CONDUCTOR_ rows are loaded again so the form can be chosen from
            // COD_CONDUCTOR_TIPO. A value of 1 opens Frm_Conductor, 20 opens Frm_Personal with
            // MECANICO, and any other value opens Frm_Personal with an empty type.
            if (tipo.StartsWith("CONDUCTOR_"))
            {
                ConsultaConductor cons = new ConsultaConductor();
                Conductor conductor = cons.CargarFicha(codigo);

                if (conductor.COD_CONDUCTOR_TIPO == 1)
                {
                    // Conductor
                    Modulos.MantPrincipales.Conductor.Frm_Conductor Frm = new MantPrincipales.Conductor.Frm_Conductor(codigo);
                    // -1 means no linked alarm. Among conductor kinds, only
                    // CONDUCTOR_ALARMAS_GENERICAS rows fill ID_ALARMA. The DBNull, null and
                    // positive checks all pass before the value is converted, so an empty cell
                    // keeps -1.
                    int id_alarma = -1;
                    if (gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != DBNull.Value && gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != null &&
                    Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA")) > 0)
                    {
                        id_alarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA"));
                    }
                    // Hands the full alarm kind and id to the form before it is shown modally.
                    Frm.AbiertoDesdeAlarma(tipo, id_alarma);
                    Frm.ShowDialog();
                }
                else if (conductor.COD_CONDUCTOR_TIPO == 20)
                {
                    // Mecánico
                    Modulos.MantGenerales.Frm_Personal Frm = new MantGenerales.Frm_Personal("MECANICO", codigo);
                    Frm.ShowDialog();
                }
                else
                {
                    // Personal
                    Modulos.MantGenerales.Frm_Personal Frm = new MantGenerales.Frm_Personal(string.Empty, codigo);
                    Frm.ShowDialog();
                }
            }
            else if (tipo.StartsWith("ASISTENTE_"))
            {
                // Asistente
                int cod_asistente = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "CODIGO"));
                Modulos.MantGenerales.Frm_Asistente Frm = new MantGenerales.Frm_Asistente(cod_asistente);
                // Among assistant kinds only ASISTENTE_ALARMAS_GENERICAS rows fill ID_ALARMA. For
                // the others the cell stays DBNull, and the form opens with its alarm fields
                // untouched.
                if (gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != DBNull.Value)
                {
                    int id_alarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA"));
                    Frm.alarma = true;
                    Frm.cod_asistente = cod_asistente;
                    Frm.id_alarma = id_alarma;
                }
                Frm.ShowDialog();
                CargarDatos();
            }
            else if (tipo.StartsWith("EMPRESA_"))
            {
                // For EMPRESA_ rows, CODIGO and COD_EMPRESA carry the same value, both copied from
                // the alarm's COD_EMPRESA.
                int codEmpresa = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "CODIGO"));
                Modulos.MantPrincipales.Empresa.Frm_Empresa Frm = new MantPrincipales.Empresa.Frm_Empresa(codEmpresa);
                // ID_ALARMA is copied from the query for EMPRESA_ALARMAS_GENERICAS rows, so this
                // branch normally sets the three alarm fields on the form.
                if (gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != DBNull.Value)
                {
                    int id_alarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA"));
                    Frm.alarma = true;
                    Frm._codEmpresa = codEmpresa;
                    Frm.id_alarma = id_alarma;
                }
                Frm.ShowDialog();
                CargarDatos();
            }
            else if (tipo == "VEHICULO_FECHA_FIN_GARANTIA")
            {
                // Un gasto en realidad
                int codEmpresa = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "COD_EMPRESA"));
                Modulos.Gastos.Frm_Gasto Frm = new Gastos.Frm_Gasto(codigo, codEmpresa);
                Frm.ShowDialog();
            }
            else if (tipo.StartsWith("VEHICULO_"))
            {
                // In this branch only VEHICULO_ALARMA_GENERICA and VEHICULO_FECHA_FINAL_SEGURO
                // rows fill ID_ALARMA, and for the insurance kind it holds NUM_SEGURO.
                // Frm_Vehiculo therefore receives that number as id_alarma, with cod_seguro and
                // codEmpresa passed as -1.
                int id_alarma = -1;
                int cod_seguro = -1;
                int codEmpresa = -1;
                if (gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != DBNull.Value && gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA") != null &&
                    Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA")) > 0)
                {
                    id_alarma = Convert.ToInt32(gvAlarmas.GetRowCellValue(selectedRows[0], "ID_ALARMA"));
                }

                // Vehículo
                MantPrincipales.Vehiculo.Frm_Vehiculo Frm = new MantPrincipales.Vehiculo.Frm_Vehiculo(codigo);
                // Receives the full TIPO string, so the one vehicle form serves every VEHICULO_
                // kind except the guarantee one.
                Frm.AbiertoDesdeAlarma(tipo, id_alarma, cod_seguro, codEmpresa);
                Frm.ShowDialog();
            }
            else if (tipo.StartsWith("SINIESTRO"))
            {
                // SINIESTRO and RECLAMACION are tested with StartsWith, but CargarDatos only
                // writes the exact values, so each maps to a single kind.
                Modulos.Siniestros.Frm_Siniestro Frm = new Siniestros.Frm_Siniestro(codigo);
                Frm.ShowDialog();
            }
            else if (tipo.StartsWith("RECLAMACION"))
            {
                Modulos.Reclamaciones.Frm_Reclamacion Frm = new Reclamaciones.Frm_Reclamacion(codigo);
                Frm.FocusAcciones();
                Frm.ShowDialog();
            }


            // Every branch falls through to here, so the grid is rebuilt from the business layer
            // after any record form closes.
            gvAlarmas.Focus();
            CargarDatos();

            // The stored handle is a position in the rebuilt view. After the reload it focuses
            // whatever row now sits at that position, which can be a different alarm if rows were
            // added, removed or re-sorted.
            gvAlarmas.FocusedRowHandle = selectedRows[0];
            gvAlarmas.Focus();
        }

        /// <summary>
        /// Clears the shared FrmFiltro and rebuilds. Whatever keys LimpiarFiltro leaves in Filtros
        /// decide which alarm kinds still load.
        /// </summary>
        private void LbLimpiarFiltro_Click(object sender, EventArgs e)
        {
            FrmFiltro.LimpiarFiltro();
            CargarDatos();
        }

        private void BtFiltro_Click(object sender, EventArgs e)
        {
            MostrarFiltro();
        }

        /// <summary>
        /// Replaces the raw GRUPO key shown on each bucket header with its translated name. The
        /// numeric prefixes keep the bucket order, while the user sees only the label. Keys outside
        /// the six listed cases keep the grid's default group text.
        /// </summary>
        private void gvAlarmas_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Returns without touching the caption when the GRUPO value is DBNull.
            if (gvAlarmas.GetRowCellValue(e.RowHandle, "GRUPO") == DBNull.Value) return;
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            // EditValue is the grouped GRUPO value, one of the six keys that CargarDatos writes.
            String Valor = info.EditValue.ToString();
            
            switch (Valor)
            {
                case "1_GRUPO_CADUCADOS":
                    info.GroupText = Utilidades.Traducir("tCaducados");
                    break;
                case "2_GRUPO_HOY":
                    info.GroupText = Utilidades.Traducir("tHoy");
                    break;
                case "3_GRUPO_ESTA_SEMANA":
                    info.GroupText = Utilidades.Traducir("tEstaSemana");
                    break;
                case "4_GRUPO_SEMANA_QUE_VIENE":
                    info.GroupText = Utilidades.Traducir("tLaSemanaQueViene");
                    break;
             case "5_GRUPO_ESTE_MES":
                    info.GroupText = Utilidades.Traducir("tEsteMes");
                    break;
                case "6_GRUPO_MAS":
                    info.GroupText = Utilidades.Traducir("tMas");
                    break;
                default:
                    break;
            }
        }

        private void Frm_Alarmas_Caducidades_Shown(object sender, EventArgs e)
        {
            // Runs on Shown, after layout, so the panel width is final. The filter button goes 20
            // pixels from the panel's right edge and the label 20 pixels left of the button. With
            // the designer width 1402 and an 80-pixel button, x is 1302, and a 70-pixel label then
            // gets x2 1212.
            int width_sc = pnl_Acciones1.Size.Width;
            int x = width_sc - pnl_Acciones1.BtFiltro.Width - 20;
            pnl_Acciones1.BtFiltro.Location = new Point(x, pnl_Acciones1.BtFiltro.Location.Y);

            int x2 = x - pnl_Acciones1.LbLimpiarFiltro.Width - 20;
            pnl_Acciones1.LbLimpiarFiltro.Location = new Point(x2, pnl_Acciones1.LbLimpiarFiltro.Location.Y);
        }

        /// <summary>
        /// Paints a coloured rectangle behind the TIPO_DESCRIPCION text, choosing its colour from
        /// TIPO, then sets a contrasting text colour. e.Handled is left false, so the grid still
        /// draws the text itself on top of the rectangle.
        /// </summary>
        private void gvAlarmas_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == "TIPO_DESCRIPCION")
            {

                string Descript = Convert.ToString(gvAlarmas.GetRowCellValue(e.RowHandle, "TIPO_DESCRIPCION"));
                // Black is the fill for any TIPO not listed in the switch below.
                SolidBrush brush = new SolidBrush(Color.Black);
                string Tipo = Convert.ToString(gvAlarmas.GetRowCellValue(e.RowHandle, "TIPO"));
                // Several kinds share a colour. Both end-of-contract kinds use index 1, both DNI
                // kinds use index 8, and VEHICULO_FECHA_CADUCIDAD_ESCOLAR and
                // ASISTENTE_ALARMAS_GENERICAS both use index 22.
                switch (Tipo)
                {
                    case "CONDUCTOR_REVISION_MEDICA": brush = new SolidBrush(Paleta21Colores[0]); break;
                    case "CONDUCTOR_FECHA_FIN_CONTRATO": brush = new SolidBrush(Paleta21Colores[1]); break;
                    case "ASISTENTE_FECHA_FIN_CONTRATO": brush = new SolidBrush(Paleta21Colores[1]); break;
                    case "CONDUCTOR_FECHA_FINPRUEBAS": brush = new SolidBrush(Paleta21Colores[2]); break;
                    case "CONDUCTOR_FECHA_FINCAP": brush = new SolidBrush(Paleta21Colores[5]); break;
                    case "CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO": brush = new SolidBrush(Paleta21Colores[3]); break;
                    case "CONDUCTOR_FECHA_CADUCIDAD_PERMISO": brush = new SolidBrush(Paleta21Colores[4]); break;
                    case "CONDUCTOR_FECHA_DESC_TACOGRAFO": brush = new SolidBrush(Paleta21Colores[6]); break;
                    case "CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO": brush = new SolidBrush(Paleta21Colores[7]); break;
                    case "CONDUCTOR_CADUCIDAD_DNI": brush = new SolidBrush(Paleta21Colores[8]); break;
                    case "ASISTENTE_FECHA_CADUCIDAD_DNI": brush = new SolidBrush(Paleta21Colores[8]); break;
                    case "VEHICULO_FECHA_CADUCIDAD_ESCOLAR": brush = new SolidBrush(Paleta21Colores[22]); break;
                    case "SINIESTRO": brush = new SolidBrush(Paleta21Colores[17]); break;
                    case "RECLAMACION": brush = new SolidBrush(Paleta21Colores[18]); break;
                    case "CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA": brush = new SolidBrush(Paleta21Colores[19]); break;
                    case "CONDUCTOR_FECHA_PASAPORTE": brush = new SolidBrush(Paleta21Colores[20]); break;
                    case "CONDUCTOR_FECHA_CADUCIDAD_PENALES": brush = new SolidBrush(Paleta21Colores[23]); break;
                    case "CONDUCTOR_ALARMAS_GENERICAS": brush = new SolidBrush(Paleta21Colores[21]); break;
                    case "ASISTENTE_ALARMAS_GENERICAS": brush = new SolidBrush(Paleta21Colores[22]); break;
                    case "ASISTENTE_FECHA_CADUCIDAD_PENALES": brush = new SolidBrush(Paleta21Colores[9]); break;
                    case "VEHICULO_FECHA_FINAL_ITV": brush = new SolidBrush(Paleta21Colores[10]); break;
                    case "VEHICULO_FECHA_FINAL_TACOGRAFO": brush = new SolidBrush(Paleta21Colores[11]); break;
                    case "VEHICULO_FECHA_FINAL_SEGURO": brush = new SolidBrush(Paleta21Colores[12]); break;
                    case "VEHICULO_ALARMA_GENERICA": brush = new SolidBrush(Paleta21Colores[13]); break;
                    case "VEHICULO_FECHA_FIN_GARANTIA": brush = new SolidBrush(Paleta21Colores[14]); break;
                    case "VEHICULO_FECHA_DESC_TACOGRAFO": brush = new SolidBrush(Paleta21Colores[15]); break;
                    case "VEHICULO_FECHA_CADUCIDAD_EXTINTORES": brush = new SolidBrush(Paleta21Colores[16]); break;
                    case "EMPRESA_ALARMAS_GENERICAS": brush = new SolidBrush(Paleta21Colores[24]); break;
                        
                }

                // Measures the text with the cell's font, including the leading space CargarDatos
                // adds, so the rectangle follows the visible text length.
                SizeF fSize = e.Graphics.MeasureString(Descript, e.Appearance.Font);

                float sizeW = 0;

                // The rectangle is the text width minus one pixel, but it is cut to the column
                // width minus 6 when the text is wider. For 120-pixel text in a 50-pixel column,
                // sizeW is 44. For 40-pixel text in the same column, it is 39.
                if (e.Column.VisibleWidth < (fSize.Width - 1))
                    sizeW = e.Column.VisibleWidth - 6;
                else
                    sizeW = fSize.Width - 1;
                // The 2-pixel offsets and the 4-pixel height reduction keep the rectangle inside
                // the cell's edges. Convert.ToInt32 rounds the float width to a whole pixel.
                Rectangle rect = new Rectangle(e.Bounds.Location.X + 2, e.Bounds.Location.Y + 2, Convert.ToInt32(sizeW), e.Bounds.Height - 4);
                rect = Rectangle.Round(rect);

                e.Graphics.FillRectangle(brush, rect);
                // The text colour comes from Utilidades.DeterminarForeColorBlancoONegro applied to
                // the chosen fill, so it changes with each badge colour.
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(brush.Color);
            }
        }

        /// <summary>
        /// Loading waits for the Load event, by which time the columns and FrmFiltro already exist.
        /// </summary>
        private void Frm_Alarmas_Caducidades_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        /// <summary>
        /// Rebuilds the entire grid source on each call. Each alarm kind whose key in
        /// FrmFiltro.Filtros converts to true is queried and mapped into one common row shape. The
        /// method then applies the company filter, assigns a GRUPO bucket from DIAS, sorts by FECHA
        /// and rebinds. A kind whose key is absent is skipped, so an empty Filtros produces an
        /// empty grid.
        /// </summary>
        private void CargarDatos()
        {
            // One schema serves every kind. COD_EMPRESA is a string column that the company filter
            // and AbrirFicha parse back to int. ID_ALARMA is filled only by kinds whose result
            // carries an alarm id.
            DataTable dt = new DataTable();
            dt.Columns.Add("TIPO", typeof(String));
            dt.Columns.Add("FECHA", typeof(DateTime));
            dt.Columns.Add("DIAS", typeof(Int32));
            dt.Columns.Add("GRUPO", typeof(String));
            dt.Columns.Add("TIPO_DESCRIPCION", typeof(String));
            dt.Columns.Add("CODIGO", typeof(Int32));
            dt.Columns.Add("DESCRIPCION", typeof(String));
            dt.Columns.Add("COD_EMPRESA", typeof(string));
            dt.Columns.Add("EMPRESA", typeof(String));
            dt.Columns.Add("ID_ALARMA", typeof(int));

            // One business object per source. Its Cargar methods run only when their kind is
            // selected.
            AlarmasConductor Alarmas = new AlarmasConductor();
            AlarmasVehiculo AlarmasV = new AlarmasVehiculo();
            AlarmasGenericas AlarmasG = new AlarmasGenericas();
            AlarmasAsistente AlarmasA = new AlarmasAsistente();
            AlarmasEmpresa AlarmasE = new AlarmasEmpresa();

            // Shared by every block, each of which replaces it with its own query result before
            // iterating.
            DataTable dt2 = new DataTable();

            // A missing date key becomes DateTime.MinValue, which every block below reads as not
            // set.
            DateTime Fechai = FrmFiltro.Filtros.ContainsKey("FECHA_INI") ? Convert.ToDateTime(FrmFiltro.Filtros["FECHA_INI"]) : DateTime.MinValue;
            DateTime Fechaf = FrmFiltro.Filtros.ContainsKey("FECHA_FIN") ? Convert.ToDateTime(FrmFiltro.Filtros["FECHA_FIN"]) : DateTime.MinValue;
                    
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_REVISION_MEDICA") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_REVISION_MEDICA"]))
            {
                // Setting either date switches to the range overload, so with only FECHA_INI set
                // the range call receives DateTime.MinValue as its end. With neither date set, the
                // day-count overload gets Globals.AppNumDiasAvisoCaducidades. Every block repeats
                // this choice except the ASISTENTE_ALARMAS_GENERICAS and EMPRESA_ALARMAS_GENERICAS
                // blocks.
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasRevisionMedica(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasRevisionMedica(Globals.AppNumDiasAvisoCaducidades);
                }
                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    // TIPO is the internal key that AbrirFicha and the painter switch on, so each
                    // literal written in these blocks must match their cases exactly.
                    r["TIPO"] = "CONDUCTOR_REVISION_MEDICA";
                    r["FECHA"] = dr["FECHA_REVISION_MEDICA"];
                    r["DIAS"] = dr["DIAS"];
                    // GRUPO starts empty and is assigned for all remaining rows after the company
                    // filter.
                    r["GRUPO"] = DBNull.Value;
                    // The translated text gets a leading space, which gvAlarmas_CustomDrawCell
                    // includes when measuring the badge width.
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tRevisionMedica");
                    // CODIGO takes COD_CONDUCTOR, which AbrirFicha later loads to pick the
                    // conductor, mechanic or personal form.
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_FIN_CONTRATO") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_FIN_CONTRATO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasFinalizacionContrato(Fechai, Fechaf);;
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasFinalizacionContrato(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_FIN_CONTRATO";
                    // Each kind reads its date from its own result column and copies it into the
                    // shared FECHA column, which the grid shows and sorts on.
                    r["FECHA"] = dr["FECHA_FIN_CONTRATO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tFinalizacionContrato");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_FINPRUEBAS") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_FINPRUEBAS"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasPeriodoPruebas(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasPeriodoPruebas(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_FINPRUEBAS";
                    r["FECHA"] = dr["FECHA_FINPRUEBAS"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tPeriodoPruebas");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadTacografo(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadTacografo(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_CADUCIDAD_TACOGRAFO";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_TACOGRAFO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadTacografo");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_CADUCIDAD_PERMISO") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_CADUCIDAD_PERMISO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadPermiso(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadPermiso(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_CADUCIDAD_PERMISO";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_PERMISO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadPermiso");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_FINCAP") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_FINCAP"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCAP(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCAP(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_FINCAP";
                    r["FECHA"] = dr["FECHA_FINCAP"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCAP");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_DESC_TACOGRAFO") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_DESC_TACOGRAFO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasDescargaTacografo(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasDescargaTacografo(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_DESC_TACOGRAFO";
                    r["FECHA"] = dr["FECHA_DESC_TACOGRAFO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tDescargaTacografo");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCertificadoExtracomunitario(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCertificadoExtracomunitario(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_CERTIFICADO_EXTRACOMUNITARIO";
                    r["FECHA"] = dr["FECHA_CERTIFICADO_EXTRACOMUNITARIO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCertificadoExtracomunitario");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }

            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_CADUCIDAD_DNI") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_CADUCIDAD_DNI"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadDNI(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadDNI(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_CADUCIDAD_DNI";
                    r["FECHA"] = dr["CADUCIDAD_DNI"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadDNI");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasTarjetaSanitaria(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasTarjetaSanitaria(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_TARJETA_SANITARIA_EUROPEA";
                    r["FECHA"] = dr["FECHA_TARJETA_SANITARIA_EUROPEA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tTarjetaSanitaria");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_PASAPORTE") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_PASAPORTE"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasPasaporte(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasPasaporte(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_PASAPORTE";
                    r["FECHA"] = dr["FECHA_PASAPORTE"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tPasaporte");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];

                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_FECHA_CADUCIDAD_PENALES") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_FECHA_CADUCIDAD_PENALES"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadPenales(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasCaducidadPenales(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_FECHA_CADUCIDAD_PENALES";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_PENALES"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadPenales");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = dr["NOMBRE"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("CONDUCTOR_ALARMAS_GENERICAS") && Convert.ToBoolean(FrmFiltro.Filtros["CONDUCTOR_ALARMAS_GENERICAS"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = Alarmas.CargarAlarmasAlarmasGenericas(Fechai, Fechaf);
                }
                else
                {
                    dt2 = Alarmas.CargarAlarmasAlarmasGenericas(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "CONDUCTOR_ALARMAS_GENERICAS";
                    r["FECHA"] = dr["FECHA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tAlarmaTrabajador");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    // Generic alarms join the person's name with the alarm's own text. They are
                    // the only conductor rows that carry ID_ALARMA, which AbrirFicha passes to
                    // Frm_Conductor.
                    r["DESCRIPCION"] = dr["NOMBRE"] + " - " + dr["DESCRIPCION"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    r["ID_ALARMA"] = dr["ID_ALARMA"];
                    dt.Rows.Add(r);
                }
            }
            // ASISTENTE
            if (FrmFiltro.Filtros.ContainsKey("ASISTENTE_FECHA_CADUCIDAD_PENALES") && Convert.ToBoolean(FrmFiltro.Filtros["ASISTENTE_FECHA_CADUCIDAD_PENALES"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasA.CargarAlarmasCaducidadPenales(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasA.CargarAlarmasCaducidadPenales(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "ASISTENTE_FECHA_CADUCIDAD_PENALES";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_PENALES"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadPenales");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    // Assistant names can contain the {{ASISTENTE}} marker, which is stripped
                    // before display. CODIGO still comes from the COD_CONDUCTOR column of the
                    // assistant result.
                    r["DESCRIPCION"] = Convert.ToString(dr["NOMBRE"]).Replace("{{ASISTENTE}}", string.Empty);
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("ASISTENTE_FECHA_FIN_CONTRATO") && Convert.ToBoolean(FrmFiltro.Filtros["ASISTENTE_FECHA_FIN_CONTRATO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasA.CargarAlarmasFinalizacionContrato(Fechai, Fechaf); ;
                }
                else
                {
                    dt2 = AlarmasA.CargarAlarmasFinalizacionContrato(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "ASISTENTE_FECHA_FIN_CONTRATO";
                    r["FECHA"] = dr["FECHA_FIN_CONTRATO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tFinalizacionContrato");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = Convert.ToString(dr["NOMBRE"]).Replace("{{ASISTENTE}}", string.Empty);
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("ASISTENTE_FECHA_CADUCIDAD_DNI") && Convert.ToBoolean(FrmFiltro.Filtros["ASISTENTE_FECHA_CADUCIDAD_DNI"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasA.CargarAlarmasFechaCaducidadDNI(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasA.CargarAlarmasFechaCaducidadDNI(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "ASISTENTE_FECHA_CADUCIDAD_DNI";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_DNI"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadDNI");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = Convert.ToString(dr["NOMBRE"]).Replace("{{ASISTENTE}}", string.Empty);
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            // Vehículo
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_FINAL_ITV") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_FINAL_ITV"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasITV(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasITV(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_FINAL_ITV";
                    r["FECHA"] = dr["FECHA_FINAL_ITV"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tRevisionITV");
                    // For vehicle kinds, CODIGO is COD_VEHICULO and MATRICULA becomes the
                    // description.
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_FINAL_TACOGRAFO") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_FINAL_TACOGRAFO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasTacografos(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasTacografos(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_FINAL_TACOGRAFO";
                    r["FECHA"] = dr["FECHA_FINAL_TACOGRAFO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tRevisionTacografos");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_FINAL_SEGURO") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_FINAL_SEGURO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasPolizasSeguro(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasPolizasSeguro(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_FINAL_SEGURO";
                    r["FECHA"] = dr["FECHA_FINAL_SEGURO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tRevisionPolizasSeguro");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    // Joins four fields with " - ". A DBNull field converts to empty text in the
                    // concatenation, leaving an empty segment between the separators.
                    r["DESCRIPCION"] = dr["MATRICULA"] + " - " + dr["EMPRESA_SEGURO"] + " - " + dr["MODALIDAD"] + " - " + dr["POLIZA_SEGURO"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    // ID_ALARMA receives NUM_SEGURO here, so AbrirFicha hands that number to
                    // Frm_Vehiculo as its alarm id.
                    r["ID_ALARMA"] = dr["NUM_SEGURO"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_ALARMA_GENERICA") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_ALARMA_GENERICA"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasAlarmasGenericas(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasAlarmasGenericas(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_ALARMA_GENERICA";
                    r["FECHA"] = dr["FECHA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tRevisionAlarmasGenericas");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"] + " - " + dr["DESCRIPCION"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    r["ID_ALARMA"] = dr["ID_ALARMA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_FIN_GARANTIA") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_FIN_GARANTIA"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasAvisoGarantias(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasAvisoGarantias(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_FIN_GARANTIA";
                    r["FECHA"] = dr["FECHA_FIN_GARANTIA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tAvisoGarantiasReparacionesAPuntoDeCaducar");
                    // CODIGO is the COD_GASTO for this kind, which is why AbrirFicha opens
                    // Frm_Gasto for it instead of Frm_Vehiculo.
                    r["CODIGO"] = dr["COD_GASTO"];
                    // COD_VEHICULO goes into the description text because CODIGO already holds the
                    // expense code.
                    r["DESCRIPCION"] = dr["COD_VEHICULO"] + " - " + dr["MATRICULA"] + " - " + dr["DESCRIPCION"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_DESC_TACOGRAFO") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_DESC_TACOGRAFO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasDescargaTacografos(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasDescargaTacografos(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_DESC_TACOGRAFO";
                    r["FECHA"] = dr["FECHA_DESC_TACOGRAFO"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tDescargaTacografo");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_CADUCIDAD_EXTINTORES") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_CADUCIDAD_EXTINTORES"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasExtintores(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasExtintores(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_CADUCIDAD_EXTINTORES";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_EXTINTORES"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadExtintores");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("VEHICULO_FECHA_CADUCIDAD_ESCOLAR") && Convert.ToBoolean(FrmFiltro.Filtros["VEHICULO_FECHA_CADUCIDAD_ESCOLAR"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasV.CargarAlarmasEscolar(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasV.CargarAlarmasEscolar(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "VEHICULO_FECHA_CADUCIDAD_ESCOLAR";
                    r["FECHA"] = dr["FECHA_CADUCIDAD_ESCOLAR"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tCaducidadEscolar");
                    r["CODIGO"] = dr["COD_VEHICULO"];
                    r["DESCRIPCION"] = dr["MATRICULA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    r["EMPRESA"] = dr["EMPRESA"];
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("SINIESTRO") && Convert.ToBoolean(FrmFiltro.Filtros["SINIESTRO"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasG.CargarAlarmasSiniestros(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasG.CargarAlarmasSiniestros(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "SINIESTRO";
                    r["FECHA"] = dr["FECHA_PREVISTA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tSiniestros");
                    r["CODIGO"] = dr["COD_SINIESTRO"];
                    r["DESCRIPCION"] = dr["DESCRIPCION"];
                    // These rows have no company: COD_EMPRESA is DBNull, so any COD_EMPRESA filter
                    // removes them.
                    r["COD_EMPRESA"] = DBNull.Value;
                    r["EMPRESA"] = string.Empty;
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("RECLAMACION") && Convert.ToBoolean(FrmFiltro.Filtros["RECLAMACION"]))
            {
                if (Fechai != DateTime.MinValue || Fechaf != DateTime.MinValue)
                {
                    dt2 = AlarmasG.CargarAlarmasReclamaciones(Fechai, Fechaf);
                }
                else
                {
                    dt2 = AlarmasG.CargarAlarmasReclamaciones(Globals.AppNumDiasAvisoCaducidades);
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();

                    r["TIPO"] = "RECLAMACION";
                    r["FECHA"] = dr["FECHA_PREVISTA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tReclamaciones");
                    r["CODIGO"] = dr["COD_RECLAMACION"];
                    r["DESCRIPCION"] = dr["DESCRIPCION"];
                    r["COD_EMPRESA"] = DBNull.Value;
                    r["EMPRESA"] = string.Empty;
                    dt.Rows.Add(r);
                }
            }
            if (FrmFiltro.Filtros.ContainsKey("ASISTENTE_ALARMAS_GENERICAS") && Convert.ToBoolean(FrmFiltro.Filtros["ASISTENTE_ALARMAS_GENERICAS"]))
            {
                // Uses the day-count overload even when a date range is set, so these rows do not
                // follow FECHA_INI and FECHA_FIN.
                dt2 = AlarmasA.CargarAlarmasAsistentes(Globals.AppNumDiasAvisoCaducidades);

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();
                    // Looks up the assistant once per alarm row to get a name. If ConsultaFicha
                    // returns several rows, the last NOMBRE wins, and with none the description
                    // starts with " - ".
                    ConsultaAsistente cons = new ConsultaAsistente();
                    DataTable dt_asistente = cons.ConsultaFicha(Convert.ToInt32(dr["COD_CONDUCTOR"]));
                    string descripcion = string.Empty;
                    foreach (DataRow row in dt_asistente.Rows)
                    {
                        descripcion = Convert.ToString(row["NOMBRE"]);
                    }

                    r["TIPO"] = "ASISTENTE_ALARMAS_GENERICAS";
                    r["FECHA"] = dr["FECHA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tAsistenteAlarma");
                    r["CODIGO"] = dr["COD_CONDUCTOR"];
                    r["DESCRIPCION"] = descripcion + " - " + dr["DESCRIPCION"];
                    r["ID_ALARMA"] = dr["ID_ALARMA"];
                    // COD_EMPRESA is DBNull for these rows, so a company filter removes them as
                    // well.
                    r["COD_EMPRESA"] = DBNull.Value;
                    r["EMPRESA"] = string.Empty;
                    dt.Rows.Add(r);
                }
            }
            // EMPRESA
            if (FrmFiltro.Filtros.ContainsKey("EMPRESA_ALARMAS_GENERICAS") && Convert.ToBoolean(FrmFiltro.Filtros["EMPRESA_ALARMAS_GENERICAS"]))
            {
                // Like the assistant generic alarms, this block uses only the day count and
                // ignores any date range.
                dt2 = AlarmasE.CargarAlarmasEmpresa(Globals.AppNumDiasAvisoCaducidades);

                foreach (DataRow dr in dt2.Rows)
                {
                    DataRow r = dt.NewRow();
                    ConsultaEmpresa cons = new ConsultaEmpresa();
                    // One extra company query per alarm row, of which only the last NOMBRE is
                    // kept.
                    DataTable dt_nombre = cons.ConsultaFicha(Convert.ToInt32(dr["COD_EMPRESA"]));
                    string descripcion = string.Empty;
                    foreach (DataRow row in dt_nombre.Rows)
                    {
                        descripcion = Convert.ToString(row["NOMBRE"]);
                    }

                    r["TIPO"] = "EMPRESA_ALARMAS_GENERICAS";
                    r["FECHA"] = dr["FECHA"];
                    r["DIAS"] = dr["DIAS"];
                    r["GRUPO"] = DBNull.Value;
                    r["TIPO_DESCRIPCION"] = " " + Utilidades.Traducir("tEmpresaAlarma");
                    r["CODIGO"] = dr["COD_EMPRESA"];
                    r["DESCRIPCION"] = descripcion + " - " + dr["DESCRIPCION"];
                    r["ID_ALARMA"] = dr["ID_ALARMA"];
                    r["COD_EMPRESA"] = dr["COD_EMPRESA"];
                    // EMPRESA comes from the alarm result's NOMBRE, while DESCRIPCION starts with
                    // the NOMBRE returned by ConsultaFicha.
                    r["EMPRESA"] = dr["NOMBRE"];
                    dt.Rows.Add(r);
                }
            }

            // Rows to drop are collected first and removed afterwards, because removing from
            // dt.Rows while a foreach walks it throws InvalidOperationException.
            List<DataRow> RowsEliminar = new List<DataRow>();
            // The company filter runs once over all kinds after every block has added its rows.
            // When it is set, rows without a company are always dropped.
            if (FrmFiltro.Filtros.ContainsKey("COD_EMPRESA"))
            {
                // With COD_EMPRESA 3 in Filtros, a row whose string COD_EMPRESA is "3" stays,
                // while rows with "5" or DBNull are removed.
                int CodEmpresa = Convert.ToInt32(FrmFiltro.Filtros["COD_EMPRESA"]);
                foreach (DataRow r in dt.Rows)
                {
                    if (r["COD_EMPRESA"] == DBNull.Value || !(Convert.ToInt32(r["COD_EMPRESA"]) == CodEmpresa))
                    {
                        RowsEliminar.Add(r);
                    }
                }

                foreach (DataRow r in RowsEliminar)
                {
                    dt.Rows.Remove(r);
                }

            }

            // Buckets by days remaining. Below 0 is 1_GRUPO_CADUCADOS, 0 is 2_GRUPO_HOY, 1 to 6 is
            // 3_GRUPO_ESTA_SEMANA, 7 to 14 is 4_GRUPO_SEMANA_QUE_VIENE, 15 to 29 is
            // 5_GRUPO_ESTE_MES, and 30 or more is 6_GRUPO_MAS. A DIAS of 10 lands in
            // 4_GRUPO_SEMANA_QUE_VIENE. The numeric prefixes make the text keys sort in this same
            // order.
            foreach (DataRow r in dt.Rows)
            {
                // Every row needs a DIAS value here, since Convert.ToInt32 on DBNull throws
                // InvalidCastException.
                int Dias = Convert.ToInt32(r["DIAS"]);

                if (Dias < 0)
                    r["GRUPO"] = "1_GRUPO_CADUCADOS";
                else if (Dias == 0)
                    r["GRUPO"] = "2_GRUPO_HOY";
                else if (Dias > 0 && Dias < 7)
                    r["GRUPO"] = "3_GRUPO_ESTA_SEMANA";
                else if (Dias >= 7 && Dias < 15)
                    r["GRUPO"] = "4_GRUPO_SEMANA_QUE_VIENE";
                else if (Dias >= 15 && Dias < 30)
                    r["GRUPO"] = "5_GRUPO_ESTE_MES";
                else
                    r["GRUPO"] = "6_GRUPO_MAS";
            }

            // AcceptChanges commits the added and removed rows. ToTable then copies the
            // FECHA-sorted view into a new table, so the bound rows are already in date order.
            dt.AcceptChanges();
            dt.DefaultView.Sort = "FECHA ASC";
            dt = dt.DefaultView.ToTable();

            // Binds a new table on every call. AbrirFicha's refocus and Imprimir's row copy both
            // work against whatever table is bound here.
            GridAlarmas.DataSource = dt;
            // Grouping changes sit between BeginSort and EndSort so the view regroups once. The
            // finally block ends the sort and expands all groups even if an exception occurs in
            // between.
            gvAlarmas.BeginSort();
            try
            {
                // Buckets are shown only without a date range. With no dates set, GRUPO is
                // grouping level 0. With either date set, it is hidden and ungrouped.
                if (Fechai == DateTime.MinValue && Fechaf == DateTime.MinValue)
                {
                    gvAlarmas.Columns["GRUPO"].Visible = true;
                    gvAlarmas.Columns["GRUPO"].GroupIndex = 0;
                }
                else
                {
                    gvAlarmas.Columns["GRUPO"].Visible = false;
                    gvAlarmas.Columns["GRUPO"].GroupIndex = -1;
                }

            }
            catch (Exception) { }
            finally { gvAlarmas.EndSort(); gvAlarmas.ExpandAllGroups(); }
        }

        /// <summary>
        /// Prints the rows as they are currently filtered and sorted in the view. Grouping is
        /// removed first so the copy loop works on an ungrouped view. The user is then asked for
        /// extra text, the rows are copied into a clone of the bound table and rendered as HTML,
        /// and finally grouping is restored and the grid reloaded.
        /// </summary>
        public void Imprimir()
        {
            gvAlarmas.BeginSort();
            try
            {
                gvAlarmas.Columns["GRUPO"].Visible = false;
                gvAlarmas.Columns["GRUPO"].GroupIndex = -1;

            }
            catch (Exception) { }
            finally { gvAlarmas.EndSort(); gvAlarmas.ExpandAllGroups(); }

            Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables imp = new Capa_Presentacion.Reports.Frm_AnotacionesImpDatatables();
            imp.ShowDialog();

            // Cancelling returns here, before the period text, the waiting form and the report are
            // built.
            if (imp.cancelado)
                return;

            String TextoAdicional = imp.texto;

            DateTime Fechai = FrmFiltro.Filtros.ContainsKey("FECHA_INI") ? Convert.ToDateTime(FrmFiltro.Filtros["FECHA_INI"]) : DateTime.MinValue;
            DateTime Fechaf = FrmFiltro.Filtros.ContainsKey("FECHA_FIN") ? Convert.ToDateTime(FrmFiltro.Filtros["FECHA_FIN"]) : DateTime.MinValue;
            // The period line is added only when both dates are set, and it is prepended with HTML
            // line breaks because the report is built as an HTML string.
            if (Fechai != DateTime.MinValue && Fechaf != DateTime.MinValue)
            {
                TextoAdicional = Utilidades.Traducir("tPeriodo") + ": " + Utilidades.FechaToString(Fechai) + " - " + Utilidades.FechaToString(Fechaf) + "<br><br>" + TextoAdicional;
            }

            Utilidades.MostrarWaitingForm();

            Capa_Presentacion.Reports.Impresion prnt = new Capa_Presentacion.Reports.Impresion();
            // Clone copies the schema only; the cast relies on CargarDatos having bound a
            // DataTable. The loop below fills the clone with the view's rows.
            DataTable dt = ((DataTable)GridAlarmas.DataSource).Clone();
            for (int i = 0; i < gvAlarmas.RowCount; i++)
            {
                // A DataRow cannot belong to two tables, so its values are copied through
                // ItemArray into the clone instead of adding the row itself.
                DataRow row = ((DataRowView)gvAlarmas.GetRow(i)).Row;
                dt.Rows.Add(row.ItemArray);
            }

         
            // Comma-separated FIELD:translation-key pairs, which limit the printed columns to
            // these five.
            String Campos = "FECHA:tFecha,DIAS:tFaltan,TIPO_DESCRIPCION:tTipo,CODIGO:tCodigo,DESCRIPCION:tDescripcion";
            String Html = prnt.ImpresionDataTable(dt, Utilidades.Traducir("tAlarmas"), Campos, "TIPO_DESCRIPCION ASC, FECHA ASC", "TIPO_DESCRIPCION", "FECHA(C)", TextoAdicional, "Portrait");
            // The waiting form stays up until ImpresionDataTable has returned the HTML.
            Utilidades.CerrarWaitingForm();

            Capa_Presentacion.Reports.Frm_Report vr = new Capa_Presentacion.Reports.Frm_Report(Html);
            vr.ShowDialog();

            // Grouping by GRUPO is put back unconditionally. The CargarDatos call right after
            // re-applies the date rule and hides GRUPO again when a date range is set.
            gvAlarmas.BeginSort();
            try
            {
                gvAlarmas.Columns["GRUPO"].Visible = true;
                gvAlarmas.Columns["GRUPO"].GroupIndex = 0;
            }
            catch (Exception) { }
            finally { gvAlarmas.EndSort(); gvAlarmas.ExpandAllGroups(); }

            CargarDatos();
        }

        /// <summary>
        /// Exports what the grid shows through Frm_Exportar. The GRUPO grouping is removed first
        /// and restored afterwards only if GRUPO was visible, which matches the state CargarDatos
        /// leaves when no date is set.
        /// </summary>
        public void Exportar()
        {
            // Remembers whether grouping was on, since only then is it put back after the dialog
            // closes.
            bool SellectGrupo = false;
            if (gvAlarmas.Columns["GRUPO"].Visible)
            {
                SellectGrupo = true;
                gvAlarmas.BeginSort();
                try
                {
                    gvAlarmas.Columns["GRUPO"].Visible = false;
                    gvAlarmas.Columns["GRUPO"].GroupIndex = -1;
                }
                catch (Exception) { }
                finally { gvAlarmas.EndSort(); gvAlarmas.ExpandAllGroups(); }
            }

            // Frm_Exportar receives the grid control itself and the form's caption, and runs
            // modally while the grid is ungrouped.
            Capa_Presentacion.Comunes.Frm_Exportar vr = new Comunes.Frm_Exportar(GridAlarmas, this.Text);
            vr.ShowDialog();

            // si se seleccionó el grupo en la grid... lo volvemos a poner despues de exportar la grid
            if (SellectGrupo)
            {
                gvAlarmas.BeginSort();
                try
                {
                    gvAlarmas.Columns["GRUPO"].Visible = true;
                    gvAlarmas.Columns["GRUPO"].GroupIndex = 0;
                }
                catch (Exception) { }
                finally { gvAlarmas.EndSort(); gvAlarmas.ExpandAllGroups(); }
            }
        }

        /// <summary>
        /// Reopens the same FrmFiltro, which still holds the previous choices. Only estadoCierre 1
        /// triggers a reload; any other close leaves the grid as it was.
        /// </summary>
        private void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();

            if (FrmFiltro.estadoCierre == 1)
            {
                CargarDatos();
            }

        }

        /// <summary>
        /// Adds an expanded nav bar group with a translated caption. IndiceImagen indexes
        /// ImgCollectionMenu, whose designer setup gives it three 32 by 32 entries.
        /// </summary>
        private void AnadirGrupo(string NombreGrupo, string Tag, int IndiceImagen)
        {
            DevExpress.XtraNavBar.NavBarGroup grupo = BarControl.Groups.Add();
            grupo.Name = NombreGrupo;
            grupo.Caption = Utilidades.Traducir(Tag);
            grupo.Expanded = true;

            grupo.LargeImage = ImgCollectionMenu.Images[IndiceImagen];
        }

        private void AnadirUtilidad(string NombreGrupo, string NombreItem, string Tag, int IndiceImagen, string NombreFuncion)
        {
            // dato[0] holds the name of the method to invoke, and dato[1] holds the translated
            // caption shown on the item.
            string[] dato = new string[2];
            DevExpress.XtraNavBar.NavBarGroup grupo = BarControl.Groups[NombreGrupo];
            // The item is created in BarControl.Items and then linked into the group. Its Name is
            // the key stored in FuncionesMenu.
            DevExpress.XtraNavBar.NavBarItem utilidad = BarControl.Items.Add();
            utilidad.Name = NombreItem;
            utilidad.Caption = Utilidades.Traducir(Tag);
            utilidad.SmallImage = ImgCollectionItems.Images[IndiceImagen];
            grupo.ItemLinks.Add(utilidad);
            ObjetoMenu o = new ObjetoMenu();
            // Type U marks a method called by name, and BarControl_LinkClicked does nothing for
            // items of any other type.
            o.tipo = "U";
            dato[0] = NombreFuncion;
            dato[1] = utilidad.Caption;
            o.valor = dato;
            // Dictionary.Add throws ArgumentException if two utilities share a NombreItem.
            FuncionesMenu.Add(NombreItem, o);
        }

        /// <summary>
        /// KeyPreview is true in the designer, so F3 reaches the form even while the grid has
        /// focus.
        /// </summary>
        private void Frm_Alarmas_Caducidades_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3) MostrarFiltro();
        }

        /// <summary>
        /// Looks up the clicked item in FuncionesMenu and, for type U, calls the stored method name
        /// on this form through reflection.
        /// </summary>
        private void BarControl_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (FuncionesMenu[e.Link.Item.Name].tipo == "U")
            {
                Type thisType = this.GetType();
                // GetMethod with only a name finds public methods and throws
                // AmbiguousMatchException if that name is overloaded. Imprimir and Exportar are
                // public and not overloaded, which is what lets the menu reach them.
                System.Reflection.MethodInfo theMethod = thisType.GetMethod(FuncionesMenu[e.Link.Item.Name].valor[0]);

                if (theMethod != null)
                {
                    // Invoking with null arguments requires a parameterless method; a method that
                    // takes parameters would throw TargetParameterCountException.
                    theMethod.Invoke(this, null);
                }
                else
                {
                    // A name that matches no public method shows an error message instead of
                    // throwing.
                    Uc_MessageBox.Alert("tAtencion", "MFuncionNoDefinida", Uc_MessageBox.Tipo.Error);
                }
            }
        }
    }
}
