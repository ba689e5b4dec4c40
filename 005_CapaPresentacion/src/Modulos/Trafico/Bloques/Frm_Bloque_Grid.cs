/*
 * Lists route-block records in a grid and lets the user open, create or delete them through the
 * overridden hooks of the base grid form. Columns are laid out in Base_Inicializar_gvConsulta, and
 * CargarDatos binds the grid to the result of ConsultaServRutaBloque.ConsultaGrid. Opening and
 * creating both show Frm_Bloque modally, then store the affected code in _RegistroActual before
 * calling Refrescar. Deleting builds a ServRutaBloque that carries only its code and reacts to the
 * integer that Delete returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Capa_Negocio;
using Capa_Presentacion.Utiles;

namespace Capa_Presentacion.Modulos.Trafico.Bloques
{
    public class Frm_Bloque_Grid : Base.Frm_Grid_MantGenerales
    {
        #region Constructor

        public Frm_Bloque_Grid()
        {
            InitializeComponent();

            this.Tag = "tBloques";

            // _columnaID names the key field, which is the same field Base_AbrirFicha and
            // Base_Eliminar read from the selected row; -1 in _RegistroActual is also the value
            // set after a successful delete, when the removed row can no longer be selected.
            _columnaID = "COD_SERV_RUTA_BLOQUE";
            _RegistroActual = -1;

            // Only the second panel of the split container is shown, and the first stays hidden.
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;

            // Runs after InitializeComponent, so the designer-built controls already exist when
            // the language is applied.
            Utilidades.AplicarIdiomaFormulario(this);
        }

        #endregion
        #region Variables

        /// <summary>
        /// Holds the code of the block last opened through Base_AbrirFicha.
        /// </summary>
        private int CodServRutaBloque = 0;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
	    private DevExpress.XtraGrid.Columns.GridColumn colBTN_ABRIR;
	    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
    	private DevExpress.XtraGrid.Columns.GridColumn colBTN_ELIMINAR;
        private System.ComponentModel.IContainer components = null;

        #endregion


        /// <summary>
        /// CargarDatos catches its own exceptions, so the waiting form is closed even when loading
        /// fails.
        /// </summary>
        private void Frm_Bloque_Grid_Load(object sender, EventArgs e)
        {
            CargarDatos();

            Utilidades.CerrarWaitingForm();
        }

        //--*--*--*--Metodos--*--*--*--

        protected override void Base_Inicializar_gvConsulta()
        {
            // Each field name passed here must match a column returned by ConsultaGrid, because
            // the grid binds cells by field name.
            Utilidades.AnadirColumna(this.gvConsulta, "COD_SERV_RUTA_BLOQUE", Capa_Presentacion.Utiles.Utilidades.Traducir("tCodigo"), 10, 10);

            Utilidades.AnadirColumna(this.gvConsulta, "DESCRIPCION", Capa_Presentacion.Utiles.Utilidades.Traducir("tDescripcion"), 20, 90);

            Utilidades.AnadirColumnaEntero(this.gvConsulta, "COD_VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tVehiculo"), 21, 50);
            Utilidades.AnadirColumna(this.gvConsulta, "VEHICULO", Capa_Presentacion.Utiles.Utilidades.Traducir("tMatricula"), 21, 50);

            Utilidades.AnadirColumnaEntero(this.gvConsulta, "COD_CONDUCTOR", Capa_Presentacion.Utiles.Utilidades.Traducir("tConductor"), 22, 50);
            Utilidades.AnadirColumna(this.gvConsulta, "CONDUCTOR", Capa_Presentacion.Utiles.Utilidades.Traducir("tNombre"), 22, 50);

            Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_INI", Capa_Presentacion.Utiles.Utilidades.Traducir("tInicio"), 30, 70);
            Utilidades.AnadirColumnaFecha(this.gvConsulta, "FECHA_FIN", Capa_Presentacion.Utiles.Utilidades.Traducir("tFin"), 40, 70);

            // The seven weekday columns share the same layout arguments and take one-letter
            // captions.
            Utilidades.AnadirColumna(this.gvConsulta, "LUNES", Capa_Presentacion.Utiles.Utilidades.Traducir("tL"), 50, 20, true, true);
            Utilidades.AnadirColumna(this.gvConsulta, "MARTES", Capa_Presentacion.Utiles.Utilidades.Traducir("tM"), 50, 20, true, true);
            Utilidades.AnadirColumna(this.gvConsulta, "MIERCOLES", Capa_Presentacion.Utiles.Utilidades.Traducir("tX"), 50, 20, true, true);
            Utilidades.AnadirColumna(this.gvConsulta, "JUEVES", Capa_Presentacion.Utiles.Utilidades.Traducir("tJ"), 50, 20, true, true); 
            Utilidades.AnadirColumna(this.gvConsulta, "VIERNES", Capa_Presentacion.Utiles.Utilidades.Traducir("tV"), 50, 20, true, true);
            Utilidades.AnadirColumna(this.gvConsulta, "SABADO", Capa_Presentacion.Utiles.Utilidades.Traducir("tS"), 50, 20, true, true);
            Utilidades.AnadirColumna(this.gvConsulta, "DOMINGO", Capa_Presentacion.Utiles.Utilidades.Traducir("tD"), 50, 20, true, true);
        }

        protected override void CargarDatos()
        {
            try
            {
                ConsultaServRutaBloque oRutaBloque = new ConsultaServRutaBloque();

                this.gridControl.DataSource = oRutaBloque.ConsultaGrid();
            }
            catch (Exception e)
            {
                // A failure is not rethrown; the message is kept in sErrorAlCargar with
                // sOrigenError as its prefix, and the grid keeps its previous DataSource.
                sErrorAlCargar = sOrigenError + e.Message;
            }
        }


        protected override void Base_AbrirFicha()
        {
            // Acts only when exactly one row is selected; with none or several selected, nothing
            // happens.
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = this.gridConsulta.GetSelectedRows();

                // The auto-filter row has no record behind it, so there is no code to read.
                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;

                // The direct cast requires the cell to hold a boxed int; a null or any other type
                // throws here.
                int nCodServRutaBloque = (int)gridConsulta.GetRowCellValue(rows[0], "COD_SERV_RUTA_BLOQUE");


                this.CodServRutaBloque = nCodServRutaBloque;

                Frm_Bloque oFrmBloque = new Frm_Bloque(nCodServRutaBloque);
                // ShowDialog blocks until the form is closed, so the refresh below sees any
                // changes saved in it.
                oFrmBloque.ShowDialog();

                _RegistroActual = nCodServRutaBloque;
                Refrescar();
            }
        }

        protected override void Base_Nuevo()
        {
            Frm_Bloque oFrmBloque = new Frm_Bloque();
            oFrmBloque.ShowDialog();

            // The code is read from the dialog after it closes, so Refrescar can reselect the new
            // record.
            _RegistroActual = oFrmBloque.CodServRutaBloque;
            Refrescar();
        }

        protected override void Base_Eliminar()
        {
            if (this.gridConsulta.SelectedRowsCount == 1)
            {
                int[] rows = this.gridConsulta.GetSelectedRows();

                if (rows[0] == GridControl.AutoFilterRowHandle)
                    return;

                int nCODBLOQUE = (int)gridConsulta.GetRowCellValue(rows[0], "COD_SERV_RUTA_BLOQUE");
                _RegistroActual = nCODBLOQUE;

                ServRutaBloque oServRutaBloque = new ServRutaBloque();

                oServRutaBloque.COD_SERV_RUTA_BLOQUE = nCODBLOQUE;

                int errorDelete;
                errorDelete = oServRutaBloque.Delete();

                // A return of -1 only shows the cannot-delete message, and 1 resets the selection
                // and refreshes; any other value gives neither a message nor a refresh.
                if(errorDelete == -1)
                    Mostrar_Mensaje_Imposible_Eliminar_Registro();
                else if (errorDelete == 1)
                {
                    Mostrar_Mensaje_Registro_Eliminado();
                    _RegistroActual = -1;
                    Refrescar();
                }
            }
        }
        #region Designer

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
		/// <summary>
		/// Adds two fixed 30-pixel columns, BTN_ABRIR and BTN_ELIMINAR, at visible positions 0 and
		/// 1, each showing a glyph button with text editing disabled, and hooks the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.Trafico.Bloques.Frm_Bloque_Grid));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colBTN_ABRIR = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colBTN_ELIMINAR = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
			this.SuspendLayout();
			this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
			this.ImgListTotal.Images.SetKeyName(0, "right_round.png");
			this.ImgListTotal.Images.SetKeyName(1, "right_circular.png");
			this.ImgCollectionLateral.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgCollectionLateral.ImageStream")));
			this.ImgCollectionLateral.Images.SetKeyName(0, "add_file.png");
			this.ImgCollectionLateral.Images.SetKeyName(1, "edit.png");
			this.ImgCollectionLateral.Images.SetKeyName(2, "delete.png");
			this.ImgCollectionLateral.Images.SetKeyName(3, "downloading_updates.png");
			this.ImgCollectionLateral.Images.SetKeyName(4, "logout.png");
			this.splitContainerControl1.Size = new System.Drawing.Size(1023, 264);
			this.ImgColumnas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgColumnas.ImageStream")));
			this.ImgColumnas.Images.SetKeyName(0, "bus.png");
			this.ImgColumnas.Images.SetKeyName(1, "user.png");
			this.ImgColumnas.Images.SetKeyName(2, "money.png");
			this.ImgColumnas.Images.SetKeyName(3, "document_index.png");
			this.ImgColumnas.Images.SetKeyName(4, "tick.png");
			this.ImgColumnas.Images.SetKeyName(5, "cross.png");
			this.ImgColumnas.Images.SetKeyName(6, "bullet_error.png");
			this.ImgColumnas.Images.SetKeyName(7, "folder_green.png");
			this.ImgFiltros.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFiltros.ImageStream")));
			this.ImgFiltros.Images.SetKeyName(0, "tick.png");
			this.ImgFiltros.Images.SetKeyName(1, "cross.png");
			this.repositoryItemButtonEdit1.Appearance.BackColor = System.Drawing.Color.White;
			this.repositoryItemButtonEdit1.Appearance.Options.UseBackColor = true;
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit1.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.NullText = " ";
			this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.colBTN_ABRIR.Caption = "tLiteralVacio";
			this.colBTN_ABRIR.ColumnEdit = this.repositoryItemButtonEdit1;
			this.colBTN_ABRIR.FieldName = "BTN_ABRIR";
			this.colBTN_ABRIR.MaxWidth = 30;
			this.colBTN_ABRIR.MinWidth = 30;
			this.colBTN_ABRIR.Name = "colBTN_ABRIR";
			this.colBTN_ABRIR.OptionsColumn.AllowEdit = false;
			this.colBTN_ABRIR.OptionsColumn.FixedWidth = true;
			this.colBTN_ABRIR.Visible = true;
			this.colBTN_ABRIR.VisibleIndex = 0;
			this.colBTN_ABRIR.Width = 30;
			this.repositoryItemButtonEdit2.Appearance.BackColor = System.Drawing.Color.White;
			this.repositoryItemButtonEdit2.Appearance.Options.UseBackColor = true;
			this.repositoryItemButtonEdit2.AutoHeight = false;
			this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonEdit2.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
			this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
			this.repositoryItemButtonEdit2.NullText = " ";
			this.repositoryItemButtonEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.colBTN_ELIMINAR.Caption = "tLiteralVacio";
			this.colBTN_ELIMINAR.ColumnEdit = this.repositoryItemButtonEdit2;
			this.colBTN_ELIMINAR.FieldName = "BTN_ELIMINAR";
			this.colBTN_ELIMINAR.MaxWidth = 30;
			this.colBTN_ELIMINAR.MinWidth = 30;
			this.colBTN_ELIMINAR.Name = "colBTN_ELIMINAR";
			this.colBTN_ELIMINAR.OptionsColumn.AllowEdit = false;
			this.colBTN_ELIMINAR.OptionsColumn.FixedWidth = true;
			this.colBTN_ELIMINAR.Visible = true;
			this.colBTN_ELIMINAR.VisibleIndex = 1;
			this.colBTN_ELIMINAR.Width = 30;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1023, 264);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "Frm_Bloque_Grid";
			this.Text = "Frm_Bloque_Grid";
			this.Load += new System.EventHandler(this.Frm_Bloque_Grid_Load);
			((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgCollectionLateral)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ImgColumnas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ImgFiltros)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

    }

}
