/*
 * A dialog that lists the amount lines of one budget service and lets the user tick some of them,
 * type a concept, a percentage and a VAT code, and then inserts a single new line for that
 * service. The load handler fills the grid and the VAT combo, and the accept handler validates the
 * concept, sums the ticked amounts and applies the percentage. The new line's amount is the ticked
 * total times the percentage divided by 100, so a negative percentage yields a negative line. The
 * form closes only when the insert succeeds.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

namespace Capa_Presentacion.Modulos.Comercial
{
    public class Frm_PresupuestoServicioImporteAplicarDescuento : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Budget and service codes set by the constructor. The load handler uses them to query the
        /// lines, and the accept handler uses them as the keys of the inserted line.
        /// </summary>
        public int codPresupuesto;
        public int codServicio;
        int iUltimoIdInsertado;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.TextEdit TxtConcepto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit TxtDescuento;
        private DevExpress.XtraGrid.GridControl GridImportes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportes;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ImageComboBoxEdit CmbIVA;
        private DevExpress.Utils.ImageCollection ImgList;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// Value written into the percentage box when the form loads.
        /// </summary>
        decimal descuentoDefecto = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The codes are stored after the controls are built but before the Load event runs, so the
        /// load handler sees them when it queries the grid.
        /// </summary>
        public Frm_PresupuestoServicioImporteAplicarDescuento(int COD_PRESUPUESTO, int COD_SERVICIO)
        {
            Frm_InicializarForm();

            codPresupuesto = COD_PRESUPUESTO;
            codServicio = COD_SERVICIO;
        }

        private void Frm_InicializarForm()
        {
            InitializeComponent();
            
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AnadirColumna(gvImportes, "COD_CONCEPTO", "", 0, 3,false);
            Utilidades.AnadirColumnaCheckBox(GridImportes, gvImportes, "SEL", Utilidades.Traducir("tVacio"), 1, 0, 1, 20);
            Utilidades.AnadirColumna(gvImportes, "CONCEPTO", Utilidades.Traducir("tConcepto"),2,150);
            Utilidades.AnadirColumnaImporte(gvImportes, "IMPORTE", Utilidades.Traducir("tImporte"), 3, 50);
            Utilidades.AnadirColumna(gvImportes, "POR_IVA", Utilidades.Traducir("tIVA"), 4, 50);
            // The whole view must be editable for the SEL checkbox to toggle; the per-column flags
            // below then lock every other column, so ticking rows is the only edit the grid
            // allows.
            gvImportes.OptionsBehavior.Editable = true;
            gvImportes.Columns["SEL"].OptionsColumn.AllowEdit = true;
            gvImportes.Columns["CONCEPTO"].OptionsColumn.AllowEdit = false;
            gvImportes.Columns["IMPORTE"].OptionsColumn.AllowEdit = false;
            gvImportes.Columns["POR_IVA"].OptionsColumn.AllowEdit = false;
        }

        private void Frm_PresupuestoServicioImporteAplicarDescuento_Load(object sender, EventArgs e)
        {
            TxtDescuento.Text = Convert.ToString(descuentoDefecto);

            Utilidades.CargarComboIVA(CmbIVA, ImgList, 0, 10);

            DataTable dtImportes = new ConsultaPresupuestoServicioImporte().ConsultaGrid(codPresupuesto,codServicio);
            // SEL is not part of the query result and is added here. Every row is set to 0 because
            // Convert.ToInt32 in the accept handler throws on DBNull.
            dtImportes.Columns.Add("SEL", typeof(int));
            for (int i = 0; i < dtImportes.Rows.Count; i++) dtImportes.Rows[i]["SEL"] = 0;
            GridImportes.DataSource = dtImportes;
        }

        private void BtCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Only the concept box is checked as a required field; if ValidarForm fails, nothing
            // is summed or saved.
            List<string> lCampos = new List<string>();
            lCampos.Add(TxtConcepto.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, lCampos.ToArray()))
                return;

            decimal IMPORTE_TOTAL;
            IMPORTE_TOTAL = 0;
            Boolean bSelecciona = false;
            // Walks the view's rows and adds up IMPORTE only where SEL is 1; bSelecciona records
            // whether at least one row was ticked.
            for (int i = 0; i < gvImportes.RowCount; i++)
            {
                if (Convert.ToInt32(gvImportes.GetRowCellValue(i, "SEL")) == 1)
                {
                    bSelecciona = true;
                    decimal Importe = Convert.ToDecimal(gvImportes.GetRowCellValue(i, "IMPORTE"));
                    IMPORTE_TOTAL = IMPORTE_TOTAL + Importe;
                }
            }

            if (bSelecciona)
            {
                // The spin edit takes whole numbers from -100 to 100. For example, ticked amounts
                // of 200 and 50 with 10 give 250 × 0.10 = 25, and -10 gives -25.
                decimal por_descuento = Convert.ToDecimal(TxtDescuento.Text);
                PresupuestoServicioImporte MiConcepto = new PresupuestoServicioImporte();
                MiConcepto.COD_PRESUPUESTO = codPresupuesto;
                MiConcepto.COD_SERVICIO = codServicio;
                MiConcepto.CONCEPTO = TxtConcepto.Text;
                MiConcepto.COD_IVA = Convert.ToInt32(CmbIVA.EditValue);
                MiConcepto.IMPORTE = IMPORTE_TOTAL * (por_descuento / 100); 

                // A result of -1 shows an error and leaves the form open with its inputs intact,
                // so the user can try again.
                int resultado = MiConcepto.Insert();

                if (resultado == -1)
                {
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                }
                else
                {
                    iUltimoIdInsertado = new ConsultaPresupuestoServicioImporte().RecuperaId(codPresupuesto, codServicio);
                    this.Close();
                }
            }
            else
            {
                // Reached when no row is ticked; nothing is inserted and the form stays open.
                Uc_MessageBox.Alert("tError", "MDebeSeleccionarAlmenosUnConcepto", Uc_MessageBox.Tipo.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ INITIALIZATION ]
        /// <summary>
        /// The designer sets the percentage box to an integer spin edit (N00 mask) bounded to
        /// -100..100, which limits the percentage the accept handler reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_PresupuestoServicioImporteAplicarDescuento));
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConcepto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.GridImportes = new DevExpress.XtraGrid.GridControl();
            this.gvImportes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.CmbIVA = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.ImgList = new DevExpress.Utils.ImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(409, 296);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 4;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(515, 296);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 3;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // TxtConcepto
            // 
            this.TxtConcepto.Location = new System.Drawing.Point(75, 260);
            this.TxtConcepto.Name = "TxtConcepto";
            this.TxtConcepto.Size = new System.Drawing.Size(293, 20);
            this.TxtConcepto.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(75, 239);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 161;
            this.labelControl1.Tag = "tConcepto";
            this.labelControl1.Text = "tConcepto";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(374, 239);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(56, 13);
            this.labelControl3.TabIndex = 170;
            this.labelControl3.Tag = "tPorcentaje";
            this.labelControl3.Text = "tPorcentaje";
            // 
            // TxtDescuento
            // 
            this.TxtDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtDescuento.Location = new System.Drawing.Point(374, 260);
            this.TxtDescuento.Name = "TxtDescuento";
            this.TxtDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtDescuento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TxtDescuento.Properties.IsFloatValue = false;
            this.TxtDescuento.Properties.Mask.EditMask = "N00";
            this.TxtDescuento.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.TxtDescuento.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.TxtDescuento.Size = new System.Drawing.Size(79, 20);
            this.TxtDescuento.TabIndex = 1;
            // 
            // GridImportes
            // 
            this.GridImportes.Dock = System.Windows.Forms.DockStyle.Top;
            this.GridImportes.Location = new System.Drawing.Point(0, 0);
            this.GridImportes.MainView = this.gvImportes;
            this.GridImportes.Name = "GridImportes";
            this.GridImportes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridImportes.Size = new System.Drawing.Size(627, 225);
            this.GridImportes.TabIndex = 172;
            this.GridImportes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportes});
            // 
            // gvImportes
            // 
            this.gvImportes.Appearance.EvenRow.Options.UseImage = true;
            this.gvImportes.Appearance.SelectedRow.Options.UseImage = true;
            this.gvImportes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvImportes.GridControl = this.GridImportes;
            this.gvImportes.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvImportes.Name = "gvImportes";
            this.gvImportes.OptionsCustomization.AllowGroup = false;
            this.gvImportes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvImportes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvImportes.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // labelControl22
            // 
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(459, 241);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(21, 13);
            this.labelControl22.TabIndex = 174;
            this.labelControl22.Tag = "tIVA";
            this.labelControl22.Text = "tIVA";
            // 
            // CmbIVA
            // 
            this.CmbIVA.Location = new System.Drawing.Point(459, 260);
            this.CmbIVA.Name = "CmbIVA";
            this.CmbIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.CmbIVA.Properties.Appearance.Options.UseBackColor = true;
            this.CmbIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbIVA.Size = new System.Drawing.Size(156, 20);
            this.CmbIVA.TabIndex = 2;
            // 
            // ImgList
            // 
            this.ImgList.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgList.ImageStream")));
            this.ImgList.Images.SetKeyName(0, "bullet_go.png");
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(12, 233);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 673;
            // 
            // Frm_PresupuestoServicioImporteAplicarDescuento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 330);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.CmbIVA);
            this.Controls.Add(this.GridImportes);
            this.Controls.Add(this.TxtDescuento);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TxtConcepto);
            this.Controls.Add(this.labelControl1);
            this.Name = "Frm_PresupuestoServicioImporteAplicarDescuento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tAplicarDescuentoOIncremento";
            this.Text = "tAplicarDescuentoOIncremento";
            this.Load += new System.EventHandler(this.Frm_PresupuestoServicioImporteAplicarDescuento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
