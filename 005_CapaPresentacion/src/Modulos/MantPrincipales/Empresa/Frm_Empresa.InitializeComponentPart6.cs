#pragma warning disable 1591

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    partial class Frm_Empresa : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Empresa));
            this.TxtPaisDesc.TabIndex = 19;
            this.labelControl43.Location = new System.Drawing.Point(5, 134);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(23, 13);
            this.labelControl43.TabIndex = 17;
            this.labelControl43.Tag = "tPais";
            this.labelControl43.Text = "tPais";
            // 
            // TxtPais
            // 
            this.TxtPais.Activar = true;
            this.TxtPais.EnterMoveNextControl = true;
            this.TxtPais.Location = new System.Drawing.Point(61, 128);
            this.TxtPais.Name = "TxtPais";
            this.TxtPais.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPais.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPais.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPais.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPais.Size = new System.Drawing.Size(10, 20);
            this.TxtPais.TabIndex = 18;
            this.TxtPais.Visible = false;
            // 
            // BtCrearEjercicio
            // 
            this.BtCrearEjercicio.AccessibleDescription = "BtCrearEjercicio";
            this.BtCrearEjercicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCrearEjercicio.Appearance.Options.UseBackColor = true;
            this.BtCrearEjercicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCrearEjercicio.ImageOptions.Image")));
            this.BtCrearEjercicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtCrearEjercicio.Location = new System.Drawing.Point(628, 2);
            this.BtCrearEjercicio.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.BtCrearEjercicio.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCrearEjercicio.Name = "BtCrearEjercicio";
            this.BtCrearEjercicio.Size = new System.Drawing.Size(20, 20);
            this.BtCrearEjercicio.TabIndex = 25;
            this.BtCrearEjercicio.Text = "simpleButton1";
            this.BtCrearEjercicio.Visible = false;
            this.BtCrearEjercicio.Click += new System.EventHandler(this.BtCrearEjercicio_Click);
            // 
            // ChkEmpresaPrincipal
            // 
            this.ChkEmpresaPrincipal.Location = new System.Drawing.Point(642, 158);
            this.ChkEmpresaPrincipal.Name = "ChkEmpresaPrincipal";
            this.ChkEmpresaPrincipal.Properties.Caption = "tEmpresaPrincipalDelGrupo";
            this.ChkEmpresaPrincipal.Size = new System.Drawing.Size(254, 19);
            this.ChkEmpresaPrincipal.TabIndex = 41;
            this.ChkEmpresaPrincipal.Tag = "tEmpresaPrincipalDelGrupo";
            // 
            // LblPrefijoFUEC
            // 
            this.LblPrefijoFUEC.Location = new System.Drawing.Point(675, 5);
            this.LblPrefijoFUEC.Name = "LblPrefijoFUEC";
            this.LblPrefijoFUEC.Size = new System.Drawing.Size(60, 13);
            this.LblPrefijoFUEC.TabIndex = 26;
            this.LblPrefijoFUEC.Text = "Prefijo FUEC";
            this.LblPrefijoFUEC.Visible = false;
            // 
            // TxtPrefijoFUEC
            // 
            this.TxtPrefijoFUEC.Activar = true;
            this.TxtPrefijoFUEC.EnterMoveNextControl = true;
            this.TxtPrefijoFUEC.Location = new System.Drawing.Point(741, 2);
            this.TxtPrefijoFUEC.Name = "TxtPrefijoFUEC";
            this.TxtPrefijoFUEC.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtPrefijoFUEC.Properties.Appearance.Options.UseBackColor = true;
            this.TxtPrefijoFUEC.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtPrefijoFUEC.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtPrefijoFUEC.Properties.MaxLength = 9;
            this.TxtPrefijoFUEC.Size = new System.Drawing.Size(151, 20);
            this.TxtPrefijoFUEC.TabIndex = 27;
            this.TxtPrefijoFUEC.Visible = false;
            // 
            // ImgEstados
            // 
            this.ImgEstados.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream")));
            this.ImgEstados.Images.SetKeyName(0, "signal_flag.png");
            this.ImgEstados.Images.SetKeyName(1, "money2.png");
            this.ImgEstados.Images.SetKeyName(2, "mail.png");
            this.ImgEstados.Images.SetKeyName(3, "check.png");
            this.ImgEstados.Images.SetKeyName(4, "delete.png");
            this.ImgEstados.Images.SetKeyName(5, "button.png");
            this.ImgEstados.Images.SetKeyName(6, "notebook2.png");
            this.ImgEstados.Images.SetKeyName(7, "flame.png");
            this.ImgEstados.Images.SetKeyName(8, "9_verde.png");
            this.ImgEstados.Images.SetKeyName(9, "10_amarillo.png");
            this.ImgEstados.Images.SetKeyName(10, "11_rojo.png");
            this.ImgEstados.Images.SetKeyName(11, "briefcase.png");
            this.ImgEstados.Images.SetKeyName(12, "money_refund.png");
            this.ImgEstados.Images.SetKeyName(13, "notebook.png");
            // 
            // BtBuscarProvinciaMunicipioIne
            // 
            this.BtBuscarProvinciaMunicipioIne.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarProvinciaMunicipioIne.Appearance.Options.UseBackColor = true;
            this.BtBuscarProvinciaMunicipioIne.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarProvinciaMunicipioIne.ImageOptions.Image")));
            this.BtBuscarProvinciaMunicipioIne.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarProvinciaMunicipioIne.Location = new System.Drawing.Point(392, 80);
            this.BtBuscarProvinciaMunicipioIne.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.BtBuscarProvinciaMunicipioIne.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarProvinciaMunicipioIne.Name = "BtBuscarProvinciaMunicipioIne";
            this.BtBuscarProvinciaMunicipioIne.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarProvinciaMunicipioIne.TabIndex = 13;
            this.BtBuscarProvinciaMunicipioIne.Text = "simpleButton1";
            this.BtBuscarProvinciaMunicipioIne.Visible = false;
            this.BtBuscarProvinciaMunicipioIne.Click += new System.EventHandler(this.BtBuscarProvinciaMunicipioIne_Click);
            // 
            // TxtCodMunicipio
            // 
            this.TxtCodMunicipio.Activar = true;
            this.TxtCodMunicipio.EnterMoveNextControl = true;
            this.TxtCodMunicipio.Location = new System.Drawing.Point(413, 80);
            this.TxtCodMunicipio.Name = "TxtCodMunicipio";
            this.TxtCodMunicipio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodMunicipio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodMunicipio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodMunicipio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodMunicipio.Size = new System.Drawing.Size(15, 20);
            this.TxtCodMunicipio.TabIndex = 14;
            this.TxtCodMunicipio.Visible = false;
            // 
            // ImgAlarmas
            // 
            this.ImgAlarmas.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgAlarmas.ImageStream")));
            this.ImgAlarmas.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            this.ImgAlarmas.Images.SetKeyName(1, "3_icons8_cancel_16px.png");
            this.ImgAlarmas.Images.SetKeyName(2, "icons8_box_important_16px.png");
            // 
            // BtAfiliado
            // 
            this.BtAfiliado.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtAfiliado.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAfiliado.Appearance.Options.UseBackColor = true;
            this.BtAfiliado.Appearance.Options.UseForeColor = true;
            this.BtAfiliado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAfiliado.ImageOptions.Image")));
            this.BtAfiliado.Location = new System.Drawing.Point(162, 611);
            this.BtAfiliado.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.BtAfiliado.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAfiliado.Name = "BtAfiliado";
            this.BtAfiliado.Size = new System.Drawing.Size(144, 24);
            this.BtAfiliado.TabIndex = 44;
            this.BtAfiliado.Tag = "tFichaAfiliado";
            this.BtAfiliado.Text = "tFichaAfiliado";
            this.BtAfiliado.Visible = false;
            this.BtAfiliado.Click += new System.EventHandler(this.BtAfiliado_Click);
            // 
            // Frm_Empresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(908, 636);
            this.Controls.Add(this.BtAfiliado);
            this.Controls.Add(this.BtIngresosVSGastos);
            this.Controls.Add(this.TxtCodMunicipio);
            this.Controls.Add(this.BtBuscarProvinciaMunicipioIne);
            this.Controls.Add(this.TxtPrefijoFUEC);
            this.Controls.Add(this.LblPrefijoFUEC);
            this.Controls.Add(this.ChkEmpresaPrincipal);
            this.Controls.Add(this.BtCrearEjercicio);
            this.Controls.Add(this.TxtDigitosCodFactura);
            this.Controls.Add(this.labelControl44);
            this.Controls.Add(this.BtBuscarPais);
            this.Controls.Add(this.TxtPaisDesc);
            this.Controls.Add(this.labelControl43);
            this.Controls.Add(this.TxtPais);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.CboIVA);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtRegMercantil);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtWeb);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.TxtMail);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.TxtFax);
            this.Controls.Add(this.TxtTelefono2);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.TxtTelefono1);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtPoblacion);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.TxtCodPostal);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.TxtDomicilio);
            this.Controls.Add(this.TxtEjercicio);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.TxtAbreviatura);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtCIF);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodigo);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Empresa";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "tEmpresa";
            this.Text = "tEmpresa";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Empresa_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Empresa_Load);
            this.Shown += new System.EventHandler(this.Frm_Empresa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.TxtWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefono1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodPostal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDomicilio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEjercicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAbreviatura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRegMercantil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.TabFacturacion.ResumeLayout(false);
            this.TabFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptosOcultarDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOcultarPaxFact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarSoloTotalEnFacturas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkNoImportarLiteralTarifa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkOcultarMatricula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkReducirFormatoNumerosFacturaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCuentasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuentasBancarias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridSeriesFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeriesFacturacionPorMeses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelContabilidad)).EndInit();
            this.PanelContabilidad.ResumeLayout(false);
            this.PanelContabilidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigoEmpresaA3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCuentaContableTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCuentaIngresos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDigitos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDirectorioDestinoEnlaceContable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkNoContabilizarManualmente.Properties)).EndInit();
            this.TabEstadisticas.ResumeLayout(false);
            this.TabEstadisticas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstadisticaAnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEstadisticasPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.TabVarios.ResumeLayout(false);
            this.TabVarios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCAE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkDeLosCierresDiscos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CkDeLosRepostajes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDiasCaducidades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAdministradores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConsultaAdministrador)).EndInit();
            this.TabLogotipos.ResumeLayout(false);
            this.TabLogotipos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicNubeLogoWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicLogoWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo1.Properties)).EndInit();
            this.TabLiteralLOPD.ResumeLayout(false);
            this.TabLiteralLOPD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListIdiomaComunicacion)).EndInit();
            this.TabLopd_ES.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD.Properties)).EndInit();
            this.TabLopd_CA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_CA.Properties)).EndInit();
            this.TabLopd_GA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_GA.Properties)).EndInit();
            this.TabLopd_EU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EU.Properties)).EndInit();
            this.TabLopd_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_EN.Properties)).EndInit();
            this.TabLopd_FR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_FR.Properties)).EndInit();
            this.TabLopd_PR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralLOPD_PR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLOPDFontSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGestoriaPoblacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGestoriaDireccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGestoriaCIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGestoriaNombre.Properties)).EndInit();
            this.TabCuentasCorreo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridCuentasCorreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuentasCorreo)).EndInit();
            this.TabAspectoDocumentos.ResumeLayout(false);
            this.TabAspectoDocumentos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ThumbnailTema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColor1.Properties)).EndInit();
            this.TabPartesTrabajo.ResumeLayout(false);
            this.TabPartesTrabajo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoHojaRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgPiePartesTrabajo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicImgPieHojaRuta.Properties)).EndInit();
            this.TabDocumentacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDocumentacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentacion)).EndInit();
            this.TabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            this.TabManual.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridManuales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvManuales)).EndInit();
            this.TabAlarmas.ResumeLayout(false);
            this.TabAlarmas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlarmas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView9)).EndInit();
            this.TabCierreFacturacion.ResumeLayout(false);
            this.TabCierreFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridCierrePeriodoLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCierrePeriodoLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboEjercicio_CierrePeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridCierrePeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCierrePeriodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            this.TabB2brouter.ResumeLayout(false);
            this.TabB2brouter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioTicketbai.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaInicioTicketbai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtB2bProjectId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkB2bTipoTicketbai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDigitosCodFactura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPaisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEmpresaPrincipal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPrefijoFUEC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgEstados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodMunicipio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgAlarmas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
