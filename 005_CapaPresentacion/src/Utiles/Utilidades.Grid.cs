using Capa_Negocio;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Utiles
{
    public static partial class Utilidades
    {
        #region Columnas de las rejillas

        /// <summary>
        /// Añade a la vista una columna de sólo lectura (campo, título traducido, posición, ancho).
        /// visible/pMostrarEnGvB: se muestra; Totalizar: pie con el recuento; AnchoDinamico: el
        /// ancho puede cambiar; defaultcolumn: se guarda como columna por defecto en su Tag;
        /// visInCustomization: sale en el formulario de personalización; editable (o readOnly a false):
        /// se puede escribir en ella.
        /// </summary>
        public static GridColumn AnadirColumna(GridView gv, string campo, string titulo, int posicion = -1, int pAnchoMinimo = 0, bool visible = true, bool readOnly = true,
            bool Totalizar = false, bool AnchoDinamico = true, bool defaultcolumn = false, bool visInCustomization = true, bool pMostrarEnGvB = true, bool editable = false)
        {
            if (editable) readOnly = false;
            GridColumn col = gv.Columns.ColumnByFieldName(campo);
            if (col == null)
            {
                col = new GridColumn { FieldName = campo, Name = "col" + campo };
                gv.Columns.Add(col);
            }
            col.Caption = titulo;
            col.Width = pAnchoMinimo;
            col.MinWidth = pAnchoMinimo;
            col.OptionsColumn.AllowEdit = !readOnly;
            col.OptionsColumn.ReadOnly = readOnly;
            col.OptionsColumn.FixedWidth = !AnchoDinamico;
            col.OptionsColumn.ShowInCustomizationForm = visInCustomization;
            if (defaultcolumn) col.Tag = "DEFAULT";
            if (Totalizar) col.Summary.Add(new GridColumnSummaryItem(SummaryItemType.Count, campo, "{0}"));
            col.Visible = visible && pMostrarEnGvB;
            if (col.Visible && posicion >= 0) col.VisibleIndex = posicion;
            return col;
        }

        /// <summary>
        /// Columna alineada a la izquierda o a la derecha, del ancho que le dé la rejilla.
        /// </summary>
        public static GridColumn AnadirColumna(GridView gv, string campo, string titulo, int posicion, UtilidadesGrid.enumAlineacionValores alineacion)
        {
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion);
            col.AppearanceCell.TextOptions.HAlignment = alineacion == UtilidadesGrid.enumAlineacionValores.Right ? HorzAlignment.Far : HorzAlignment.Near;
            return col;
        }

        private static GridColumn AnadirColumnaFormato(GridView gv, string campo, string titulo, int posicion, int ancho, bool visible, FormatType tipo, string formato)
        {
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion, ancho, visible);
            col.DisplayFormat.FormatType = tipo;
            col.DisplayFormat.FormatString = formato;
            if (tipo == FormatType.Numeric) col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            return col;
        }

        /// <summary>
        /// Columna de importe con dos decimales; Totalizar añade la suma al pie.
        /// </summary>
        public static GridColumn AnadirColumnaImporte(GridView gv, string campo, string titulo, int posicion, int ancho = 80, bool Totalizar = false)
        {
            GridColumn col = AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, true, FormatType.Numeric, "n2");
            if (Totalizar) col.Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, campo, "{0:n2}"));
            return col;
        }

        public static GridColumn AnadirColumnaImporte4Decimales(GridView gv, string campo, string titulo, int posicion, int ancho)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, true, FormatType.Numeric, "n4");
        }

        public static GridColumn AnadirColumnaEntero(GridView gv, string campo, string titulo, int posicion, int ancho)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, true, FormatType.Numeric, "n0");
        }

        public static GridColumn AnadirColumnaFecha(GridView gv, string campo, string titulo, int posicion, int ancho, bool visible = true)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, visible, FormatType.DateTime, FormatoFecha);
        }

        public static GridColumn AnadirColumnaHora(GridView gv, string campo, string titulo, int posicion, int ancho, bool visible = true)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, visible, FormatType.DateTime, FormatoHora);
        }

        public static GridColumn AnadirColumnaFechaYHora(GridView gv, string campo, string titulo, int posicion, int ancho)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, true, FormatType.DateTime, FormatoFecha + " " + FormatoHora);
        }

        public static GridColumn AnadirColumnaFechaYHoraCompleta(GridView gv, string campo, string titulo, int posicion, int ancho)
        {
            return AnadirColumnaFormato(gv, campo, titulo, posicion, ancho, true, FormatType.DateTime, FormatoFecha + " HH:mm:ss");
        }

        /// <summary>
        /// Columna que muestra la imagen del campo; no se ordena.
        /// </summary>
        public static GridColumn AnadirColumnaImagen(GridView gv, string campo, string titulo, int posicion, int ancho = 20)
        {
            GridColumn col = AnadirColumnaImagenOrdenable(gv, campo, titulo, posicion, ancho);
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
            return col;
        }

        public static GridColumn AnadirColumnaImagenOrdenable(GridView gv, string campo, string titulo, int posicion, int ancho)
        {
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion, ancho);
            col.ColumnEdit = new RepositoryItemPictureEdit { Name = campo, SizeMode = PictureSizeMode.Squeeze, ShowMenu = false };
            col.UnboundType = UnboundColumnType.Object;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsFilter.AllowFilter = false;
            return col;
        }

        /// <summary>
        /// Columna editable con una casilla; valorMarcado/valorDesmarcado son los valores del campo.
        /// </summary>
        public static GridColumn AnadirColumnaCheckBox(GridControl grid, GridView gv, string campo, string titulo, object valorMarcado, object valorDesmarcado, int posicion, int ancho)
        {
            RepositoryItemCheckEdit chk = new RepositoryItemCheckEdit { Name = campo, ValueChecked = valorMarcado, ValueUnchecked = valorDesmarcado };
            grid.RepositoryItems.Add(chk);
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion, ancho, true, false);
            col.ColumnEdit = chk;
            return col;
        }

        /// <summary>
        /// Columna con un botón con imagen en cada fila; el elemento de repositorio se llama como
        /// el campo (grid.RepositoryItems[campo]) y su evento Click es el del botón; es lo que se devuelve.
        /// </summary>
        public static RepositoryItemButtonEdit AnadirColumnaBoton(GridControl grid, GridView gv, string campo, string titulo, int posicion, int ancho, Image imagen)
        {
            RepositoryItemButtonEdit bt = new RepositoryItemButtonEdit { Name = campo, TextEditStyle = TextEditStyles.HideTextEditor };
            bt.Buttons.Clear();
            EditorButton boton = new EditorButton(ButtonPredefines.Glyph);
            boton.ImageOptions.Image = imagen;
            bt.Buttons.Add(boton);
            grid.RepositoryItems.Add(bt);
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion, ancho, true, false);
            col.ColumnEdit = bt;
            col.UnboundType = UnboundColumnType.Object;
            col.OptionsColumn.FixedWidth = true;
            col.OptionsColumn.AllowSort = DefaultBoolean.False;
            col.OptionsFilter.AllowFilter = false;
            return bt;
        }

        /// <summary>
        /// Columna con una barra de progreso entre minimo y maximo.
        /// </summary>
        public static GridColumn AnadirColumnaProgressBar(GridControl grid, GridView gv, string campo, string titulo, int posicion, int ancho, int maximo, int minimo = 0)
        {
            RepositoryItemProgressBar pb = new RepositoryItemProgressBar { Name = campo, Minimum = minimo, Maximum = maximo, ShowTitle = true };
            grid.RepositoryItems.Add(pb);
            GridColumn col = AnadirColumna(gv, campo, titulo, posicion, ancho);
            col.ColumnEdit = pb;
            return col;
        }

        #endregion

        #region Comportamiento de las rejillas

        private static bool EnLista(GridColumn col, List<string> columnas)
        {
            return columnas.Contains(col.FieldName) || columnas.Contains(col.Name);
        }

        /// <summary>
        /// Deja editables sólo las columnas indicadas (por campo o por nombre); el resto, de sólo lectura.
        /// </summary>
        public static void ColumnasEditables(GridView gv, List<string> columnas)
        {
            gv.OptionsBehavior.Editable = true;
            foreach (GridColumn col in gv.Columns)
            {
                bool editable = EnLista(col, columnas);
                col.OptionsColumn.AllowEdit = editable;
                col.OptionsColumn.ReadOnly = !editable;
            }
        }

        /// <summary>
        /// Sólo las columnas indicadas se pueden ordenar.
        /// </summary>
        public static void ColumnasOrdenables(GridView gv, List<string> columnas)
        {
            foreach (GridColumn col in gv.Columns) col.OptionsColumn.AllowSort = EnLista(col, columnas) ? DefaultBoolean.True : DefaultBoolean.False;
        }

        public static void DeshabilitarOrdenacion(GridView gv)
        {
            foreach (GridColumn col in gv.Columns) col.OptionsColumn.AllowSort = DefaultBoolean.False;
        }

        /// <summary>
        /// Permite cambiar el ancho de todas las columnas salvo las indicadas.
        /// </summary>
        public static void PermitirCambiarElAnchoDeLasColumnas(GridView gv, List<string> excepciones)
        {
            foreach (GridColumn col in gv.Columns)
            {
                bool permitir = !EnLista(col, excepciones);
                col.OptionsColumn.AllowSize = permitir;
                col.OptionsColumn.FixedWidth = !permitir;
            }
        }

        /// <summary>
        /// La fila de filtro busca el texto en cualquier parte del valor.
        /// </summary>
        public static void SetContainsFilter(GridView gv)
        {
            foreach (GridColumn col in gv.Columns) col.OptionsFilter.AutoFilterCondition = AutoFilterCondition.Contains;
        }

        /// <summary>
        /// Como SetContainsFilter, y además la búsqueda no distingue acentos: cada fila se compara
        /// con el texto de la fila de filtro sin tildes ni mayúsculas.
        /// </summary>
        public static void SetAccentInsensitiveFilter(GridView gv)
        {
            SetContainsFilter(gv);
            gv.CustomRowFilter += (s, e) =>
            {
                if (!(gv.GetRow(e.ListSourceRow) is DataRowView fila)) return;
                foreach (GridColumn col in gv.Columns)
                {
                    string filtro = Convert.ToString(gv.GetRowCellValue(GridControl.AutoFilterRowHandle, col));
                    if (filtro == string.Empty || !fila.Row.Table.Columns.Contains(col.FieldName)) continue;
                    if (!SinAcentos(Convert.ToString(fila[col.FieldName])).Contains(SinAcentos(filtro)))
                    {
                        e.Visible = false;
                        e.Handled = true;
                        return;
                    }
                }
            };
        }

        private static string SinAcentos(string texto)
        {
            string normalizado = texto.Normalize(System.Text.NormalizationForm.FormD);
            return new string(normalizado.Where(c => System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark).ToArray()).ToLowerInvariant();
        }

        /// <summary>
        /// Cierra el editor de la celda y guarda su valor en la fila.
        /// </summary>
        public static void GridCerrarEditor(GridView gv)
        {
            gv.CloseEditor();
            gv.UpdateCurrentRow();
        }

        /// <summary>
        /// Las filas de datos que la vista muestra (con sus filtros y orden) en una tabla nueva.
        /// </summary>
        public static DataTable RowsVisiblesToDataTable(GridView gv)
        {
            DataTable origen = gv.GridControl?.DataSource as DataTable ?? (gv.GridControl?.DataSource as DataView)?.Table;
            DataTable dt = origen != null ? origen.Clone() : new DataTable();
            for (int i = 0; i < gv.RowCount; i++)
            {
                int handle = gv.GetVisibleRowHandle(i);
                if (handle < 0) continue;
                DataRow fila = gv.GetDataRow(handle);
                if (fila != null) dt.ImportRow(fila);
            }
            return dt;
        }

        public static DataTable ObtenerDataTableConFiltros(GridControl grid, GridView gv)
        {
            return RowsVisiblesToDataTable(gv);
        }

        /// <summary>
        /// Devuelve los datos de la rejilla con una columna TOTAL por fila y, si porColumna, una fila de
        /// totales, sumando las columnas numéricas desde columnaInicio.
        /// </summary>
        public static DataTable CalcularTotalesGrid(GridControl grid, GridView gv, int columnaInicio, bool porColumna)
        {
            DataTable dt = (grid.DataSource as DataTable ?? RowsVisiblesToDataTable(gv)).Copy();
            List<DataColumn> numericas = dt.Columns.Cast<DataColumn>().Where(c => c.Ordinal >= columnaInicio && EsNumerica(c.DataType)).ToList();
            // la columna TOTAL de cada fila, que la rejilla de cada informe tiene
            if (!dt.Columns.Contains("TOTAL"))
            {
                DataColumn colTotal = dt.Columns.Add("TOTAL", typeof(decimal));
                foreach (DataRow r in dt.Rows)
                    r[colTotal] = numericas.Where(c => r[c] != DBNull.Value).Sum(c => Convert.ToDecimal(r[c]));
                numericas.Add(colTotal);
            }
            if (porColumna)
            {
                DataRow total = dt.NewRow();
                if (dt.Columns.Count > 0 && dt.Columns[0].DataType == typeof(string)) total[0] = Traducir("tTotal");
                foreach (DataColumn c in numericas)
                    total[c] = dt.AsEnumerable().Where(r => r[c] != DBNull.Value).Sum(r => Convert.ToDecimal(r[c]));
                dt.Rows.Add(total);
            }
            return dt;
        }

        private static bool EsNumerica(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(decimal) || t == typeof(double) || t == typeof(float);
        }

        /// <summary>
        /// Guarda la disposición de la rejilla (columnas, anchos, orden) del usuario para esa
        /// pantalla (GRID_CUSTOM_LAYOUT; Frm_RestaurarColumnas la borra).
        /// </summary>
        public static void ExportarGridLayout(GridView gv, string nombre)
        {
            var layout = new GridCustomLayout { COD_USUARIO = Globals.LoggedUserID, NOMBRE_GRID = nombre };
            using (var ms = new System.IO.MemoryStream())
            {
                gv.SaveLayoutToStream(ms);
                // without the UTF-8 byte order mark, which the VARCHAR column would keep as '?'
                layout.XML_LAYOUT = System.Text.Encoding.UTF8.GetString(ms.ToArray()).TrimStart('\uFEFF');
            }
            if (new ConsultaGridCustomLayout().Existe(layout.COD_USUARIO, nombre)) layout.Update();
            else layout.Insert();
        }

        /// <summary>
        /// Carga en la rejilla la disposición guardada con ExportarGridLayout, si la hay.
        /// </summary>
        public static void ImportarGridLayout(GridView gv, string nombre)
        {
            var consulta = new ConsultaGridCustomLayout();
            if (!consulta.Existe(Globals.LoggedUserID, nombre)) return;
            using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(consulta.CargarFicha(Globals.LoggedUserID, nombre).XML_LAYOUT)))
                gv.RestoreLayoutFromStream(ms);
        }

        /// <summary>
        /// Muestra la tabla en la vista de exportación y la guarda como Excel donde elija el usuario.
        /// </summary>
        public static void ExportarExcelGridControl(GridView gv, DataTable tabla, string titulo)
        {
            gv.GridControl.DataSource = tabla;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel (*.xlsx)|*.xlsx", FileName = titulo + ".xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                gv.ExportToXlsx(dlg.FileName);
            }
        }

        #endregion
    }
}
