/*
 * Shows service tariffs in a read-only grid where each record is identified by the pair of a
 * service code and a service type code. The constructor sets up the form and hides the left panel,
 * and the Load event fills the grid through CargarDatos. Opening and creating records each show
 * the Frm_TarifaServicio detail form as a modal dialog. After it closes, the grid is refreshed and
 * PosicionarRegistro refocuses the record by matching both codes. Deleting goes straight through a
 * TarifaServicio object, and the grid is refreshed only when the delete succeeds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion.Base;
using Capa_Presentacion.Utiles;
using DevExpress.XtraGrid.Columns;


namespace Capa_Presentacion.Modulos.Comercial.Tarifas
{
    public class Frm_TarifaServicio_Grid : Frm_Grid_MantGenerales
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        #region Constructor
        public Frm_TarifaServicio_Grid()
        {            
            // InitializeComponent must run first, because it sets the designer placeholder title
            // that the translated title below overwrites.
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            // Título
            this.Text = Utilidades.Traducir("tTarifaServicio");
            // The data is loaded when the form loads rather than in the constructor, so the grid
            // is filled only once the form is about to be shown.
            this.Load += Frm_TarifaServicio_Grid_Load;
            // Ocultar Panel izquierdo
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
        }
        #endregion

        #region Funciones Base
        protected override void Base_Inicializar_gvConsulta()
        {
            this.gvConsulta.OptionsView.ColumnAutoWidth = true;

            // The type code column has an empty caption, but its value is still read back for
            // every row because a record is identified by both codes.
            Utilidades.AnadirColumna(this.gvConsulta, "COD_TARIFA_TIPO_SERVICIO", "", 0, 0, false);
            Utilidades.AnadirColumna(this.gvConsulta, "COD_TARIFA_SERVICIO", Utilidades.Traducir("tCodigo"), 0, 10, false);
            Utilidades.AnadirColumna(this.gvConsulta, "DESC_TARIFA_TIPO_SERVICIO", Utilidades.Traducir("tTipoServicio"), 1, 10);
            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Utilidades.Traducir("tDescripcion"), 2, 10);
        }
        protected override void Base_AbrirFicha()
        {
            // The form acts only when exactly one row is selected; with none or several rows
            // selected, nothing happens.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSelected;
                FilasSelected = this.gridConsulta.GetSelectedRows();
                // The auto-filter row holds no record, so the method returns before trying to cast
                // its cells to int.
                if (FilasSelected[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                // The direct cast assumes each cell holds an integer; a null or non-integer value
                // would throw here.
                int COD_TARIFA_SERVICIO = (int)this.gridConsulta.GetRowCellValue(FilasSelected[0], "COD_TARIFA_SERVICIO");
                int COD_TARIFA_TIPO_SERVICIO = (int)this.gridConsulta.GetRowCellValue(FilasSelected[0], "COD_TARIFA_TIPO_SERVICIO");
                _RegistroActual = COD_TARIFA_SERVICIO;

                Frm_TarifaServicio Ficha = new Frm_TarifaServicio(COD_TARIFA_SERVICIO, COD_TARIFA_TIPO_SERVICIO);
                this.AddOwnedForm(Ficha);
                // ShowDialog blocks until the detail form closes, so the refresh and repositioning
                // below see any changes made in it.
                Ficha.ShowDialog();

				Refrescar();
		                PosicionarRegistro(COD_TARIFA_SERVICIO, COD_TARIFA_TIPO_SERVICIO);
            }            
        }
        protected override void Base_Nuevo()
        {
            Frm_TarifaServicio Ficha = new Frm_TarifaServicio();
            Ficha.ShowDialog();

            // The codes are read from the detail form after it closes so the grid can focus on the
            // record it produced.
            _RegistroActual = Ficha.CodTarifaServicio;

            Refrescar();
                PosicionarRegistro(Ficha.CodTarifaServicio, Ficha.CodTarifaTipoServicio);
        }
        protected override void Base_Eliminar()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] FilasSelected;
                FilasSelected = this.gridConsulta.GetSelectedRows();
                if (FilasSelected[0] == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle)
                    return;

                int COD_TARIFA_SERVICIO = (int)this.gridConsulta.GetRowCellValue(FilasSelected[0], "COD_TARIFA_SERVICIO");
                int COD_TARIFA_TIPO_SERVICIO = (int)this.gridConsulta.GetRowCellValue(FilasSelected[0], "COD_TARIFA_TIPO_SERVICIO");
                _RegistroActual = COD_TARIFA_SERVICIO;

				TarifaServicio Registro = new TarifaServicio();
				Registro.COD_TARIFA_SERVICIO = COD_TARIFA_SERVICIO;
				Registro.COD_TARIFA_TIPO_SERVICIO = COD_TARIFA_TIPO_SERVICIO;
				// A result of -1 shows the cannot-delete message, and 1 shows the deleted message
				// and refreshes the grid; any other value leaves the grid as it is.
				int Resultado = Registro.Delete();
                if (Resultado == -1)
                {
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                }
                else if (Resultado == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    Refrescar();
                }
            }
        }
        protected override void CargarDatos()
        {
            ConsultaTarifaServicio registros = new ConsultaTarifaServicio();
            // Each call replaces the grid's whole data source with a fresh query result.
            this.gridControlConsulta.DataSource = registros.ConsultaGrid();
        }
        #endregion

        #region Eventos
        private void Frm_TarifaServicio_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }
        #endregion

        /// <summary>
        /// Scans the rows in order and focuses the first one where both codes match, for example
        /// service 5 with type 2. If no row matches, the focus is left unchanged.
        /// </summary>
        private void PosicionarRegistro(int CodTarifaServicio, int CodTarifaTipoServicio)
        {
            for (int fila = 0; fila < this.gvConsulta.RowCount; fila++)
            {
                var value = (int)this.gridConsulta.GetRowCellValue(fila, "COD_TARIFA_SERVICIO");
                var value2 = (int)this.gridConsulta.GetRowCellValue(fila, "COD_TARIFA_TIPO_SERVICIO");
                if (CodTarifaServicio == value && CodTarifaTipoServicio == value2)
                {
                    this.gridConsulta.FocusedRowHandle = fila;
                    this.gridConsulta.Focus();
                    return;
                }
            }
        }

        #region Código generado por el Diseñador de Windows Forms
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base form disposes its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Frm_TarifaServicio_Grid";
        }
        #endregion

    }
}
