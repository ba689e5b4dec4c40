/*
 * Lists the commission agents who performed services between two dates and returns the one the
 * user picks through public fields. The constructor stores the date range and adds three grid
 * columns. The Load handler queries the business layer and binds the resulting table to the grid.
 * Both the button click and the grid double-click go through Aceptar, which copies the code and
 * name of the selected row into CodComisionista and NombreComisionista and closes the form.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    public class Frm_Liquidacion_Comisionista_Lista : DevExpress.XtraEditors.XtraForm
    {
        #region Variables globales
        
        private DateTime FechaIni;
        private DateTime FechaFin;
        /// <summary>
        /// If the form closes without a valid selection, -1 and the empty name are left in place,
        /// so a caller can test CodComisionista against -1.
        /// </summary>
        public int CodComisionista = -1;
        public string NombreComisionista = string.Empty;

        #endregion

        #region Controles

        private PictureEdit pictureEdit1;
        private SimpleButton BtAceptar;
        private DevExpress.XtraGrid.GridControl GridComisionista;
        private DevExpress.XtraGrid.Views.Grid.GridView gvComisionista;
        private RepositoryItemImageEdit repositoryItemImageEdit8;
        private RepositoryItemPictureEdit repositoryItemPictureEdit8;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        public Frm_Liquidacion_Comisionista_Lista(DateTime FechaIni, DateTime FechaFin)
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);

            this.FechaIni = FechaIni;
            this.FechaFin = FechaFin;

            // The field names here must match the columns of the table bound in Load and the names
            // read in Aceptar.
            Utilidades.AnadirColumna(gvComisionista, "COD_COMISIONISTA", Utilidades.Traducir("tCodigo"), 0, 10);
            Utilidades.AnadirColumna(gvComisionista, "NOMBRE", Utilidades.Traducir("tComisionista"), 1, 10);
            Utilidades.AnadirColumna(gvComisionista, "NUM_SERVICIOS", Utilidades.Traducir("tNumServicios"), 2, 10);
        }
        #endregion

        #region Funciones y métodos

        private void BtAceptar_Click(object sender,EventArgs e)
        {
            Aceptar();      
        }     

        private void Frm_Liquidacion_Comisionista_Lista_Load(object sender,EventArgs e)
        {
            Utilidades.MostrarWaitingForm();
            
            DataTable dtServicios = new ConsultaVServUnificada().ConsultaLiquidacionComisionistaComisionistasQueHanHechoServiciosEnElPeriodo(FechaIni,FechaFin);
            GridComisionista.DataSource = dtServicios;                                  
            // The waiting form is closed before the empty-result alert, and the grid stays bound
            // to the empty table in that case.
            Utilidades.CerrarWaitingForm();

            if (dtServicios.Rows.Count == 0)
            {
                Uc_MessageBox.Alert("tAtencion", "MNoHayServiciosPendientesDeLiquidar", Uc_MessageBox.Tipo.Warning);                
            }
        }

        private void Aceptar()
        {
            int[] filasSeleccionadas = gvComisionista.GetSelectedRows();

            // Proceeds only when exactly one row is selected and it is not the auto-filter row,
            // which the designer enables. Otherwise the form stays open and the fields keep their
            // earlier values.
            if ((filasSeleccionadas.Length == 1) && (filasSeleccionadas[0] != DevExpress.XtraGrid.GridControl.AutoFilterRowHandle))
            {
                CodComisionista = Convert.ToInt32(gvComisionista.GetRowCellValue(filasSeleccionadas[0], "COD_COMISIONISTA"));
                NombreComisionista = Convert.ToString(gvComisionista.GetRowCellValue(filasSeleccionadas[0], "NOMBRE"));
                this.Close();
            }

        }

        private void gvComisionista_DoubleClick(object sender,EventArgs e)
        {
            Aceptar();
        }

        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// The grid is read-only, shows the auto-filter row and disallows grouping. The Load, Click
        /// and DoubleClick handlers are wired here.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Liquidacion_Comisionista_Lista));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.GridComisionista = new DevExpress.XtraGrid.GridControl();
            this.gvComisionista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridComisionista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComisionista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 670;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(427, 310);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(120, 24);
            this.BtAceptar.TabIndex = 669;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // GridComisionista
            // 
            this.GridComisionista.Location = new System.Drawing.Point(75, 11);
            this.GridComisionista.MainView = this.gvComisionista;
            this.GridComisionista.Name = "GridComisionista";
            this.GridComisionista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit8,
            this.repositoryItemPictureEdit8});
            this.GridComisionista.Size = new System.Drawing.Size(482, 288);
            this.GridComisionista.TabIndex = 668;
            this.GridComisionista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvComisionista});
            // 
            // gvComisionista
            // 
            this.gvComisionista.Appearance.EvenRow.Options.UseImage = true;
            this.gvComisionista.Appearance.SelectedRow.Options.UseImage = true;
            this.gvComisionista.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvComisionista.GridControl = this.GridComisionista;
            this.gvComisionista.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvComisionista.Name = "gvComisionista";
            this.gvComisionista.OptionsBehavior.Editable = false;
            this.gvComisionista.OptionsCustomization.AllowGroup = false;
            this.gvComisionista.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvComisionista.OptionsView.ShowAutoFilterRow = true;
            this.gvComisionista.OptionsView.ShowGroupPanel = false;
            this.gvComisionista.DoubleClick += new System.EventHandler(this.gvComisionista_DoubleClick);
            // 
            // repositoryItemImageEdit8
            // 
            this.repositoryItemImageEdit8.AutoHeight = false;
            this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // Frm_Liquidacion_Comisionista_Lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 341);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.GridComisionista);
            this.Name = "Frm_Liquidacion_Comisionista_Lista";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tComisionista";
            this.Text = "tComisionista";
            this.Load += new System.EventHandler(this.Frm_Liquidacion_Comisionista_Lista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridComisionista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComisionista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
