namespace Capa_Presentacion.Modulos.Trafico.Discrecional {
    partial class Frm_Discrecional {


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional));
            TxtKmsTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtKmsTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtKmsTotal.Properties.Appearance.Options.UseBackColor = true;
            TxtKmsTotal.Properties.Appearance.Options.UseForeColor = true;
            TxtKmsTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKmsTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKmsTotal.Properties.Mask.BeepOnError = true;
            TxtKmsTotal.Properties.Mask.EditMask = "n0";
            TxtKmsTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKmsTotal.Properties.ReadOnly = true;
            TxtKmsTotal.Size = new System.Drawing.Size(38, 20);
            TxtKmsTotal.TabIndex = 707;
            // 
            // labelControl48
            // 
            labelControl48.Location = new System.Drawing.Point(40, 94);
            labelControl48.Name = "labelControl48";
            labelControl48.Size = new System.Drawing.Size(47, 13);
            labelControl48.TabIndex = 706;
            labelControl48.Tag = "tKmsTotal";
            labelControl48.Text = "tKmsTotal";
            // 
            // labelControl49
            // 
            labelControl49.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            labelControl49.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(130)))), ((int)(((byte)(184)))));
            labelControl49.Appearance.Options.UseFont = true;
            labelControl49.Appearance.Options.UseForeColor = true;
            labelControl49.Location = new System.Drawing.Point(10, 9);
            labelControl49.Margin = new System.Windows.Forms.Padding(1);
            labelControl49.Name = "labelControl49";
            labelControl49.Size = new System.Drawing.Size(53, 18);
            labelControl49.TabIndex = 708;
            labelControl49.Tag = "tCierre";
            labelControl49.Text = "tCierre";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(243)))), ((int)(((byte)(224)))));
            panel1.Controls.Add(PnlEncuesta);
            panel1.Controls.Add(labelControl49);
            panel1.Controls.Add(labelControl32);
            panel1.Controls.Add(TxtKmsTotal);
            panel1.Controls.Add(labelControl31);
            panel1.Controls.Add(labelControl48);
            panel1.Controls.Add(TxtHoraSalidaConductor);
            panel1.Controls.Add(TxtHoraPresentaConductor);
            panel1.Controls.Add(TxtHoraLlegadaConductor);
            panel1.Controls.Add(labelControl30);
            panel1.Location = new System.Drawing.Point(1225, 344);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(174, 191);
            panel1.TabIndex = 709;
            panel1.Visible = false;
            // 
            // labelControl70
            // 
            labelControl70.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl70.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl70.Appearance.Options.UseFont = true;
            labelControl70.Appearance.Options.UseForeColor = true;
            labelControl70.Location = new System.Drawing.Point(11, 1);
            labelControl70.Name = "labelControl70";
            labelControl70.Size = new System.Drawing.Size(33, 13);
            labelControl70.TabIndex = 0;
            labelControl70.Tag = "tCierre";
            labelControl70.Text = "tCierre";
            // 
            // labelControl71
            // 
            labelControl71.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl71.Appearance.Options.UseForeColor = true;
            labelControl71.Location = new System.Drawing.Point(11, 20);
            labelControl71.Name = "labelControl71";
            labelControl71.Size = new System.Drawing.Size(73, 13);
            labelControl71.TabIndex = 1;
            labelControl71.Tag = "tHPresentacion";
            labelControl71.Text = "tHPresentacion";
            // 
            // labelControl73
            // 
            labelControl73.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl73.Appearance.Options.UseForeColor = true;
            labelControl73.Location = new System.Drawing.Point(11, 39);
            labelControl73.Name = "labelControl73";
            labelControl73.Size = new System.Drawing.Size(55, 13);
            labelControl73.TabIndex = 2;
            labelControl73.Tag = "tHoraSalida";
            labelControl73.Text = "tHoraSalida";
            // 
            // PnlPresupuesto11
            // 
            PnlPresupuesto11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            PnlPresupuesto11.Controls.Add(labelControl56);
            PnlPresupuesto11.Controls.Add(labelControl51);
            PnlPresupuesto11.Controls.Add(labelControl50);
            PnlPresupuesto11.Controls.Add(labelControl73);
            PnlPresupuesto11.Controls.Add(labelControl70);
            PnlPresupuesto11.Controls.Add(labelControl71);
            PnlPresupuesto11.Location = new System.Drawing.Point(989, 37);
            PnlPresupuesto11.Name = "PnlPresupuesto11";
            PnlPresupuesto11.Size = new System.Drawing.Size(117, 113);
            PnlPresupuesto11.TabIndex = 80;
            // 
            // labelControl56
            // 
            labelControl56.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl56.Appearance.Options.UseForeColor = true;
            labelControl56.Location = new System.Drawing.Point(11, 77);
            labelControl56.Name = "labelControl56";
            labelControl56.Size = new System.Drawing.Size(62, 13);
            labelControl56.TabIndex = 4;
            labelControl56.Tag = "tTiempoTotal";
            labelControl56.Text = "tTiempoTotal";
            // 
            // labelControl51
            // 
            labelControl51.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl51.Appearance.Options.UseForeColor = true;
            labelControl51.Location = new System.Drawing.Point(11, 96);
            labelControl51.Name = "labelControl51";
            labelControl51.Size = new System.Drawing.Size(47, 13);
            labelControl51.TabIndex = 5;
            labelControl51.Tag = "tKmsTotal";
            labelControl51.Text = "tKmsTotal";
            // 
            // labelControl50
            // 
            labelControl50.Appearance.ForeColor = System.Drawing.Color.Black;
            labelControl50.Appearance.Options.UseForeColor = true;
            labelControl50.Location = new System.Drawing.Point(11, 58);
            labelControl50.Name = "labelControl50";
            labelControl50.Size = new System.Drawing.Size(64, 13);
            labelControl50.TabIndex = 3;
            labelControl50.Tag = "tHoraLlegada";
            labelControl50.Text = "tHoraLlegada";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            panel2.Controls.Add(ImgCierreNoShow);
            panel2.Controls.Add(LblTiempoTotal);
            panel2.Controls.Add(LblKmsTotal);
            panel2.Controls.Add(LblHoraLlegada);
            panel2.Controls.Add(LblHoraSalida);
            panel2.Controls.Add(LblHoraPresentacion);
            panel2.Location = new System.Drawing.Point(1106, 37);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(42, 113);
            panel2.TabIndex = 78;
            // 
            // ImgCierreNoShow
            // 
            ImgCierreNoShow.EditValue = ((object)(resources.GetObject("ImgCierreNoShow.EditValue")));
            ImgCierreNoShow.Location = new System.Drawing.Point(11, 0);
            ImgCierreNoShow.Name = "ImgCierreNoShow";
            ImgCierreNoShow.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ImgCierreNoShow.Properties.Appearance.Options.UseBackColor = true;
            ImgCierreNoShow.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ImgCierreNoShow.Properties.ShowMenu = false;
            ImgCierreNoShow.Size = new System.Drawing.Size(20, 20);
            ImgCierreNoShow.TabIndex = 0;
            ImgCierreNoShow.ToolTipController = ToolTipImagen;
            ImgCierreNoShow.Visible = false;
            // 
            // LblTiempoTotal
            // 
            LblTiempoTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            LblTiempoTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            LblTiempoTotal.Appearance.Options.UseForeColor = true;
            LblTiempoTotal.Appearance.Options.UseTextOptions = true;
            LblTiempoTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            LblTiempoTotal.Location = new System.Drawing.Point(11, 77);
            LblTiempoTotal.Name = "LblTiempoTotal";
            LblTiempoTotal.Size = new System.Drawing.Size(20, 13);
            LblTiempoTotal.TabIndex = 4;
            LblTiempoTotal.Text = "--:--";
            // 
            // LblKmsTotal
            // 
            LblKmsTotal.Appearance.ForeColor = System.Drawing.Color.Black;
            LblKmsTotal.Appearance.Options.UseForeColor = true;
            LblKmsTotal.Location = new System.Drawing.Point(11, 96);
            LblKmsTotal.Name = "LblKmsTotal";
            LblKmsTotal.Size = new System.Drawing.Size(20, 13);
            LblKmsTotal.TabIndex = 5;
            LblKmsTotal.Text = "--:--";
            // 
            // LblHoraLlegada
            // 
            LblHoraLlegada.Appearance.ForeColor = System.Drawing.Color.Black;
            LblHoraLlegada.Appearance.Options.UseForeColor = true;
            LblHoraLlegada.Location = new System.Drawing.Point(11, 58);
            LblHoraLlegada.Name = "LblHoraLlegada";
            LblHoraLlegada.Size = new System.Drawing.Size(20, 13);
            LblHoraLlegada.TabIndex = 3;
            LblHoraLlegada.Text = "--:--";
            // 
            // LblHoraSalida
            // 
            LblHoraSalida.Appearance.ForeColor = System.Drawing.Color.Black;
            LblHoraSalida.Appearance.Options.UseForeColor = true;
            LblHoraSalida.Location = new System.Drawing.Point(11, 39);
            LblHoraSalida.Name = "LblHoraSalida";
            LblHoraSalida.Size = new System.Drawing.Size(20, 13);
            LblHoraSalida.TabIndex = 2;
            LblHoraSalida.Text = "--:--";
            // 
            // LblHoraPresentacion
            // 
            LblHoraPresentacion.Appearance.ForeColor = System.Drawing.Color.Black;
            LblHoraPresentacion.Appearance.Options.UseForeColor = true;
            LblHoraPresentacion.Location = new System.Drawing.Point(11, 20);
            LblHoraPresentacion.Name = "LblHoraPresentacion";
            LblHoraPresentacion.Size = new System.Drawing.Size(20, 13);
            LblHoraPresentacion.TabIndex = 1;
            LblHoraPresentacion.Text = "--:--";
            // 
            // LblMediaValoracion
            // 
            LblMediaValoracion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            LblMediaValoracion.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblMediaValoracion.Appearance.ForeColor = System.Drawing.Color.Black;
            LblMediaValoracion.Appearance.Options.UseBackColor = true;
            LblMediaValoracion.Appearance.Options.UseFont = true;
            LblMediaValoracion.Appearance.Options.UseForeColor = true;
            LblMediaValoracion.Appearance.Options.UseTextOptions = true;
            LblMediaValoracion.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblMediaValoracion.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LblMediaValoracion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            LblMediaValoracion.Dock = System.Windows.Forms.DockStyle.Fill;
            LblMediaValoracion.Location = new System.Drawing.Point(0, 0);
            LblMediaValoracion.Name = "LblMediaValoracion";
            LblMediaValoracion.Size = new System.Drawing.Size(159, 24);
            LblMediaValoracion.TabIndex = 0;
            LblMediaValoracion.Text = "--";
            // 
            // panel4 (Header Media Valoración)
            // 
            panel4.BackColor = System.Drawing.Color.FromArgb(255, 167, 38);
            panel4.Controls.Add(labelControl60);
            panel4.Location = new System.Drawing.Point(989, 159);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(159, 24);
            panel4.TabIndex = 713;
            // 
            // labelControl60 (Texto "Media Valoración")
            // 
            labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl60.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl60.Appearance.Options.UseFont = true;
            labelControl60.Appearance.Options.UseForeColor = true;
            labelControl60.Appearance.Options.UseTextOptions = true;
            labelControl60.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            labelControl60.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            labelControl60.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl60.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl60.Location = new System.Drawing.Point(0, 0);
            labelControl60.Name = "labelControl60";
            labelControl60.Size = new System.Drawing.Size(159, 24);
            labelControl60.TabIndex = 0;
            labelControl60.Tag = "tMediaValoracion";
            labelControl60.Text = "tMediaValoracion";
            // 
            // panel3 (Footer Media Valoración)
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(100, 181, 246);
            panel3.Controls.Add(LblMediaValoracion);
            panel3.Location = new System.Drawing.Point(989, 183);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(159, 24);
            panel3.TabIndex = 714;
            // 
            // PnlCierreConIncidencias
            // 
            PnlCierreConIncidencias.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            PnlCierreConIncidencias.Controls.Add(pictureEdit12);
            PnlCierreConIncidencias.Controls.Add(labelControl69);
            PnlCierreConIncidencias.Location = new System.Drawing.Point(989, 212);
            PnlCierreConIncidencias.Name = "PnlCierreConIncidencias";
            PnlCierreConIncidencias.Size = new System.Drawing.Size(159, 28);
            PnlCierreConIncidencias.TabIndex = 715;
            // 
            // pictureEdit12
            // 
            pictureEdit12.Dock = System.Windows.Forms.DockStyle.Left;
            pictureEdit12.EditValue = ((object)(resources.GetObject("pictureEdit12.EditValue")));
            pictureEdit12.Location = new System.Drawing.Point(0, 0);
            pictureEdit12.Name = "pictureEdit12";
            pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit12.Size = new System.Drawing.Size(32, 28);
            pictureEdit12.TabIndex = 15;
            // 
            // labelControl69
            // 
            labelControl69.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl69.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl69.Appearance.Options.UseFont = true;
            labelControl69.Appearance.Options.UseForeColor = true;
            labelControl69.Location = new System.Drawing.Point(33, 6);
            labelControl69.Name = "labelControl69";
            labelControl69.Size = new System.Drawing.Size(107, 16);
            labelControl69.TabIndex = 2;
            labelControl69.Tag = "tExistenIncidencias";
            labelControl69.Text = "tExistenIncidencias";
            // 
            // PnlCierreSinIncidencias
            // 
            PnlCierreSinIncidencias.BackColor = System.Drawing.Color.FromArgb(105, 153, 53);
            PnlCierreSinIncidencias.Controls.Add(pictureEdit13);
            PnlCierreSinIncidencias.Controls.Add(labelControl52);
            PnlCierreSinIncidencias.Location = new System.Drawing.Point(989, 212);
            PnlCierreSinIncidencias.Name = "PnlCierreSinIncidencias";
            PnlCierreSinIncidencias.Size = new System.Drawing.Size(159, 28);
            PnlCierreSinIncidencias.TabIndex = 716;
            // 
            // pictureEdit13
            // 
            pictureEdit13.Dock = System.Windows.Forms.DockStyle.Left;
            pictureEdit13.EditValue = ((object)(resources.GetObject("pictureEdit13.EditValue")));
            pictureEdit13.Location = new System.Drawing.Point(0, 0);
            pictureEdit13.Name = "pictureEdit13";
            pictureEdit13.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit13.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit13.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit13.Size = new System.Drawing.Size(32, 28);
            pictureEdit13.TabIndex = 0;
            // 
            // labelControl52
            // 
            labelControl52.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl52.Appearance.ForeColor = System.Drawing.Color.White;
            labelControl52.Appearance.Options.UseFont = true;
            labelControl52.Appearance.Options.UseForeColor = true;
            labelControl52.Location = new System.Drawing.Point(33, 6);
            labelControl52.Name = "labelControl52";
            labelControl52.Size = new System.Drawing.Size(103, 16);
            labelControl52.TabIndex = 1;
            labelControl52.Tag = "tNoHayIncidencias";
            labelControl52.Text = "tNoHayIncidencias";
            // 
            // BtCargaTrabajo
            // 
            BtCargaTrabajo.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            BtCargaTrabajo.Appearance.ForeColor = System.Drawing.Color.White;
            BtCargaTrabajo.Appearance.Options.UseBackColor = true;
            BtCargaTrabajo.Appearance.Options.UseForeColor = true;
            BtCargaTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCargaTrabajo.ImageOptions.Image")));
            BtCargaTrabajo.Location = new System.Drawing.Point(366, 574);
            BtCargaTrabajo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCargaTrabajo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCargaTrabajo.Name = "BtCargaTrabajo";
            BtCargaTrabajo.Size = new System.Drawing.Size(121, 24);
            BtCargaTrabajo.TabIndex = 85;
            BtCargaTrabajo.Tag = "tCargaTrabajo";
            BtCargaTrabajo.Text = "tCargaTrabajo";
            BtCargaTrabajo.Click += new System.EventHandler(this.BtCargaTrabajo_Click);
            // 
            // TxtCodContacto
            // 
            TxtCodContacto.Activar = true;
            TxtCodContacto.EnterMoveNextControl = true;
            TxtCodContacto.Location = new System.Drawing.Point(881, 10);
            TxtCodContacto.Name = "TxtCodContacto";
            TxtCodContacto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodContacto.Properties.Appearance.Options.UseBackColor = true;
            TxtCodContacto.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodContacto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodContacto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            TxtCodContacto.Properties.DisplayFormat.FormatString = "n0";
            TxtCodContacto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtCodContacto.Properties.Mask.BeepOnError = true;
            TxtCodContacto.Size = new System.Drawing.Size(17, 22);
            TxtCodContacto.TabIndex = 58;
            TxtCodContacto.Visible = false;
            // 
            // BtMostrarLocalizacion
            // 
            BtMostrarLocalizacion.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(87)))), ((int)(((byte)(34)))));
            BtMostrarLocalizacion.Appearance.ForeColor = System.Drawing.Color.White;
            BtMostrarLocalizacion.Appearance.Options.UseBackColor = true;
            BtMostrarLocalizacion.Appearance.Options.UseForeColor = true;
            BtMostrarLocalizacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtMostrarLocalizacion.ImageOptions.Image")));
            BtMostrarLocalizacion.Location = new System.Drawing.Point(493, 574);
            BtMostrarLocalizacion.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtMostrarLocalizacion.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrarLocalizacion.Name = "BtMostrarLocalizacion";
            BtMostrarLocalizacion.Size = new System.Drawing.Size(156, 24);
            BtMostrarLocalizacion.TabIndex = 86;
            BtMostrarLocalizacion.Tag = "tMostrarLocalizacion";
            BtMostrarLocalizacion.Text = "tMostrarLocalizacion";
            BtMostrarLocalizacion.Visible = false;
            BtMostrarLocalizacion.Click += new System.EventHandler(this.BtMostrarLocalizacion_Click);
            // 
            // ImgEstados
            // 
            ImgEstados.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgEstados.ImageStream"));
            ImgEstados.Images.SetKeyName(0, "icons8_edit_property_16px.png");
            ImgEstados.Images.SetKeyName(1, "icons8_cash_16px_1.png");
            ImgEstados.Images.SetKeyName(2, "mail_attachment.png");
            ImgEstados.Images.SetKeyName(3, "check.png");
            ImgEstados.Images.SetKeyName(4, "icons8_cancel_16px_1.png");
            ImgEstados.Images.SetKeyName(5, "icons8_checked_16px.png");
            ImgEstados.Images.SetKeyName(6, "icons8_unavailable_16px_1.png");
            ImgEstados.Images.SetKeyName(7, "icons8_add_folder_16px.png");
            ImgEstados.Images.SetKeyName(8, "icons8_fire_16px.png");
            // 
            // ImgTipoActividad
            // 
            ImgTipoActividad.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgTipoActividad.ImageStream"));
            ImgTipoActividad.Images.SetKeyName(0, "comida_selected");
            ImgTipoActividad.Images.SetKeyName(1, "llamada_selected");
            ImgTipoActividad.Images.SetKeyName(2, "mail_selected");
            ImgTipoActividad.Images.SetKeyName(3, "reunion_selected");
            ImgTipoActividad.Images.SetKeyName(4, "tarea_selected");
            ImgTipoActividad.Images.SetKeyName(5, "nota_selected");
            // 
            // ImgFacturacionCliente
            // 
            ImgFacturacionCliente.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgFacturacionCliente.ImageStream"));
            ImgFacturacionCliente.Images.SetKeyName(0, "2_icons8_ok_16px.png");
            // 
            // BtGoogleDirecciones
            // 
            BtGoogleDirecciones.Appearance.BackColor = System.Drawing.Color.White;
            BtGoogleDirecciones.Appearance.Options.UseBackColor = true;
            BtGoogleDirecciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtGoogleDirecciones.ImageOptions.Image")));
            BtGoogleDirecciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtGoogleDirecciones.Location = new System.Drawing.Point(715, 87);
            BtGoogleDirecciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtGoogleDirecciones.LookAndFeel.UseDefaultLookAndFeel = false;
            BtGoogleDirecciones.Name = "BtGoogleDirecciones";
            BtGoogleDirecciones.Size = new System.Drawing.Size(20, 20);
            BtGoogleDirecciones.TabIndex = 32;
            BtGoogleDirecciones.Click += new System.EventHandler(this.BtGoogleDirecciones_Click);
            // 
            // ImgPasajeros
            // 
            ImgPasajeros.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPasajeros.ImageStream"));
            ImgPasajeros.Images.SetKeyName(0, "passenger_16px.png");
            ImgPasajeros.Images.SetKeyName(1, "helping_hand_16px.png");
            // 
            // ImgDocumentacion
            // 
            ImgDocumentacion.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgDocumentacion.ImageStream"));
            ImgDocumentacion.Images.SetKeyName(0, "cancel_16px.png");
            ImgDocumentacion.Images.SetKeyName(1, "ok_16px.png");
            ImgDocumentacion.Images.SetKeyName(2, "push_notifications_16px.png");
            // 
            // ImgAltaDemandaSalida
            // 
            ImgAltaDemandaSalida.EditValue = ((object)(resources.GetObject("ImgAltaDemandaSalida.EditValue")));
            ImgAltaDemandaSalida.Location = new System.Drawing.Point(2, 63);
            ImgAltaDemandaSalida.Name = "ImgAltaDemandaSalida";
            ImgAltaDemandaSalida.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            ImgAltaDemandaSalida.Properties.Appearance.Options.UseBackColor = true;
            ImgAltaDemandaSalida.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            ImgAltaDemandaSalida.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Disabled;
            ImgAltaDemandaSalida.Size = new System.Drawing.Size(16, 16);
            ImgAltaDemandaSalida.TabIndex = 719;
            ImgAltaDemandaSalida.ToolTipController = ToolTipImagen;
            ImgAltaDemandaSalida.Visible = false;
            // 
            // Frm_Discrecional
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1160, 602);
            Controls.Add(ImgAltaDemandaSalida);
            Controls.Add(BtGoogleDirecciones);
            Controls.Add(BtMostrarLocalizacion);
            Controls.Add(BtBuscar_Vehiculo);
            Controls.Add(BtCargaTrabajo);
            Controls.Add(BTCartelGrupo);
            Controls.Add(PnlCierreSinIncidencias);
            Controls.Add(PnlCierreConIncidencias);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(PnlPresupuesto11);
            Controls.Add(panel4);
            Controls.Add(panel1);
            Controls.Add(xtraTabControl1);
            Controls.Add(DropDownButtonImprimir);
            Controls.Add( BtCerrarServicio);
            Controls.Add( BtContacto);
            Controls.Add( PnlCerrado);
            Controls.Add( BtAbrirConductor2);
            Controls.Add( BtAbrirConductor1);
            Controls.Add( BtAbrirVehiculo);
            Controls.Add( BtAbrirCliente);
            Controls.Add( BtRendimiento);
            Controls.Add( BtRecibo);
            Controls.Add( BtTarifa);
            Controls.Add( ChkImprimirCartelDietario);
            Controls.Add( BtModificar);
            Controls.Add( BtProforma);
            Controls.Add( BtBuscarReferencia);
            Controls.Add( TxtNumExpediente);
            Controls.Add( BtBuscarPlaca);
            Controls.Add( BtDescripcionAmpliacion);
            Controls.Add( pictureEdit7);
            Controls.Add( LblTipoVehiculo);
            Controls.Add( ChkServicioInterno);
            Controls.Add( BtBuscarVehiculoTipo);
            Controls.Add( TxtDesVehiculoTipo);
            Controls.Add( TxtCodVehiculoTipo);
            Controls.Add( BtAceptar);
            Controls.Add( BtCancelar);
            Controls.Add( BtNuevoVehiculo);
            Controls.Add( BtNuevoConductor2);
            Controls.Add( BtNuevoConductor);
            Controls.Add( BtNuevoCliente);
            Controls.Add( BtMostrarPresupuesto);
            Controls.Add( TxtCodPresupuesto);
            Controls.Add( LbPresupuesto);
            Controls.Add( BtMostrarExpediente);
            Controls.Add( TxtCodExpediente);
            Controls.Add( LbExpediente);
            Controls.Add( TxtHoraPresentacion);
            Controls.Add( TxtHoraLlegada);
            Controls.Add( TxtHoraSalida);
            Controls.Add( TxtEstado);
            Controls.Add( TxtKms);
            Controls.Add( LblKms);
            Controls.Add( TxtGrupo);
            Controls.Add( LblGrupo);
            Controls.Add( TxtVuelo);
            Controls.Add( LblVuelo);
            Controls.Add( TxtPlaca);
            Controls.Add( LblPlaca);
            Controls.Add( TxtResponsable);
            Controls.Add( LblResponsable);
            Controls.Add( labelControl27);
            Controls.Add( BtBuscarTipoServicio);
            Controls.Add( TxtDesTipoServicio);
            Controls.Add( TxtCodTipoServicio);
            Controls.Add( labelControl25);
            Controls.Add( BtBuscarCliente);
            Controls.Add( TxtDesCliente);
            Controls.Add( TxtCodCliente);
            Controls.Add( LblConductor2);
            Controls.Add( BtBuscarConductor2);
            Controls.Add( TxtDesConductor2);
            Controls.Add( TxtCodConductor2);
            Controls.Add( BtAnular);
            Controls.Add( BtParte);
            Controls.Add( BtReserva);
            Controls.Add( TxtDesVehiculo);
            Controls.Add( labelControl9);
            Controls.Add( TxtCodVehiculo);
            Controls.Add( TxtDescripcion);
            Controls.Add( labelControl8);
            Controls.Add( TxtNumPlazas);
            Controls.Add( LblNumPlazas);
            Controls.Add( labelControl6);
            Controls.Add( labelControl5);
            Controls.Add( labelControl4);
            Controls.Add( labelControl3);
            Controls.Add( TxtFechaLlegada);
            Controls.Add( labelControl15);
            Controls.Add( TxtFechaSalida);
            Controls.Add( BtBuscarConductor);
            Controls.Add( TxtDesConductor);
            Controls.Add( labelControl29);
            Controls.Add( TxtCodConductor);
            Controls.Add( TxtReferencia);
            Controls.Add( labelControl2);
            Controls.Add( TxtCodigo);
            Controls.Add( labelControl1);
            Controls.Add( PanelDescripcionAmpliacion);
            Controls.Add( TxtCodContacto);
            Controls.Add( PnlAnulado);
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_Discrecional";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "tServicioDiscrecional";
            Text = "tServicioDiscrecional";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Discrecional_FormClosing);
            Load += new System.EventHandler(this.Frm_Discrecional_Load);
            Shown += new System.EventHandler(this.Frm_Discrecional_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Discrecional_KeyDown);
            ((System.ComponentModel.ISupportInitialize)TxtCodigo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtReferencia.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNumPlazas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDesVehiculo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtGrupo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtResponsable.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPlaca.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtVuelo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAnotaciones.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            TabItinerario.ResumeLayout(false);
            TabItinerario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ChkIncluirItinerarioEnReserva.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit19.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgVolcanoFinder).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgLugarSalidaGeolocalizado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgLugarLlegadaGeolocalizado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCoordYLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCoordXLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCoordYSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCoordXSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)IcoMostrarLocalizacionEnOV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodMunicipioDestino.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodMunicipioOrigen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkIncluirItinerarioEnFactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkPendienteConfirmar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkFinderActivado_OV.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit14.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CboTipoServicioParte.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)CmbBase.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgAnotaciones.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtItinerario.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPoblacionLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPoblacionSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLugarLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtLugarSalida.Properties).EndInit();
            TabFacturacion.ResumeLayout(false);
            TabFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ImgVisibleDriver.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkNoFacturar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit11.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtAvisoAlFacturar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtUnificarConceptosDescripcion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ImgFactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkUnificarConceptos.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSumaImportes.Properties).EndInit();

            ((System.ComponentModel.ISupportInitialize)GridFacturacionCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();

            ((System.ComponentModel.ISupportInitialize)TxtBaseImponible.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalIVA.Properties).EndInit();
        }
    }
}
