/*
 * Shows incidents in a paged grid whose rows come from one unified query mixing three kinds of
 * record, told apart by the hidden TIPO column. Filter values live in the single FrmFiltro dialog:
 * CargarDatos reads its Filtros, Base_AsignarFiltros copies edits from the grid's auto-filter row
 * into it, and Base_RecuperarFiltros copies them back. FrmFiltro is created only in the Load
 * handler, so every member that reads it needs Load to have run first. Opening or creating a
 * record shows a modal dialog, reloads the page, and then refocuses the row through its POSICIONAR
 * value.
 */
using Capa_Negocio;
using DevExpress.XtraBars;
using DevExpress.XtraPdfViewer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Capa_Presentacion.Modulos.Trafico.Incidencias
{
    public class Frm_IncidenciasGrid : Capa_Presentacion.Base.Frm_Grid_MantGenerales
    {
        /// <summary>
        /// One filter dialog is reused for every showing, so its field values persist between
        /// openings; it stays null until the Load handler runs.
        /// </summary>
        Frm_Incidencias_Filtro FrmFiltro;

        public Frm_IncidenciasGrid()
        {
            InitializeComponent();
            Tag = "tIncidencias";
            Text = "tIncidencias";

            Utilidades.AplicarIdiomaFormulario(this);
            sOrigenError = GetType().ToString();
            _columnaID = " ";
            campoOrden = "FECHA";
            dirOrden = "DESC";

            // Comma-separated pairs of field name and caption key, such as "FECHA:tFecha".
            camposExportacion = "COD_INCIDENCIA_DISPLAY:tCodigo,FECHA:tFecha,INCIDENCIA_TIPO:tTipo,CLIENTE:tCliente,DESCRIPCION:tDescripcion,FECHA_SOLUCION:tFechaSolucion,NOTAS:tNotas";

            // Only these two columns get handling in Base_AsignarFiltros; edits in other filter
            // cells are not copied into FrmFiltro.
            ColumnasFiltrables = new List<string>() { "COD_INCIDENCIA_DISPLAY", "FECHA" };

            //ORDENACION
            camposOrden.Add("FECHA");
            camposOrden.Add("INCIDENCIA_TIPO");
            camposOrden.Add("CLIENTE");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("NOMBRE_CONDUCTOR");
            camposOrden.Add("MATRICULA");
            camposOrden.Add("NOMBRE_CONDUCTOR");
            camposOrden.Add("FECHA_SOLUCION");

            // The last argument of each utility matches a method name in this class for Imprimir
            // and Estadisticas, so keep the strings in step when renaming those methods.
            AnadirGrupo("UTILIDADES", "tUtilidades", 0);
            AnadirUtilidad("UTILIDADES", "Imprimir", "tImprimir", 0, "Imprimir");
            AnadirUtilidad("UTILIDADES", "Exportar", "tExportar", 0, "ExportarDatos");
            AnadirUtilidad("UTILIDADES", "Estadisticas", "tEstadisticas", 0, "Estadisticas");

            this.Load += new EventHandler(Frm_IncidenciasGrid_Load);
            // Lets the form see F3 before the focused grid or control does.
            KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Frm_IncidenciasGrid_KeyDown);
        }

        private void Frm_IncidenciasGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
                MostrarFiltro();
        }

        /// <summary>
        /// The grid is not reloaded after this dialog closes.
        /// </summary>
        public void Imprimir()
        {
            Frm_Incidencias_SeleccionParte frm = new Frm_Incidencias_SeleccionParte();
            frm.ShowDialog();
        }

        public void Estadisticas()
        {
            // An already open statistics form is activated instead of opening a second one, and it
            // keeps whatever UnicoNodoVisible it already had, since the property is set only on a
            // new instance.
            Capa_Presentacion.Utiles.Utilidades.MostrarWaitingForm();
            if (!Utilidades.FormAbierto("Frm_Estadisticas", MdiParent))
            {
                Capa_Presentacion.Modulos.Estadisticas.Frm_Estadisticas mfrmEstadisticas = new Capa_Presentacion.Modulos.Estadisticas.Frm_Estadisticas();
                mfrmEstadisticas.UnicoNodoVisible = "NodoIncidencias";
                mfrmEstadisticas.MdiParent = this.MdiParent;
                mfrmEstadisticas.Show();
            }
            else
                Capa_Presentacion.Utiles.Utilidades.ActivaFormularioAbierto("Frm_Estadisticas", MdiParent);
            Capa_Presentacion.Utiles.Utilidades.CerrarWaitingForm();
        }

        void Frm_IncidenciasGrid_Load(object sender, EventArgs e)
        {
            // Turns on paging, filter and clear-filter buttons on the inherited panel.
            panel.BtAnterior.Visible = true;
            panel.BtSiguiente.Visible = true;
            panel.BtFiltro.Visible = true;
            panel.BtLimpiarFiltro.Visible = true;

            panel.BtLimpiarFiltro.Click += new EventHandler(BtLimpiarFiltro_Click);

            panel.LblNumRegistros.Visible = true;

            // The filter form must exist before CargarDatos, which reads FrmFiltro.Filtros.
            FrmFiltro = new Frm_Incidencias_Filtro();
            FrmFiltro.ContarRegistros();
            CargarDatos();
        }

        /// <summary>
        /// Goes back to the first block, resets the filters and reloads; Base_RecuperarFiltros then
        /// refills the auto-filter row so it no longer shows the old values.
        /// </summary>
        private void BtLimpiarFiltro_Click(object sender, EventArgs e)
        {
            iOffset = 0;
            FrmFiltro.InicializarFiltros();
            FrmFiltro.ContarRegistros();
            CargarDatos();
            Base_RecuperarFiltros();
        }

        #region FUNCIONES DE LA BASE

        /// <summary>
        /// The first six columns have zero width and are not shown; Base_AbrirFicha, Base_Eliminar
        /// and PosicionarRegistro read their values, so they must stay in the grid. idColumna++
        /// gives each column the next position.
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            int idColumna = 0;
            Utilidades.AnadirColumna(gvConsulta, "TIPO", "", idColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "ID_INCIDENCIA", "", idColumna++,0, false);
            Utilidades.AnadirColumna(gvConsulta, "ESTADO", "", idColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "CODIGO", "", idColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "SERIE_FACT", "", idColumna++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "POSICIONAR", "", idColumna++, 0, false);
            

            Utilidades.AnadirColumna(gvConsulta, "COD_INCIDENCIA_DISPLAY", Utilidades.Traducir("tCodigo"), idColumna++, 90);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA", Utilidades.Traducir("tFecha"), idColumna++, 10);
            Utilidades.AnadirColumna(gvConsulta, "INCIDENCIA_TIPO", Utilidades.Traducir("tTipo"), idColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "CLIENTE", Utilidades.Traducir("tCliente"), idColumna++, 400);
            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tIncidencia"), idColumna++, 400);
            Utilidades.AnadirColumna(gvConsulta, "MATRICULA", Utilidades.Traducir("tVehiculo"), idColumna++, 100);
            Utilidades.AnadirColumna(gvConsulta, "NOMBRE_CONDUCTOR", Utilidades.Traducir("tConductor"), idColumna++, 100);
            // Unbound column; its picture comes from gvConsulta_CustomUnboundColumnData.
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_ESTADO", Utilidades.Traducir("tEstado"), idColumna++, 15);
            Utilidades.AnadirColumnaFecha(gvConsulta, "FECHA_SOLUCION", Utilidades.Traducir("tFechaSolucion"), idColumna++, 10);
            Utilidades.AnadirColumna(gvConsulta, "NOTAS", Utilidades.Traducir("tObservaciones"), idColumna++, 100);            

            gvConsulta.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvConsulta_CustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the status image from the hidden ESTADO value: "S" gives image 1, "P" gives image
        /// 7, and any other value, including an empty one, leaves the cell without an image.
        /// </summary>
        void gvConsulta_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.Name == "colIMG_ESTADO")
            {
                object oDato = gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "ESTADO");
                if (oDato.ToString().Length > 0)
                {                   
                    if (oDato.ToString() == "S")
                    {
                        e.Value = ImgColumnas.Images[1];
                    }
                    else if (oDato.ToString() == "P")
                    {
                        e.Value = ImgColumnas.Images[7];
                    }

                }
            }
        }

        /// <summary>
        /// Counts every matching record into iNumTotalRegistros, then loads only one block: with
        /// iOffset 0 and a block of 50, the grid gets the first 50 rows in campoOrden/dirOrden
        /// order (FECHA DESC at start).
        /// </summary>
        protected override void CargarDatos()
        {
            Capa_Negocio.ConsultaVIncidenciaUnificada Consulta = new Capa_Negocio.ConsultaVIncidenciaUnificada();
            iNumTotalRegistros = Consulta.Contar(FrmFiltro.Filtros);
            gridControlConsulta.DataSource = Consulta.ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, iOffset, iBloqueRegistros);
        }

        /// <summary>
        /// Acts only when exactly one row is selected and it is not the auto-filter row.
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            int[] selectedRows = gvConsulta.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;
            int fila = selectedRows[0];

            if (fila == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            string tipo = gvConsulta.GetRowCellValue(fila, "TIPO").ToString();
            int idIncidencia = Convert.ToInt32(gvConsulta.GetRowCellValue(fila, "ID_INCIDENCIA"));
            int codigo = Convert.ToInt32(gvConsulta.GetRowCellValue(fila, "CODIGO"));
            string serieFact = gvConsulta.GetRowCellValue(fila, "SERIE_FACT").ToString();
            // Read before the reload below, because CargarDatos replaces the grid's data.
            string posicionar = gvConsulta.GetRowCellValue(fila, "POSICIONAR").ToString();


            // REITERACION forms get the code and id, DISCRE forms also get the invoice series, and
            // INCIDENCIA forms get the id only; any other TIPO opens nothing but still reloads.
            if (tipo == "REITERACION")
            {
                Capa_Presentacion.Modulos.Trafico.Regular.Frm_ReiteracionIncidencia frmReiteracion = new Capa_Presentacion.Modulos.Trafico.Regular.Frm_ReiteracionIncidencia(codigo, idIncidencia);
                frmReiteracion.ShowDialog();
            }
            else if (tipo == "DISCRE")
            {
                Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalIncidencia frmDiscrecional = new Capa_Presentacion.Modulos.Trafico.Discrecional.Frm_DiscrecionalIncidencia(codigo, serieFact, idIncidencia);
                frmDiscrecional.ShowDialog();
            }
            else if (tipo == "INCIDENCIA")
            {
                Frm_Incidencia frm = new Frm_Incidencia(idIncidencia);
                frm.ShowDialog();
            }

            // Reloads to show changes made in the dialog, then refocuses the same record if it is
            // still in the loaded block.
            CargarDatos();
            PosicionarRegistro(posicionar);
        }

        protected override void Base_Nuevo()
        {
            Frm_Incidencia frm = new Frm_Incidencia();
            frm.ShowDialog();
            CargarDatos();
            // If RecuperaId returns 125, this looks for POSICIONAR "INCIDENCIA-125"; it runs even
            // when the dialog was closed without saving.
            PosicionarRegistro("INCIDENCIA-" + new ConsultaIncidencia().RecuperaId());
        }

        protected override void Base_Eliminar()
        {
            int[] selectedRows = gvConsulta.GetSelectedRows();
            if (selectedRows.Length != 1)
                return;
            int fila = selectedRows[0];
            if (fila == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            // Only INCIDENCIA rows are deleted here; the other kinds only get the alert below.
            string tipo = gvConsulta.GetRowCellValue(fila, "TIPO").ToString();
            int idIncidencia = Convert.ToInt32(gvConsulta.GetRowCellValue(fila, "ID_INCIDENCIA"));

            if (tipo == "INCIDENCIA")
            {
                int iError = 0;
                Capa_Negocio.Incidencia Registro = new Capa_Negocio.Incidencia();
                Registro.ID_COMPANY = Globals.ID_COMPANY;
                Registro.ID_INCIDENCIA = idIncidencia;
                iError = Registro.Delete();

                // Delete must return exactly 1 to count as success; the grid is reloaded only
                // then.
                if (iError != 1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (iError == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    CargarDatos();
                }
            }
            else
            {
                Uc_MessageBox.Alert("tAtencion", "MParaEliminarEstaIncidenciaDebeHacerloDesdeElServicio", Uc_MessageBox.Tipo.Error);
            }

        }

        protected override void Base_Exportar()
        {
            // Export loads every matching row, from offset 0 with no practical limit, into a
            // separate export grid, using the same filters and order rather than just the current
            // page.
            gridControlExport.DataSource = new Capa_Negocio.ConsultaVIncidenciaUnificada().ConsultaGrid(FrmFiltro.Filtros, campoOrden, dirOrden, 0, int.MaxValue);
        }

        /// <summary>
        /// Copies one auto-filter cell into the filter dialog; ContarRegistros is called at the end
        /// whichever column was edited.
        /// </summary>
        protected override void Base_AsignarFiltros(string Columna, object Valor)
        {
            int row = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            int iTmp;
            DateTime dtTmp;
            string sValor = Convert.ToString(Valor);

            if (Columna == "COD_INCIDENCIA_DISPLAY")
            {
                // "12" or an empty cell is accepted; "12a" shows an error and empties the cell.
                if (sValor.Length == 0 || int.TryParse(sValor, out iTmp))
                {
                    FrmFiltro.TxtCodigoDisplay.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(row, "COD_INCIDENCIA_DISPLAY", string.Empty);
                }
            }
            else if (Columna == "FECHA")
            {
                if (sValor.Length == 0 || DateTime.TryParse(sValor, out dtTmp))
                {
                    // A single date is set as both start and end, so the filter matches that one
                    // day.
                    FrmFiltro.TxtFechaIni.Text = sValor;
                    FrmFiltro.TxtFechaFin.Text = sValor;
                }
                else if (sValor.Length > 0)
                {
                    Uc_MessageBox.Alert("tError", "MFormatoIncorrecto", Uc_MessageBox.Tipo.Error);
                    gvConsulta.SetRowCellValue(row, "FECHA", string.Empty);
                }
            }

            FrmFiltro.ContarRegistros();
        }

        /// <summary>
        /// Reverse of Base_AsignarFiltros: the code always goes back to the auto-filter row, but
        /// the date only when start equals end or both are empty, because one cell cannot show a
        /// range; a range from the 1st to the 31st leaves FECHA unchanged.
        /// </summary>
        protected override void Base_RecuperarFiltros()
        {
            int idRowNew = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;

            gvConsulta.SetRowCellValue(idRowNew, "COD_INCIDENCIA_DISPLAY", FrmFiltro.TxtCodigoDisplay.Text);

            if ((FrmFiltro.TxtFechaIni.DateTime == FrmFiltro.TxtFechaFin.DateTime) ||
                (FrmFiltro.TxtFechaIni.Text == string.Empty && FrmFiltro.TxtFechaFin.Text == string.Empty))
            {
                gvConsulta.SetRowCellValue(idRowNew, "FECHA", FrmFiltro.TxtFechaIni.Text);
            }
        }

        /// <summary>
        /// Always reloads after the dialog closes; when estadoCierre is 1 the offset goes back to
        /// the first block and the data is loaded a second time.
        /// </summary>
        protected override void MostrarFiltro()
        {
            FrmFiltro.ShowDialog();
            CargarDatos();

            if (FrmFiltro.estadoCierre == 1)
            {
                iOffset = 0;
                CargarDatos();
            }
            Base_RecuperarFiltros();
        }
        #endregion

        #region FUNCIONES GENERALES

        /// <summary>
        /// Searches the loaded data for the POSICIONAR value; when nothing matches, LocateByValue
        /// gives InvalidRowHandle and the focus is left as it was.
        /// </summary>
        private void PosicionarRegistro(string Posicionar)
        {
            //*** POSICIONAR 
            int row = gridConsulta.LocateByValue("POSICIONAR", Posicionar);
            if (row != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                gridConsulta.FocusedRowHandle = row;
                gvConsulta.Focus();
            }
        }

        #endregion

        #region CODIGO GENERADO POR EL FABRICANTE

        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer containers are disposed only on explicit disposal, never from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region C#omponentes diseñados

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // Frm_IncidenciasGrid
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 322);
            this.Name = "Frm_IncidenciasGrid";
            this.Text = "Frm_IncidenciasGrid";
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
