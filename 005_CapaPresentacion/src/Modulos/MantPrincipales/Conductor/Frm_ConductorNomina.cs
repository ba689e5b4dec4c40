/*
 * For a chosen year and month, lists drivers grouped by type, with one icon column per payslip
 * each has, and shows a clicked payslip as a PDF next to the grid. CargarDatos drives every
 * refresh: AnadirColumnas rebuilds the columns and queries the period into dt,
 * GetNumNominasConductor indexes dt per driver, and one row per driver is bound. The grid's
 * unbound columns then read those dictionaries to draw icons. A click on a payslip column goes
 * through MostrarNomina, which downloads and loads the file and records idRegistro for the print
 * and signature buttons. Each form opened here with ShowDialog is followed by a reload.
 */
using Capa_Presentacion.Comunes;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using Capa_Negocio;

namespace Capa_Presentacion.Modulos.MantPrincipales.Conductor
{
    public partial class Frm_ConductorNomina : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos

        /// <summary>
        /// One-based position of the payslip last opened in the viewer, set by MostrarNomina and
        /// passed to the print and signature views; clicking column NUM_NOMINA#2 sets it to 3.
        /// </summary>
        int idRegistro = 0;
        DataTable dt;
        /// <summary>
        /// Stays false until Load has built the grid once, so the combo handlers only reload after
        /// that.
        /// </summary>
        private bool formCargado = false;
        bool nominaMostrando = false;
        //CodConductor, ID_GUID
        Dictionary<int, List<string>> NominasPorConductor = new Dictionary<int, List<string>>();
        /// <summary>
        /// Filled in step with NominasPorConductor from the same dt rows, so index i in both lists
        /// refers to the same payslip.
        /// </summary>
        Dictionary<int, List<string>> NominasNombrePorConductor = new Dictionary<int, List<string>>(); //nombre_documento
        #endregion

        #region Constructor

        public Frm_ConductorNomina()
        {
            InitializeComponent();
            this.AplicarIdiomaFormulario();
            this.EstiloFocus();

            formCargado = false;

            // Cargamos los Combo de Mes y Año
            Utilidades.CargarComboAnyosGenerico(CmbAno, 2, 5);
            // The month combo starts on the current month; handlers are attached only after both
            // combos are filled.
            Utilidades.CargarComboMeses(CmbMes, DateTime.Today.Month);
            CmbAno.SelectedIndexChanged += CmbAno_SelectedIndexChanged;
            CmbMes.SelectedIndexChanged += CmbMes_SelectedIndexChanged;

            //Eventos GridView
            gvConductores.CustomUnboundColumnData += GvConductores_CustomUnboundColumnData;
            // Every cell click is passed on; MostrarNomina itself ignores columns that are not
            // payslip slots.
            gvConductores.RowCellClick += GvConductores_RowCellClick;
        }

        private void Frm_ConductorNomina_Load(object sender, EventArgs e)
        {
            // Builds the grid before setting formCargado, so combo changes from here on trigger
            // CargarDatos.
            CargarDatos();
            formCargado = true;
        }

        #endregion

        #region Métodos

        void AnadirColumnas()
        {
            // Columns and repository items are cleared on each reload because the number of
            // payslip columns depends on the period, and the add button's repository item is
            // created again below.
            gvConductores.Columns.Clear();
            GridConductores.RepositoryItems.Clear();

            int index = 0;

            //Añadimos las columnas
            Utilidades.AnadirColumna(gvConductores, "COD_CONDUCTOR", Utilidades.Traducir("tCodigo"), index++, 50);
            Utilidades.AnadirColumna(gvConductores, "LEIDO", Utilidades.Traducir("tLeido"), index++, 85, false);
            Utilidades.AnadirColumnaImagen(gvConductores, "IMG_LEIDO", Utilidades.Traducir("tLeido"), index++, 10);
            Utilidades.AnadirColumna(gvConductores, "NOMBRE", Utilidades.Traducir("tConductor"), index++, 65);
            Utilidades.AnadirColumna(gvConductores, "NIF", Utilidades.Traducir("tNIF"), index++, 35);
            Utilidades.AnadirColumna(gvConductores, "CONDUCTOR_TIPO", Utilidades.Traducir("tTipo"), index++, 90);

            //Añadimos las columnas del Num Nomina
            ConsultaConductorNomina cN = new ConsultaConductorNomina();
            // dt holds the raw rows for the period; the other methods read COD_CONDUCTOR, COUNT,
            // ID_GUID, NOMBRE_DOCUMENTO and LEIDO from it.
            dt = cN.ConsultaNominasConductoresEnElPeriodo(Convert.ToInt32(CmbAno.EditValue), Convert.ToInt32(CmbMes.EditValue));

            //Nos quedamos con un array para saber que nominas tiene cada conductor
            GetNumNominasConductor();

            // The number of payslip columns comes from the largest COUNT value; if it is 3,
            // columns NUM_NOMINA#0 to NUM_NOMINA#2 are added.
            int maxNominas = Convert.ToInt32(dt.Compute("MAX([COUNT])", string.Empty));

            //Añadimos columna no utilizada
            Utilidades.AnadirColumna(gvConductores, "NOMBRE_DOCUMENTO", string.Empty, index++, 85, false);

            //Añadimos n numero de columnas
            for (int i = 0; i < maxNominas; i++)
            {
                // The zero-based slot after '#' is parsed back out of the field name by
                // GvConductores_CustomUnboundColumnData and MostrarNomina.
                Utilidades.AnadirColumnaImagen(gvConductores, "NUM_NOMINA#" + i.ToString(), Utilidades.Traducir("tNomina"), index++, 20);
            }

            //Añadimos la columna del botón adicional de añadir
            Utilidades.AnadirColumnaBoton(GridConductores, gvConductores, "BTN_ANADIR", Utilidades.Traducir("tAnadir"), index++, 20, ImgColumnas.Images["add_16px.png"]);
            // Only the add-button column is made editable so its button can receive clicks while
            // the rest of the view stays read-only.
            Utilidades.ColumnasEditables(gvConductores, new List<string>() { "BTN_ANADIR" });
            // The handler is attached to the new repository item created on this reload, since the
            // earlier one was cleared above.
            GridConductores.RepositoryItems["BTN_ANADIR"].Click += Frm_ConductorNomina_Click;
        }

        void GetNumNominasConductor()
        {
            NominasPorConductor.Clear();

            NominasNombrePorConductor.Clear();

            // Distinct driver codes, so each code is added to the dictionaries once;
            // Dictionary.Add would throw on a repeated key.
            DataTable dtAux = new DataView(dt).ToTable(true, new string[] { "COD_CONDUCTOR" });

            foreach (DataRow dr in dtAux.Rows)
            {
                int codConductor = Convert.ToInt32(dr["COD_CONDUCTOR"]);
                // Rows with COUNT 0 are left out, so a driver with only such rows still gets a key
                // but an empty list, which MostrarNomina checks.
                string filter = string.Format("COD_CONDUCTOR = {0} AND COUNT > 0", codConductor);

                DataRow[] drsNominas = dt.Select(filter);
                List<string> lNominas = new List<string>();
                List<string> lNominasNombre = new List<string>();

                foreach (DataRow drNominas in drsNominas)
                {
                    // List order follows the order of dt.Select, so grid slot i shows the i-th
                    // entry here.
                    lNominas.Add(Convert.ToString(drNominas["ID_GUID"]));
                    lNominasNombre.Add(Convert.ToString(drNominas["NOMBRE_DOCUMENTO"]));
                }

                NominasPorConductor.Add(codConductor, lNominas);
                NominasNombrePorConductor.Add(codConductor, lNominasNombre);
            }
        }

        void CargarDatos()
        {
            AnadirColumnas();

            // Distinct over six columns can still give several rows for one driver when LEIDO or
            // NOMBRE_DOCUMENTO differ; the loop below keeps the first row per code.
            DataTable dtConductores = new DataView(dt).ToTable(true, new string[] { "COD_CONDUCTOR", "LEIDO", "NOMBRE", "NIF", "CONDUCTOR_TIPO", "NOMBRE_DOCUMENTO" });

            //Eliminamos la duplicidad porque cada conductor tiene su fila padre tipo nomina (num nomina -1)
            Hashtable htLista = new Hashtable();
            ArrayList arrBorrar = new ArrayList();

            foreach (DataRow dRow in dtConductores.Rows)
            {
                // Rows to drop are collected and removed after the loop because removing from Rows
                // inside this foreach would break the enumeration.
                if (htLista.Contains(dRow["COD_CONDUCTOR"])) arrBorrar.Add(dRow);
                else htLista.Add(dRow["COD_CONDUCTOR"], string.Empty);
            }

            foreach (DataRow dRow in arrBorrar) dtConductores.Rows.Remove(dRow);
            dtConductores.AcceptChanges();

            gvConductores.BeginSort();
            // Grouping by driver type is set before binding, and ExpandAllGroups runs after
            // binding so every driver row is visible.
            gvConductores.Columns["CONDUCTOR_TIPO"].GroupIndex = 0;
            gvConductores.EndSort();

            GridConductores.DataSource = dtConductores;

            gvConductores.ExpandAllGroups();
        }

        void GvConductores_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var strFieldNameColumna = e.Column.FieldName;

            //Comprobamos columna NUM_NOMINA#\d
            if (e.Column.FieldName.StartsWith("NUM_NOMINA#"))
            {
                // "NUM_NOMINA#2" gives 2; the page icon appears only when the driver has at least
                // 3 payslips listed.
                int countNomina = Convert.ToInt32(strFieldNameColumna.Split('#')[1]);
                // Unbound data is requested per data-source row, so the list source index is used
                // rather than a visible row handle, which grouping changes.
                int codConductor = Convert.ToInt32(gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "COD_CONDUCTOR"));

                if (NominasPorConductor.ContainsKey(codConductor) && NominasPorConductor[codConductor].Count >= (countNomina + 1))
                    e.Value = ImgColumnas.Images["page_16px.png"];
                else
                    e.Value = null;
            }

            //Comprobamos columna IMG_LEIDO
            else if (strFieldNameColumna == "IMG_LEIDO")
            {
                // LEIDO equal to 1 shows the ok icon; any other value shows the cancel icon.
                int leido = Convert.ToInt32(gvConductores.GetListSourceRowCellValue(e.ListSourceRowIndex, "LEIDO"));

                if (leido == 1)
                    e.Value = ImgColumnas.Images["ok_16px.png"];
                else
                    e.Value = ImgColumnas.Images["cancel_16px.png"];
            }
        }

        void GvConductores_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            MostrarNomina(e.RowHandle, e.Column.FieldName);
        }

        void MostrarNomina(int RowHandle, string Columna)
        {
            // Invalid handles and any column that is not a payslip slot return before the viewer
            // is touched, so clicks on other columns keep the current document.
            if (RowHandle == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;
            if (!Columna.StartsWith("NUM_NOMINA#")) return;
            int countNomina = Convert.ToInt32(Columna.Split('#')[1]);
            idRegistro = countNomina + 1;

            //Cerramos el documento actual
            PDFViewer.CloseDocument();
            PDFViewer.Refresh();

            int codConductor = Convert.ToInt32(gvConductores.GetRowCellValue(RowHandle, "COD_CONDUCTOR"));

            if (NominasPorConductor[codConductor].Count == 0) return;
            if (countNomina > NominasPorConductor[codConductor].Count - 1) return;

            string idGuid = NominasPorConductor[codConductor][countNomina];
            string strName = Convert.ToString(gvConductores.GetRowCellValue(RowHandle, "NOMBRE_DOCUMENTO"));

            // A name such as "marzo" becomes "marzo.pdf"; names already ending in .pdf in any case
            // are kept.
            if (!strName.ToLower().EndsWith(".pdf")) strName += ".pdf";

            Utilidades.MostrarWaitingForm();

            try
            {
                string pdfFileFullPath = Globals.TEMP_PATH_IMPRESIONES + strName;

                //Eliminamos el documento existente
                if (File.Exists(pdfFileFullPath)) File.Delete(pdfFileFullPath);

                // The "NOM_" prefix matches the one given to Frm_Documento when a payslip is
                // attached.
                Capa_Negocio.Documentos.GestionArchivos.Download("NOM_", idGuid, strName);

                PDFViewer.LoadDocument(pdfFileFullPath);
                PDFViewer.ZoomMode = DevExpress.XtraPdfViewer.PdfZoomMode.FitToVisible;

                int leido = Convert.ToInt32(gvConductores.GetRowCellValue(RowHandle, "LEIDO"));

                // Print and signature are offered only when the driver's row is marked as read.
                if (leido == 1)
                {
                    BtVerFirma.Visible = true;
                    BtImprimir.Visible = true;
                }
                else
                {
                    BtVerFirma.Visible = false;
                    BtImprimir.Visible = false;
                }
            }
            catch (Exception)
            {
                // Any failure while downloading or loading hides both buttons and shows an error;
                // the waiting form is closed in finally either way.
                BtVerFirma.Visible = false;
                BtImprimir.Visible = false;

                Uc_MessageBox.Alert("tError", "MErrorAlMostrarLaNomina", Uc_MessageBox.Tipo.Error);
            }
            finally
            {
                Utilidades.CerrarWaitingForm();
            }
        }

        /// <summary>
        /// Receives the row handle taken before the reload, so it focuses whatever row now sits at
        /// that position.
        /// </summary>
        void GridConductores_PosicionarRegistro(int id)
        {
            gvConductores.FocusedRowHandle = id;
            gvConductores.Focus();
        }

        #endregion

        #region Eventos

        private void Frm_ConductorNomina_Click(object sender, EventArgs e)
        {
            //Cargamos en cliente seleccionado.
            int[] filasSel = gvConductores.GetSelectedRows();

            // Exactly one valid selected row is required, otherwise nothing opens.
            if (filasSel.Length != 1) return;
            if (filasSel[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductores.GetRowCellValue(filasSel[0], "COD_CONDUCTOR"));

            //Enlazamos la nomina con el conductor
            Frm_Documento frm = new Frm_Documento("CONDUCTOR_NOMINA_DOCUMENTO", "NOM_");
            // iCod1 ties the new document to the selected driver.
            frm.iCod1 = codConductor;
            frm.ShowDialog();

            CargarDatos();
            GridConductores_PosicionarRegistro(filasSel[0]);
        }

        private void gvConductores_DoubleClick(object sender, EventArgs e)
        {
            //Cargamos en cliente seleccionado.
            int[] filasSel = gvConductores.GetSelectedRows();

            if (filasSel.Length != 1) return;
            if (filasSel[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductores.GetRowCellValue(filasSel[0], "COD_CONDUCTOR"));

            Capa_Negocio.Conductor cGuardar = new ConsultaConductor().CargarFicha(codConductor);

            // Drivers of type CONDUCTOR open the driver form; every other type opens the personal
            // form as MECANICO or, for any remaining type, PERSONAL.
            if (cGuardar.COD_CONDUCTOR_TIPO == (int)Capa_Negocio.Conductor.TipoConductor.CONDUCTOR)
            {
                Frm_Conductor Frm = new Frm_Conductor(codConductor);
                Frm.MostrarPestanaNominas = true;
                Frm.ShowDialog();
            }
            else
            {
                string tipo = cGuardar.COD_CONDUCTOR_TIPO == (int)Capa_Negocio.Conductor.TipoConductor.MECANICO ? "MECANICO" : "PERSONAL";

                Capa_Presentacion.Modulos.MantGenerales.Frm_Personal Frm = new Modulos.MantGenerales.Frm_Personal(tipo, codConductor);
                Frm.MostrarPestanaNominas = true;
                Frm.ShowDialog();
            }

            CargarDatos();
            GridConductores_PosicionarRegistro(filasSel[0]);
        }

        private void BtImportacionMasiva_Click(object sender, EventArgs e)
        {
            Frm_PublicarNominas frm = new Frm_PublicarNominas();
            frm.ShowDialog();

            CargarDatos();
        }

        void BtImprimir_Click(object sender, EventArgs e)
        {
            if (gvConductores.RowCount == 0) return;
            if (gvConductores.SelectedRowsCount != 1) return;

            //Cargamos el cliente seleccionado.
            int[] filasSel = gvConductores.GetSelectedRows();

            if (filasSel.Length != 1) return;
            if (filasSel[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductores.GetRowCellValue(filasSel[0], "COD_CONDUCTOR"));

            //Imprimimos la nomina
            string txtRutaInforme = new Reports.Impresion().ImprimirNominaConductorLeida(codConductor, idRegistro);

            Capa_Presentacion.Reports.Frm_Report frm = new Reports.Frm_Report(txtRutaInforme);
            frm.ShowDialog();

            CargarDatos();
            GridConductores_PosicionarRegistro(filasSel[0]);
        }

        void BtVerFirma_Click(object sender, EventArgs e)
        {
            if (gvConductores.RowCount == 0) return;
            if (gvConductores.SelectedRowsCount != 1) return;

            //Cargamos el cliente seleccionado.
            int[] filasSel = gvConductores.GetSelectedRows();

            if (filasSel.Length != 1) return;
            if (filasSel[0] == DevExpress.XtraGrid.GridControl.InvalidRowHandle) return;

            int codConductor = Convert.ToInt32(gvConductores.GetRowCellValue(filasSel[0], "COD_CONDUCTOR"));

            Frm_ConductorNominaLeida frm = new Frm_ConductorNominaLeida(codConductor, idRegistro);
            frm.ShowDialog();

            CargarDatos();
            GridConductores_PosicionarRegistro(filasSel[0]);
        }

        private void CmbMes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos share this guard so changes made before Load do not trigger an early
            // reload.
            if (formCargado)
                CargarDatos();
        }

        private void CmbAno_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (formCargado)
                CargarDatos();
        }


        void Frm_ConductorNomina_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the loaded PDF as the form closes.
            PDFViewer.CloseDocument();
        }

        #endregion

    }
}
