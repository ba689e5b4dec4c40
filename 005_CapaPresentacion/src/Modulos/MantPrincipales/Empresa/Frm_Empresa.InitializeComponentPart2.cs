/*
 * Lays out the invoicing tab, a hidden accounting panel and the statistics tab, with images and
 * handlers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa));
            this.TabFacturacion.Controls.Add(this.labelControl74);
            this.TabFacturacion.Controls.Add(this.labelControl72);
            this.TabFacturacion.Controls.Add(this.labelControl68);
            this.TabFacturacion.Controls.Add(this.labelControl65);
            this.TabFacturacion.Controls.Add(this.ChkOcultarPaxFact);
            this.TabFacturacion.Controls.Add(this.BtModificarNumeracionSerie);
            this.TabFacturacion.Controls.Add(this.ChkMostrarSoloTotalEnFacturas);
            this.TabFacturacion.Controls.Add(this.pictureEdit18);
            this.TabFacturacion.Controls.Add(this.CboEjercicios);
            this.TabFacturacion.Controls.Add(this.BtEnlaceContable);
            this.TabFacturacion.Controls.Add(this.labelControl36);
            this.TabFacturacion.Controls.Add(this.labelControl35);
            this.TabFacturacion.Controls.Add(this.CkNoImportarLiteralTarifa);
            this.TabFacturacion.Controls.Add(this.CkOcultarMatricula);
            this.TabFacturacion.Controls.Add(this.CkReducirFormatoNumerosFacturaCliente);
            this.TabFacturacion.Controls.Add(this.BtEliminarEntidad);
            this.TabFacturacion.Controls.Add(this.BtNuevaEntidad);
            this.TabFacturacion.Controls.Add(this.labelControl25);
            this.TabFacturacion.Controls.Add(this.GridCuentasBancarias);
            this.TabFacturacion.Controls.Add(this.BtEliminarSerie);
            this.TabFacturacion.Controls.Add(this.BtNuevaSerie);
            this.TabFacturacion.Controls.Add(this.labelControl24);
            this.TabFacturacion.Controls.Add(this.GridSeriesFactura);
            this.TabFacturacion.Controls.Add(this.ChkSeriesFacturacionPorMeses);
            this.TabFacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabFacturacion.ImageOptions.Image")));
            this.TabFacturacion.Name = "TabFacturacion";
            this.TabFacturacion.Size = new System.Drawing.Size(892, 371);
            this.TabFacturacion.Tag = "tFacturacionSeries";
            this.TabFacturacion.Text = "tFacturacionSeries";
            //
            // ChkUnificarConceptosOcultarDescripcion
            //
            this.ChkUnificarConceptosOcultarDescripcion.Location = new System.Drawing.Point(523, 295);
            this.ChkUnificarConceptosOcultarDescripcion.Name = "ChkUnificarConceptosOcultarDescripcion";
            this.ChkUnificarConceptosOcultarDescripcion.Properties.Caption = "tOcultarDescripcionAlUnificarConceptos";
            this.ChkUnificarConceptosOcultarDescripcion.Size = new System.Drawing.Size(297, 19);
            this.ChkUnificarConceptosOcultarDescripcion.TabIndex = 729;
            this.ChkUnificarConceptosOcultarDescripcion.Tag = "tOcultarDescripcionAlUnificarConceptos";
            //
            // BtCambioMasivoEntidadBancaria
            //
            this.BtCambioMasivoEntidadBancaria.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCambioMasivoEntidadBancaria.ImageOptions.Image")));
            this.BtCambioMasivoEntidadBancaria.Location = new System.Drawing.Point(526, 122);
            this.BtCambioMasivoEntidadBancaria.Name = "BtCambioMasivoEntidadBancaria";
            this.BtCambioMasivoEntidadBancaria.Size = new System.Drawing.Size(143, 23);
            this.BtCambioMasivoEntidadBancaria.TabIndex = 728;
            this.BtCambioMasivoEntidadBancaria.Tag = "tCambioMasivo";
            this.BtCambioMasivoEntidadBancaria.Text = "tCambioMasivo";
            this.BtCambioMasivoEntidadBancaria.Click += new System.EventHandler(this.BtCambioMasivoEntidadBancaria_Click);
            //
            // labelControl31
            //
            this.labelControl31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl31.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl31.Appearance.Image")));
            this.labelControl31.Appearance.Options.UseImage = true;
            this.labelControl31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl31.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl31.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl31.ImageOptions.Image")));
            this.labelControl31.Location = new System.Drawing.Point(23, 309);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(16, 16);
            this.labelControl31.TabIndex = 6;
            //
            // labelControl74
            //
            this.labelControl74.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl74.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl74.Appearance.Image")));
            this.labelControl74.Appearance.Options.UseImage = true;
            this.labelControl74.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl74.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl74.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl74.ImageOptions.Image")));
            this.labelControl74.Location = new System.Drawing.Point(479, 324);
            this.labelControl74.Name = "labelControl74";
            this.labelControl74.Size = new System.Drawing.Size(32, 32);
            this.labelControl74.TabIndex = 724;
            //
            // labelControl72
            //
            this.labelControl72.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl72.Appearance.Image")));
            this.labelControl72.Appearance.Options.UseImage = true;
            this.labelControl72.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl72.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl72.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl72.ImageOptions.Image")));
            this.labelControl72.Location = new System.Drawing.Point(479, 147);
            this.labelControl72.Name = "labelControl72";
            this.labelControl72.Size = new System.Drawing.Size(32, 32);
            this.labelControl72.TabIndex = 723;
            //
            // labelControl68
            //
            this.labelControl68.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl68.Appearance.Image")));
            this.labelControl68.Appearance.Options.UseImage = true;
            this.labelControl68.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl68.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl68.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl68.ImageOptions.Image")));
            this.labelControl68.Location = new System.Drawing.Point(488, 34);
            this.labelControl68.Name = "labelControl68";
            this.labelControl68.Size = new System.Drawing.Size(32, 32);
            this.labelControl68.TabIndex = 8;
            //
            // labelControl65
            //
            this.labelControl65.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl65.Appearance.Image")));
            this.labelControl65.Appearance.Options.UseImage = true;
            this.labelControl65.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl65.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl65.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl65.ImageOptions.Image")));
            this.labelControl65.Location = new System.Drawing.Point(10, 34);
            this.labelControl65.Name = "labelControl65";
            this.labelControl65.Size = new System.Drawing.Size(32, 32);
            this.labelControl65.TabIndex = 0;
            //
            // ChkOcultarPaxFact
            //
            this.ChkOcultarPaxFact.Location = new System.Drawing.Point(523, 275);
            this.ChkOcultarPaxFact.Name = "ChkOcultarPaxFact";
            this.ChkOcultarPaxFact.Properties.Caption = "tOcultarPaxFact";
            this.ChkOcultarPaxFact.Size = new System.Drawing.Size(297, 19);
            this.ChkOcultarPaxFact.TabIndex = 692;
            this.ChkOcultarPaxFact.Tag = "tOcultarPaxFact";
            //
            // BtModificarNumeracionSerie
            //
            this.BtModificarNumeracionSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtModificarNumeracionSerie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarNumeracionSerie.ImageOptions.Image")));
            this.BtModificarNumeracionSerie.Location = new System.Drawing.Point(153, 333);
            this.BtModificarNumeracionSerie.Name = "BtModificarNumeracionSerie";
            this.BtModificarNumeracionSerie.Size = new System.Drawing.Size(100, 24);
            this.BtModificarNumeracionSerie.TabIndex = 9;
            this.BtModificarNumeracionSerie.Tag = "tModificar";
            this.BtModificarNumeracionSerie.Text = "tModificar";
            this.BtModificarNumeracionSerie.Visible = false;
            this.BtModificarNumeracionSerie.Click += new System.EventHandler(this.BtModificarNumeracionSerie_Click);
            //
            // ChkMostrarSoloTotalEnFacturas
            //
            this.ChkMostrarSoloTotalEnFacturas.Location = new System.Drawing.Point(523, 255);
            this.ChkMostrarSoloTotalEnFacturas.Name = "ChkMostrarSoloTotalEnFacturas";
            this.ChkMostrarSoloTotalEnFacturas.Properties.Caption = "tMostrarSoloTotalEnFacturas";
            this.ChkMostrarSoloTotalEnFacturas.Size = new System.Drawing.Size(297, 19);
            this.ChkMostrarSoloTotalEnFacturas.TabIndex = 690;
            this.ChkMostrarSoloTotalEnFacturas.Tag = "tMostrarSoloTotalEnFacturas";
            //
            // pictureEdit18
            //
            this.pictureEdit18.EditValue = ((object)(resources.GetObject("pictureEdit18.EditValue")));
            this.pictureEdit18.Location = new System.Drawing.Point(358, 8);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.AllowFocused = false;
            this.pictureEdit18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Properties.ShowMenu = false;
            this.pictureEdit18.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit18.TabIndex = 2;
            this.CboEjercicios.Location = new System.Drawing.Point(382, 8);
            this.CboEjercicios.Name = "CboEjercicios";
            this.CboEjercicios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEjercicios.Size = new System.Drawing.Size(85, 20);
            this.CboEjercicios.TabIndex = 3;
            this.CboEjercicios.SelectedIndexChanged += new System.EventHandler(this.CboEjercicios_SelectedIndexChanged);
            //
            // BtEnlaceContable
            //
            this.BtEnlaceContable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEnlaceContable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEnlaceContable.ImageOptions.Image")));
            this.BtEnlaceContable.Location = new System.Drawing.Point(526, 333);
            this.BtEnlaceContable.Name = "BtEnlaceContable";
            this.BtEnlaceContable.Size = new System.Drawing.Size(150, 24);
            this.BtEnlaceContable.TabIndex = 128;
            this.BtEnlaceContable.Tag = "tEnlaceContable";
            this.BtEnlaceContable.Text = "tEnlaceContable";
            this.BtEnlaceContable.Click += new System.EventHandler(this.BtEnlaceContable_Click);
            //
            // labelControl36
            //
            this.labelControl36.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl36.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Appearance.Options.UseForeColor = true;
            this.labelControl36.Location = new System.Drawing.Point(523, 195);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(170, 13);
            this.labelControl36.TabIndex = 93;
            this.labelControl36.Tag = "tFormatoFacturaIncluirRecibo";
            this.labelControl36.Text = "tFormatoFacturaIncluirRecibo";
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(523, 151);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(148, 13);
            this.labelControl35.TabIndex = 93;
            this.labelControl35.Tag = "tVisibilidadNumeroFactura";
            this.labelControl35.Text = "tVisibilidadNumeroFactura";
            //
            // CkNoImportarLiteralTarifa
            //
            this.CkNoImportarLiteralTarifa.Location = new System.Drawing.Point(523, 235);
            this.CkNoImportarLiteralTarifa.Name = "CkNoImportarLiteralTarifa";
            this.CkNoImportarLiteralTarifa.Properties.Caption = "tNoImportarLiteralTarifas";
            this.CkNoImportarLiteralTarifa.Size = new System.Drawing.Size(285, 19);
            this.CkNoImportarLiteralTarifa.TabIndex = 120;
            this.CkNoImportarLiteralTarifa.Tag = "tNoImportarLiteralTarifas";
            //
            // CkOcultarMatricula
            //
            this.CkOcultarMatricula.Location = new System.Drawing.Point(523, 214);
            this.CkOcultarMatricula.Name = "CkOcultarMatricula";
            this.CkOcultarMatricula.Properties.Caption = "tOcultarMatricula";
            this.CkOcultarMatricula.Size = new System.Drawing.Size(297, 19);
            this.CkOcultarMatricula.TabIndex = 118;
            this.CkOcultarMatricula.Tag = "tOcultarMatricula";
            //
            // CkReducirFormatoNumerosFacturaCliente
            //
            this.CkReducirFormatoNumerosFacturaCliente.Location = new System.Drawing.Point(523, 169);
            this.CkReducirFormatoNumerosFacturaCliente.Name = "CkReducirFormatoNumerosFacturaCliente";
            this.CkReducirFormatoNumerosFacturaCliente.Properties.Caption = "tReducirFormatoNumerosFacturaCliente";
            this.CkReducirFormatoNumerosFacturaCliente.Size = new System.Drawing.Size(363, 19);
            this.CkReducirFormatoNumerosFacturaCliente.TabIndex = 115;
            this.CkReducirFormatoNumerosFacturaCliente.Tag = "tReducirFormatoNumerosFacturaCliente";
            //
            // BtEliminarEntidad
            //
            this.BtEliminarEntidad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarEntidad.ImageOptions.Image")));
            this.BtEliminarEntidad.Location = new System.Drawing.Point(675, 122);
            this.BtEliminarEntidad.Name = "BtEliminarEntidad";
            this.BtEliminarEntidad.Size = new System.Drawing.Size(96, 23);
            this.BtEliminarEntidad.TabIndex = 13;
            this.BtEliminarEntidad.Tag = "tEliminar";
            this.BtEliminarEntidad.Text = "tEliminar";
            this.BtEliminarEntidad.Click += new System.EventHandler(this.BtEliminarEntidad_Click);
            //
            // BtNuevaEntidad
            //
            this.BtNuevaEntidad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaEntidad.ImageOptions.Image")));
            this.BtNuevaEntidad.Location = new System.Drawing.Point(777, 122);
            this.BtNuevaEntidad.Name = "BtNuevaEntidad";
            this.BtNuevaEntidad.Size = new System.Drawing.Size(102, 23);
            this.BtNuevaEntidad.TabIndex = 12;
            this.BtNuevaEntidad.Tag = "tNuevo";
            this.BtNuevaEntidad.Text = "tNuevo";
            this.BtNuevaEntidad.Click += new System.EventHandler(this.BtNuevaEntidad_Click);
            //
            // labelControl25
            //
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl25.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Appearance.Options.UseForeColor = true;
            this.labelControl25.Location = new System.Drawing.Point(523, 9);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(233, 13);
            this.labelControl25.TabIndex = 9;
            this.labelControl25.Tag = "tCuentasBancariasAsociadasALaEmpresa";
            this.labelControl25.Text = "tCuentasBancariasAsociadasALaEmpresa";
            //
            // GridCuentasBancarias
            //
            this.GridCuentasBancarias.Location = new System.Drawing.Point(526, 34);
            this.GridCuentasBancarias.MainView = this.gvCuentasBancarias;
            this.GridCuentasBancarias.Name = "GridCuentasBancarias";
            this.GridCuentasBancarias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1,
            this.repositoryItemPictureEdit1});
            this.GridCuentasBancarias.Size = new System.Drawing.Size(353, 83);
            this.GridCuentasBancarias.TabIndex = 10;
            this.GridCuentasBancarias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCuentasBancarias});
            this.GridCuentasBancarias.DoubleClick += new System.EventHandler(this.GridCuentasBancarias_DoubleClick);
            //
            // gvCuentasBancarias
            //
            this.gvCuentasBancarias.Appearance.EvenRow.Options.UseImage = true;
            this.gvCuentasBancarias.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCuentasBancarias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCuentasBancarias.GridControl = this.GridCuentasBancarias;
            this.gvCuentasBancarias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCuentasBancarias.Name = "gvCuentasBancarias";
            this.gvCuentasBancarias.OptionsBehavior.Editable = false;
            this.gvCuentasBancarias.OptionsCustomization.AllowGroup = false;
            this.gvCuentasBancarias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCuentasBancarias.OptionsView.ShowAutoFilterRow = true;
            this.gvCuentasBancarias.OptionsView.ShowGroupPanel = false;
            //
            // repositoryItemImageEdit1
            //
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            //
            // repositoryItemPictureEdit1
            //
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            //
            // BtEliminarSerie
            //
            this.BtEliminarSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEliminarSerie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarSerie.ImageOptions.Image")));
            this.BtEliminarSerie.Location = new System.Drawing.Point(259, 333);
            this.BtEliminarSerie.Name = "BtEliminarSerie";
            this.BtEliminarSerie.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarSerie.TabIndex = 8;
            this.BtEliminarSerie.Tag = "tEliminar";
            this.BtEliminarSerie.Text = "tEliminar";
            this.BtEliminarSerie.Click += new System.EventHandler(this.BtEliminarSerie_Click);
            //
            // BtNuevaSerie
            //
            this.BtNuevaSerie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtNuevaSerie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaSerie.ImageOptions.Image")));
            this.BtNuevaSerie.Location = new System.Drawing.Point(365, 333);
            this.BtNuevaSerie.Name = "BtNuevaSerie";
            this.BtNuevaSerie.Size = new System.Drawing.Size(100, 24);
            this.BtNuevaSerie.TabIndex = 7;
            this.BtNuevaSerie.Tag = "tNuevo";
            this.BtNuevaSerie.Text = "tNuevo";
            this.BtNuevaSerie.Click += new System.EventHandler(this.BtNuevaSerie_Click);
            //
            // labelControl24
            //
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseForeColor = true;
            this.labelControl24.Location = new System.Drawing.Point(48, 15);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(106, 13);
            this.labelControl24.TabIndex = 1;
            this.labelControl24.Tag = "tFacturacionSeries";
            this.labelControl24.Text = "tFacturacionSeries";
            //
            // GridSeriesFactura
            //
            this.GridSeriesFactura.Location = new System.Drawing.Point(48, 34);
            this.GridSeriesFactura.MainView = this.gvConsultaSerie;
            this.GridSeriesFactura.Name = "GridSeriesFactura";
            this.GridSeriesFactura.Size = new System.Drawing.Size(417, 268);
            this.GridSeriesFactura.TabIndex = 4;
            this.GridSeriesFactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConsultaSerie});
            this.GridSeriesFactura.DoubleClick += new System.EventHandler(this.GridSeriesFactura_DoubleClick);
            //
            // gvConsultaSerie
            //
            this.gvConsultaSerie.Appearance.EvenRow.Options.UseImage = true;
            this.gvConsultaSerie.Appearance.SelectedRow.Options.UseImage = true;
            this.gvConsultaSerie.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvConsultaSerie.GridControl = this.GridSeriesFactura;
            this.gvConsultaSerie.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvConsultaSerie.Name = "gvConsultaSerie";
            this.gvConsultaSerie.OptionsBehavior.Editable = false;
            this.gvConsultaSerie.OptionsCustomization.AllowGroup = false;
            this.gvConsultaSerie.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvConsultaSerie.OptionsView.ShowAutoFilterRow = true;
            this.gvConsultaSerie.OptionsView.ShowGroupPanel = false;
            //
            // ChkSeriesFacturacionPorMeses
            //
            this.ChkSeriesFacturacionPorMeses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSeriesFacturacionPorMeses.Location = new System.Drawing.Point(48, 308);
            this.ChkSeriesFacturacionPorMeses.Name = "ChkSeriesFacturacionPorMeses";
            this.ChkSeriesFacturacionPorMeses.Properties.Caption = "tFacturacionBasadaEnSeriesMensuales";
            this.ChkSeriesFacturacionPorMeses.Size = new System.Drawing.Size(285, 19);
            this.ChkSeriesFacturacionPorMeses.TabIndex = 5;
            this.ChkSeriesFacturacionPorMeses.Tag = "tFacturacionBasadaEnSeriesMensuales";
            this.PanelContabilidad.Controls.Add(this.TxtCodigoEmpresaA3);
            this.PanelContabilidad.Controls.Add(this.LblCodigoEmpresaA3);
            this.PanelContabilidad.Controls.Add(this.LblCuentaContableTipo);
            this.PanelContabilidad.Controls.Add(this.CboCuentaContableTipo);
            this.PanelContabilidad.Controls.Add(this.labelControl73);
            this.PanelContabilidad.Controls.Add(this.labelControl39);
            this.PanelContabilidad.Controls.Add(this.BtAceptarContabilidad);
            this.PanelContabilidad.Controls.Add(this.labelControl38);
            this.PanelContabilidad.Controls.Add(this.TxtCuentaIngresos);
            this.PanelContabilidad.Controls.Add(this.LblCuentaIngresosEmpresa);
            this.PanelContabilidad.Controls.Add(this.CmbContable);
            this.PanelContabilidad.Controls.Add(this.TxtDigitos);
            this.PanelContabilidad.Controls.Add(this.labelControl34);
            this.PanelContabilidad.Controls.Add(this.BtDirectorioEnlaceContable);
            this.PanelContabilidad.Controls.Add(this.TxtDirectorioDestinoEnlaceContable);
            this.PanelContabilidad.Controls.Add(this.labelControl33);
            this.PanelContabilidad.Controls.Add(this.CkNoContabilizarManualmente);
            this.PanelContabilidad.Location = new System.Drawing.Point(445, 72);
            this.PanelContabilidad.Name = "PanelContabilidad";
            this.PanelContabilidad.Size = new System.Drawing.Size(438, 255);
            this.PanelContabilidad.TabIndex = 129;
            this.PanelContabilidad.Visible = false;
            //
            // TxtCodigoEmpresaA3
            //
            this.TxtCodigoEmpresaA3.Activar = true;
            this.TxtCodigoEmpresaA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCodigoEmpresaA3.EnterMoveNextControl = true;
            this.TxtCodigoEmpresaA3.Location = new System.Drawing.Point(268, 124);
            this.TxtCodigoEmpresaA3.Name = "TxtCodigoEmpresaA3";
            this.TxtCodigoEmpresaA3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigoEmpresaA3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigoEmpresaA3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigoEmpresaA3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigoEmpresaA3.Properties.MaxLength = 50;
            this.TxtCodigoEmpresaA3.Size = new System.Drawing.Size(157, 20);
            this.TxtCodigoEmpresaA3.TabIndex = 726;
            this.TxtCodigoEmpresaA3.Visible = false;
            //
            // LblCodigoEmpresaA3
            //
            this.LblCodigoEmpresaA3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCodigoEmpresaA3.Location = new System.Drawing.Point(268, 105);
            this.LblCodigoEmpresaA3.Name = "LblCodigoEmpresaA3";
            this.LblCodigoEmpresaA3.Size = new System.Drawing.Size(78, 13);
            this.LblCodigoEmpresaA3.TabIndex = 725;
            this.LblCodigoEmpresaA3.Tag = "tCodigoEmpresa";
            this.LblCodigoEmpresaA3.Text = "tCodigoEmpresa";
            this.LblCodigoEmpresaA3.Visible = false;
            //
            // LblCuentaContableTipo
            //
            this.LblCuentaContableTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCuentaContableTipo.Location = new System.Drawing.Point(62, 175);
            this.LblCuentaContableTipo.Name = "LblCuentaContableTipo";
            this.LblCuentaContableTipo.Size = new System.Drawing.Size(139, 13);
            this.LblCuentaContableTipo.TabIndex = 724;
            this.LblCuentaContableTipo.Tag = "tUtilizarCuentaDeIngresosDe";
            this.LblCuentaContableTipo.Text = "tUtilizarCuentaDeIngresosDe";
            this.LblCuentaContableTipo.Visible = false;
            //
            // CboCuentaContableTipo
            //
            this.CboCuentaContableTipo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CboCuentaContableTipo.Location = new System.Drawing.Point(62, 194);
            this.CboCuentaContableTipo.Name = "CboCuentaContableTipo";
            this.CboCuentaContableTipo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCuentaContableTipo.Size = new System.Drawing.Size(270, 20);
            this.CboCuentaContableTipo.TabIndex = 723;
            this.CboCuentaContableTipo.Visible = false;
            //
            // labelControl73
            //
            this.labelControl73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl73.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl73.Appearance.Image")));
            this.labelControl73.Appearance.Options.UseImage = true;
            this.labelControl73.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl73.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl73.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl73.ImageOptions.Image")));
            this.labelControl73.Location = new System.Drawing.Point(12, 15);
            this.labelControl73.Name = "labelControl73";
            this.labelControl73.Size = new System.Drawing.Size(32, 32);
            this.labelControl73.TabIndex = 722;
            //
            // labelControl39
            //
            this.labelControl39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl39.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Appearance.Options.UseForeColor = true;
            this.labelControl39.Location = new System.Drawing.Point(12, 229);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(312, 19);
            this.labelControl39.TabIndex = 142;
            this.labelControl39.Text = "DEBAJO ESTA EL GRID DE LAS SERIES";
            this.labelControl39.Visible = false;
            //
            // BtAceptarContabilidad
            //
            this.BtAceptarContabilidad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptarContabilidad.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptarContabilidad.Appearance.Options.UseBackColor = true;
            this.BtAceptarContabilidad.Location = new System.Drawing.Point(323, 225);
            this.BtAceptarContabilidad.Name = "BtAceptarContabilidad";
            this.BtAceptarContabilidad.Size = new System.Drawing.Size(102, 23);
            this.BtAceptarContabilidad.TabIndex = 141;
            this.BtAceptarContabilidad.Tag = "tAceptar";
            this.BtAceptarContabilidad.Text = "tAceptar";
            this.BtAceptarContabilidad.Click += new System.EventHandler(this.BtAceptarContabilidad_Click);
            //
            // labelControl38
            //
            this.labelControl38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl38.Location = new System.Drawing.Point(65, 60);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(91, 13);
            this.labelControl38.TabIndex = 140;
            this.labelControl38.Tag = "tSoftwareContable";
            this.labelControl38.Text = "tSoftwareContable";
            //
            // TxtCuentaIngresos
            //
            this.TxtCuentaIngresos.Activar = true;
            this.TxtCuentaIngresos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtCuentaIngresos.EnterMoveNextControl = true;
            this.TxtCuentaIngresos.Location = new System.Drawing.Point(62, 124);
            this.TxtCuentaIngresos.Name = "TxtCuentaIngresos";
            this.TxtCuentaIngresos.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCuentaIngresos.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCuentaIngresos.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCuentaIngresos.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCuentaIngresos.Properties.MaxLength = 50;
            this.TxtCuentaIngresos.Size = new System.Drawing.Size(200, 20);
            this.TxtCuentaIngresos.TabIndex = 138;
            //
            // LblCuentaIngresosEmpresa
            //
            this.LblCuentaIngresosEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblCuentaIngresosEmpresa.Location = new System.Drawing.Point(62, 105);
            this.LblCuentaIngresosEmpresa.Name = "LblCuentaIngresosEmpresa";
            this.LblCuentaIngresosEmpresa.Size = new System.Drawing.Size(81, 13);
            this.LblCuentaIngresosEmpresa.TabIndex = 137;
            this.LblCuentaIngresosEmpresa.Tag = "tCuentaIngresos";
            this.LblCuentaIngresosEmpresa.Text = "tCuentaIngresos";
            //
            // CmbContable
            //
            this.CmbContable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbContable.Location = new System.Drawing.Point(62, 79);
            this.CmbContable.Name = "CmbContable";
            this.CmbContable.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbContable.Size = new System.Drawing.Size(270, 20);
            this.CmbContable.TabIndex = 136;
            this.CmbContable.SelectedIndexChanged += new System.EventHandler(this.CmbContable_SelectedIndexChanged);
            //
            // TxtDigitos
            //
            this.TxtDigitos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDigitos.EditValue = decimal.Zero;
            this.TxtDigitos.Location = new System.Drawing.Point(383, 79);
            this.TxtDigitos.Name = "TxtDigitos";
            this.TxtDigitos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtDigitos.Properties.Mask.EditMask = "n0";
            this.TxtDigitos.Size = new System.Drawing.Size(42, 20);
            this.TxtDigitos.TabIndex = 135;
            this.TxtDigitos.EditValueChanged += new System.EventHandler(this.TxtDigitos_EditValueChanged);
            //
            // labelControl34
            //
            this.labelControl34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl34.Location = new System.Drawing.Point(341, 82);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(36, 13);
            this.labelControl34.TabIndex = 134;
            this.labelControl34.Tag = "tDigitos";
            this.labelControl34.Text = "tDigitos";
            //
            // BtDirectorioEnlaceContable
            //
            this.BtDirectorioEnlaceContable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDirectorioEnlaceContable.Appearance.BackColor = System.Drawing.Color.White;
            this.BtDirectorioEnlaceContable.Appearance.Options.UseBackColor = true;
            this.BtDirectorioEnlaceContable.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtDirectorioEnlaceContable.ImageOptions.Image")));
            this.BtDirectorioEnlaceContable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtDirectorioEnlaceContable.Location = new System.Drawing.Point(405, 34);
            this.BtDirectorioEnlaceContable.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtDirectorioEnlaceContable.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtDirectorioEnlaceContable.Name = "BtDirectorioEnlaceContable";
            this.BtDirectorioEnlaceContable.Size = new System.Drawing.Size(20, 20);
            this.BtDirectorioEnlaceContable.TabIndex = 0;
            this.BtDirectorioEnlaceContable.Text = "...";
            this.BtDirectorioEnlaceContable.Visible = false;
            //
            // TxtDirectorioDestinoEnlaceContable
            //
            this.TxtDirectorioDestinoEnlaceContable.Activar = true;
            this.TxtDirectorioDestinoEnlaceContable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtDirectorioDestinoEnlaceContable.EnterMoveNextControl = true;
            this.TxtDirectorioDestinoEnlaceContable.Location = new System.Drawing.Point(62, 34);
            this.TxtDirectorioDestinoEnlaceContable.Name = "TxtDirectorioDestinoEnlaceContable";
            this.TxtDirectorioDestinoEnlaceContable.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDirectorioDestinoEnlaceContable.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDirectorioDestinoEnlaceContable.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDirectorioDestinoEnlaceContable.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDirectorioDestinoEnlaceContable.Properties.MaxLength = 255;
            this.TxtDirectorioDestinoEnlaceContable.Size = new System.Drawing.Size(334, 20);
            this.TxtDirectorioDestinoEnlaceContable.TabIndex = 132;
            this.TxtDirectorioDestinoEnlaceContable.Visible = false;
            //
            // labelControl33
            //
            this.labelControl33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl33.Location = new System.Drawing.Point(62, 15);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(160, 13);
            this.labelControl33.TabIndex = 131;
            this.labelControl33.Tag = "tDirectorioDestinoEnlaceContable";
            this.labelControl33.Text = "tDirectorioDestinoEnlaceContable";
            this.labelControl33.Visible = false;
            //
            // CkNoContabilizarManualmente
            //
            this.CkNoContabilizarManualmente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CkNoContabilizarManualmente.Location = new System.Drawing.Point(62, 145);
            this.CkNoContabilizarManualmente.Name = "CkNoContabilizarManualmente";
            this.CkNoContabilizarManualmente.Properties.Caption = "tNoContabilizarManualmente";
            this.CkNoContabilizarManualmente.Size = new System.Drawing.Size(220, 19);
            this.CkNoContabilizarManualmente.TabIndex = 130;
            this.CkNoContabilizarManualmente.Tag = "tNoContabilizarManualmente";
            this.CkNoContabilizarManualmente.Visible = false;
            this.TabEstadisticas.Controls.Add(this.labelControl32);
            this.TabEstadisticas.Controls.Add(this.CboEstadisticaAnos);
            this.TabEstadisticas.Controls.Add(this.CboEstadisticasPeriodo);
            this.TabEstadisticas.Controls.Add(this.labelControl66);
            this.TabEstadisticas.Controls.Add(this.labelControl67);
            this.TabEstadisticas.Controls.Add(this.LblResultadoTotal);
            this.TabEstadisticas.Controls.Add(this.labelControl69);
            this.TabEstadisticas.Controls.Add(this.labelControl70);
            this.TabEstadisticas.Controls.Add(this.labelControl71);
            this.TabEstadisticas.Controls.Add(this.LblResultadoBase);
            this.TabEstadisticas.Controls.Add(this.LblResultadoIva);
            this.TabEstadisticas.Controls.Add(this.labelControl56);
            this.TabEstadisticas.Controls.Add(this.labelControl59);
            this.TabEstadisticas.Controls.Add(this.LblGastosTotal);
            this.TabEstadisticas.Controls.Add(this.labelControl61);
            this.TabEstadisticas.Controls.Add(this.labelControl62);
            this.TabEstadisticas.Controls.Add(this.labelControl63);
            this.TabEstadisticas.Controls.Add(this.LblGastosBase);
            this.TabEstadisticas.Controls.Add(this.LblGastosIva);
            this.TabEstadisticas.Controls.Add(this.labelControl53);
            this.TabEstadisticas.Controls.Add(this.labelControl58);
            this.TabEstadisticas.Controls.Add(this.LblVentasTotal);
            this.TabEstadisticas.Controls.Add(this.labelControl55);
            this.TabEstadisticas.Controls.Add(this.labelControl51);
            this.TabEstadisticas.Controls.Add(this.labelControl50);
            this.TabEstadisticas.Controls.Add(this.BtCumplimientoObjetivos);
            this.TabEstadisticas.Controls.Add(this.LblVentasBase);
            this.TabEstadisticas.Controls.Add(this.LblVentasIva);
            this.TabEstadisticas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabEstadisticas.ImageOptions.Image")));
            this.TabEstadisticas.Name = "TabEstadisticas";
            this.TabEstadisticas.Size = new System.Drawing.Size(892, 371);
            this.TabEstadisticas.Tag = "tEstadisticas";
            this.TabEstadisticas.Text = "tEstadisticas";
            //
            // labelControl32
            //
            this.labelControl32.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl32.Appearance.Image")));
            this.labelControl32.Appearance.Options.UseImage = true;
            this.labelControl32.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl32.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl32.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl32.ImageOptions.Image")));
            this.labelControl32.Location = new System.Drawing.Point(17, 16);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(32, 32);
            this.labelControl32.TabIndex = 0;
            //
            // CboEstadisticaAnos
            //
            this.CboEstadisticaAnos.Location = new System.Drawing.Point(78, 23);
            this.CboEstadisticaAnos.Name = "CboEstadisticaAnos";
            this.CboEstadisticaAnos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstadisticaAnos.Size = new System.Drawing.Size(100, 20);
            this.CboEstadisticaAnos.TabIndex = 1;
            this.CboEstadisticaAnos.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.CboEstadisticaAnos.SelectedIndexChanged += new System.EventHandler(this.CboEstadisticaAnos_SelectedIndexChanged);
            //
            // CboEstadisticasPeriodo
            //
            this.CboEstadisticasPeriodo.Location = new System.Drawing.Point(184, 23);
            this.CboEstadisticasPeriodo.Name = "CboEstadisticasPeriodo";
            this.CboEstadisticasPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEstadisticasPeriodo.Properties.SmallImages = this.ImgListTotal;
            this.CboEstadisticasPeriodo.Size = new System.Drawing.Size(229, 20);
            this.CboEstadisticasPeriodo.TabIndex = 2;
            this.CboEstadisticasPeriodo.SelectedIndexChanged += new System.EventHandler(this.CboEstadisticasPeriodo_SelectedIndexChanged);
            this.CboEstadisticasPeriodo.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.CboEstadisticasPeriodo_DrawItem);
            //
            // ImgListTotal
            //
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(1, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(2, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(3, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(4, "bullet_go.png");
            this.ImgListTotal.Images.SetKeyName(5, "icons8_schedule_16px.png");
            this.ImgListTotal.Images.SetKeyName(6, "opened_folder_16px.png");
            this.labelControl66.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl66.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl66.Appearance.Options.UseFont = true;
            this.labelControl66.Appearance.Options.UseForeColor = true;
            this.labelControl66.Location = new System.Drawing.Point(399, 195);
            this.labelControl66.Name = "labelControl66";
            this.labelControl66.Size = new System.Drawing.Size(33, 16);
            this.labelControl66.TabIndex = 25;
            this.labelControl66.Tag = "tTotal";
            this.labelControl66.Text = "tTotal";
            this.labelControl67.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl67.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControl67.Appearance.Options.UseFont = true;
            this.labelControl67.Appearance.Options.UseForeColor = true;
            this.labelControl67.Location = new System.Drawing.Point(399, 135);
        }
    }
}
