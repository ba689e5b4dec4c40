using Capa_Presentacion.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Comercial.Encuestas
{
    public partial class Frm_Encuesta_MediaEncuesta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Encuesta_MediaEncuesta));
            this.GridEncuestas = new DevExpress.XtraGrid.GridControl();
            this.gvEncuestas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.PanelSuperior = new System.Windows.Forms.Panel();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.BtnBuscarEncuesta = new DevExpress.XtraEditors.SimpleButton();
            this.TxtEncuestaDesc = new Uc_TextBox();
            this.TxtCodEncuesta = new Uc_TextBox();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.BtBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.TxtDesCliente = new Uc_TextBox();
            this.TxtCodCliente = new Uc_TextBox();
            this.dateEditFin = new DevExpress.XtraEditors.DateEdit();
            this.dateEditInicio = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            this.panel1.SuspendLayout();
            this.PanelSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEncuestaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GridEncuestas
            // 
            this.GridEncuestas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridEncuestas.Location = new System.Drawing.Point(0, 40);
            this.GridEncuestas.MainView = this.gvEncuestas;
            this.GridEncuestas.Name = "GridEncuestas";
            this.GridEncuestas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit3,
            this.repositoryItemPictureEdit3});
            this.GridEncuestas.Size = new System.Drawing.Size(1292, 588);
            this.GridEncuestas.TabIndex = 34;
            this.GridEncuestas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEncuestas});
            this.GridEncuestas.DoubleClick += new System.EventHandler(this.GridEncuestas_DoubleClick);
            // 
            // gvEncuestas
            // 
            this.gvEncuestas.Appearance.EvenRow.Options.UseImage = true;
            this.gvEncuestas.Appearance.GroupPanel.Options.UseTextOptions = true;
            this.gvEncuestas.Appearance.GroupPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gvEncuestas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEncuestas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEncuestas.GridControl = this.GridEncuestas;
            this.gvEncuestas.GroupFormat = "{0}: [#image] {1} (Media={2})";
            this.gvEncuestas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEncuestas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Average, "MEDIA", null, "{0:0.00}", "tMedia")});
            this.gvEncuestas.Name = "gvEncuestas";
            this.gvEncuestas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gvEncuestas.OptionsBehavior.Editable = false;
            this.gvEncuestas.OptionsCustomization.AllowFilter = false;
            this.gvEncuestas.OptionsCustomization.AllowSort = false;
            this.gvEncuestas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEncuestas.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvEncuestas.OptionsView.GroupDrawMode = DevExpress.XtraGrid.Views.Grid.GroupDrawMode.Standard;
            this.gvEncuestas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvEncuestas.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit3
            // 
            this.repositoryItemImageEdit3.AutoHeight = false;
            this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButton1);
            this.panel1.Controls.Add(this.BtImprimir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 628);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1292, 36);
            this.panel1.TabIndex = 33;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton1.Location = new System.Drawing.Point(1182, 4);
            this.simpleButton1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(100, 24);
            this.simpleButton1.TabIndex = 597;
            this.simpleButton1.Tag = "tAceptar";
            this.simpleButton1.Text = "tAceptar";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // BtImprimir
            // 
            this.BtImprimir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.BtImprimir.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImprimir.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImprimir.Appearance.Options.UseBackColor = true;
            this.BtImprimir.Appearance.Options.UseForeColor = true;
            this.BtImprimir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimir.ImageOptions.Image")));
            this.BtImprimir.Location = new System.Drawing.Point(12, 6);
            this.BtImprimir.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImprimir.Name = "BtImprimir";
            this.BtImprimir.Size = new System.Drawing.Size(105, 24);
            this.BtImprimir.TabIndex = 516;
            this.BtImprimir.Tag = "tImprimir";
            this.BtImprimir.Text = "tImprimir";
            this.BtImprimir.Click += new System.EventHandler(this.BtImprimir_Click);
            // 
            // PanelSuperior
            // 
            this.PanelSuperior.Controls.Add(this.BtAceptar);
            this.PanelSuperior.Controls.Add(this.labelControl1);
            this.PanelSuperior.Controls.Add(this.BtnBuscarEncuesta);
            this.PanelSuperior.Controls.Add(this.TxtEncuestaDesc);
            this.PanelSuperior.Controls.Add(this.TxtCodEncuesta);
            this.PanelSuperior.Controls.Add(this.labelControl25);
            this.PanelSuperior.Controls.Add(this.BtBuscarCliente);
            this.PanelSuperior.Controls.Add(this.TxtDesCliente);
            this.PanelSuperior.Controls.Add(this.TxtCodCliente);
            this.PanelSuperior.Controls.Add(this.dateEditFin);
            this.PanelSuperior.Controls.Add(this.dateEditInicio);
            this.PanelSuperior.Controls.Add(this.labelControl15);
            this.PanelSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelSuperior.Location = new System.Drawing.Point(0, 0);
            this.PanelSuperior.Name = "PanelSuperior";
            this.PanelSuperior.Size = new System.Drawing.Size(1292, 40);
            this.PanelSuperior.TabIndex = 32;
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseBorderColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(1156, 10);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 596;
            this.BtAceptar.Tag = "tAplicar";
            this.BtAceptar.Text = "tAplicar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(27, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 594;
            this.labelControl1.Tag = "tEncuesta";
            this.labelControl1.Text = "tEncuesta";
            // 
            // BtnBuscarEncuesta
            // 
            this.BtnBuscarEncuesta.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnBuscarEncuesta.Appearance.Options.UseBackColor = true;
            this.BtnBuscarEncuesta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuscarEncuesta.ImageOptions.Image")));
            this.BtnBuscarEncuesta.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtnBuscarEncuesta.Location = new System.Drawing.Point(370, 12);
            this.BtnBuscarEncuesta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtnBuscarEncuesta.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtnBuscarEncuesta.Name = "BtnBuscarEncuesta";
            this.BtnBuscarEncuesta.Size = new System.Drawing.Size(20, 20);
            this.BtnBuscarEncuesta.TabIndex = 593;
            this.BtnBuscarEncuesta.Text = "simpleButton1";
            this.BtnBuscarEncuesta.Click += new System.EventHandler(this.BtnBuscarEncuesta_Click);
            // 
            // TxtEncuestaDesc
            // 
            this.TxtEncuestaDesc.Activar = true;
            this.TxtEncuestaDesc.CausesValidation = false;
            this.TxtEncuestaDesc.EnterMoveNextControl = true;
            this.TxtEncuestaDesc.Location = new System.Drawing.Point(175, 12);
            this.TxtEncuestaDesc.Name = "TxtEncuestaDesc";
            this.TxtEncuestaDesc.Properties.AllowFocused = false;
            this.TxtEncuestaDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtEncuestaDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtEncuestaDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtEncuestaDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtEncuestaDesc.Size = new System.Drawing.Size(189, 20);
            this.TxtEncuestaDesc.TabIndex = 595;
            // 
            // TxtCodEncuesta
            // 
            this.TxtCodEncuesta.Activar = true;
            this.TxtCodEncuesta.EnterMoveNextControl = true;
            this.TxtCodEncuesta.Location = new System.Drawing.Point(93, 12);
            this.TxtCodEncuesta.Name = "TxtCodEncuesta";
            this.TxtCodEncuesta.Properties.AllowFocused = false;
            this.TxtCodEncuesta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodEncuesta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodEncuesta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodEncuesta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodEncuesta.Size = new System.Drawing.Size(76, 20);
            this.TxtCodEncuesta.TabIndex = 592;
            this.TxtCodEncuesta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodEncuesta_KeyDown);
            this.TxtCodEncuesta.Leave += new System.EventHandler(this.TxtCodEncuesta_Leave);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(755, 15);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(37, 13);
            this.labelControl25.TabIndex = 590;
            this.labelControl25.Tag = "tCliente";
            this.labelControl25.Text = "tCliente";
            // 
            // BtBuscarCliente
            // 
            this.BtBuscarCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarCliente.Appearance.Options.UseBackColor = true;
            this.BtBuscarCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarCliente.ImageOptions.Image")));
            this.BtBuscarCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtBuscarCliente.Location = new System.Drawing.Point(1097, 12);
            this.BtBuscarCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarCliente.Name = "BtBuscarCliente";
            this.BtBuscarCliente.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarCliente.TabIndex = 589;
            this.BtBuscarCliente.Text = "simpleButton1";
            this.BtBuscarCliente.Click += new System.EventHandler(this.BtBuscarCliente_Click);
            // 
            // TxtDesCliente
            // 
            this.TxtDesCliente.Activar = true;
            this.TxtDesCliente.CausesValidation = false;
            this.TxtDesCliente.EnterMoveNextControl = true;
            this.TxtDesCliente.Location = new System.Drawing.Point(902, 12);
            this.TxtDesCliente.Name = "TxtDesCliente";
            this.TxtDesCliente.Properties.AllowFocused = false;
            this.TxtDesCliente.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesCliente.Size = new System.Drawing.Size(189, 20);
            this.TxtDesCliente.TabIndex = 591;
            // 
            // TxtCodCliente
            // 
            this.TxtCodCliente.Activar = true;
            this.TxtCodCliente.EnterMoveNextControl = true;
            this.TxtCodCliente.Location = new System.Drawing.Point(820, 12);
            this.TxtCodCliente.Name = "TxtCodCliente";
            this.TxtCodCliente.Properties.AllowFocused = false;
            this.TxtCodCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodCliente.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodCliente.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodCliente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodCliente.Size = new System.Drawing.Size(76, 20);
            this.TxtCodCliente.TabIndex = 588;
            this.TxtCodCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodCliente_KeyDown);
            this.TxtCodCliente.Leave += new System.EventHandler(this.TxtCodCliente_Leave);
            // 
            // dateEditFin
            // 
            this.dateEditFin.EditValue = null;
            this.dateEditFin.EnterMoveNextControl = true;
            this.dateEditFin.Location = new System.Drawing.Point(614, 12);
            this.dateEditFin.Name = "dateEditFin";
            this.dateEditFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFin.Size = new System.Drawing.Size(115, 20);
            this.dateEditFin.TabIndex = 587;
            // 
            // dateEditInicio
            // 
            this.dateEditInicio.EditValue = null;
            this.dateEditInicio.EnterMoveNextControl = true;
            this.dateEditInicio.Location = new System.Drawing.Point(492, 12);
            this.dateEditInicio.Name = "dateEditInicio";
            this.dateEditInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInicio.Size = new System.Drawing.Size(116, 20);
            this.dateEditInicio.TabIndex = 585;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(428, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 586;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // Frm_Encuesta_MediaEncuesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1292, 664);
            this.Controls.Add(this.GridEncuestas);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelSuperior);
            this.Name = "Frm_Encuesta_MediaEncuesta";
            this.Text = "Frm_Encuesta_ImprimirMediaEncuesta";
            ((System.ComponentModel.ISupportInitialize)(this.GridEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.PanelSuperior.ResumeLayout(false);
            this.PanelSuperior.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEncuestaDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodEncuesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInicio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
