using Capa_Negocio;
using Capa_Negocio.Documentos;
using Capa_Presentacion.Comunes;
using Capa_Presentacion.Inicio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Data;
using DevExpress.Pdf;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Nominas
{
    public partial class Frm_Nomina_Importacion : DevExpress.XtraEditors.XtraForm
    {
        // (En esta variable se guardarán todos los nifs encontrados en la base de datos de los que figuran
        // en el excel y de los que se han obtenido sus datos en la variable 'dtExcel'. Servirá para luego
        // en la vista previa del Excel mostrar en rojo aquellos conductores que no se hayan encontrado en la 
        // base de datos
        private List<string> listaNifsEncontrados;

        // Usado para buscar el primer conductor en la vista previa del Excel del que no se ha encontrado un
        // registro (por nif) en la vista previa de nóminas
        private Dictionary<string, string> diccionarioNifExcel;
        /// <summary>
        /// Keys are the NIFs as shown in the payroll preview, values their normalized form. It is
        /// compared by value with diccionarioNifExcel.
        /// </summary>
        private Dictionary<string, string> diccionarioNifNominas;

        // Variable para almacenar el dtExcel. De esta manera se puede usar es base a este DataTable
        // en lugar de tener que ir a por el GridControl. Se usará sobre todo en el método que guarda
        // los datos en BD.
        private DataTable dtExcel;

        // Aquí se guardará la relación ruta del pdf + todo el texto que contiene ese pdf. Por defecto, 
        // cada pdf usado contendrá una página
        private Dictionary<string, string> textoDePdf = new Dictionary<string, string>();

        public Frm_Nomina_Importacion()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.BloquearTxt(TxtExcelImputacionCostes);
            Utilidades.BloquearTxt(TxtPdfNominas);
            
            Utilidades.AplicarMascaraNumerico(this.TxtCodCategoria, 20);
            Utilidades.BloquearTxt(this.TxtDesCategoria);
            Utilidades.AplicarMascaraFecha(this.TxtFechaPublicacion);

            Utilidades.CargarComboAnyosGenerico(CmbAno, 2, 2);
            Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);

            listaNifsEncontrados = new List<string>();
            diccionarioNifExcel = new Dictionary<string, string>();
            diccionarioNifNominas = new Dictionary<string, string>();

            //////////////////////////////////////////////////////////////////
            // Preparamos el GridColumnas para poder arrastrar o soltar items.
            //////////////////////////////////////////////////////////////////
            int indiceColumnas = 0;
            // These three columns are hidden carriers. COD_ELEMENTO is the key, INDICE_COLUMNA the
            // linked Excel column name, and OBLIGATORIO 1 or 0 for the mandatory icon.
            Utilidades.AnadirColumna(gvColumnas, "COD_ELEMENTO", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumna(gvColumnas, "INDICE_COLUMNA", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumna(gvColumnas, "OBLIGATORIO", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumnaImagen(gvColumnas, "IMG_OBLIGATORIO", Utilidades.Traducir("tObligatorio"), indiceColumnas++, 20);
            Utilidades.AnadirColumna(gvColumnas, "ELEMENTO", Utilidades.Traducir("tConcepto"), indiceColumnas++, 20);
            Utilidades.AnadirColumna(gvColumnas, "EJEMPLO", Utilidades.Traducir("tEjemplo"), indiceColumnas++, 20);
            Utilidades.AnadirColumnaImagen(gvColumnas, "IMG_VINCULADO", Utilidades.Traducir("tRelacionado"), indiceColumnas++, 20);
            gvColumnas.OptionsView.ShowAutoFilterRow = false;
            // IMG_OBLIGATORIO and IMG_VINCULADO have no data of their own; they are computed per
            // row in this handler.
            gvColumnas.CustomUnboundColumnData += GvColumnas_CustomUnboundColumnData;
            GridColumnas.AllowDrop = true;

            /////////////////////////////////////////////////////////////////////////////////
            // Preparamos el GridVistaPreviaExcel para aceptar arrastrar un item de la columna
            /////////////////////////////////////////////////////////////////////////////////
            gvVistaPreviaExcel.OptionsView.ShowAutoFilterRow = false;
            // With sorting off, row handle 0 stays the first spreadsheet row. The EJEMPLO samples
            // are taken from that row.
            gvVistaPreviaExcel.OptionsCustomization.AllowSort = false;
            gvVistaPreviaExcel.OptionsCustomization.AllowQuickHideColumns = false;
            gvVistaPreviaExcel.DragObjectDrop += GvVistaPreviaExcel_DragObjectDrop;
            gvVistaPreviaExcel.RowStyle += GvVistaPreviaExcel_RowStyle;

            ///////////////////////////////////////////////////////////////////////////////////////
            // Preparamos el GridVistaPreviaNominas para poder mostrar campos unbound en los grids.
            ///////////////////////////////////////////////////////////////////////////////////////
            gvVistaPreviaNominas.CustomUnboundColumnData += GvVistaPreviaNominas_CustomUnboundColumnData;

            /////////////////////////////////////////////////////////////////////////////////
            // Preparamos el GridConductores 
            /////////////////////////////////////////////////////////////////////////////////
            indiceColumnas = 0;
            Utilidades.AnadirColumna(gvConductores, "ESTADO", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR_TIPO", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumna(gvConductores, "NOMINA", string.Empty, indiceColumnas++, 0, false);
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indiceColumnas++, 50);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tNombre"), indiceColumnas++, 100);
            Utilidades.AnadirColumna(gvConductores, "NIF", Utilidades.Traducir("tNIF"), indiceColumnas++, 50);
            Utilidades.AnadirColumna(gvConductores, "CONDUCTOR_TIPO", Utilidades.Traducir("tTipo"), indiceColumnas++, 100);
            gvConductores.FocusedRowChanged += GvConductores_FocusedRowChanged;
            gvConductores.RowStyle += GvConductores_RowStyle;
        }

        /// <summary>
        /// The first row is always NIF. Several methods take Select("COD_ELEMENTO = 'NIF'")[0] and
        /// rely on this row existing.
        /// </summary>
        private void CargarDatosColumnasARelacionar()
        {
            // Introducimos los campos que el usuario tiene obliagtoriamente que rellenar para que los datos sean correctos
            DataTable dt = new DataTable();
            dt.Columns.Add("COD_ELEMENTO", typeof(string));
            dt.Columns.Add("INDICE_COLUMNA", typeof(string));
            dt.Columns.Add("OBLIGATORIO", typeof(int));
            dt.Columns.Add("ELEMENTO", typeof(string));
            dt.Columns.Add("EJEMPLO", typeof(string));

            DataRow dr = dt.NewRow();
            dr["COD_ELEMENTO"] = "NIF";
            dr["INDICE_COLUMNA"] = DBNull.Value;
            dr["OBLIGATORIO"] = 1;
            dr["ELEMENTO"] = Utilidades.Traducir("tNIF");
            dr["EJEMPLO"] = DBNull.Value;
            dt.Rows.Add(dr);

            // Introducimos todos los conceptos de nomina existentes en el programa
            ConsultaNominaConceptoMaestro cNominaConceptoMaestro = new ConsultaNominaConceptoMaestro();
            DataTable dtNominaConceptoMaestro = cNominaConceptoMaestro.ConsultaGrid();
            foreach (DataRow drNominaConceptoMaestro in dtNominaConceptoMaestro.Rows)
            {
                dr = dt.NewRow();
                // The concept code is embedded in the element name, e.g. concept 12 becomes
                // "COD_NOMINA_CONCEPTO_12". The same string is used as the column name in the
                // preview and final tables, and Bw_DoWork parses the number back out of it.
                dr["COD_ELEMENTO"] = string.Format("COD_NOMINA_CONCEPTO_{0}", drNominaConceptoMaestro["COD_NOMINA_CONCEPTO"]);
                dr["INDICE_COLUMNA"] = DBNull.Value;
                // A concept that does not allow modification is mandatory. It must be linked to a
                // column before the preview is built or step 2 can be reached.
                dr["OBLIGATORIO"] = Convert.ToBoolean(drNominaConceptoMaestro["PERMITIR_MODIFICAR"]) ? 0 : 1;
                dr["ELEMENTO"] = Convert.ToString(drNominaConceptoMaestro["DESCRIPCION"]);
                dr["EJEMPLO"] = DBNull.Value;
                dt.Rows.Add(dr);
            }

            dt.AcceptChanges();
            GridColumnas.DataSource = dt;
            gvColumnas.BestFitColumns();
        }

        private void CargarVistaPreviaExcel()
        {
            // Assigning the DataSource fires gvVistaPreviaExcel_DataSourceChanged. That restores
            // the saved column links and may rebuild the payroll preview, so the RowCount check
            // below already sees the rebuilt preview.
            dtExcel = Utilidades.ExcelReaderToDataTable(TxtExcelImputacionCostes.Text, true);

            GridVistaPreviaExcel.DataSource = dtExcel;

            if (gvVistaPreviaNominas.RowCount > 0) PosicionarPrimerConductorNoEncontrado();
        }

        /// <summary>
        /// True when no mandatory element is left without a linked column.
        /// </summary>
        private bool SeHanRelacionadoTodasLasColumnasObligatorias()
        {
            DataTable dtGrid = GridColumnas.DataSource as DataTable;
            DataRow[] drs = dtGrid.Select("OBLIGATORIO = 1 AND INDICE_COLUMNA IS NULL");

            return drs.Length == 0;
        }

        /// <summary>
        /// Rebuilds the preview table from scratch each time. Rows removed with the remove button
        /// and any earlier amounts are discarded.
        /// </summary>
        private void CargarVistaPreviaNominas()
        {
            // Returns silently while any mandatory element is unlinked. Each drop calls this
            // method, so the preview only appears once the mapping is complete.
            if (!SeHanRelacionadoTodasLasColumnasObligatorias()) return;

            List<string> lObligatorios = new List<string>();
            lObligatorios.Add(this.CmbAno.Name);
            lObligatorios.Add(this.CmbMes.Name);

            if (!ValidarFormularios.ValidarForm(this, lObligatorios.ToArray())) return;

            Utilidades.MostrarWaitingForm();

            // The mapping is saved every time a preview is built. The next spreadsheet with the
            // same column names is then linked automatically.
            GuardarColumnasRelacionadas();
            AnadirColumnasVistaPreviaNominas();

            // Only these four concepts add to COSTE_EMPRESA. The other mapped concepts are stored
            // but not summed. Example: 1 = 1000, 2 = -300, 5 = 50 gives a cost of 1300, because
            // signs are dropped first, and concept 5 is kept as 50.
            List<string> lColumnasImportePositivo = new List<string>()
            {
                "COD_NOMINA_CONCEPTO_1",
                "COD_NOMINA_CONCEPTO_2",
                "COD_NOMINA_CONCEPTO_3",
                "COD_NOMINA_CONCEPTO_4",
            };

            DataTable dtGrid = GridColumnas.DataSource as DataTable;

            // Cargamos de BD los conductores cuyos NIF figuran en el excel
            List<string> ListaNIFs = new List<string>();
            DataRow drNif = dtGrid.Select("COD_ELEMENTO = 'NIF'")[0];
            foreach (DataRow dr in dtExcel.Rows)
            {
                ListaNIFs.Add(Convert.ToString(dr[Convert.ToString(drNif["INDICE_COLUMNA"])]));
            }

            ConsultaNomina cNomina = new ConsultaNomina();
            DataTable dtNominasBaseDatos = cNomina.ConsultaConductorPorNifNormalizado(ListaNIFs);

            // Obtenemos el datasource del grid VistaPrevia de Nominas para generar los registros a cargar
            DataTable dtGridVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            // Cleared before refilling so the Excel preview's red marking reflects only the
            // preview being built now.
            listaNifsEncontrados.Clear();

            // One preview row is made per driver returned from the database. If two drivers share
            // a normalized NIF, both rows appear; they are flagged by IMG_DUPLICADO and block the
            // move to step 2.
            foreach (DataRow dr in dtNominasBaseDatos.Rows)
            {
                DataRow drVistaPreviaNominas = dtGridVistaPreviaNominas.NewRow();

                // The normalized NIF is used both for the red marking in the Excel preview and for
                // the row lookup in dtExcel.
                string nifConductor = Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(Convert.ToString(dr["NIF"]));
                drVistaPreviaNominas["ANO"] = CmbAno.EditValue;
                drVistaPreviaNominas["MES"] = CmbMes.EditValue;
                drVistaPreviaNominas["COD_CONDUCTOR_TIPO"] = dr["COD_CONDUCTOR_TIPO"];
                drVistaPreviaNominas["GRUPO"] = dr["GRUPO"];
                drVistaPreviaNominas["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];
                drVistaPreviaNominas["CONDUCTOR"] = dr["CONDUCTOR"];
                drVistaPreviaNominas["NIF"] = dr["NIF"];
                listaNifsEncontrados.Add(nifConductor);

                decimal importeTotalCosteEmpresa = default(decimal);

                int indice = 0;
                foreach (DataRow drColumnasARelacionar in dtGrid.Rows)
                {
                    indice++;

                    if (Convert.ToString(drColumnasARelacionar["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                    {
                        string nominaConcepto = Convert.ToString(drColumnasARelacionar["COD_ELEMENTO"]);
                        string columnaRelacionada = GetIndiceColumnaRelacionada(nominaConcepto);
                        // A concept with no linked column is left as DBNull in the preview. It
                        // later becomes 0 when imported.
                        if (string.IsNullOrEmpty(columnaRelacionada))
                        {
                            continue;
                        }

                        // A null result means the spreadsheet has no row, or more than one row,
                        // with this NIF. In both cases the concept stays empty for this driver.
                        object importeObject = GetValorColumnaRelacionada(nifConductor, columnaRelacionada);
                        if (importeObject != null && importeObject != DBNull.Value)
                        {
                            // The spreadsheet sign is discarded, so -250 and 250 both store 250.
                            // The chart and the final import therefore only ever see non-negative
                            // amounts.
                            decimal importeConceptoNomina = Math.Abs(Convert.ToDecimal(importeObject));

                            if (lColumnasImportePositivo.Contains(nominaConcepto))
                            {
                                importeTotalCosteEmpresa += importeConceptoNomina;
                            }

                            drVistaPreviaNominas[nominaConcepto] = importeConceptoNomina;
                        }
                    }
                }
                // Stays 0 when none of the four summed concepts is linked or found.
                drVistaPreviaNominas["COSTE_EMPRESA"] = importeTotalCosteEmpresa;

                dtGridVistaPreviaNominas.Rows.Add(drVistaPreviaNominas);
            }
            dtGridVistaPreviaNominas.AcceptChanges();
            
            // Preparamos un datatable para el chart con los totales de cada concepto (valores +/-) del que se ha realizado la importación
            DataTable dtTotales = new DataTable();
            dtTotales.Columns.Add("CONCEPTO", typeof(string));
            dtTotales.Columns.Add("TOTAL", typeof(decimal));
            foreach (DataRow dr in dtGrid.Rows)
            {
                if (Convert.ToString(dr["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                {
                    string cod = Convert.ToString(dr["COD_ELEMENTO"]);
                    string concepto = Convert.ToString(dr["ELEMENTO"]);

                    DataRow drTotal = dtTotales.NewRow();
                    drTotal["CONCEPTO"] = concepto;
                    // SUM yields DBNull when every value in the column is empty, so an unlinked
                    // concept gets a blank total.
                    drTotal["TOTAL"] = dtGridVistaPreviaNominas.Compute("SUM([" + cod + "])", string.Empty);
                    dtTotales.Rows.Add(drTotal);
                }
            }
            dtTotales.AcceptChanges();

            GridVistaPreviaNominasTotales.DataSource = dtTotales;

            // Cargamos la configuración de la empresa para el formato de la moneda
            CompanyConfig cConfig = new ConsultaCompanyConfig().CargarFicha(Globals.ID_COMPANY);

            // Pintamos el chart con los totales, para que el usuario pueda comprobar unos totales generales. 
            ChartTotales.Series.Clear();
            DevExpress.XtraCharts.Series serieBarras = new DevExpress.XtraCharts.Series(Utilidades.Traducir("tConcepto"), DevExpress.XtraCharts.ViewType.Pie);
            serieBarras.DataSource = dtTotales;
            serieBarras.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            serieBarras.ArgumentDataMember = "CONCEPTO";

            serieBarras.ValueScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            serieBarras.ValueDataMembers.AddRange(new string[] { "TOTAL" });

            // {a} is the concept name and {v:N2} the total with two decimals, wrapped in the
            // company currency prefix and suffix.
            serieBarras.Label.TextPattern = cConfig.MONEDA_PREFIJO + " {a}: {v:N2} " + cConfig.MONEDA_SUFIJO;

            ChartTotales.Series.Add(serieBarras);

            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Persists element → Excel column name as JSON in the user settings, e.g.
        /// {"NIF":"DNI","COD_NOMINA_CONCEPTO_1":"Bruto"}. Only linked rows are written.
        /// </summary>
        private void GuardarColumnasRelacionadas()
        {
            DataTable dtGrid = GridColumnas.DataSource as DataTable;
            if (dtGrid.Rows.Count == 0) return;

            Dictionary<string, string> dicRelacionColumnas = new Dictionary<string, string>();
            string jsonRelacionColumnas;

            foreach (DataRow dr in dtGrid.Select("INDICE_COLUMNA IS NOT NULL"))
            {
                dicRelacionColumnas.Add(Convert.ToString(dr["COD_ELEMENTO"]), Convert.ToString(dr["INDICE_COLUMNA"]));
            }
            jsonRelacionColumnas = JsonConvert.SerializeObject(dicRelacionColumnas);

            // Guardamos la configuración de la aplicación
            LogIn.Default.IMPORTACION_NOMINAS_RELACION_COLUMNAS = jsonRelacionColumnas;
            LogIn.Default.Save();
        }

        private void CargarColumnasRelacionadas()
        {
            Dictionary<string, string> jsonRelacionColumnas = JsonConvert.DeserializeObject<Dictionary<string, string>>(LogIn.Default.IMPORTACION_NOMINAS_RELACION_COLUMNAS);

            if (jsonRelacionColumnas == null || jsonRelacionColumnas.Count == 0) return;
            
            // Restoring is all or nothing. If any saved column name is missing from the current
            // spreadsheet (compared ignoring case), no link is restored.
            List<string> existentesGrid = jsonRelacionColumnas.Values.Where(v => gvVistaPreviaExcel.Columns.Any(c => c.FieldName.ToLower() == v.ToLower())).ToList();
            // Comprobamos que coincidan todos los registros porque sino, cuando el usuario sube el mismo excel pero con el nombre de las columnas distinto, da error
            if (existentesGrid.Count != jsonRelacionColumnas.Count) return;

            DataTable dtDatosRelacionar = GridColumnas.DataSource as DataTable;
            foreach (DataRow dr in dtDatosRelacionar.Rows)
            {
                string codElemento = Convert.ToString(dr["COD_ELEMENTO"]);
                if (jsonRelacionColumnas.ContainsKey(codElemento))
                {
                    dr["INDICE_COLUMNA"] = jsonRelacionColumnas[codElemento];
                    // The sample value is read from row handle 0, the first row shown in the Excel
                    // preview.
                    dr["EJEMPLO"] = gvVistaPreviaExcel.GetRowCellValue(0, jsonRelacionColumnas[codElemento]);
                }
            }

            dtDatosRelacionar.AcceptChanges();

            // Refreshing makes the unbound IMG_VINCULADO icons recompute from the restored
            // INDICE_COLUMNA values.
            GridColumnas.RefreshDataSource();

            // Cargamos la vista previa de las nominas
            CargarVistaPreviaNominas();
        }

        /// <summary>
        /// Creates the preview DataTable and grid columns together. Data columns and grid columns
        /// share the COD_ELEMENTO names that the loading code indexes by.
        /// </summary>
        private void AnadirColumnasVistaPreviaNominas()
        {
            DataTable dtGrid = new DataTable();
            dtGrid.Columns.Add("ANO", typeof(int));
            dtGrid.Columns.Add("MES", typeof(int));
            dtGrid.Columns.Add("COD_CONDUCTOR_TIPO", typeof(int));
            dtGrid.Columns.Add("GRUPO", typeof(string));
            dtGrid.Columns.Add("COD_CONDUCTOR", typeof(int));
            dtGrid.Columns.Add("CONDUCTOR", typeof(string));
            dtGrid.Columns.Add("NIF", typeof(string));
            dtGrid.Columns.Add("COSTE_EMPRESA", typeof(decimal));

            // Clearing the repository items first keeps the remove button from piling up across
            // rebuilds.
            GridVistaPreviaNominas.RepositoryItems.Clear();
            gvVistaPreviaNominas.Columns.Clear();

            int indice = 0;
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "ANO", Utilidades.Traducir("tAno"), indice++, 50, true, true);
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "MES", Utilidades.Traducir("tMes"), indice++, 50, true, true);
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "GRUPO", Utilidades.Traducir("tGrupo"), indice++, 90);
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indice++, 90);
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "CONDUCTOR", Utilidades.Traducir("tNombre"), indice++, 180);
            Utilidades.AnadirColumna(gvVistaPreviaNominas, "NIF", Utilidades.Traducir("tNIF"), indice++, 90, true, true);
            Utilidades.AnadirColumnaImagen(gvVistaPreviaNominas, "IMG_DUPLICADO", Utilidades.Traducir("tDuplicado"), indice++, 20);

            DataTable dtGridColumnaRelacionar = GridColumnas.DataSource as DataTable;
            foreach (DataRow dr in dtGridColumnaRelacionar.Rows)
            {
                if (Convert.ToString(dr["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                {
                    string cod = Convert.ToString(dr["COD_ELEMENTO"]);
                    string concepto = Convert.ToString(dr["ELEMENTO"]);

                    dtGrid.Columns.Add(cod, typeof(decimal));
                    Utilidades.AnadirColumnaImporte(gvVistaPreviaNominas, cod, concepto, indice++, 90, true);
                    gvVistaPreviaNominas.Columns[Convert.ToString(dr["COD_ELEMENTO"])].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                }
            }
            Utilidades.AnadirColumnaImporte(gvVistaPreviaNominas, "COSTE_EMPRESA", Utilidades.Traducir("tCosteEmpresa"), indice++, 120, true);
            gvVistaPreviaNominas.Columns["COSTE_EMPRESA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            Utilidades.AnadirColumnaBoton(GridVistaPreviaNominas, gvVistaPreviaNominas, "BTN_ELIMINAR", Utilidades.Traducir("tQuitar"), indice++, 20, ImagenesGrid.Images["Remove_16px.png"]);

            // Unsubscribing before subscribing leaves one click handler even if the same
            // repository item survives a rebuild.
            GridVistaPreviaNominas.RepositoryItems["BTN_ELIMINAR"].Click -= BtnEliminarVistaPreviaNomina_Click;
            GridVistaPreviaNominas.RepositoryItems["BTN_ELIMINAR"].Click += BtnEliminarVistaPreviaNomina_Click;

            GridVistaPreviaNominas.DataSource = dtGrid;
            Utilidades.ColumnasEditables(gvVistaPreviaNominas, new List<string> { "BTN_ELIMINAR" });

            // Gridview totales nominas
            gvVistaPreviaNominasTotales.Columns.Clear();
            Utilidades.AnadirColumnaImporte(gvVistaPreviaNominasTotales, "CONCEPTO", Utilidades.Traducir("tConcepto"), indice++, 220, true);
            Utilidades.AnadirColumnaImporte(gvVistaPreviaNominasTotales, "TOTAL", Utilidades.Traducir("tTotal"), indice++, 100, true);
            gvVistaPreviaNominasTotales.OptionsView.ShowAutoFilterRow = false;
        }

        /// <summary>
        /// Returns the linked Excel column name, or an empty string when the element is unlinked or
        /// not found exactly once. With nifNormalizado the column name itself goes through
        /// QuitarCaracteresEspecialesParaCifNifNie.
        /// </summary>
        private string GetIndiceColumnaRelacionada(string elemento, bool nifNormalizado = false)
        {
            DataTable dtGrid = GridColumnas.DataSource as DataTable;
            DataRow[] drColumnaRelacionada = dtGrid.Select("COD_ELEMENTO = '" + elemento + "'");

            if (drColumnaRelacionada.Length != 1) return string.Empty;
            else
            {
                string colRelacionada = drColumnaRelacionada[0]["INDICE_COLUMNA"] == DBNull.Value ? string.Empty : Convert.ToString(drColumnaRelacionada[0]["INDICE_COLUMNA"]);
                if (nifNormalizado)
                {
                    colRelacionada = Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(colRelacionada);
                }
                return colRelacionada;
            }
        }

        private object GetValorColumnaRelacionada(string nifConductor, string columnaRelacionada)
        {
            // Si no hay datos del excel no hay ningún valor que devolver
            if (dtExcel == null || dtExcel.Rows.Count == 0) return null;
            else
            {
                string columnaRelacionadaNif = GetIndiceColumnaRelacionada("NIF");

                DataRow[] drs = dtExcel.Rows.Cast<DataRow>().Where(dr => Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(Convert.ToString(dr[columnaRelacionadaNif])) == nifConductor).ToArray();
                if (drs.Length != 1) return null;
                else
                {
                    return drs[0][columnaRelacionada];
                }
            }
        }

        /// <summary>
        /// Determina si el Nif del conductor ha aparecido más de una vez en la generación de la vista previa de nóminas
        /// mediante la relación del excel con los datos de la base de datos
        /// </summary>
        private bool ExistenDuplicadosAlProcesarLasNominas()
        {
            // Recuperamos los datos de la nómina
            DataTable dtVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            // No preview, or an empty one, counts as having no duplicates.
            if (dtVistaPreviaNominas == null || dtVistaPreviaNominas.Rows.Count == 0) return false;
            else
            {
                bool existenDuplicados = false;

                // Buscamos el nif de cada registro y si la tabla tiene filas mayores a 1 quiere decie que un
                // nif aparece más de una vez en la tabla de nóminas
                foreach (DataRow dr in dtVistaPreviaNominas.Rows)
                {
                    string nif = Convert.ToString(dr["NIF"]);
                    existenDuplicados = dtVistaPreviaNominas.Select("NIF = '" + nif + "'").Length > 1;
                    if (existenDuplicados)
                    {
                        break;
                    }
                }

                return existenDuplicados;
            }
        }

        private void PosicionarPrimerDuplicadoVistaPreviaNominas()
        {
            // Recuperamos los datos de la nómina
            DataTable dtVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            if (dtVistaPreviaNominas == null || dtVistaPreviaNominas.Rows.Count == 0) return;

            foreach (DataRow dr in dtVistaPreviaNominas.Rows)
            {
                string nif = Convert.ToString(dr["NIF"]);
                bool existenDuplicados = dtVistaPreviaNominas.Select("NIF = '" + nif + "'").Length > 1;
                if (existenDuplicados)
                {
                    // LocateByValue returns the first row handle with this NIF, so focus lands on
                    // the first copy.
                    gvVistaPreviaNominas.FocusedRowHandle = gvVistaPreviaNominas.LocateByValue("NIF", nif);
                    break;
                }
            }
        }

        /// <summary>
        /// Cada conductor del excel que NO esté contemplado en los resultados de búsqueda en la base de datos
        /// se muestra en rojo en la vista previa del excel. Pero eso puede no verse en pantalla. Por ello creo
        /// este método que al abrir el excel haremos activo (seleccionado) el conductor que este en el excel
        /// y no en los resultados de búsqueda en la base de datos
        /// </summary>
        private void PosicionarPrimerConductorNoEncontrado()
        {
            // Hidden first so the notice only reappears when an unmatched NIF is actually found
            // below.
            PnlConductoresExcelNoEncontrados.Visible = false;

            // Limpiamos los datos cargados en anteriores veces que se ha accedido al método
            diccionarioNifExcel.Clear();
            diccionarioNifNominas.Clear();

            // Recuperamos los datos de la nómina. En este Grid estarán los datos que si que existen, tanto en la nómina como en la BBDD
            DataTable dtVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            string NIFIndiceExcel = GetIndiceColumnaRelacionada("NIF");

            // Preparamos un diccionario con los datos de la columna NIF indicada por el usuario en el Excel
            foreach (DataRow dr in dtExcel.Rows)
            {
                string key = Convert.ToString(dr[NIFIndiceExcel]);
                // Keys are the raw Excel values and values their normalized form. The raw key is
                // kept so LocateByValue can find the row as it appears in the grid. Repeated raw
                // values collapse into one entry.
                if (!diccionarioNifExcel.ContainsKey(key)) diccionarioNifExcel.Add(key, Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(key));
            }

            // Preparamos un diccionario con los datos de la columna NIF en las nóminas
            foreach (DataRow dr in dtVistaPreviaNominas.Rows)
            {
                string key = Convert.ToString(dr["NIF"]);
                if (!diccionarioNifNominas.ContainsKey(key)) diccionarioNifNominas.Add(key, Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(key));
            }

            if (diccionarioNifExcel.Count == 0) return;

            // Buscamos el primer nif del excel que NO se ha encontrado en la vista previa de las nóminas
            KeyValuePair<string, string> primerNifExcelNoEncotrado = diccionarioNifExcel.Where(excel => diccionarioNifNominas.All(nomina => nomina.Value != excel.Value)).FirstOrDefault();
            // The comparison above is on normalized values, so formatting differences removed by
            // QuitarCaracteresEspecialesParaCifNifNie do not count as a miss. When every NIF is
            // found, FirstOrDefault gives a pair with a null Key, which ends the method here.
            if (string.IsNullOrEmpty(primerNifExcelNoEncotrado.Key)) return;

            int rowHandle = gvVistaPreviaExcel.LocateByValue(NIFIndiceExcel, primerNifExcelNoEncotrado.Key);
            gvVistaPreviaExcel.FocusedRowHandle = rowHandle;
            gvVistaPreviaExcel.MakeRowVisible(rowHandle);
            GridVistaPreviaExcel.Focus();
            ForceRefresh();
            // Finalmente mostramos la label que explica por qué ese row está seleccionado
            this.Refresh();
            PnlConductoresExcelNoEncontrados.Visible = true;

        }

        // Repaints the preview grid at once, so the focused row not found is shown before the
        // explanation panel appears.
        private void ForceRefresh()
        {
            GridVistaPreviaExcel.Refresh();
        }

        private void MarcarRowsConductoresNoEncontrados(RowStyleEventArgs e)
        {
            // Before the first preview is built the list is empty, and no row is coloured.
            if (listaNifsEncontrados.Count == 0) return;

            DataTable dtGrid = GridColumnas.DataSource as DataTable;
            string NIFIndiceExcel = Convert.ToString(dtGrid.Select("COD_ELEMENTO = 'NIF'")[0]["INDICE_COLUMNA"]);

            string nifColumnaExcel = Capa_Negocio.Utiles.QuitarCaracteresEspecialesParaCifNifNie(Convert.ToString(gvVistaPreviaExcel.GetRowCellValue(e.RowHandle, NIFIndiceExcel)));

            if (!listaNifsEncontrados.Contains(nifColumnaExcel))
            {
                // Text colour is picked from the background so it stays readable on the red.
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(244, 140, 125);
                e.Appearance.ForeColor = Utilidades.DeterminarForeColorBlancoONegro(e.Appearance.BackColor);
            }
        }

        private void Frm_Nomina_Importacion_Load(object sender, EventArgs e)
        {
            Utilidades.AbrirFormAjustadoAPantalla(this);

            // The link table must exist before any spreadsheet is loaded, because the
            // DataSourceChanged handler reads GridColumnas.DataSource as soon as the Excel preview
            // gets data.
            CargarDatosColumnasARelacionar();
        }

        private void BtFichero_Click(object sender, EventArgs e)
        {
            Frm_Nomina_AvisoColumnasExcel frmNominaAvisoColumnasExcel = new Frm_Nomina_AvisoColumnasExcel();
            frmNominaAvisoColumnasExcel.ShowDialog();

            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel|*.xlsx;";

            if (dialog.ShowDialog() != DialogResult.OK) return;

            TxtExcelImputacionCostes.Text = dialog.FileName;

            CargarVistaPreviaExcel();
        }

        private void BtFicheroPdf_Click(object sender, EventArgs e)
        {
            // Se permite seleccionar un único PDF. Las páginas se separan y, si un conductor tiene varias,
            // se unen más adelante. Los archivos muy pesados alargan el procesamiento de este paso y de los
            // siguientes, por ello sólo se permite la selección de 1 PDF
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "PDF|*.pdf;*.PDF";

            if (dialog.ShowDialog() != DialogResult.OK) return;

            TxtPdfNominas.Text = dialog.FileName;
        }

        private void GvVistaPreviaExcel_DragObjectDrop(object sender, DragObjectDropEventArgs e)
        {
            // Only column headers dragged from the Excel preview are handled; other drag objects
            // are ignored.
            if (e.DragObject is GridColumn column)
            {
                // Calculamos la fila de GridColumnas donde se pretende realizar el drop y la relacionamos con la columna del Excel 
                Point point = GridColumnas.PointToClient(Cursor.Position);
                // Cursor.Position is in screen coordinates. It is converted to GridColumnas so the
                // hit test finds the row under the pointer in the target grid, not the source.
                GridHitInfo info = gvColumnas.CalcHitInfo(point);
                // A drop outside a data row links nothing, but the preview is still rebuilt below.
                if (info.InDataRow)
                {
                    GridColumn dragColumn = e.DragObject as GridColumn;

                    // INDICE_COLUMNA stores the Excel column's field name, not a position. Every
                    // lookup later indexes dtExcel by this name. Dropping again on the same row
                    // replaces the earlier link.
                    gvColumnas.SetRowCellValue(info.RowHandle, "INDICE_COLUMNA", dragColumn.FieldName);
                    gvColumnas.SetRowCellValue(info.RowHandle, "EJEMPLO", gvVistaPreviaExcel.GetRowCellValue(0, dragColumn.FieldName));
                    gvColumnas.RefreshRow(info.RowHandle);
                }

                // Cerramos el modo de edición del grid destino para que se vean reflejados los cambios al instante
                Utilidades.GridCerrarEditor(gvColumnas);
                
                // Cargamos la vista previa de las nominas
                CargarVistaPreviaNominas();
            }
        }

        // Da color a las celdas del excel para que, una vez ha prepardo
        // el excel para importar, el usuario pueda ver de un vistazo 
        // aquellos NIF que coinciden con la base de datos y con cuales no
        private void GvVistaPreviaExcel_RowStyle(object sender, RowStyleEventArgs e)
        {
            MarcarRowsConductoresNoEncontrados(e);
        }

        /// <summary>
        /// Fires on every DataSource assignment, including the automatic template button, so saved
        /// links are restored for both sources.
        /// </summary>
        private void gvVistaPreviaExcel_DataSourceChanged(object sender, EventArgs e)
        {
            CargarColumnasRelacionadas();
        }

        private void GvColumnas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {

            if (e.Column.FieldName == "IMG_OBLIGATORIO")
            {
                object comprobar = gvColumnas.GetListSourceRowCellValue(e.ListSourceRowIndex, "OBLIGATORIO");
                if (comprobar != DBNull.Value && Convert.ToInt32(comprobar) == 1)
                {
                    e.Value = ImagenesGrid.Images["high_priority_16px.png"];
                }
                else
                {
                    e.Value = null;
                }
            }
            else if (e.Column.FieldName == "IMG_VINCULADO")
            {
                object comprobar = gvColumnas.GetListSourceRowCellValue(e.ListSourceRowIndex, "INDICE_COLUMNA");
                if (comprobar != null && comprobar != DBNull.Value && !string.IsNullOrEmpty(Convert.ToString(comprobar)))
                {
                    e.Value = ImagenesGrid.Images["Checkmark_16px.png"];
                }
                else
                {
                    e.Value = null;
                }
            }
        }

        /// <summary>
        /// Recomputed per row against the whole table, so both copies of a repeated NIF show the
        /// error icon.
        /// </summary>
        private void GvVistaPreviaNominas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_DUPLICADO")
            {
                string nif = Convert.ToString(gvVistaPreviaNominas.GetListSourceRowCellValue(e.ListSourceRowIndex, "NIF"));

                DataTable dt = GridVistaPreviaNominas.DataSource as DataTable;
                int cuentaRegistrosNifRepetidos = dt.Select("NIF = '" + nif + "'").Length;
                e.Value = cuentaRegistrosNifRepetidos > 1 ? ImagenesGrid.Images["error_16px.png"] : null;
            }
        }

        private void BtnEliminarVistaPreviaNomina_Click(object sender, EventArgs e)
        {
            int rowHandle = gvVistaPreviaNominas.FocusedRowHandle;
            // No focused row means there is nothing to remove.
            if (rowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            bool eliminar = Uc_MessageBox.Confirm("tAtencion", "MQuiereEliminarEstaNomina");
            if (eliminar)
            {
                DataTable vistaPrevia = GridVistaPreviaNominas.DataSource as DataTable;
                gvVistaPreviaNominas.DeleteRow(rowHandle);
                // AcceptChanges removes the deleted row from the table instead of leaving it in
                // the Deleted state. Later loops over Rows and Select filters then no longer meet
                // it.
                vistaPrevia.AcceptChanges();
            }
        }

        /// <summary>
        /// Builds the step 2 driver list from the payroll preview. NOMINA starts as an empty string
        /// because VincularPDFConConductor appends paths to it.
        /// </summary>
        private void CargarDatosConductorNominaPdf()
        {
            Utilidades.MostrarWaitingForm();

            DataTable dtGrid = new DataTable();
            dtGrid.Columns.Add("ESTADO", typeof(string));
            dtGrid.Columns.Add("COD_CONDUCTOR_TIPO", typeof(int));
            dtGrid.Columns.Add("NOMINA", typeof(string));
            dtGrid.Columns.Add("COD_CONDUCTOR", typeof(int));
            dtGrid.Columns.Add("NOMBRE", typeof(string));
            dtGrid.Columns.Add("NIF", typeof(string));
            dtGrid.Columns.Add("CONDUCTOR_TIPO", typeof(string));

            DataTable dtDatosConductoresNominas = GridVistaPreviaNominas.DataSource as DataTable;
            foreach (DataRow dr in dtDatosConductoresNominas.Rows)
            {
                DataRow drConductorNominaPdf = dtGrid.NewRow();

                drConductorNominaPdf["ESTADO"] = string.Empty;
                drConductorNominaPdf["COD_CONDUCTOR_TIPO"] = dr["COD_CONDUCTOR_TIPO"];
                drConductorNominaPdf["NOMINA"] = string.Empty;
                drConductorNominaPdf["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];
                drConductorNominaPdf["NOMBRE"] = dr["CONDUCTOR"];
                drConductorNominaPdf["NIF"] = dr["NIF"];
                drConductorNominaPdf["CONDUCTOR_TIPO"] = dr["GRUPO"];

                dtGrid.Rows.Add(drConductorNominaPdf);
            }
            dtGrid.AcceptChanges();

            GridConductores.DataSource = dtGrid;
            // Must run after the DataSource is set, because linking reads the drivers table from
            // GridConductores.
            AsignarNominas();

            // Shows the focused driver's payslip straight away; FocusedRowChanged does not fire
            // just because the data source changed.
            MostrarDocumentoRelacionado(gvConductores.FocusedRowHandle);

            Utilidades.CerrarWaitingForm();
        }

        private void AsignarNominas()
        {
            Utilidades.MostrarWaitingForm();
            // Splitting must come first. It deletes every earlier nomina_*.pdf, including merged
            // files, so linking only scans the pages of the current PDF.
            SepararPaginasPDF();
            VincularPDFConConductor();
            Utilidades.CerrarWaitingForm();
        }

        /// <summary>
        /// Writes one file per page, numbered from zero. A three-page PDF gives nomina_0.pdf,
        /// nomina_1.pdf and nomina_2.pdf in TEMP_PATH_IMPRESIONES.
        /// </summary>
        private void SepararPaginasPDF()
        {
            // Eliminamos las páginas y uniones de importaciones anteriores para que no se vinculen a ningún conductor
            Directory.CreateDirectory(Globals.TEMP_PATH_IMPRESIONES);
            foreach (string anterior in Directory.GetFiles(Globals.TEMP_PATH_IMPRESIONES, "nomina_*.pdf"))
            {
                // Delete errors are swallowed so one file that cannot be removed does not stop the
                // split.
                try { File.Delete(anterior); }
                catch { }
            }

            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(TxtPdfNominas.Text);
                for (int i = 0; i < processor.Document.Pages.Count; i++)
                {
                    using (PdfDocumentProcessor documentProcessor = new PdfDocumentProcessor())
                    {
                        // A leftover file with the same name is deleted and then written fresh.
                        string archivo = Globals.TEMP_PATH_IMPRESIONES + "nomina_" + i + ".pdf";
                        if (File.Exists(archivo)) File.Delete(archivo);

                        documentProcessor.CreateEmptyDocument(archivo);
                        documentProcessor.Document.Pages.Add(processor.Document.Pages[i]);
                        documentProcessor.SaveDocument(archivo, true);
                    }
                }
            }
        }

        /// <summary>
        /// A page is linked to every driver whose NIF appears in its text, so one page can belong
        /// to several drivers. Drivers with no page get DBNull.
        /// </summary>
        private void VincularPDFConConductor()
        {
            textoDePdf.Clear();

            // Cargamos todos los pdf en memoria
            string[] archivos = Directory.GetFiles(Globals.TEMP_PATH_IMPRESIONES, "nomina_*.pdf");
            Array.Sort(archivos);
            foreach (string pdf in archivos)
            {
                // Cleared above, so each path is added once and Add cannot meet a duplicate key.
                textoDePdf.Add(pdf, ExtraerTextoDeUnPDF(pdf));
            }

            DataTable dt = GridConductores.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                string nif = Convert.ToString(dr["NIF"]);

                // Comprobamos la existencia del nif del conductor en TODOS los pdf
                if (!string.IsNullOrEmpty(nif))
                {
                    // Guardamos el pdf que contenga el nif de cada conductor
                    foreach (string pdf in textoDePdf.Keys)
                    {
                        if (ExisteNifEnPDF(textoDePdf[pdf], nif))
                        {
                            // Each match appends "path|". Example:
                            // "…\nomina_0.pdf|…\nomina_3.pdf|".
                            dr["NOMINA"] += pdf + "|";
                        }
                    }
                }

                // Si el conductor tiene páginas de nómina vinculadas y son más de una, las unimos en un único pdf
                if (Convert.ToString(dr["NOMINA"]) != string.Empty)
                {
                    // The trailing separator is removed. One path is kept as is; two or more are
                    // merged and replaced by the merged file's path.
                    dr["NOMINA"] = Convert.ToString(dr["NOMINA"]).TrimEnd(new char[] { '|' });
                    string[] archivosPdf = Convert.ToString(dr["NOMINA"]).Split((char)'|');

                    if (archivosPdf.Length > 1)
                    {
                        dr["NOMINA"] = UnirPaginas(new List<string>(archivosPdf));
                    }
                }
                else
                {
                    dr["NOMINA"] = DBNull.Value;
                }
            }
            dt.AcceptChanges();
        }

        /// <summary>
        /// The merged file sits next to the first page, named after it with "_union", e.g.
        /// nomina_0_union.pdf. That name still matches nomina_*.pdf, so the next split deletes it.
        /// When another driver's merge of this split already took that name (both share their
        /// first page), a unique part is added so that merge is not overwritten.
        /// </summary>
        private string UnirPaginas(List<string> Archivos)
        {
            string rutaPdf = Path.Combine(Path.GetDirectoryName(Archivos[0]), Path.GetFileNameWithoutExtension(Archivos[0]) + "_union.pdf");
            if (File.Exists(rutaPdf)) rutaPdf = Path.Combine(Path.GetDirectoryName(Archivos[0]), Path.GetFileNameWithoutExtension(Archivos[0]) + "_" + Guid.NewGuid().ToString("N") + "_union.pdf");

            using (PdfDocumentProcessor documentoUnion = new PdfDocumentProcessor())
            {
                documentoUnion.CreateEmptyDocument(rutaPdf);
                foreach (string archivo in Archivos)
                {
                    using (PdfDocumentProcessor documentoPagina = new PdfDocumentProcessor())
                    {
                        documentoPagina.LoadDocument(archivo);
                        foreach (PdfPage pagina in documentoPagina.Document.Pages)
                        {
                            documentoUnion.Document.Pages.Add(pagina);
                        }
                    }
                }
                documentoUnion.SaveDocument(rutaPdf, true);
            }

            return rutaPdf;
        }

        /// <summary>
        /// Obtiene todo el contenido de un pdf para que más tarde se pueda saber
        /// a qué conductor pertenece el pdf mediante el nif correspondiente
        /// </summary>
        private string ExtraerTextoDeUnPDF(string PathPDF)
        {
            // Any failure while loading or reading yields an empty string. Such a page then
            // matches no driver, because only non-empty NIF forms are searched for.
            string sTextoPDF = string.Empty;
            try
            {
                using (PdfDocumentProcessor procesador = new PdfDocumentProcessor())
                {
                    procesador.LoadDocument(PathPDF);
                    sTextoPDF = procesador.Text;
                }
            }
            catch { }
            return sTextoPDF;
        }

        /// <summary>
        /// Determina si el PDF contiene el nif. Comprueba si existe tal cual se ha facilitado, después sin guiones,
        /// después sin guiones ni espacios y finalmente sólo con sus dígitos
        /// </summary>
        private bool ExisteNifEnPDF(string TextoPDF, string NIF)
        {
            // Each later form is derived from this cleaned value and is only tried when non-empty.
            // For "X-1234567 L" the forms are "X-1234567 L", "X1234567 L", "X1234567L" and
            // "1234567". Contains is case-sensitive.
            NIF = Utilidades.QuitarCaracteresEspeciales(NIF).Trim();
            if (TextoPDF.Contains(NIF) && NIF != string.Empty)
            {
                return true;
            }
            else
            {
                string NIFSinGuión = NIF.Replace("-", string.Empty).Trim();
                if (TextoPDF.Contains(NIFSinGuión) && NIFSinGuión != string.Empty)
                {
                    return true;
                }
                else
                {
                    string NIFSinGuiónSinEspacios = NIFSinGuión.Replace(" ", string.Empty);
                    if (TextoPDF.Contains(NIFSinGuiónSinEspacios) && NIFSinGuiónSinEspacios != string.Empty)
                    {
                        return true;
                    }
                    else
                    {
                        string NIFSinNumeros = Regex.Replace(NIFSinGuiónSinEspacios, "[^0-9]", string.Empty);
                        if (TextoPDF.Contains(NIFSinNumeros) && NIFSinNumeros != string.Empty)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Group rows and drivers without a linked file close the viewer. Closing before loading
        /// releases the previous file.
        /// </summary>
        private void MostrarDocumentoRelacionado(int FocusedRowHandle)
        {
            // Si le pasamos el rowhandle de la fila que resumen en el agrupco por (por ejemplo grupo) entonces no hay nada que marcar
            if (gvConductores.IsGroupRow(FocusedRowHandle))
            {
                PDFViewer.CloseDocument();
            }
            else
            {
                string archivoPDF = Convert.ToString(gvConductores.GetRowCellValue(FocusedRowHandle, "NOMINA"));

                if (string.IsNullOrEmpty(archivoPDF))
                {
                    PDFViewer.CloseDocument();
                }
                else
                {
                    Utilidades.MostrarWaitingForm();
                    PDFViewer.CloseDocument();
                    PDFViewer.LoadDocument(archivoPDF);
                    PDFViewer.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToWidth;
                    Utilidades.CerrarWaitingForm();
                }
            }
        }

        /// <summary>
        /// Checks both DBNull and empty, since unmatched drivers get DBNull while rows may also
        /// carry an empty string.
        /// </summary>
        private bool HayConductoresSinPaginaDeNomina()
        {
            DataTable dtConductoresNomina = GridConductores.DataSource as DataTable;

            DataRow[] drsConductoresSinPaginaDeNominaVinculada = dtConductoresNomina.Select("NOMINA IS NULL OR NOMINA = ''");
            return drsConductoresSinPaginaDeNominaVinculada.Length != 0;
        }

        /// <summary>
        /// Only called after HayConductoresSinPaginaDeNomina returned true, so [0] exists.
        /// MakeRowVisible only scrolls to the row; focus and the viewer stay where they were.
        /// </summary>
        private void PosicionarPrimerConductorSinPaginaDeNomina()
        {
            DataTable dtConductoresNomina = GridConductores.DataSource as DataTable;
            int rowHandle = gvConductores.LocateByValue("COD_CONDUCTOR", dtConductoresNomina.Select("NOMINA IS NULL OR NOMINA = ''")[0]["COD_CONDUCTOR"]);
            gvConductores.MakeRowVisible(rowHandle);
        }

        private void GvConductores_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            MostrarDocumentoRelacionado(e.FocusedRowHandle);
        }

        private void GvConductores_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Solo si es una fila válida
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string nif = Convert.ToString(gvConductores.GetRowCellValue(e.RowHandle, "NIF"));
            string nominaPdfRelacionado = Convert.ToString(gvConductores.GetRowCellValue(e.RowHandle, "NOMINA"));

            // Marcamos en 'Amarillo' aquellos conductores que NO figuran en la base de datos
            if (string.IsNullOrEmpty(nif))
            {
                e.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            }
            // Marcamos en 'Rojo' aquellos conductores a los que no se les ha encontrado la nomina en PDF
            else if (nominaPdfRelacionado.Length == 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        private void TxtCodCategoria_Leave(object sender, EventArgs e)
        {
            TextEdit txt = (TextEdit)sender;
            if (txt.Text != "")
            {
                // The designer caps this box at nine characters. The largest nine-digit code,
                // 999,999,999, fits in Int32 (max 2,147,483,647).
                int codCategoria = Convert.ToInt32(txt.Text);

                ConsultaDocumentoCategoria cDocumentoCategoria = new ConsultaDocumentoCategoria();
                if (cDocumentoCategoria.Existe(codCategoria))
                {
                    DocumentoCategoria docCategoria = cDocumentoCategoria.CargarFicha(codCategoria);
                    this.TxtDesCategoria.Text = docCategoria.DESCRIPCION;
                }
                else
                {
                    // An unknown code clears both boxes and returns focus, so step 3 cannot be
                    // reached with a stale description.
                    Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
                    txt.Text = "";
                    this.TxtDesCategoria.Text = "";
                    txt.Focus();
                }
            }
            else this.TxtDesCategoria.Text = "";
        }

        private void TxtCodCategoria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscar((TextEdit)sender, this.TxtDesCategoria, "DOCUMENTO_CATEGORIA");
            }
        }

        private void BtBuscarCategoria_Click(object sender, EventArgs e)
        {
            Frm_Buscar frmBuscar = new Frm_Buscar("DOCUMENTO_CATEGORIA");
            frmBuscar.ShowDialog();
            
            // An empty code means the search was closed without choosing a row.
            if (frmBuscar.sCodigo != String.Empty)
            {
                TxtCodCategoria.Text = frmBuscar.sCodigo.ToString();
                TxtDesCategoria.Text = frmBuscar.sDescripcion.ToString();
            }
        }

        private void CargarDatosGridFinal()
        {
            // Handlers are detached while the table is rebuilt and reattached after. They do not
            // run during the fill, and repeated calls never stack them.
            gvFinal.CustomUnboundColumnData -= GvFinal_CustomUnboundColumnData;
            gvFinal.RowCellClick -= GvFinal_RowCellClick;
            gvFinal.RowStyle -= GvFinal_RowStyle;

            // En esta pestaña simplemente juntamos las columnas del grid de vistaPreviaNominas junto a la columna
            // del grid ConductoresVsPdf con NOMINA vinculada. De paso aprovechamos y cargamos el grid.
            AnadirColumnasGridFinal();

            // The DataSource is only set inside AnadirColumnasGridFinal, so that call must come
            // first.
            DataTable dtGridFinal = GridFinal.DataSource as DataTable;
            DataTable dtDatosVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            DataTable dtDatosConductor = GridConductores.DataSource as DataTable;
            DataTable dtColumnasARelacionar = GridColumnas.DataSource as DataTable;

            foreach (DataRow dr in dtDatosVistaPreviaNominas.Rows)
            {
                string NIF = Convert.ToString(dr["NIF"]);

                // Cargamos la información sobre los conceptos del conductor
                DataRow drNominaConductor = dtGridFinal.NewRow();
                drNominaConductor["ANO"] = dr["ANO"];
                drNominaConductor["MES"] = dr["MES"];
                drNominaConductor["GRUPO"] = dr["GRUPO"];
                drNominaConductor["COD_CONDUCTOR"] = dr["COD_CONDUCTOR"];
                drNominaConductor["CONDUCTOR"] = dr["CONDUCTOR"];
                drNominaConductor["NIF"] = dr["NIF"];

                foreach (DataRow drColumnasARelacionar in dtColumnasARelacionar.Rows)
                {
                    if (Convert.ToString(drColumnasARelacionar["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                    {
                        string nominaConcepto = Convert.ToString(drColumnasARelacionar["COD_ELEMENTO"]);
                        drNominaConductor[nominaConcepto] = dr[nominaConcepto];
                    }
                }

                drNominaConductor["COSTE_EMPRESA"] = dr["COSTE_EMPRESA"];

                // Cargamos la información de la nómina
                DataRow[] drFilaConductoresNomina = dtDatosConductor.Select("NIF = '" + NIF + "'");
                // Takes the first driver row with this NIF. Duplicate NIFs are refused when
                // leaving step 1, and the wizard never goes back, so at most one row matches here.
                // No match leaves an empty path, and the row is then skipped at import.
                drNominaConductor["NOMINA"] = drFilaConductoresNomina == null || drFilaConductoresNomina.Length == 0 ? string.Empty : drFilaConductoresNomina[0]["NOMINA"];

                dtGridFinal.Rows.Add(drNominaConductor);
            }
            dtGridFinal.AcceptChanges();

            gvFinal.CustomUnboundColumnData += GvFinal_CustomUnboundColumnData;
            gvFinal.RowCellClick += GvFinal_RowCellClick;
            gvFinal.RowStyle += GvFinal_RowStyle;

        }

        private void GvFinal_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Solo si es una fila válida
            if (e.RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            string nominaPdfRelacionado = Convert.ToString(gvFinal.GetRowCellValue(e.RowHandle, "NOMINA"));

            // Marcamos en 'Rojo' aquellos conductores a los que no se les ha encontrado la nomina en PDF, por si queda alguno suelto
            if (nominaPdfRelacionado.Length == 0)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
                e.Appearance.ForeColor = System.Drawing.Color.White;
            }
        }

        private void GvFinal_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "IMG_NOMINA")
            {
                string nombrePdf = Convert.ToString(gvFinal.GetRowCellValue(e.RowHandle, "NOMINA"));
                if (string.IsNullOrEmpty(nombrePdf)) return;

                // Opens the payslip with whatever program Windows associates with PDF files.
                Process.Start(nombrePdf);
            }
        }

        /// <summary>
        /// Mirrors the preview's concept columns by name so CargarDatosGridFinal can copy values
        /// column by column. NOMINA is a hidden carrier for the path; IMG_NOMINA shows the icon.
        /// </summary>
        private void AnadirColumnasGridFinal()
        {
            DataTable dtGridFinal = new DataTable();

            int indice = 0;
            gvFinal.Columns.Clear();
            dtGridFinal.Columns.Add("ANO", typeof(int));
            Utilidades.AnadirColumna(gvFinal, "ANO", Utilidades.Traducir("tAno"), indice++, 50);
            dtGridFinal.Columns.Add("MES", typeof(int));
            Utilidades.AnadirColumna(gvFinal, "MES", Utilidades.Traducir("tMes"), indice++, 50);
            dtGridFinal.Columns.Add("GRUPO", typeof(string));
            Utilidades.AnadirColumna(gvFinal, "GRUPO", Utilidades.Traducir("tGrupo"), indice++, 150);
            dtGridFinal.Columns.Add("COD_CONDUCTOR", typeof(int));
            Utilidades.AnadirColumna(gvFinal, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), indice++, 50);
            dtGridFinal.Columns.Add("CONDUCTOR", typeof(string));
            Utilidades.AnadirColumna(gvFinal, "CONDUCTOR", Utilidades.Traducir("tNombre"), indice++, 250);
            dtGridFinal.Columns.Add("NIF", typeof(string));
            Utilidades.AnadirColumna(gvFinal, "NIF", Utilidades.Traducir("tNIF"), indice++, 90, true, true);

            DataTable dtGridColumnaRelacionar = GridColumnas.DataSource as DataTable;
            foreach (DataRow dr in dtGridColumnaRelacionar.Rows)
            {
                if (Convert.ToString(dr["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                {
                    string cod = Convert.ToString(dr["COD_ELEMENTO"]);
                    string concepto = Convert.ToString(dr["ELEMENTO"]);

                    dtGridFinal.Columns.Add(cod, typeof(decimal));
                    Utilidades.AnadirColumnaImporte(gvFinal, cod, concepto, indice++, 90, true);
                    gvFinal.Columns[Convert.ToString(dr["COD_ELEMENTO"])].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
                }
            }
            dtGridFinal.Columns.Add("COSTE_EMPRESA", typeof(decimal));
            Utilidades.AnadirColumnaImporte(gvFinal, "COSTE_EMPRESA", Utilidades.Traducir("tCosteEmpresa"), indice++, 120, true);
            gvFinal.Columns["COSTE_EMPRESA"].AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;

            dtGridFinal.Columns.Add("NOMINA", typeof(string));
            Utilidades.AnadirColumna(gvFinal, "NOMINA", "", 0, 0, false);
            Utilidades.AnadirColumnaImagen(gvFinal, "IMG_NOMINA", Utilidades.Traducir("tDocumento"), indice++, 20);

            Utilidades.ColumnasEditables(gvFinal, new List<string> { });

            GridFinal.DataSource = dtGridFinal;
        }

        private void GvFinal_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IMG_NOMINA")
            {
                string comprobar = Convert.ToString(gvFinal.GetListSourceRowCellValue(e.ListSourceRowIndex, "NOMINA"));
                e.Value = string.IsNullOrEmpty(comprobar) ? null : ImagenesGrid.Images["pdf_16px.png"];
            }
        }

        private void BtImportar_Click(object sender, EventArgs e)
        {
            DataTable dtGridFinal = GridFinal.DataSource as DataTable;
            // Only rows with a linked payslip are imported. Drivers without one get no payroll
            // record and no concept amounts at all.
            int numRows = dtGridFinal.Select("NOMINA IS NOT NULL AND NOMINA <> ''").Length;

            PbProgreso.Minimum = 0;
            // ReportProgress sends a zero-based index, so the maximum is count - 1. Five rows give
            // 0..4.
            PbProgreso.Maximum = numRows > 0 ? numRows - 1 : 0;
            PbProgreso.Value = 0;
            LblProgreso.Text = string.Empty;

            PbProgreso.Visible = true;
            LblProgreso.Visible = true;

            BackgroundWorker bw = new BackgroundWorker();
            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.DoWork += new DoWorkEventHandler(Bw_DoWork);
            bw.ProgressChanged += new ProgressChangedEventHandler(Bw_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Bw_RunWorkerCompleted);

            BtImportar.Enabled = false;
            bw.RunWorkerAsync();
        }

        private void Bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            BtImportar.Enabled = true;
            // Only a run that finished without error or cancellation closes the form; otherwise it
            // stays open, and an error is shown.
            if (e.Cancelled == false && e.Error == null)
            {
                Uc_MessageBox.Alert("tAtencion", "MProcesoFinalizadoCorrectamente", Uc_MessageBox.Tipo.Info);
                this.Close();
            }
            else if (e.Error != null)
                Uc_MessageBox.Alert("tError", "MErrorEnElProceso", Uc_MessageBox.Tipo.Error, e.Error.Message);
        }

        private void Bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The row index travels in UserState; the percentage argument is always 0.
            int progress = Convert.ToInt32(e.UserState);
            PbProgreso.Value = progress;
            LblProgreso.Text = string.Format("{0}/{1}", progress + 1, gvFinal.RowCount);
        }

        private void Bw_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            DataTable dtColumnasRelacionadas = GridColumnas.DataSource as DataTable;
            DataTable dtFile = GridFinal.DataSource as DataTable;
            DataRow[] dtVistaPrevia = dtFile.Select("NOMINA IS NOT NULL AND NOMINA <> ''");

            // Actualizamos la barra de progreso
            int indice = 0;

            // Empezamos el proceso
            foreach (DataRow dr in dtVistaPrevia)
            {
                worker.ReportProgress(0, indice++);

                Nomina cNomina = new Nomina();
                cNomina.COD_EMPRESA = Globals.Empresa_Activa;
                cNomina.COD_CONDUCTOR = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                cNomina.ANO = Convert.ToInt32(dr["ANO"]);
                cNomina.MES = Convert.ToInt32(dr["MES"]);
                cNomina.DESCRIPCION = TxtDescripcion.Text;
                cNomina.FECHA_PUBLICACION = TxtFechaPublicacion.DateTime;
                // The concepts and the document below use cNomina.COD_NOMINA, so they are created
                // after this insert.
                if (cNomina.Insert() != 1) throw new Exception(Utilidades.Traducir("MErrorAlInsertatRegistro"));

                // Identificamos y agrupamos todos los conceptos que empiezan por 'COD_NOMINA_CONCEPTO_' 
                // para preparar correctamente la inserción en la tabla correspondiente
                foreach (DataRow drColumnasRelacionadas in dtColumnasRelacionadas.Rows)
                {
                    if (Convert.ToString(drColumnasRelacionadas["COD_ELEMENTO"]).StartsWith("COD_NOMINA_CONCEPTO_"))
                    {
                        // Cargamos los datos del concepto de la nómina que se va a rellenar
                        string nominaConcepto = Convert.ToString(drColumnasRelacionadas["COD_ELEMENTO"]);

                        NominaConcepto cNominaConcepto = new NominaConcepto();
                        cNominaConcepto.COD_EMPRESA = cNomina.COD_EMPRESA;
                        cNominaConcepto.COD_NOMINA = cNomina.COD_NOMINA;
                        // Parses the concept code back from the column name:
                        // "COD_NOMINA_CONCEPTO_12" gives 12.
                        cNominaConcepto.COD_NOMINA_CONCEPTO = Convert.ToInt32(nominaConcepto.Replace("COD_NOMINA_CONCEPTO_", string.Empty));
                        // Si el concepto de NOMINA_CONCEPTO viene de una columna relacionada del excel AÚN NO PROCESADO (NO EN VISTA PREVIA) entonces puede estar blanco. En ese caso pondremos 0
                        object importe = dr[nominaConcepto];
                        // Every concept gets a record. Unlinked or empty ones are stored as 0.
                        cNominaConcepto.IMPORTE = importe == DBNull.Value ? decimal.Zero : Convert.ToDecimal(importe);
                        if (cNominaConcepto.Insert() != 1) throw new Exception(Utilidades.Traducir("MErrorAlInsertatRegistro"));
                    }
                }

                // Cargamos los datos del PDF de la nómina del conductor
                string filePath = Convert.ToString(dr["NOMINA"]);
                if (!string.IsNullOrEmpty(filePath))
                {
                    NominaDocumento nominaDocumento = new NominaDocumento();
                    nominaDocumento.COD_EMPRESA = cNomina.COD_EMPRESA;
                    nominaDocumento.COD_NOMINA = cNomina.COD_NOMINA;
                    nominaDocumento.DESCRIPCION = cNomina.DESCRIPCION;
                    nominaDocumento.NOMBRE = Path.GetFileName(filePath);
                    // The category was required before entering step 3, so the box is not empty
                    // here.
                    nominaDocumento.COD_CATEGORIA = Convert.ToInt32(TxtCodCategoria.Text);
                    nominaDocumento.AUTOR = Globals.LoggedUserName;
                    nominaDocumento.FECHA = DateTime.Today;
                    // The same GUID is stored on the record and passed to the upload, which ties
                    // the uploaded file to it.
                    nominaDocumento.ID_GUID = GestionArchivos.CrearGUID();
                    if (nominaDocumento.Insert() != 1) throw new Exception(Utilidades.Traducir("MErrorAlInsertatRegistro"));
                    if (!GestionArchivos.Upload(filePath, "NOM_", nominaDocumento.ID_GUID)) throw new Exception(Utilidades.Traducir("MErrorAlSubirArchivo"));
                }
            }
        }

        /// <summary>
        /// Each forward step is validated here, and the next step's data is only built when all
        /// checks pass.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Comprobamos sí se han indicado todos los datos requeridos para pasar a la pestaña de comprobación de vinculación de nóminas PDF
            if (e.PrevPage == TabPaso1 && e.Page == TabPaso2)
            {
                // Comprobamos que estén todos los campos requeridos
                List<string> lObligatorios = new List<string>();
                lObligatorios.Add(TxtExcelImputacionCostes.Name);
                lObligatorios.Add(TxtPdfNominas.Name);

                // Checks run in order: files chosen, mandatory columns linked, no duplicate NIFs.
                // Only then are the PDF pages split and linked.
                if (!ValidarFormularios.ValidarForm(this, lObligatorios.ToArray()))
                {
                    e.Cancel = true;
                    Uc_MessageBox.Alert("tAtencion", "MDebeSeleccionarElExcelDeImputacionDeCostesYElArchivoPDFQueContieneLasNominas", Uc_MessageBox.Tipo.Error);
                }
                // Comprobamos que los campos estos se han relacionado correctamente.
                else if (!SeHanRelacionadoTodasLasColumnasObligatorias())
                {
                    e.Cancel = true;
                    Uc_MessageBox.Alert("tAtencion", "MDebeRelacionarTodasLasColumnasObligatorias", Uc_MessageBox.Tipo.Error);
                }
                // Comprobamos si hay nominas duplicadas antes de proceder con la importación
                else if (ExistenDuplicadosAlProcesarLasNominas())
                {
                    e.Cancel = true;
                    // The first duplicate is focused before the message so the user can remove it
                    // straight away.
                    PosicionarPrimerDuplicadoVistaPreviaNominas();
                    Uc_MessageBox.Alert("tAtencion", "MSeHanDetectadoNominasDuplicadasPorFavorBorreUnRegistroDuplicado", Uc_MessageBox.Tipo.Error);
                }
                else CargarDatosConductorNominaPdf();
            }
            // Comprobamos que estén todos los datos introducidos necesarios para realizar la importación
            else if (e.PrevPage == TabPaso2 && e.Page == TabPaso3)
            {
                // Comprobamos que estén todos los campos requeridos
                List<string> lObligatorios = new List<string>();
                lObligatorios.Add(TxtDescripcion.Name);
                lObligatorios.Add(TxtCodCategoria.Name);
                lObligatorios.Add(TxtDesCategoria.Name);
                lObligatorios.Add(TxtFechaPublicacion.Name);

                if (!ValidarFormularios.ValidarForm(this, lObligatorios.ToArray()))
                {
                    e.Cancel = true;
                }
                else
                {
                    // Si faltan conductores por relacionar se muestra un aviso y el usuario decide si continuar
                    bool continuarProceso = true;
                    // The user may go on without some payslips; those drivers are then left out of
                    // the import.
                    if (HayConductoresSinPaginaDeNomina())
                    {
                        PosicionarPrimerConductorSinPaginaDeNomina();
                        continuarProceso = Uc_MessageBox.Confirm("tAtencion", "MNoSeHaEncontradoDocumentoDeNominaParaAlgunosConductoresDeseaContinuar", MessageBoxIcon.Warning);
                    }

                    if (!continuarProceso)
                    {
                        e.Cancel = true;
                    }
                    else CargarDatosGridFinal();
                }
            }
            else
            {
                // Every other page change is cancelled, including going back or jumping from step
                // 1 to step 3. The wizard therefore only moves 1→2→3, and each step's data is
                // built exactly once from the step before.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Errors while closing the viewer are ignored so they cannot block closing the form.
        /// </summary>
        private void Frm_Nomina_Importacion_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Límpiamos los archivos que hubiera en memoria en el visualizador de pdfs por si el usuario
            // cancela la operación y más tarde importa más PDF's con los mismos nombres
            try
            {
                this.PDFViewer.CloseDocument();
            }
            catch (Exception)
            {

            }
        }

        private void BtPlantilla_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            if (!string.IsNullOrEmpty(fbd.SelectedPath))
            {
                try
                {
                    string archivo = Globals.DirectorioInstalacion + "\\Resources\\nóminas_plantilla.xlsx";
                    string path = fbd.SelectedPath + "\\" + Path.GetFileName(archivo);

                    // An existing copy in the chosen folder is overwritten. Any failure while
                    // copying or opening is swallowed.
                    File.Copy(archivo, path, true);

                    Process.Start(path);
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Loads the data from the database instead of a file. The button text fills the file box,
        /// which satisfies the required-field check when leaving step 1. Setting the DataSource
        /// restores saved links the same way as for a spreadsheet.
        /// </summary>
        private void BtPlantillaAutomatica_Click(object sender, EventArgs e)
        {
            // Colocamos el texto de la plantilla automática que contiene el btn en el TextBox
            TxtExcelImputacionCostes.Text = BtPlantillaAutomatica.Text;

            // Cargamos los datos y cargamos excel / nominas
            dtExcel = new ConsultaNomina().ConsultaPlantillaConConductores(Globals.Empresa_Activa);

            GridVistaPreviaExcel.DataSource = dtExcel;
            
            if (gvVistaPreviaNominas.RowCount > 0) PosicionarPrimerConductorNoEncontrado();
        }

        private void CmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualizarAnoMesGridVistaPrevia();
        }

        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualizarAnoMesGridVistaPrevia();
        }

        private void ActualizarAnoMesGridVistaPrevia()
        {
            // Nothing to update until both combos have a selection and a preview exists.
            if (CmbAno.SelectedIndex == -1 || CmbMes.SelectedIndex == -1) return;

            // No se puede actualizar
            if (gvVistaPreviaNominas.RowCount == 0) return;

            int ano = Convert.ToInt32(CmbAno.EditValue);
            int mes = Convert.ToInt32(CmbMes.EditValue);

            DataTable dtVistaPreviaNominas = GridVistaPreviaNominas.DataSource as DataTable;
            foreach (DataRow dr in dtVistaPreviaNominas.Rows)
            {
                dr["ANO"] = ano;
                dr["MES"] = mes;
            }
            dtVistaPreviaNominas.AcceptChanges();

            GridVistaPreviaNominas.DataSource = dtVistaPreviaNominas;
        }

        private void gvConsulta_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void gvConsulta_RowCountChanged(object sender, EventArgs e)
        {

        }
    }
}
