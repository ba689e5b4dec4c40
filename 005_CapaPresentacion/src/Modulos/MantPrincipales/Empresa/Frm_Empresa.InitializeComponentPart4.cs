/*
 * Sets layout, appearance and event wiring for the form's logo pickers, per-language LOPD text
 * tabs, mail-account grid, theme colour editors and work-part footer button.
 */
using Capa_Negocio;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigns properties and handlers to controls it never creates, so those fields must
        /// already be instantiated before this runs; images come from the form's resources.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa));
            this.pictureEdit14.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit14.EditValue = ((object)(resources.GetObject("pictureEdit14.EditValue")));
            this.pictureEdit14.Location = new System.Drawing.Point(517, 15);
            this.pictureEdit14.Name = "pictureEdit14";
            this.pictureEdit14.Properties.AllowFocused = false;
            this.pictureEdit14.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit14.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit14.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit14.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit14.TabIndex = 13;
            // 
            // pictureEdit13
            // 
            this.pictureEdit13.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            this.pictureEdit13.Location = new System.Drawing.Point(269, 15);
            this.pictureEdit13.Name = "pictureEdit13";
            this.pictureEdit13.Properties.AllowFocused = false;
            this.pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit13.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit13.TabIndex = 7;
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            this.pictureEdit12.Location = new System.Drawing.Point(19, 191);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.AllowFocused = false;
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit12.TabIndex = 19;
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit11.EditValue = ((object)(resources.GetObject("pictureEdit11.EditValue")));
            this.pictureEdit11.Location = new System.Drawing.Point(269, 191);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.AllowFocused = false;
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit11.TabIndex = 25;
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit10.EditValue = ((object)(resources.GetObject("pictureEdit10.EditValue")));
            this.pictureEdit10.Location = new System.Drawing.Point(19, 15);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.AllowFocused = false;
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit10.TabIndex = 0;
            // 
            // labelControl30
            // 
            this.labelControl30.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl30.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Appearance.Options.UseForeColor = true;
            this.labelControl30.Location = new System.Drawing.Point(45, 195);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(126, 13);
            this.labelControl30.TabIndex = 20;
            this.labelControl30.Tag = "tLogotipoBannerPresu";
            this.labelControl30.Text = "tLogotipoBannerPresu";
            // 
            // BtLogo5
            // 
            this.BtLogo5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.BtLogo5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo5.ImageOptions.Image")));
            this.BtLogo5.Location = new System.Drawing.Point(90, 320);
            this.BtLogo5.Name = "BtLogo5";
            this.BtLogo5.Size = new System.Drawing.Size(128, 19);
            this.BtLogo5.TabIndex = 22;
            this.BtLogo5.Tag = "tSeleccionarImg";
            this.BtLogo5.Text = "tSeleccionarImg";
            this.BtLogo5.Click += new System.EventHandler(this.BtLogo5_Click);
            // 
            // picLogo5
            // 
            this.picLogo5.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picLogo5.Location = new System.Drawing.Point(19, 217);
            this.picLogo5.Name = "picLogo5";
            this.picLogo5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo5.Size = new System.Drawing.Size(199, 97);
            this.picLogo5.TabIndex = 21;
            // 
            // labelControl28
            // 
            this.labelControl28.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl28.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Appearance.Options.UseForeColor = true;
            this.labelControl28.Location = new System.Drawing.Point(295, 195);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(118, 13);
            this.labelControl28.TabIndex = 26;
            this.labelControl28.Tag = "tLogotipoBannerFact";
            this.labelControl28.Text = "tLogotipoBannerFact";
            // 
            // BtLogo4
            // 
            this.BtLogo4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.BtLogo4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo4.ImageOptions.Image")));
            this.BtLogo4.Location = new System.Drawing.Point(340, 320);
            this.BtLogo4.Name = "BtLogo4";
            this.BtLogo4.Size = new System.Drawing.Size(128, 19);
            this.BtLogo4.TabIndex = 28;
            this.BtLogo4.Tag = "tSeleccionarImg";
            this.BtLogo4.Text = "tSeleccionarImg";
            this.BtLogo4.Click += new System.EventHandler(this.BtLogo4_Click);
            // 
            // picLogo4
            // 
            this.picLogo4.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picLogo4.Location = new System.Drawing.Point(269, 217);
            this.picLogo4.Name = "picLogo4";
            this.picLogo4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo4.Size = new System.Drawing.Size(199, 97);
            this.picLogo4.TabIndex = 27;
            // 
            // labelControl29
            // 
            this.labelControl29.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl29.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Appearance.Options.UseForeColor = true;
            this.labelControl29.Location = new System.Drawing.Point(544, 19);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(88, 13);
            this.labelControl29.TabIndex = 14;
            this.labelControl29.Tag = "tLogotipoCartel";
            this.labelControl29.Text = "tLogotipoCartel";
            // 
            // BtLogo3
            // 
            this.BtLogo3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.BtLogo3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo3.ImageOptions.Image")));
            this.BtLogo3.Location = new System.Drawing.Point(589, 144);
            this.BtLogo3.Name = "BtLogo3";
            this.BtLogo3.Size = new System.Drawing.Size(128, 19);
            this.BtLogo3.TabIndex = 16;
            this.BtLogo3.Tag = "tSeleccionarImg";
            this.BtLogo3.Text = "tSeleccionarImg";
            this.BtLogo3.Click += new System.EventHandler(this.BtLogo3_Click);
            // 
            // picLogo3
            // 
            this.picLogo3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picLogo3.Location = new System.Drawing.Point(518, 41);
            this.picLogo3.Name = "picLogo3";
            this.picLogo3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo3.Size = new System.Drawing.Size(199, 97);
            this.picLogo3.TabIndex = 15;
            // 
            // labelControl27
            // 
            this.labelControl27.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl27.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl27.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl27.Appearance.Options.UseFont = true;
            this.labelControl27.Appearance.Options.UseForeColor = true;
            this.labelControl27.Location = new System.Drawing.Point(295, 19);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(98, 13);
            this.labelControl27.TabIndex = 8;
            this.labelControl27.Tag = "tLogotipoRecibos";
            this.labelControl27.Text = "tLogotipoRecibos";
            // 
            // BtLogo2
            // 
            this.BtLogo2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.BtLogo2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo2.ImageOptions.Image")));
            this.BtLogo2.Location = new System.Drawing.Point(340, 144);
            this.BtLogo2.Name = "BtLogo2";
            this.BtLogo2.Size = new System.Drawing.Size(128, 19);
            this.BtLogo2.TabIndex = 10;
            this.BtLogo2.Tag = "tSeleccionarImg";
            this.BtLogo2.Text = "tSeleccionarImg";
            this.BtLogo2.Click += new System.EventHandler(this.BtLogo2_Click);
            // 
            // picLogo2
            // 
            this.picLogo2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picLogo2.Location = new System.Drawing.Point(269, 41);
            this.picLogo2.Name = "picLogo2";
            this.picLogo2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo2.Size = new System.Drawing.Size(199, 97);
            this.picLogo2.TabIndex = 9;
            // 
            // labelControl26
            // 
            this.labelControl26.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl26.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl26.Appearance.Options.UseFont = true;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(45, 19);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(103, 13);
            this.labelControl26.TabIndex = 1;
            this.labelControl26.Tag = "tLogotipoEmpresa";
            this.labelControl26.Text = "tLogotipoEmpresa";
            // 
            // BtLogo1
            // 
            this.BtLogo1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.BtLogo1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogo1.ImageOptions.Image")));
            this.BtLogo1.Location = new System.Drawing.Point(90, 144);
            this.BtLogo1.Name = "BtLogo1";
            this.BtLogo1.Size = new System.Drawing.Size(128, 19);
            this.BtLogo1.TabIndex = 3;
            this.BtLogo1.Tag = "tSeleccionarImg";
            this.BtLogo1.Text = "tSeleccionarImg";
            this.BtLogo1.Click += new System.EventHandler(this.BtLogo1_Click);
            // 
            // picLogo1
            // 
            this.picLogo1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right;
            this.picLogo1.Location = new System.Drawing.Point(19, 41);
            this.picLogo1.Name = "picLogo1";
            this.picLogo1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picLogo1.Size = new System.Drawing.Size(199, 97);
            this.picLogo1.TabIndex = 2;
            // 
            // TabLiteralLOPD
            // 
            this.TabLiteralLOPD.Controls.Add(this.labelControl80);
            this.TabLiteralLOPD.Controls.Add(this.xtraTabControl1);
            this.TabLiteralLOPD.Controls.Add(this.pictureEdit16);
            this.TabLiteralLOPD.Controls.Add(this.labelControl79);
            this.TabLiteralLOPD.Controls.Add(this.pictureEdit15);
            this.TabLiteralLOPD.Controls.Add(this.labelControl23);
            this.TabLiteralLOPD.Controls.Add(this.TxtLOPDFontSize);
            this.TabLiteralLOPD.Controls.Add(this.TxtGestoriaPoblacion);
            this.TabLiteralLOPD.Controls.Add(this.labelControl22);
            this.TabLiteralLOPD.Controls.Add(this.TxtGestoriaDireccion);
            this.TabLiteralLOPD.Controls.Add(this.labelControl21);
            this.TabLiteralLOPD.Controls.Add(this.TxtGestoriaCIF);
            this.TabLiteralLOPD.Controls.Add(this.labelControl20);
            this.TabLiteralLOPD.Controls.Add(this.labelControl19);
            this.TabLiteralLOPD.Controls.Add(this.TxtGestoriaNombre);
            this.TabLiteralLOPD.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabLiteralLOPD.ImageOptions.Image")));
            this.TabLiteralLOPD.Name = "TabLiteralLOPD";
            this.TabLiteralLOPD.Size = new System.Drawing.Size(892, 371);
            this.TabLiteralLOPD.Tag = "tLiteralLOPD";
            this.TabLiteralLOPD.Text = "tLiteralLOPD";
            // 
            // labelControl80
            // 
            this.labelControl80.AutoEllipsis = true;
            this.labelControl80.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl80.Location = new System.Drawing.Point(256, 331);
            this.labelControl80.Name = "labelControl80";
            this.labelControl80.Size = new System.Drawing.Size(41, 13);
            this.labelControl80.TabIndex = 3;
            this.labelControl80.Tag = "tPx";
            this.labelControl80.Text = "tPx";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl1.Images = this.ImgListIdiomaComunicacion;
            this.xtraTabControl1.Location = new System.Drawing.Point(68, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabLopd_ES;
            this.xtraTabControl1.Size = new System.Drawing.Size(780, 307);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabLopd_ES,
            this.TabLopd_CA,
            this.TabLopd_GA,
            this.TabLopd_EU,
            this.TabLopd_EN,
            this.TabLopd_FR,
            this.TabLopd_PR});
            // 
            // ImgListIdiomaComunicacion
            // 
            this.ImgListIdiomaComunicacion.ImageSize = new System.Drawing.Size(16, 13);
            this.ImgListIdiomaComunicacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListIdiomaComunicacion.ImageStream")));
            this.ImgListIdiomaComunicacion.Images.SetKeyName(0, "Spain.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(1, "catalan.gif");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(2, "France.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(3, "United States of America.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(4, "gallega.png");
            this.ImgListIdiomaComunicacion.Images.SetKeyName(5, "Portugal.png");
            // 
            // TabLopd_ES
            // 
            this.TabLopd_ES.Controls.Add(this.TxtLiteralLOPD);
            this.TabLopd_ES.Name = "TabLopd_ES";
            this.TabLopd_ES.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_ES.Text = "Español";
            // 
            // TxtLiteralLOPD
            // 
            this.TxtLiteralLOPD.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD.Name = "TxtLiteralLOPD";
            this.TxtLiteralLOPD.Size = new System.Drawing.Size(686, 268);
            this.TxtLiteralLOPD.TabIndex = 0;
            // 
            // TabLopd_CA
            // 
            this.TabLopd_CA.Controls.Add(this.TxtLiteralLOPD_CA);
            this.TabLopd_CA.Name = "TabLopd_CA";
            this.TabLopd_CA.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_CA.Text = "Català";
            // 
            // TxtLiteralLOPD_CA
            // 
            this.TxtLiteralLOPD_CA.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD_CA.Name = "TxtLiteralLOPD_CA";
            this.TxtLiteralLOPD_CA.Size = new System.Drawing.Size(686, 268);
            this.TxtLiteralLOPD_CA.TabIndex = 20;
            // 
            // TabLopd_GA
            // 
            this.TabLopd_GA.Controls.Add(this.TxtLiteralLOPD_GA);
            this.TabLopd_GA.Name = "TabLopd_GA";
            this.TabLopd_GA.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_GA.Text = "Galego";
            // 
            // TxtLiteralLOPD_GA
            // 
            this.TxtLiteralLOPD_GA.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD_GA.Name = "TxtLiteralLOPD_GA";
            this.TxtLiteralLOPD_GA.Size = new System.Drawing.Size(685, 268);
            this.TxtLiteralLOPD_GA.TabIndex = 20;
            // 
            // TabLopd_EU
            // 
            this.TabLopd_EU.Controls.Add(this.TxtLiteralLOPD_EU);
            this.TabLopd_EU.Name = "TabLopd_EU";
            this.TabLopd_EU.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_EU.Text = "Euskera";
            // 
            // TxtLiteralLOPD_EU
            // 
            this.TxtLiteralLOPD_EU.Location = new System.Drawing.Point(12, 16);
            this.TxtLiteralLOPD_EU.Name = "TxtLiteralLOPD_EU";
            this.TxtLiteralLOPD_EU.Size = new System.Drawing.Size(686, 268);
            this.TxtLiteralLOPD_EU.TabIndex = 20;
            // 
            // TabLopd_EN
            // 
            this.TabLopd_EN.Controls.Add(this.TxtLiteralLOPD_EN);
            this.TabLopd_EN.Name = "TabLopd_EN";
            this.TabLopd_EN.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_EN.Text = "English";
            // 
            // TxtLiteralLOPD_EN
            // 
            this.TxtLiteralLOPD_EN.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD_EN.Name = "TxtLiteralLOPD_EN";
            this.TxtLiteralLOPD_EN.Size = new System.Drawing.Size(684, 268);
            this.TxtLiteralLOPD_EN.TabIndex = 20;
            // 
            // TabLopd_FR
            // 
            this.TabLopd_FR.Controls.Add(this.TxtLiteralLOPD_FR);
            this.TabLopd_FR.Name = "TabLopd_FR";
            this.TabLopd_FR.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_FR.Text = "Francais";
            // 
            // TxtLiteralLOPD_FR
            // 
            this.TxtLiteralLOPD_FR.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD_FR.Name = "TxtLiteralLOPD_FR";
            this.TxtLiteralLOPD_FR.Size = new System.Drawing.Size(684, 268);
            this.TxtLiteralLOPD_FR.TabIndex = 20;
            // 
            // TabLopd_PR
            // 
            this.TabLopd_PR.Controls.Add(this.TxtLiteralLOPD_PR);
            this.TabLopd_PR.Name = "TabLopd_PR";
            this.TabLopd_PR.Size = new System.Drawing.Size(711, 301);
            this.TabLopd_PR.Text = "Portugues";
            // 
            // TxtLiteralLOPD_PR
            // 
            this.TxtLiteralLOPD_PR.Location = new System.Drawing.Point(13, 16);
            this.TxtLiteralLOPD_PR.Name = "TxtLiteralLOPD_PR";
            this.TxtLiteralLOPD_PR.Size = new System.Drawing.Size(686, 268);
            this.TxtLiteralLOPD_PR.TabIndex = 20;
            // 
            // pictureEdit16
            // 
            this.pictureEdit16.EditValue = ((object)(resources.GetObject("pictureEdit16.EditValue")));
            this.pictureEdit16.Location = new System.Drawing.Point(18, 17);
            this.pictureEdit16.Name = "pictureEdit16";
            this.pictureEdit16.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit16.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit16.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit16.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit16.TabIndex = 0;
            // 
            // labelControl79
            // 
            this.labelControl79.AutoEllipsis = true;
            this.labelControl79.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl79.Location = new System.Drawing.Point(68, 331);
            this.labelControl79.Name = "labelControl79";
            this.labelControl79.Size = new System.Drawing.Size(107, 13);
            this.labelControl79.TabIndex = 1;
            this.labelControl79.Tag = "tTamanoFuente";
            this.labelControl79.Text = "tTamanoFuente";
            // 
            // pictureEdit15
            // 
            this.pictureEdit15.EditValue = ((object)(resources.GetObject("pictureEdit15.EditValue")));
            this.pictureEdit15.Location = new System.Drawing.Point(854, 211);
            this.pictureEdit15.Name = "pictureEdit15";
            this.pictureEdit15.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit15.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit15.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit15.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit15.TabIndex = 691;
            this.pictureEdit15.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(839, 355);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(49, 13);
            this.labelControl23.TabIndex = 16;
            this.labelControl23.Tag = "tPoblacion";
            this.labelControl23.Text = "tPoblacion";
            this.labelControl23.Visible = false;
            // 
            // TxtLOPDFontSize
            // 
            this.TxtLOPDFontSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TxtLOPDFontSize.Location = new System.Drawing.Point(181, 328);
            this.TxtLOPDFontSize.Name = "TxtLOPDFontSize";
            this.TxtLOPDFontSize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtLOPDFontSize.Properties.IsFloatValue = false;
            this.TxtLOPDFontSize.Properties.Mask.EditMask = "N00";
            this.TxtLOPDFontSize.Properties.MaxLength = 2;
            this.TxtLOPDFontSize.Size = new System.Drawing.Size(69, 20);
            this.TxtLOPDFontSize.TabIndex = 2;
            // 
            // TxtGestoriaPoblacion
            // 
            this.TxtGestoriaPoblacion.Activar = true;
            this.TxtGestoriaPoblacion.EnterMoveNextControl = true;
            this.TxtGestoriaPoblacion.Location = new System.Drawing.Point(910, 354);
            this.TxtGestoriaPoblacion.Name = "TxtGestoriaPoblacion";
            this.TxtGestoriaPoblacion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGestoriaPoblacion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGestoriaPoblacion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGestoriaPoblacion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGestoriaPoblacion.Properties.MaxLength = 100;
            this.TxtGestoriaPoblacion.Size = new System.Drawing.Size(303, 20);
            this.TxtGestoriaPoblacion.TabIndex = 3;
            this.TxtGestoriaPoblacion.Visible = false;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(839, 329);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(47, 13);
            this.labelControl22.TabIndex = 14;
            this.labelControl22.Tag = "tDireccion";
            this.labelControl22.Text = "tDireccion";
            this.labelControl22.Visible = false;
            // 
            // TxtGestoriaDireccion
            // 
            this.TxtGestoriaDireccion.Activar = true;
            this.TxtGestoriaDireccion.EnterMoveNextControl = true;
            this.TxtGestoriaDireccion.Location = new System.Drawing.Point(910, 328);
            this.TxtGestoriaDireccion.Name = "TxtGestoriaDireccion";
            this.TxtGestoriaDireccion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGestoriaDireccion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGestoriaDireccion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGestoriaDireccion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGestoriaDireccion.Properties.MaxLength = 50;
            this.TxtGestoriaDireccion.Size = new System.Drawing.Size(303, 20);
            this.TxtGestoriaDireccion.TabIndex = 2;
            this.TxtGestoriaDireccion.Visible = false;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(839, 303);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(21, 13);
            this.labelControl21.TabIndex = 12;
            this.labelControl21.Tag = "tCIF";
            this.labelControl21.Text = "tCIF";
            this.labelControl21.Visible = false;
            // 
            // TxtGestoriaCIF
            // 
            this.TxtGestoriaCIF.Activar = true;
            this.TxtGestoriaCIF.EnterMoveNextControl = true;
            this.TxtGestoriaCIF.Location = new System.Drawing.Point(910, 302);
            this.TxtGestoriaCIF.Name = "TxtGestoriaCIF";
            this.TxtGestoriaCIF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGestoriaCIF.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGestoriaCIF.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGestoriaCIF.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGestoriaCIF.Properties.MaxLength = 50;
            this.TxtGestoriaCIF.Size = new System.Drawing.Size(127, 20);
            this.TxtGestoriaCIF.TabIndex = 1;
            this.TxtGestoriaCIF.Visible = false;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl20.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseForeColor = true;
            this.labelControl20.Location = new System.Drawing.Point(839, 249);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(143, 13);
            this.labelControl20.TabIndex = 10;
            this.labelControl20.Tag = "tDatosGeneralesGestoria";
            this.labelControl20.Text = "tDatosGeneralesGestoria";
            this.labelControl20.Visible = false;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(839, 277);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(61, 13);
            this.labelControl19.TabIndex = 9;
            this.labelControl19.Tag = "tRazonSocial";
            this.labelControl19.Text = "tRazonSocial";
            this.labelControl19.Visible = false;
            // 
            // TxtGestoriaNombre
            // 
            this.TxtGestoriaNombre.Activar = true;
            this.TxtGestoriaNombre.EnterMoveNextControl = true;
            this.TxtGestoriaNombre.Location = new System.Drawing.Point(910, 276);
            this.TxtGestoriaNombre.Name = "TxtGestoriaNombre";
            this.TxtGestoriaNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtGestoriaNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtGestoriaNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtGestoriaNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtGestoriaNombre.Properties.MaxLength = 250;
            this.TxtGestoriaNombre.Size = new System.Drawing.Size(303, 20);
            this.TxtGestoriaNombre.TabIndex = 0;
            this.TxtGestoriaNombre.Visible = false;
            // 
            // TabCuentasCorreo
            // 
            this.TabCuentasCorreo.Controls.Add(this.BtEliminarCuentaCorreo);
            this.TabCuentasCorreo.Controls.Add(this.BtAnadirCuentaCorreo);
            this.TabCuentasCorreo.Controls.Add(this.BtModificarCuentaCorreo);
            this.TabCuentasCorreo.Controls.Add(this.GridCuentasCorreo);
            this.TabCuentasCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCuentasCorreo.ImageOptions.Image")));
            this.TabCuentasCorreo.Name = "TabCuentasCorreo";
            this.TabCuentasCorreo.Size = new System.Drawing.Size(892, 371);
            this.TabCuentasCorreo.Tag = "tCuentasDeCorreo";
            this.TabCuentasCorreo.Text = "tCuentasDeCorreo";
            // 
            // BtEliminarCuentaCorreo
            // 
            this.BtEliminarCuentaCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarCuentaCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarCuentaCorreo.ImageOptions.Image")));
            this.BtEliminarCuentaCorreo.Location = new System.Drawing.Point(571, 342);
            this.BtEliminarCuentaCorreo.Name = "BtEliminarCuentaCorreo";
            this.BtEliminarCuentaCorreo.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarCuentaCorreo.TabIndex = 3;
            this.BtEliminarCuentaCorreo.Tag = "tEliminar";
            this.BtEliminarCuentaCorreo.Text = "tEliminar";
            this.BtEliminarCuentaCorreo.Click += new System.EventHandler(this.BtEliminarCuentaCorreo_Click);
            // 
            // BtAnadirCuentaCorreo
            // 
            this.BtAnadirCuentaCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirCuentaCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirCuentaCorreo.ImageOptions.Image")));
            this.BtAnadirCuentaCorreo.Location = new System.Drawing.Point(783, 342);
            this.BtAnadirCuentaCorreo.Name = "BtAnadirCuentaCorreo";
            this.BtAnadirCuentaCorreo.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirCuentaCorreo.TabIndex = 1;
            this.BtAnadirCuentaCorreo.Tag = "tAnadir";
            this.BtAnadirCuentaCorreo.Text = "tAnadir";
            this.BtAnadirCuentaCorreo.Click += new System.EventHandler(this.BtAnadirCuentaCorreo_Click);
            // 
            // BtModificarCuentaCorreo
            // 
            this.BtModificarCuentaCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarCuentaCorreo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarCuentaCorreo.ImageOptions.Image")));
            this.BtModificarCuentaCorreo.Location = new System.Drawing.Point(677, 342);
            this.BtModificarCuentaCorreo.Name = "BtModificarCuentaCorreo";
            this.BtModificarCuentaCorreo.Size = new System.Drawing.Size(100, 24);
            this.BtModificarCuentaCorreo.TabIndex = 2;
            this.BtModificarCuentaCorreo.Tag = "tModificar";
            this.BtModificarCuentaCorreo.Text = "tModificar";
            this.BtModificarCuentaCorreo.Click += new System.EventHandler(this.BtModificarCuentaCorreo_Click);
            // 
            // GridCuentasCorreo
            // 
            this.GridCuentasCorreo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridCuentasCorreo.Location = new System.Drawing.Point(0, 0);
            this.GridCuentasCorreo.MainView = this.gvCuentasCorreo;
            this.GridCuentasCorreo.Name = "GridCuentasCorreo";
            this.GridCuentasCorreo.Size = new System.Drawing.Size(892, 336);
            this.GridCuentasCorreo.TabIndex = 0;
            this.GridCuentasCorreo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCuentasCorreo});
            // 
            // gvCuentasCorreo
            // 
            this.gvCuentasCorreo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCuentasCorreo.GridControl = this.GridCuentasCorreo;
            this.gvCuentasCorreo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCuentasCorreo.Name = "gvCuentasCorreo";
            this.gvCuentasCorreo.OptionsBehavior.Editable = false;
            this.gvCuentasCorreo.OptionsCustomization.AllowGroup = false;
            this.gvCuentasCorreo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCuentasCorreo.OptionsView.ShowAutoFilterRow = true;
            this.gvCuentasCorreo.OptionsView.ShowGroupPanel = false;
            this.gvCuentasCorreo.DoubleClick += new System.EventHandler(this.gvCuentasCorreo_DoubleClick);
            // 
            // TabAspectoDocumentos
            // 
            this.TabAspectoDocumentos.Controls.Add(this.BtImagenTema);
            this.TabAspectoDocumentos.Controls.Add(this.ThumbnailTema);
            this.TabAspectoDocumentos.Controls.Add(this.LBTemas);
            this.TabAspectoDocumentos.Controls.Add(this.TxtColor3);
            this.TabAspectoDocumentos.Controls.Add(this.TxtColor2);
            this.TabAspectoDocumentos.Controls.Add(this.labelControl41);
            this.TabAspectoDocumentos.Controls.Add(this.labelControl40);
            this.TabAspectoDocumentos.Controls.Add(this.TxtColor1);
            this.TabAspectoDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAspectoDocumentos.ImageOptions.Image")));
            this.TabAspectoDocumentos.Name = "TabAspectoDocumentos";
            this.TabAspectoDocumentos.Size = new System.Drawing.Size(892, 371);
            this.TabAspectoDocumentos.Tag = "tAspectoDocumentos";
            this.TabAspectoDocumentos.Text = "tAspectoDocumentos";
            // 
            // BtImagenTema
            // 
            this.BtImagenTema.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImagenTema.ImageOptions.Image")));
            this.BtImagenTema.Location = new System.Drawing.Point(477, 327);
            this.BtImagenTema.Name = "BtImagenTema";
            this.BtImagenTema.Size = new System.Drawing.Size(128, 19);
            this.BtImagenTema.TabIndex = 6;
            this.BtImagenTema.Tag = "tSeleccionarImg";
            this.BtImagenTema.Text = "tSeleccionarImg";
            this.BtImagenTema.Visible = false;
            this.BtImagenTema.Click += new System.EventHandler(this.BtImagenTema_Click);
            // 
            // ThumbnailTema
            // 
            this.ThumbnailTema.Location = new System.Drawing.Point(622, 13);
            this.ThumbnailTema.Name = "ThumbnailTema";
            this.ThumbnailTema.Size = new System.Drawing.Size(250, 333);
            this.ThumbnailTema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ThumbnailTema.TabIndex = 25;
            this.ThumbnailTema.TabStop = false;
            // 
            // LBTemas
            // 
            this.LBTemas.FormattingEnabled = true;
            this.LBTemas.Location = new System.Drawing.Point(16, 42);
            this.LBTemas.Name = "LBTemas";
            this.LBTemas.Size = new System.Drawing.Size(311, 173);
            this.LBTemas.TabIndex = 1;
            this.LBTemas.SelectedIndexChanged += new System.EventHandler(this.LBTemas_SelectedIndexChanged);
            // 
            // TxtColor3
            // 
            this.TxtColor3.EditValue = System.Drawing.Color.Empty;
            this.TxtColor3.Location = new System.Drawing.Point(226, 259);
            this.TxtColor3.Name = "TxtColor3";
            this.TxtColor3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtColor3.Properties.Appearance.Options.UseBackColor = true;
            this.TxtColor3.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtColor3.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtColor3.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.TxtColor3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColor3.Properties.MaxLength = 15;
            this.TxtColor3.Properties.ShowSystemColors = false;
            this.TxtColor3.Properties.ShowWebColors = false;
            this.TxtColor3.Size = new System.Drawing.Size(101, 20);
            this.TxtColor3.TabIndex = 5;
            // 
            // TxtColor2
            // 
            this.TxtColor2.EditValue = System.Drawing.Color.Empty;
            this.TxtColor2.Location = new System.Drawing.Point(121, 259);
            this.TxtColor2.Name = "TxtColor2";
            this.TxtColor2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtColor2.Properties.Appearance.Options.UseBackColor = true;
            this.TxtColor2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtColor2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtColor2.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.TxtColor2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColor2.Properties.MaxLength = 15;
            this.TxtColor2.Properties.ShowSystemColors = false;
            this.TxtColor2.Properties.ShowWebColors = false;
            this.TxtColor2.Size = new System.Drawing.Size(99, 20);
            this.TxtColor2.TabIndex = 4;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(16, 240);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(29, 13);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Tag = "tColor";
            this.labelControl41.Text = "tColor";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(16, 23);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(30, 13);
            this.labelControl40.TabIndex = 0;
            this.labelControl40.Tag = "tTema";
            this.labelControl40.Text = "tTema";
            // 
            // TxtColor1
            // 
            this.TxtColor1.EditValue = System.Drawing.Color.Empty;
            this.TxtColor1.Location = new System.Drawing.Point(16, 259);
            this.TxtColor1.Name = "TxtColor1";
            this.TxtColor1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtColor1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtColor1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtColor1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtColor1.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.TxtColor1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColor1.Properties.MaxLength = 15;
            this.TxtColor1.Properties.ShowSystemColors = false;
            this.TxtColor1.Properties.ShowWebColors = false;
            this.TxtColor1.Size = new System.Drawing.Size(99, 20);
            this.TxtColor1.TabIndex = 3;
            // 
            // TabPartesTrabajo
            // 
            this.TabPartesTrabajo.Controls.Add(this.BtPieParteContrato);
            this.TabPartesTrabajo.Controls.Add(this.TxtTextoHojaRuta);
            this.TabPartesTrabajo.Controls.Add(this.BtEliminarPieHojaRuta);
            this.TabPartesTrabajo.Controls.Add(this.BtEliminarPieParte);
            this.TabPartesTrabajo.Controls.Add(this.labelControl47);
            this.TabPartesTrabajo.Controls.Add(this.BtImgPiePartesTrabajo);
            this.TabPartesTrabajo.Controls.Add(this.PicImgPiePartesTrabajo);
            this.TabPartesTrabajo.Controls.Add(this.BtPicImgPiePartesTrabajo);
            this.TabPartesTrabajo.Controls.Add(this.PicImgPieHojaRuta);
            this.TabPartesTrabajo.Controls.Add(this.labelControl46);
            this.TabPartesTrabajo.Controls.Add(this.labelControl45);
            this.TabPartesTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabPartesTrabajo.ImageOptions.Image")));
            this.TabPartesTrabajo.Name = "TabPartesTrabajo";
            this.TabPartesTrabajo.Size = new System.Drawing.Size(892, 371);
            this.TabPartesTrabajo.Tag = "tPartesTrabajo";
            this.TabPartesTrabajo.Text = "tPartesTrabajo";
            // 
            // BtPieParteContrato
            // 
            this.BtPieParteContrato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPieParteContrato.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPieParteContrato.ImageOptions.Image")));
            this.BtPieParteContrato.Location = new System.Drawing.Point(728, 344);
            this.BtPieParteContrato.Name = "BtPieParteContrato";
            this.BtPieParteContrato.Size = new System.Drawing.Size(154, 19);
            this.BtPieParteContrato.TabIndex = 10;
            this.BtPieParteContrato.Tag = "tTextoContratoPieParte";
            this.BtPieParteContrato.Text = "tTextoContratoPieParte";
            this.BtPieParteContrato.Click += new System.EventHandler(this.BtPieParteContrato_Click);
        }
    }
}
