namespace Capa_Presentacion
{
    partial class Frm_Main
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            // 
            // galleryDropDown1
            // 
            galleryItemGroup1.Caption = "Group1";
            this.galleryDropDown1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.galleryDropDown1.Name = "galleryDropDown1";
            this.galleryDropDown1.Ribbon = this.ribbonControl;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Logout";
            this.barButtonItem18.Hint = "Displays general program information";
            this.barButtonItem18.Id = 24;
            this.barButtonItem18.ImageOptions.LargeImageIndex = 1;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // PnlLicenciaCaducada
            // 
            this.PnlLicenciaCaducada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(0)))), ((int)(((byte)(36)))));
            this.PnlLicenciaCaducada.Controls.Add(this.labelControl2);
            this.PnlLicenciaCaducada.Controls.Add(this.LblAviso);
            this.PnlLicenciaCaducada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlLicenciaCaducada.Location = new System.Drawing.Point(0, 657);
            this.PnlLicenciaCaducada.Name = "PnlLicenciaCaducada";
            this.PnlLicenciaCaducada.Size = new System.Drawing.Size(1783, 46);
            this.PnlLicenciaCaducada.TabIndex = 2;
            this.PnlLicenciaCaducada.Visible = false;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(9, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 39);
            this.labelControl2.TabIndex = 1;
            // 
            // LblAviso
            // 
            this.LblAviso.Appearance.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.LblAviso.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblAviso.Appearance.Options.UseFont = true;
            this.LblAviso.Appearance.Options.UseForeColor = true;
            this.LblAviso.Location = new System.Drawing.Point(65, 14);
            this.LblAviso.Name = "LblAviso";
            this.LblAviso.Size = new System.Drawing.Size(234, 17);
            this.LblAviso.TabIndex = 0;
            this.LblAviso.Tag = "tSuLicenciaHaCaducadoStatusBar";
            this.LblAviso.Text = "tSuLicenciaHaCaducadoStatusBar";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "tEstadisticas";
            this.barButtonItem19.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem19.Id = 78;
            this.barButtonItem19.ImageOptions.LargeImageIndex = 105;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.Tag = "tEstadisticas";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "tEstadisticas";
            this.barButtonItem20.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem20.Id = 78;
            this.barButtonItem20.ImageOptions.LargeImageIndex = 105;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.Tag = "tEstadisticas";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "tEmpresa";
            this.barButtonItem21.Id = 117;
            this.barButtonItem21.ImageOptions.LargeImageIndex = 157;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Tag = "tEmpresa";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "tEmpresa";
            this.barButtonItem22.Id = 117;
            this.barButtonItem22.ImageOptions.LargeImageIndex = 157;
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.Tag = "tEmpresa";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "tEmpresa";
            this.barButtonItem23.Id = 117;
            this.barButtonItem23.ImageOptions.LargeImageIndex = 157;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.Tag = "tEmpresa";
            // 
            // fpChangelog
            // 
            this.fpChangelog.Appearance.BackColor = System.Drawing.Color.DarkCyan;
            this.fpChangelog.Appearance.Options.UseBackColor = true;
            this.fpChangelog.Controls.Add(this.flyoutPanelControl1);
            this.fpChangelog.Location = new System.Drawing.Point(1184, 158);
            this.fpChangelog.Name = "fpChangelog";
            this.fpChangelog.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.fpChangelog.Options.CloseOnOuterClick = true;
            this.fpChangelog.OptionsBeakPanel.BackColor = System.Drawing.Color.DarkCyan;
            this.fpChangelog.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.fpChangelog.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            this.fpChangelog.OwnerControl = this;
            this.fpChangelog.Size = new System.Drawing.Size(599, 545);
            this.fpChangelog.TabIndex = 725;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.flyoutPanelControl1.Controls.Add(this.wbChangelog);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fpChangelog;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(599, 545);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // wbChangelog
            // 
            this.wbChangelog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbChangelog.Location = new System.Drawing.Point(0, 0);
            this.wbChangelog.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbChangelog.Name = "wbChangelog";
            this.wbChangelog.Size = new System.Drawing.Size(599, 545);
            this.wbChangelog.TabIndex = 0;
            // 
            // PnlFechaAvisoImpago
            // 
            this.PnlFechaAvisoImpago.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.PnlFechaAvisoImpago.Controls.Add(this.labelControl3);
            this.PnlFechaAvisoImpago.Controls.Add(this.labelControl1);
            this.PnlFechaAvisoImpago.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlFechaAvisoImpago.Location = new System.Drawing.Point(0, 141);
            this.PnlFechaAvisoImpago.Name = "PnlFechaAvisoImpago";
            this.PnlFechaAvisoImpago.Size = new System.Drawing.Size(1783, 32);
            this.PnlFechaAvisoImpago.TabIndex = 727;
            this.PnlFechaAvisoImpago.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
            this.labelControl3.Location = new System.Drawing.Point(12, 0);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(32, 32);
            this.labelControl3.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(50, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1652, 27);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // Frm_Main
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("Frm_Main.Appearance.Image")));
            this.Appearance.Options.UseImage = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1783, 703);
            this.Controls.Add(this.fpChangelog);
            this.Controls.Add(this.PnlLicenciaCaducada);
            this.Controls.Add(this.PnlFechaAvisoImpago);
            this.Controls.Add(this.ribbonControl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Frm_Main.IconOptions.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "Frm_Main";
            this.Ribbon = this.ribbonControl;
            this.Text = "Volcano";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Main_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.Shown += new System.EventHandler(this.Frm_Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.appMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonImgSmall16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownCargaTrabajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonImgLarge32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownTablasGenerales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownEnlaceContable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownReclamaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownEncuestas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownLeyAntifraude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DropDownDocumentosVolcano)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgTomTom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.galleryDropDown1)).EndInit();
            this.PnlLicenciaCaducada.ResumeLayout(false);
            this.PnlLicenciaCaducada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpChangelog)).EndInit();
            this.fpChangelog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.PnlFechaAvisoImpago.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
