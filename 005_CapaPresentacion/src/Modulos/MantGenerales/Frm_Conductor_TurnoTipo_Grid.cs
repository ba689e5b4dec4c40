#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Reports;
using Capa_Presentacion.UserControls;

using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_Conductor_TurnoTipo_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Constructor
        /// </summary>
        #region Constructor

        public Frm_Conductor_TurnoTipo_Grid()
        {
            //Evitar problemas dimensionar con los idiomas, permitir dimensionar el formulario
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);

            //Initialize events before that form load to prevent event loading errors
            _columnaID = "COD_TURNO_TIPO";
            Dictionary<string, string> Campos = new Dictionary<string, string>
            {
                {"COD_TURNO_TIPO", "tCodigo"},
                {"DESCRIPCION", "tDescripcion" },
                 
            };
            camposExportacion = Utilidades.GenerarStringCamposExportacionImportacion(Campos);

            splitContainerControl1.PanelVisibility = SplitPanelVisibility.Both;

            AnadirGrupo("utilidades", "tUtilidades", 0);
            AnadirUtilidad("utilidades", "exportar", "tExportar", 1, "ExportarDatos");
            // The string "Imprimir" matches the public method of that name below. Keep the two in
            // step if either is renamed.
            AnadirUtilidad("utilidades", "imprimir", "tImprimir", 1, "Imprimir");

            Text = Utilidades.Traducir("tTurnoTipo");

            //Asociar eventos (los que sea necesarios)
            Load += Frm_Conductor_TurnoTipo_Grid_Load;
            // These handlers are attached before Load, so the first CargarDatos already shows
            // icons and colours.
            gvConsulta.CustomUnboundColumnData += GvConsulta_CustomUnboundColumnData;
            gvConsulta.RowCellStyle += GvConsulta_RowCellStyle;
        }



        /// <summary>
        /// Evento que primero salta antes de que cargue el form, asociar los eventos a la vista (si FocusedRowChanged no hay que ponerlo) y la inicialización de las columnas ocultas
        /// </summary>
        protected override void Base_Inicializar_gvConsulta()
        {
            // Each call takes the next position, so the column order follows the order of these
            // calls.
            int iPosInicial = 0;

            Utilidades.AnadirColumna(gvConsulta, "COD_TURNO_TIPO", Utilidades.Traducir("tCodigo"), iPosInicial++, 20);
            // PERMITIR_ELIMINAR is hidden at width 0, but it must stay in the grid. The icon
            // column and Base_Eliminar both read it by field name.
            Utilidades.AnadirColumna(gvConsulta, "PERMITIR_ELIMINAR", string.Empty, iPosInicial++, 0, false);
            Utilidades.AnadirColumnaImagen(gvConsulta, "IMG_PERMITIR_ELIMINAR", Utilidades.Traducir("tLiteralVacio"), iPosInicial++, 20);

            Utilidades.AnadirColumna(gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), iPosInicial++, 200);

            // COLOR is hidden, but RowCellStyle reads it to paint COLOR_DISPLAY, which has no
            // value of its own.
            Utilidades.AnadirColumna(gvConsulta, "COLOR", string.Empty, iPosInicial++, 0, false);
            Utilidades.AnadirColumna(gvConsulta, "COLOR_DISPLAY", Utilidades.Traducir("tColor"), iPosInicial++, 50, true, true);
        }



        private void GvConsulta_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.Equals("IMG_PERMITIR_ELIMINAR"))
            {
                // Only rows that cannot be deleted get an icon. For deletable rows e.Value stays
                // unset, so the cell is blank.
                bool bPuedeEliminar = Convert.ToBoolean(gvConsulta.GetListSourceRowCellValue(e.ListSourceRowIndex, "PERMITIR_ELIMINAR"));
                if (!(bPuedeEliminar))
                    e.Value = Imgs.Images[2];
            }
        }

        private void GvConsulta_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Verificar si la columna que se está estilizando es la columna especificada
            if (e.Column.FieldName.Equals("COLOR_DISPLAY"))
            {
                // Obtener el valor de la columna en la fila actual
                string sColor = Convert.ToString(gvConsulta.GetRowCellValue(e.RowHandle, "COLOR"));

                // Aplicar el color a la celda
                if (!String.IsNullOrEmpty(sColor) && (!(sColor.Equals("-1"))))
                {
                    // COLOR holds a packed ARGB integer as text. For example, -65536 is
                    // 0xFFFF0000, which gives opaque red. "-1" and empty values leave the default
                    // background. Any other non-numeric text makes Convert.ToInt32 throw.
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(sColor));
                }
            }
        }


        #endregion

        #region Eventos

        /// <summary>
        /// Cargar datos del grid
        /// </summary>
        private void Frm_Conductor_TurnoTipo_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }


        /// <summary>
        /// Formulario Frm_TurnoTipo donde se editan todos los campos
        /// </summary>
        protected override void Base_Nuevo()
        {
            Frm_TurnoTipo frm = new Frm_TurnoTipo();
            frm.ShowDialog();
            // The form records the new id so Refrescar can bring the focus back to the inserted
            // row.
            _RegistroActual = frm.iUltimoIdInsertado;
            Refrescar();
        }


        /// <summary>
        /// Eliminar - No presentador / No MVP
        /// </summary>
        protected override void Base_Eliminar()
        {
            // Opening or deleting works on exactly one selected row. With none or several
            // selected, nothing happens.
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] RowHandlers = gridConsulta.GetSelectedRows();
            //Validaciones - No puede haber ninguna fila / No puede haber varias filas a la vez
            if (RowHandlers.Length != 1) return;
            // This row handle is not a data row, so the method returns before reading cell values
            // from it.
            if (RowHandlers[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;
            bool PermitirEliminar = Convert.ToBoolean(gridConsulta.GetRowCellValue(RowHandlers[0], "PERMITIR_ELIMINAR"));
            // Protected rows are stopped here, before any delete call is made.
            if (!(PermitirEliminar))
            {
                Uc_MessageBox.Alert("tInformacion", "MEsteRegistroNoSePuedeEliminar", Uc_MessageBox.Tipo.Info);
                return;
            }

            int RegistroActual = Convert.ToInt32(gridConsulta.GetRowCellValue(RowHandlers[0], "COD_TURNO_TIPO"));
            _RegistroActual = RegistroActual;
            Capa_Negocio.TurnoTipo TurnoTipo = new Capa_Negocio.TurnoTipo() { COD_TURNO_TIPO = RegistroActual };
            // Only -1 and 1 produce feedback. Any other result shows nothing and does not refresh
            // the grid.
            int iResultado = TurnoTipo.Delete();
            if (iResultado == -1)
                Mostrar_Mensaje_Imposible_Eliminar_Registro();
            else if (iResultado == 1)
            {
                Mostrar_Mensaje_Registro_Eliminado();
                Refrescar();
            }
        }

        /// <summary>
        /// Abrir en modo Modificación el formulario de edición
        /// </summary>
        protected override void Base_AbrirFicha()
        {
            if (gridConsulta.SelectedRowsCount != 1) return;
            int[] RowHandlers = gridConsulta.GetSelectedRows();
            //Validaciones - No puede haber ninguna fila / No puede haber varias filas a la vez
            if (RowHandlers.Length != 1) return;
            // This row handle is not a data row, so the method returns before reading a code from
            // it.
            if (RowHandlers[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) return;

            int RegistroActual = Convert.ToInt32(gridConsulta.GetRowCellValue(RowHandlers[0], "COD_TURNO_TIPO"));
            _RegistroActual = RegistroActual;
            Frm_TurnoTipo ficha = new Frm_TurnoTipo(RegistroActual);
            ficha.ShowDialog();
            Refrescar();
        }

        /// <summary>
        /// Realiza la consulta que carga los datos que se muestran en el grid
        /// </summary>
        protected override void CargarDatos()
        {
            try
            {
                Dictionary<string, object> parametros = new Dictionary<string, object>();
                gridControlConsulta.DataSource =
                    new ConsultaTurnoTipo().ConsultaGrid(parametros);
            }
            catch (Exception exc)
            {
                // The error is stored, not shown. If the query throws, the grid keeps its previous
                // DataSource.
                sErrorAlCargar = sOrigenError + exc.Message;
            }
        }

        /// <summary>
        /// Pedir anotaciones e imprimir las filas visibles del grid
        /// </summary>
        public void Imprimir()
        {
            Frm_AnotacionesImpDatatables ficha = new Frm_AnotacionesImpDatatables();
            ficha.ShowDialog();
            if (ficha.cancelado) return;
            string sAnotaciones = ficha.texto;

            Utilidades.MostrarWaitingForm();
            Impresion impresion = new Impresion();

            // Only rows that pass the current grid filter are printed.
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);

            // The report is sorted by COD_TURNO_TIPO ascending, whatever sort the grid shows. The
            // printed columns come from camposExportacion.
            string rutaFichero = impresion.ImpresionDataTable(dt, this.Text, camposExportacion, "COD_TURNO_TIPO ASC", String.Empty, String.Empty, sAnotaciones);

            Utilidades.CerrarWaitingForm();

            Frm_Report frmReport = new Frm_Report(rutaFichero);
            frmReport.ShowDialog();
        }

        /// <summary>
        /// Asignar Datasource a gridControl para exportar
        /// </summary>
        protected override void Base_Exportar()
        {
            // The export uses only the rows visible after filtering, the same rows as the
            // printout.
            DataTable dt = Utilidades.RowsVisiblesToDataTable(gvConsulta);
            gridControlExport.DataSource = dt;
        }

        #endregion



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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Frm_Conductor_TurnoTipo_Grid";
        }

        #endregion

        private IContainer components = null;
    }
}
