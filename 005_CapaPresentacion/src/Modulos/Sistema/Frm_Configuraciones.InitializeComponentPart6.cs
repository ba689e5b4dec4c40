namespace Capa_Presentacion.Modulos.Sistema
{
	partial class Frm_Configuraciones
	{
		private void InitializeComponentPart6()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Configuraciones));
            this.BtPresupuestoAyuda.Location = new System.Drawing.Point(525, 558);
            this.BtPresupuestoAyuda.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtPresupuestoAyuda.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtPresupuestoAyuda.Name = "BtPresupuestoAyuda";
            this.BtPresupuestoAyuda.Size = new System.Drawing.Size(130, 24);
            this.BtPresupuestoAyuda.TabIndex = 32;
            this.BtPresupuestoAyuda.Tag = "tAyuda";
            this.BtPresupuestoAyuda.Text = "tAyuda";
            this.BtPresupuestoAyuda.Click += new System.EventHandler(this.BtPresupuestoAyuda_Click);
            // 
            // TxtTamanoFuentePresupuesto
            // 
            this.TxtTamanoFuentePresupuesto.EditValue = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.TxtTamanoFuentePresupuesto.Location = new System.Drawing.Point(354, 133);
            this.TxtTamanoFuentePresupuesto.Name = "TxtTamanoFuentePresupuesto";
            this.TxtTamanoFuentePresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTamanoFuentePresupuesto.Properties.IsFloatValue = false;
            this.TxtTamanoFuentePresupuesto.Properties.Mask.EditMask = "N00";
            this.TxtTamanoFuentePresupuesto.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.TxtTamanoFuentePresupuesto.Properties.MinValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.TxtTamanoFuentePresupuesto.Size = new System.Drawing.Size(68, 20);
            this.TxtTamanoFuentePresupuesto.TabIndex = 9;
            // 
            // labelControl117
            // 
            this.labelControl117.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl117.Appearance.Image")));
            this.labelControl117.Appearance.Options.UseImage = true;
            this.labelControl117.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl117.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl117.ImageOptions.Image")));
            this.labelControl117.Location = new System.Drawing.Point(330, 110);
            this.labelControl117.Name = "labelControl117";
            this.labelControl117.Size = new System.Drawing.Size(18, 21);
            this.labelControl117.TabIndex = 7;
            // 
            // labelControl118
            // 
            this.labelControl118.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl118.Appearance.Options.UseFont = true;
            this.labelControl118.Location = new System.Drawing.Point(354, 114);
            this.labelControl118.Name = "labelControl118";
            this.labelControl118.Size = new System.Drawing.Size(90, 13);
            this.labelControl118.TabIndex = 8;
            this.labelControl118.Tag = "tTamanoFuente";
            this.labelControl118.Text = "tTamanoFuente";
            // 
            // labelControl115
            // 
            this.labelControl115.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl115.Location = new System.Drawing.Point(428, 136);
            this.labelControl115.Name = "labelControl115";
            this.labelControl115.Size = new System.Drawing.Size(33, 13);
            this.labelControl115.TabIndex = 10;
            this.labelControl115.Tag = "px";
            this.labelControl115.Text = "px";
            // 
            // BtVerWebPresupuesto
            // 
            this.BtVerWebPresupuesto.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVerWebPresupuesto.Appearance.BackColor = System.Drawing.Color.DarkOrange;
            this.BtVerWebPresupuesto.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVerWebPresupuesto.Appearance.Options.UseBackColor = true;
            this.BtVerWebPresupuesto.Appearance.Options.UseForeColor = true;
            this.BtVerWebPresupuesto.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerWebPresupuesto.ImageOptions.Image")));
            this.BtVerWebPresupuesto.Location = new System.Drawing.Point(8, 558);
            this.BtVerWebPresupuesto.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVerWebPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVerWebPresupuesto.Name = "BtVerWebPresupuesto";
            this.BtVerWebPresupuesto.Size = new System.Drawing.Size(128, 24);
            this.BtVerWebPresupuesto.TabIndex = 31;
            this.BtVerWebPresupuesto.Tag = "tAbrirWeb";
            this.BtVerWebPresupuesto.Text = "tAbrirWeb";
            this.BtVerWebPresupuesto.Click += new System.EventHandler(this.BtVerWebPresupuesto_Click);
            // 
            // TxtURLPoliticaPrivacidadEnvioPresupuesto
            // 
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Location = new System.Drawing.Point(38, 445);
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Name = "TxtURLPoliticaPrivacidadEnvioPresupuesto";
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Properties.MaxLength = 255;
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Size = new System.Drawing.Size(610, 20);
            this.TxtURLPoliticaPrivacidadEnvioPresupuesto.TabIndex = 30;
            // 
            // labelControl108
            // 
            this.labelControl108.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl108.Appearance.Image")));
            this.labelControl108.Appearance.Options.UseImage = true;
            this.labelControl108.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl108.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl108.ImageOptions.Image")));
            this.labelControl108.Location = new System.Drawing.Point(16, 387);
            this.labelControl108.Name = "labelControl108";
            this.labelControl108.Size = new System.Drawing.Size(18, 21);
            this.labelControl108.TabIndex = 27;
            // 
            // labelControl109
            // 
            this.labelControl109.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl109.Appearance.Options.UseFont = true;
            this.labelControl109.Location = new System.Drawing.Point(40, 391);
            this.labelControl109.Name = "labelControl109";
            this.labelControl109.Size = new System.Drawing.Size(105, 13);
            this.labelControl109.TabIndex = 28;
            this.labelControl109.Tag = "tPoliticaPrivacidad";
            this.labelControl109.Text = "tPoliticaPrivacidad";
            // 
            // labelControl110
            // 
            this.labelControl110.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl110.Location = new System.Drawing.Point(40, 410);
            this.labelControl110.Name = "labelControl110";
            this.labelControl110.Size = new System.Drawing.Size(588, 13);
            this.labelControl110.TabIndex = 29;
            this.labelControl110.Tag = "tExplicacionPoliticaPrivacidadPresupuestoEnvio";
            this.labelControl110.Text = "tExplicacionPoliticaPrivacidadPresupuestoEnvio";
            // 
            // labelControl111
            // 
            this.labelControl111.Location = new System.Drawing.Point(354, 308);
            this.labelControl111.Name = "labelControl111";
            this.labelControl111.Size = new System.Drawing.Size(197, 13);
            this.labelControl111.TabIndex = 25;
            this.labelControl111.Tag = "tExplicacionColorFondoEnvioPresupuesto";
            this.labelControl111.Text = "tExplicacionColorFondoEnvioPresupuesto";
            // 
            // labelControl112
            // 
            this.labelControl112.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl112.Appearance.Image")));
            this.labelControl112.Appearance.Options.UseImage = true;
            this.labelControl112.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl112.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl112.ImageOptions.Image")));
            this.labelControl112.Location = new System.Drawing.Point(330, 285);
            this.labelControl112.Name = "labelControl112";
            this.labelControl112.Size = new System.Drawing.Size(18, 21);
            this.labelControl112.TabIndex = 23;
            // 
            // TxtColorBackgroundEnvioPresupuesto
            // 
            this.TxtColorBackgroundEnvioPresupuesto.EditValue = System.Drawing.Color.Empty;
            this.TxtColorBackgroundEnvioPresupuesto.Location = new System.Drawing.Point(354, 327);
            this.TxtColorBackgroundEnvioPresupuesto.Name = "TxtColorBackgroundEnvioPresupuesto";
            this.TxtColorBackgroundEnvioPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColorBackgroundEnvioPresupuesto.Properties.NullColor = System.Drawing.Color.Empty;
            this.TxtColorBackgroundEnvioPresupuesto.Size = new System.Drawing.Size(142, 20);
            this.TxtColorBackgroundEnvioPresupuesto.TabIndex = 26;
            // 
            // labelControl113
            // 
            this.labelControl113.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl113.Appearance.Options.UseFont = true;
            this.labelControl113.Location = new System.Drawing.Point(354, 289);
            this.labelControl113.Name = "labelControl113";
            this.labelControl113.Size = new System.Drawing.Size(68, 13);
            this.labelControl113.TabIndex = 24;
            this.labelControl113.Tag = "tColorFondo";
            this.labelControl113.Text = "tColorFondo";
            // 
            // labelControl105
            // 
            this.labelControl105.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl105.Location = new System.Drawing.Point(354, 215);
            this.labelControl105.Name = "labelControl105";
            this.labelControl105.Size = new System.Drawing.Size(278, 13);
            this.labelControl105.TabIndex = 21;
            this.labelControl105.Tag = "tExplicacionColorComplementarioEnvioPresupuesto";
            this.labelControl105.Text = "tExplicacionColorComplementarioEnvioPresupuesto";
            // 
            // labelControl106
            // 
            this.labelControl106.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl106.Appearance.Image")));
            this.labelControl106.Appearance.Options.UseImage = true;
            this.labelControl106.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl106.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl106.ImageOptions.Image")));
            this.labelControl106.Location = new System.Drawing.Point(330, 192);
            this.labelControl106.Name = "labelControl106";
            this.labelControl106.Size = new System.Drawing.Size(18, 21);
            this.labelControl106.TabIndex = 19;
            // 
            // TxtColorComplementaryEnvioPresupuesto
            // 
            this.TxtColorComplementaryEnvioPresupuesto.EditValue = System.Drawing.Color.Empty;
            this.TxtColorComplementaryEnvioPresupuesto.Location = new System.Drawing.Point(354, 251);
            this.TxtColorComplementaryEnvioPresupuesto.Name = "TxtColorComplementaryEnvioPresupuesto";
            this.TxtColorComplementaryEnvioPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColorComplementaryEnvioPresupuesto.Properties.NullColor = System.Drawing.Color.Empty;
            this.TxtColorComplementaryEnvioPresupuesto.Size = new System.Drawing.Size(142, 20);
            this.TxtColorComplementaryEnvioPresupuesto.TabIndex = 22;
            // 
            // labelControl107
            // 
            this.labelControl107.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl107.Appearance.Options.UseFont = true;
            this.labelControl107.Location = new System.Drawing.Point(354, 196);
            this.labelControl107.Name = "labelControl107";
            this.labelControl107.Size = new System.Drawing.Size(128, 13);
            this.labelControl107.TabIndex = 20;
            this.labelControl107.Tag = "tColorComplementario";
            this.labelControl107.Text = "tColorComplementario";
            // 
            // labelControl102
            // 
            this.labelControl102.Location = new System.Drawing.Point(42, 312);
            this.labelControl102.Name = "labelControl102";
            this.labelControl102.Size = new System.Drawing.Size(220, 13);
            this.labelControl102.TabIndex = 17;
            this.labelControl102.Tag = "tExplicacionColorSecundarioEnvioPresupuesto";
            this.labelControl102.Text = "tExplicacionColorSecundarioEnvioPresupuesto";
            // 
            // labelControl103
            // 
            this.labelControl103.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl103.Appearance.Image")));
            this.labelControl103.Appearance.Options.UseImage = true;
            this.labelControl103.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl103.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl103.ImageOptions.Image")));
            this.labelControl103.Location = new System.Drawing.Point(16, 285);
            this.labelControl103.Name = "labelControl103";
            this.labelControl103.Size = new System.Drawing.Size(18, 21);
            this.labelControl103.TabIndex = 15;
            // 
            // TxtColorSecondaryEnvioPresupuesto
            // 
            this.TxtColorSecondaryEnvioPresupuesto.EditValue = System.Drawing.Color.Empty;
            this.TxtColorSecondaryEnvioPresupuesto.Location = new System.Drawing.Point(42, 331);
            this.TxtColorSecondaryEnvioPresupuesto.Name = "TxtColorSecondaryEnvioPresupuesto";
            this.TxtColorSecondaryEnvioPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColorSecondaryEnvioPresupuesto.Properties.NullColor = System.Drawing.Color.Empty;
            this.TxtColorSecondaryEnvioPresupuesto.Size = new System.Drawing.Size(142, 20);
            this.TxtColorSecondaryEnvioPresupuesto.TabIndex = 18;
            // 
            // labelControl104
            // 
            this.labelControl104.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl104.Appearance.Options.UseFont = true;
            this.labelControl104.Location = new System.Drawing.Point(38, 289);
            this.labelControl104.Name = "labelControl104";
            this.labelControl104.Size = new System.Drawing.Size(97, 13);
            this.labelControl104.TabIndex = 16;
            this.labelControl104.Tag = "tColorSecundario";
            this.labelControl104.Text = "tColorSecundario";
            // 
            // CboTipografiaEnvioPresupuesto
            // 
            this.CboTipografiaEnvioPresupuesto.Location = new System.Drawing.Point(40, 133);
            this.CboTipografiaEnvioPresupuesto.Name = "CboTipografiaEnvioPresupuesto";
            this.CboTipografiaEnvioPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipografiaEnvioPresupuesto.Size = new System.Drawing.Size(270, 20);
            this.CboTipografiaEnvioPresupuesto.TabIndex = 6;
            // 
            // labelControl100
            // 
            this.labelControl100.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl100.Appearance.Image")));
            this.labelControl100.Appearance.Options.UseImage = true;
            this.labelControl100.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl100.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl100.ImageOptions.Image")));
            this.labelControl100.Location = new System.Drawing.Point(16, 110);
            this.labelControl100.Name = "labelControl100";
            this.labelControl100.Size = new System.Drawing.Size(18, 21);
            this.labelControl100.TabIndex = 4;
            // 
            // labelControl101
            // 
            this.labelControl101.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl101.Appearance.Options.UseFont = true;
            this.labelControl101.Location = new System.Drawing.Point(40, 114);
            this.labelControl101.Name = "labelControl101";
            this.labelControl101.Size = new System.Drawing.Size(62, 13);
            this.labelControl101.TabIndex = 5;
            this.labelControl101.Tag = "tTipografia";
            this.labelControl101.Text = "tTipografia";
            // 
            // labelControl94
            // 
            this.labelControl94.Location = new System.Drawing.Point(42, 215);
            this.labelControl94.Name = "labelControl94";
            this.labelControl94.Size = new System.Drawing.Size(205, 13);
            this.labelControl94.TabIndex = 13;
            this.labelControl94.Tag = "tExplicacionColorPrimarioEnvioPresupuesto";
            this.labelControl94.Text = "tExplicacionColorPrimarioEnvioPresupuesto";
            // 
            // labelControl95
            // 
            this.labelControl95.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl95.Appearance.Image")));
            this.labelControl95.Appearance.Options.UseImage = true;
            this.labelControl95.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl95.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl95.ImageOptions.Image")));
            this.labelControl95.Location = new System.Drawing.Point(18, 188);
            this.labelControl95.Name = "labelControl95";
            this.labelControl95.Size = new System.Drawing.Size(18, 21);
            this.labelControl95.TabIndex = 11;
            // 
            // TxtColorPrimaryEnvioPresupuesto
            // 
            this.TxtColorPrimaryEnvioPresupuesto.EditValue = System.Drawing.Color.Empty;
            this.TxtColorPrimaryEnvioPresupuesto.Location = new System.Drawing.Point(42, 234);
            this.TxtColorPrimaryEnvioPresupuesto.Name = "TxtColorPrimaryEnvioPresupuesto";
            this.TxtColorPrimaryEnvioPresupuesto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtColorPrimaryEnvioPresupuesto.Properties.NullColor = System.Drawing.Color.Empty;
            this.TxtColorPrimaryEnvioPresupuesto.Size = new System.Drawing.Size(142, 20);
            this.TxtColorPrimaryEnvioPresupuesto.TabIndex = 14;
            // 
            // labelControl96
            // 
            this.labelControl96.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl96.Appearance.Options.UseFont = true;
            this.labelControl96.Location = new System.Drawing.Point(40, 192);
            this.labelControl96.Name = "labelControl96";
            this.labelControl96.Size = new System.Drawing.Size(82, 13);
            this.labelControl96.TabIndex = 12;
            this.labelControl96.Tag = "tColorPrimario";
            this.labelControl96.Text = "tColorPrimario";
            // 
            // TxtEmailEnvioPresupuesto
            // 
            this.TxtEmailEnvioPresupuesto.Location = new System.Drawing.Point(42, 58);
            this.TxtEmailEnvioPresupuesto.Name = "TxtEmailEnvioPresupuesto";
            this.TxtEmailEnvioPresupuesto.Properties.MaxLength = 255;
            this.TxtEmailEnvioPresupuesto.Size = new System.Drawing.Size(606, 20);
            this.TxtEmailEnvioPresupuesto.TabIndex = 3;
            // 
            // labelControl97
            // 
            this.labelControl97.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl97.Appearance.Image")));
            this.labelControl97.Appearance.Options.UseImage = true;
            this.labelControl97.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl97.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl97.ImageOptions.Image")));
            this.labelControl97.Location = new System.Drawing.Point(18, 16);
            this.labelControl97.Name = "labelControl97";
            this.labelControl97.Size = new System.Drawing.Size(18, 21);
            this.labelControl97.TabIndex = 0;
            // 
            // labelControl98
            // 
            this.labelControl98.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl98.Appearance.Options.UseFont = true;
            this.labelControl98.Location = new System.Drawing.Point(42, 20);
            this.labelControl98.Name = "labelControl98";
            this.labelControl98.Size = new System.Drawing.Size(43, 13);
            this.labelControl98.TabIndex = 1;
            this.labelControl98.Tag = "tCorreo";
            this.labelControl98.Text = "tCorreo";
            // 
            // labelControl99
            // 
            this.labelControl99.Location = new System.Drawing.Point(42, 39);
            this.labelControl99.Name = "labelControl99";
            this.labelControl99.Size = new System.Drawing.Size(166, 13);
            this.labelControl99.TabIndex = 2;
            this.labelControl99.Tag = "tExplicacionEmailPresupuestoEnvio";
            this.labelControl99.Text = "tExplicacionEmailPresupuestoEnvio";
            // 
            // TabEmailsAvisos
            // 
            this.TabEmailsAvisos.Controls.Add(this.TxtEmailAvisoExportaciones);
            this.TabEmailsAvisos.Controls.Add(this.labelControl119);
            this.TabEmailsAvisos.Controls.Add(this.TxtEmailJefesTrafico);
            this.TabEmailsAvisos.Controls.Add(this.labelControl120);
            this.TabEmailsAvisos.Controls.Add(this.labelControl121);
            this.TabEmailsAvisos.Controls.Add(this.LblPosibilidadNotificarServiciosHoyMananaPasado);
            this.TabEmailsAvisos.Controls.Add(this.LblEmailAvisoCambioServicio);
            this.TabEmailsAvisos.Controls.Add(this.TxtEmailAvisoCambioServicio);
            this.TabEmailsAvisos.Controls.Add(this.labelControl23);
            this.TabEmailsAvisos.Controls.Add(this.TxtEmailEncuestas);
            this.TabEmailsAvisos.Location = new System.Drawing.Point(4, 22);
            this.TabEmailsAvisos.Name = "TabEmailsAvisos";
            this.TabEmailsAvisos.Padding = new System.Windows.Forms.Padding(3);
            this.TabEmailsAvisos.Size = new System.Drawing.Size(663, 588);
            this.TabEmailsAvisos.TabIndex = 11;
            this.TabEmailsAvisos.Tag = "tEmailsAvisos";
            this.TabEmailsAvisos.Text = "tEmailsAvisos";
            this.TabEmailsAvisos.UseVisualStyleBackColor = true;
            // 
            // TxtEmailAvisoExportaciones
            // 
            this.TxtEmailAvisoExportaciones.Location = new System.Drawing.Point(437, 65);
            this.TxtEmailAvisoExportaciones.Name = "TxtEmailAvisoExportaciones";
            this.TxtEmailAvisoExportaciones.Properties.MaxLength = 500;
            this.TxtEmailAvisoExportaciones.Size = new System.Drawing.Size(220, 20);
            this.TxtEmailAvisoExportaciones.TabIndex = 56;
            // 
            // labelControl119
            // 
            this.labelControl119.Location = new System.Drawing.Point(8, 68);
            this.labelControl119.Name = "labelControl119";
            this.labelControl119.Size = new System.Drawing.Size(122, 13);
            this.labelControl119.TabIndex = 55;
            this.labelControl119.Tag = "tEmailAvisoExportaciones";
            this.labelControl119.Text = "tEmailAvisoExportaciones";
            // 
            // TxtEmailJefesTrafico
            // 
            this.TxtEmailJefesTrafico.Location = new System.Drawing.Point(437, 39);
            this.TxtEmailJefesTrafico.Name = "TxtEmailJefesTrafico";
            this.TxtEmailJefesTrafico.Properties.MaxLength = 500;
            this.TxtEmailJefesTrafico.Size = new System.Drawing.Size(220, 20);
            this.TxtEmailJefesTrafico.TabIndex = 53;
            // 
            // labelControl120
            // 
            this.labelControl120.Location = new System.Drawing.Point(8, 42);
            this.labelControl120.Name = "labelControl120";
            this.labelControl120.Size = new System.Drawing.Size(104, 13);
            this.labelControl120.TabIndex = 52;
            this.labelControl120.Tag = "tEmailBackupServicios";
            this.labelControl120.Text = "tEmailBackupServicios";
            // 
            // labelControl121
            // 
            this.labelControl121.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            this.labelControl121.Appearance.Options.UseFont = true;
            this.labelControl121.Location = new System.Drawing.Point(8, 165);
            this.labelControl121.Name = "labelControl121";
            this.labelControl121.Size = new System.Drawing.Size(131, 13);
            this.labelControl121.TabIndex = 54;
            this.labelControl121.Tag = "tParaEscribirMasDeUnEmail";
            this.labelControl121.Text = "tParaEscribirMasDeUnEmail";
            // 
            // LblPosibilidadNotificarServiciosHoyMananaPasado
            // 
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.Location = new System.Drawing.Point(8, 98);
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.Name = "LblPosibilidadNotificarServiciosHoyMananaPasado";
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.Size = new System.Drawing.Size(225, 13);
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.TabIndex = 51;
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.Tag = "tPosibilitaNotificarServiciosHoyMananaYPasado";
            this.LblPosibilidadNotificarServiciosHoyMananaPasado.Text = "tPosibilitaNotificarServiciosHoyMananaYPasado";
            // 
            // LblEmailAvisoCambioServicio
            // 
            this.LblEmailAvisoCambioServicio.Location = new System.Drawing.Point(8, 117);
            this.LblEmailAvisoCambioServicio.Name = "LblEmailAvisoCambioServicio";
            this.LblEmailAvisoCambioServicio.Size = new System.Drawing.Size(165, 13);
            this.LblEmailAvisoCambioServicio.TabIndex = 49;
            this.LblEmailAvisoCambioServicio.Tag = "tEmailsNotificacionCambioServicios";
            this.LblEmailAvisoCambioServicio.Text = "tEmailsNotificacionCambioServicios";
            // 
            // TxtEmailAvisoCambioServicio
            // 
            this.TxtEmailAvisoCambioServicio.Location = new System.Drawing.Point(435, 114);
            this.TxtEmailAvisoCambioServicio.Name = "TxtEmailAvisoCambioServicio";
            this.TxtEmailAvisoCambioServicio.Size = new System.Drawing.Size(220, 20);
            this.TxtEmailAvisoCambioServicio.TabIndex = 50;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(8, 16);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(113, 13);
            this.labelControl23.TabIndex = 47;
            this.labelControl23.Tag = "tEmailDestinoEncuestas";
            this.labelControl23.Text = "tEmailDestinoEncuestas";
            // 
            // TxtEmailEncuestas
            // 
            this.TxtEmailEncuestas.Location = new System.Drawing.Point(437, 13);
            this.TxtEmailEncuestas.Name = "TxtEmailEncuestas";
            this.TxtEmailEncuestas.Size = new System.Drawing.Size(220, 20);
            this.TxtEmailEncuestas.TabIndex = 48;
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(453, 618);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 3;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(559, 618);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 2;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // DropDownButtonIntegraciones
            // 
            this.DropDownButtonIntegraciones.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DropDownButtonIntegraciones.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.DropDownButtonIntegraciones.Appearance.ForeColor = System.Drawing.Color.White;
            this.DropDownButtonIntegraciones.Appearance.Options.UseBackColor = true;
            this.DropDownButtonIntegraciones.Appearance.Options.UseForeColor = true;
            this.DropDownButtonIntegraciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("DropDownButtonIntegraciones.ImageOptions.Image")));
            this.DropDownButtonIntegraciones.ImageOptions.ImageIndex = 3;
            this.DropDownButtonIntegraciones.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.DropDownButtonIntegraciones.Location = new System.Drawing.Point(12, 618);
            this.DropDownButtonIntegraciones.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.DropDownButtonIntegraciones.LookAndFeel.UseDefaultLookAndFeel = false;
            this.DropDownButtonIntegraciones.Name = "DropDownButtonIntegraciones";
            this.DropDownButtonIntegraciones.Size = new System.Drawing.Size(158, 24);
            this.DropDownButtonIntegraciones.TabIndex = 1;
            this.DropDownButtonIntegraciones.Tag = "tIntegraciones";
            this.DropDownButtonIntegraciones.Text = "tIntegraciones";
            this.DropDownButtonIntegraciones.Click += new System.EventHandler(this.DropDownButtonIntegraciones_Click);
            // 
            // ImgPopUpVisualizacion
            // 
            this.ImgPopUpVisualizacion.ImageSize = new System.Drawing.Size(32, 32);
            this.ImgPopUpVisualizacion.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgPopUpVisualizacion.ImageStream")));
            this.ImgPopUpVisualizacion.Images.SetKeyName(0, "webfleet");
            this.ImgPopUpVisualizacion.Images.SetKeyName(1, "peplink");
            this.ImgPopUpVisualizacion.Images.SetKeyName(2, "movildata");
            this.ImgPopUpVisualizacion.Images.SetKeyName(3, "locatel");
            this.ImgPopUpVisualizacion.Images.SetKeyName(4, "anloc");
            this.ImgPopUpVisualizacion.Images.SetKeyName(5, "localizainfo");
            this.ImgPopUpVisualizacion.Images.SetKeyName(6, "movertis");
            this.ImgPopUpVisualizacion.Images.SetKeyName(7, "bookinggo");
            this.ImgPopUpVisualizacion.Images.SetKeyName(8, "veosat");
            this.ImgPopUpVisualizacion.Images.SetKeyName(9, "azimut");
            this.ImgPopUpVisualizacion.Images.SetKeyName(10, "globspot");
            this.ImgPopUpVisualizacion.Images.SetKeyName(11, "geotab");
            this.ImgPopUpVisualizacion.Images.SetKeyName(12, "aiko");
            this.ImgPopUpVisualizacion.Images.SetKeyName(13, "geoactio");
            this.ImgPopUpVisualizacion.Images.SetKeyName(14, "fagor");
            this.ImgPopUpVisualizacion.Images.SetKeyName(15, "shuttle_direct");
            this.ImgPopUpVisualizacion.Images.SetKeyName(16, "fomento");
            this.ImgPopUpVisualizacion.Images.SetKeyName(17, "tf_bit");
            this.ImgPopUpVisualizacion.Images.SetKeyName(18, "gflota4");
            this.ImgPopUpVisualizacion.Images.SetKeyName(19, "b2brouter");
            this.ImgPopUpVisualizacion.Images.SetKeyName(20, "gps_signal_32px");
            this.ImgPopUpVisualizacion.Images.SetKeyName(21, "targa");
            this.ImgPopUpVisualizacion.Images.SetKeyName(22, "cartrack");
            this.ImgPopUpVisualizacion.Images.SetKeyName(23, "alfanordic");
            this.ImgPopUpVisualizacion.Images.SetKeyName(24, "sherlog");
            this.ImgPopUpVisualizacion.Images.SetKeyName(25, "wialon");
            this.ImgPopUpVisualizacion.Images.SetKeyName(26, "key_security_32px");
            this.ImgPopUpVisualizacion.Images.SetKeyName(27, "geolocaliza");
            this.ImgPopUpVisualizacion.Images.SetKeyName(28, "wemob");
            this.ImgPopUpVisualizacion.Images.SetKeyName(29, "dieselplus");
            this.ImgPopUpVisualizacion.Images.SetKeyName(30, "logo_jaltest_pequeno");
            // 
            // Frm_Configuraciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 648);
            this.Controls.Add(this.DropDownButtonIntegraciones);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Configuraciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tConfiguraciones";
            this.Text = "tConfiguraciones";
            this.Load += new System.EventHandler(this.Frm_Configuraciones_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Configuraciones_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkHabilitarTipoTurno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCodImpuestoFace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkUnificarConceptos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUnificarConceptosDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipoServicioPorDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMostrarReferenciaConductorEnCartel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMonedaSufijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMonedaPrefijo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosToleranciaPasoPorParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboRadio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboINEDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTamanoFuentePartes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodImpuestoFacte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaMinutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToleranciaKilometros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralNIF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLiteralImpuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConceptoDefecto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtGlobalPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboCogerKmsDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDiasServiciosCercanos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumDiasAvisoCaducidades.Properties)).EndInit();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescVehiculoSinAsignar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculoSinAsignar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductoresInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculosInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculosBloqueados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConductorFestivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAnotacionesInternas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRutasRequierenAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkBases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDietarioAccesoMultiple.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiasTrabajadosConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncidenciasConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIncidenciasVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCaracteristicasConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCaracteristicasVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkConductoresProhibidos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTipoVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPlazasVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolapamientoConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSolapamientoVehiculos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServicioTipoSalida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboServicioTipoEntrada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorColaboradores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorAgregados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorPropios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboColorDietario.Properties)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTextoLlamadaDespertador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumentoAnticipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDocumentoEntregaMaterial.Properties)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.TabDriver.ResumeLayout(false);
            this.TabDriver.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrNumeros)).EndInit();
            this.GrNumeros.ResumeLayout(false);
            this.GrNumeros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroRepostajeKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroCierreKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroCierreKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNumeroLitrosRepostaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroRepostajeKms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumeroRepostajeLitros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPublicarServiciosMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrVehiculo)).EndInit();
            this.GrVehiculo.ResumeLayout(false);
            this.GrVehiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoCaducidadEscolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoCaducidadEscolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoItv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoCaducidadExtintores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkVehiculoDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoItv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoExtintores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasVehiculoDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrConductor)).EndInit();
            this.GrConductor.ResumeLayout(false);
            this.GrConductor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTarjetaSanitaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkExtracomunitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkCap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPeriodoPruebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFinContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPasaporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkRevisionMedica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorTarjetaSanitaria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorCertificadoExtracomunitario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPenales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinCap.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinPruebas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorFinContrato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorDescargaTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPasaporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorDni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorPermiso.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorTacografo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConductorRevisionMedica.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDiasConsulta.Properties)).EndInit();
            this.TabTPV.ResumeLayout(false);
            this.TabTPV.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUrlTPV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUserTPV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPassTPV.Properties)).EndInit();
            this.TabVolcano.ResumeLayout(false);
            this.TabVolcano.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarColaboradoresExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaColaborador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarAsistentesExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaAsistente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupRegulares)).EndInit();
            this.GroupRegulares.ResumeLayout(false);
            this.GroupRegulares.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularLinea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRegularRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupRutas)).EndInit();
            this.GroupRutas.ResumeLayout(false);
            this.GroupRutas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaParada.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarProveedoresExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarVehiculosExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarConductoresExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEliminarClientesExistentes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaProveedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtUserPayPal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTimeZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaBonoHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaBonoHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAlarmaTelefonicaNumLlamadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkActivarAuditoria.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRutaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAppSchoolsGestionConVolcano.Properties)).EndInit();
            this.TabLocaliza.ResumeLayout(false);
            this.TabLocaliza.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinPosteriorRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinAntesRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinPosteriorDiscre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinAntesDiscre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkTelConductorFinder.Properties)).EndInit();
            this.TabOficinaVirtual.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelefonoAvisoAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosAntelacionAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNumMaxPlazasAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtMinutosDuracionServicioAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescTipoServicioAltaServicioOV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodTipoServicioAltaServicioOV.Properties)).EndInit();
            this.TabPresupuestoEnvio.ResumeLayout(false);
            this.TabPresupuestoEnvio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTamanoFuentePresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtURLPoliticaPrivacidadEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorBackgroundEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorComplementaryEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorSecondaryEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboTipografiaEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtColorPrimaryEnvioPresupuesto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailEnvioPresupuesto.Properties)).EndInit();
            this.TabEmailsAvisos.ResumeLayout(false);
            this.TabEmailsAvisos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoExportaciones.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailJefesTrafico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailAvisoCambioServicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtEmailEncuestas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgPopUpVisualizacion)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
