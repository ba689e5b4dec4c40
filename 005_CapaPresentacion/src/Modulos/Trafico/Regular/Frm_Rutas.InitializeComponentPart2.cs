using Capa_Negocio;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas
    {

        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.ChkX.Location = new System.Drawing.Point(424, 60);
            this.ChkX.Name = "ChkX";
            this.ChkX.Properties.Caption = "Check";
            this.ChkX.Size = new System.Drawing.Size(19, 19);
            this.ChkX.TabIndex = 19;
            this.ChkX.TabStop = false;
            // 
            // ChkJ
            // 
            this.ChkJ.Location = new System.Drawing.Point(464, 60);
            this.ChkJ.Name = "ChkJ";
            this.ChkJ.Properties.Caption = "Check";
            this.ChkJ.Size = new System.Drawing.Size(19, 19);
            this.ChkJ.TabIndex = 21;
            this.ChkJ.TabStop = false;
            // 
            // ChkV
            // 
            this.ChkV.Location = new System.Drawing.Point(506, 60);
            this.ChkV.Name = "ChkV";
            this.ChkV.Properties.Caption = "Check";
            this.ChkV.Size = new System.Drawing.Size(19, 19);
            this.ChkV.TabIndex = 23;
            this.ChkV.TabStop = false;
            // 
            // ChkS
            // 
            this.ChkS.Location = new System.Drawing.Point(546, 60);
            this.ChkS.Name = "ChkS";
            this.ChkS.Properties.Caption = "Check";
            this.ChkS.Size = new System.Drawing.Size(19, 19);
            this.ChkS.TabIndex = 25;
            this.ChkS.TabStop = false;
            // 
            // ChkD
            // 
            this.ChkD.Location = new System.Drawing.Point(586, 60);
            this.ChkD.Name = "ChkD";
            this.ChkD.Properties.Caption = "Check";
            this.ChkD.Size = new System.Drawing.Size(19, 19);
            this.ChkD.TabIndex = 27;
            this.ChkD.TabStop = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(9, 65);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(61, 13);
            this.labelControl23.TabIndex = 11;
            this.labelControl23.Tag = "tPeriodicidad";
            this.labelControl23.Text = "tPeriodicidad";
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(818, 38);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(77, 20);
            this.TxtCodVehiculo.TabIndex = 63;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(727, 41);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(43, 13);
            this.labelControl24.TabIndex = 62;
            this.labelControl24.Tag = "tVehiculo";
            this.labelControl24.Text = "tVehiculo";
            // 
            // TxtVehiculoDesc
            // 
            this.TxtVehiculoDesc.Activar = true;
            this.TxtVehiculoDesc.Enabled = false;
            this.TxtVehiculoDesc.EnterMoveNextControl = true;
            this.TxtVehiculoDesc.Location = new System.Drawing.Point(901, 38);
            this.TxtVehiculoDesc.Name = "TxtVehiculoDesc";
            this.TxtVehiculoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtVehiculoDesc.Size = new System.Drawing.Size(238, 20);
            this.TxtVehiculoDesc.TabIndex = 64;
            // 
            // BtVehiculo
            // 
            this.BtVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtVehiculo.Appearance.Options.UseBackColor = true;
            this.BtVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVehiculo.ImageOptions.Image")));
            this.BtVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtVehiculo.Location = new System.Drawing.Point(1145, 38);
            this.BtVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVehiculo.Name = "BtVehiculo";
            this.BtVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtVehiculo.TabIndex = 65;
            this.BtVehiculo.TabStop = false;
            this.BtVehiculo.Click += new System.EventHandler(this.BtVehiculo_Click);
            // 
            // ChkObligacionLlevarAsistente
            // 
            this.ChkObligacionLlevarAsistente.Location = new System.Drawing.Point(749, 168);
            this.ChkObligacionLlevarAsistente.Name = "ChkObligacionLlevarAsistente";
            this.ChkObligacionLlevarAsistente.Properties.Caption = "tObligacionDeLlevarAsistente";
            this.ChkObligacionLlevarAsistente.Size = new System.Drawing.Size(184, 19);
            this.ChkObligacionLlevarAsistente.TabIndex = 85;
            this.ChkObligacionLlevarAsistente.Tag = "tObligacionDeLlevarAsistente";
            // 
            // BtTipo
            // 
            this.BtTipo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtTipo.Appearance.Options.UseBackColor = true;
            this.BtTipo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTipo.ImageOptions.Image")));
            this.BtTipo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTipo.Location = new System.Drawing.Point(1145, 64);
            this.BtTipo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTipo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTipo.Name = "BtTipo";
            this.BtTipo.Size = new System.Drawing.Size(20, 20);
            this.BtTipo.TabIndex = 70;
            this.BtTipo.TabStop = false;
            this.BtTipo.Click += new System.EventHandler(this.BtTipo_Click);
            // 
            // TxtTipoDesc
            // 
            this.TxtTipoDesc.Activar = true;
            this.TxtTipoDesc.Enabled = false;
            this.TxtTipoDesc.EnterMoveNextControl = true;
            this.TxtTipoDesc.Location = new System.Drawing.Point(901, 64);
            this.TxtTipoDesc.Name = "TxtTipoDesc";
            this.TxtTipoDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTipoDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoDesc.Size = new System.Drawing.Size(238, 20);
            this.TxtTipoDesc.TabIndex = 69;
            // 
            // TxtCodTipo
            // 
            this.TxtCodTipo.Activar = true;
            this.TxtCodTipo.EnterMoveNextControl = true;
            this.TxtCodTipo.Location = new System.Drawing.Point(818, 64);
            this.TxtCodTipo.Name = "TxtCodTipo";
            this.TxtCodTipo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipo.Size = new System.Drawing.Size(77, 20);
            this.TxtCodTipo.TabIndex = 68;
            this.TxtCodTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipo_KeyDown);
            this.TxtCodTipo.Leave += new System.EventHandler(this.TxtCodTipo_Leave);
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(729, 67);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(24, 13);
            this.labelControl25.TabIndex = 67;
            this.labelControl25.Tag = "tTipo";
            this.labelControl25.Text = "tTipo";
            // 
            // BtConductor
            // 
            this.BtConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtConductor.Appearance.Options.UseBackColor = true;
            this.BtConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtConductor.ImageOptions.Image")));
            this.BtConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtConductor.Location = new System.Drawing.Point(1145, 90);
            this.BtConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtConductor.Name = "BtConductor";
            this.BtConductor.Size = new System.Drawing.Size(20, 20);
            this.BtConductor.TabIndex = 75;
            this.BtConductor.TabStop = false;
            this.BtConductor.Text = "31";
            this.BtConductor.Click += new System.EventHandler(this.BtConductor_Click);
            // 
            // TxtConductorDesc
            // 
            this.TxtConductorDesc.Activar = true;
            this.TxtConductorDesc.Enabled = false;
            this.TxtConductorDesc.EnterMoveNextControl = true;
            this.TxtConductorDesc.Location = new System.Drawing.Point(901, 90);
            this.TxtConductorDesc.Name = "TxtConductorDesc";
            this.TxtConductorDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductorDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductorDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductorDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductorDesc.Size = new System.Drawing.Size(238, 20);
            this.TxtConductorDesc.TabIndex = 74;
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(818, 90);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(77, 20);
            this.TxtCodConductor.TabIndex = 73;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(727, 93);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(54, 13);
            this.labelControl27.TabIndex = 72;
            this.labelControl27.Tag = "tConductor";
            this.labelControl27.Text = "tConductor";
            // 
            // BtAsistente1
            // 
            this.BtAsistente1.Appearance.BackColor = System.Drawing.Color.White;
            this.BtAsistente1.Appearance.Options.UseBackColor = true;
            this.BtAsistente1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAsistente1.ImageOptions.Image")));
            this.BtAsistente1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAsistente1.Location = new System.Drawing.Point(1145, 116);
            this.BtAsistente1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAsistente1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAsistente1.Name = "BtAsistente1";
            this.BtAsistente1.Size = new System.Drawing.Size(20, 20);
            this.BtAsistente1.TabIndex = 80;
            this.BtAsistente1.TabStop = false;
            this.BtAsistente1.Text = "32";
            this.BtAsistente1.Click += new System.EventHandler(this.BtAsistente1_Click);
            // 
            // TxtAsistente1Desc
            // 
            this.TxtAsistente1Desc.Activar = true;
            this.TxtAsistente1Desc.Enabled = false;
            this.TxtAsistente1Desc.EnterMoveNextControl = true;
            this.TxtAsistente1Desc.Location = new System.Drawing.Point(901, 116);
            this.TxtAsistente1Desc.Name = "TxtAsistente1Desc";
            this.TxtAsistente1Desc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtAsistente1Desc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtAsistente1Desc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtAsistente1Desc.Size = new System.Drawing.Size(238, 20);
            this.TxtAsistente1Desc.TabIndex = 79;
            // 
            // TxtCodAsistente1
            // 
            this.TxtCodAsistente1.Activar = true;
            this.TxtCodAsistente1.EnterMoveNextControl = true;
            this.TxtCodAsistente1.Location = new System.Drawing.Point(818, 116);
            this.TxtCodAsistente1.Name = "TxtCodAsistente1";
            this.TxtCodAsistente1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodAsistente1.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodAsistente1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodAsistente1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodAsistente1.Size = new System.Drawing.Size(77, 20);
            this.TxtCodAsistente1.TabIndex = 78;
            this.TxtCodAsistente1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodAsistente1_KeyDown);
            this.TxtCodAsistente1.Leave += new System.EventHandler(this.TxtCodAsistente1_Leave);
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(727, 119);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(55, 13);
            this.labelControl28.TabIndex = 77;
            this.labelControl28.Tag = "t1Asistente";
            this.labelControl28.Text = "t1Asistente";
            // 
            // TabControl
            // 
            this.TabControl.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.TabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.TabControl.Location = new System.Drawing.Point(4, 192);
            this.TabControl.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedTabPage = this.tabParadasRuta;
            this.TabControl.Size = new System.Drawing.Size(1192, 457);
            this.TabControl.TabIndex = 88;
            this.TabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabParadasRuta,
            this.tabCaracteristicas,
            this.tabFacturacionCliente,
            this.tabFacturacionColaboradores,
            this.tabServiciosRuta,
            this.tabDocumentacion,
            this.tabDietas,
            this.tabSeleccionVehiculos,
            this.tabAsignacionAsistentes,
            this.tabDiasAnulados,
            this.tabIncidencias,
            this.tabObservaciones,
            this.TabAlteraciones,
            this.TabActividad,
            this.TabVersionesAnteriores});
            this.TabControl.Click += new System.EventHandler(this.TabControl_Click);
            // 
            // tabParadasRuta
            // 
            this.tabParadasRuta.Controls.Add(this.BtVerRecorrido);
            this.tabParadasRuta.Controls.Add(this.BtImprimirParadas);
            this.tabParadasRuta.Controls.Add(this.ChkVisibleEnVolcanoAsistencia);
            this.tabParadasRuta.Controls.Add(this.simpleButton1);
            this.tabParadasRuta.Controls.Add(this.BtListadoAsistencia);
            this.tabParadasRuta.Controls.Add(this.GridParadasRuta);
            this.tabParadasRuta.Controls.Add(this.LbNumPersonasValor);
            this.tabParadasRuta.Controls.Add(this.LbNumPersonas);
            this.tabParadasRuta.Controls.Add(this.BtImportarParadas);
            this.tabParadasRuta.Controls.Add(this.BtEliminarParada);
            this.tabParadasRuta.Controls.Add(this.BtModificarParada);
            this.tabParadasRuta.Controls.Add(this.BtAnadirParada);
            this.tabParadasRuta.Controls.Add(this.ChkImprimirParadas);
            this.tabParadasRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabParadasRuta.ImageOptions.Image")));
            this.tabParadasRuta.Name = "tabParadasRuta";
            this.tabParadasRuta.Size = new System.Drawing.Size(1186, 401);
            this.tabParadasRuta.Tag = "tParadasRuta";
            this.tabParadasRuta.Text = "tParadasRuta";
            // 
            // BtVerRecorrido
            // 
            this.BtVerRecorrido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVerRecorrido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVerRecorrido.ImageOptions.Image")));
            this.BtVerRecorrido.Location = new System.Drawing.Point(284, 350);
            this.BtVerRecorrido.Name = "BtVerRecorrido";
            this.BtVerRecorrido.Size = new System.Drawing.Size(140, 24);
            this.BtVerRecorrido.TabIndex = 14;
            this.BtVerRecorrido.Tag = "tVerRecorrido";
            this.BtVerRecorrido.Text = "tVerRecorrido";
            this.BtVerRecorrido.Visible = false;
            this.BtVerRecorrido.Click += new System.EventHandler(this.BtVerRecorrido_Click_1);
            // 
            // BtImprimirParadas
            // 
            this.BtImprimirParadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImprimirParadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImprimirParadas.ImageOptions.Image")));
            this.BtImprimirParadas.Location = new System.Drawing.Point(566, 350);
            this.BtImprimirParadas.Name = "BtImprimirParadas";
            this.BtImprimirParadas.Size = new System.Drawing.Size(100, 24);
            this.BtImprimirParadas.TabIndex = 10;
            this.BtImprimirParadas.Tag = "tImprimir";
            this.BtImprimirParadas.Text = "tImprimir";
            this.BtImprimirParadas.Click += new System.EventHandler(this.BtImprimirParadas_Click);
            // 
            // ChkVisibleEnVolcanoAsistencia
            // 
            this.ChkVisibleEnVolcanoAsistencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkVisibleEnVolcanoAsistencia.Location = new System.Drawing.Point(12, 350);
            this.ChkVisibleEnVolcanoAsistencia.Name = "ChkVisibleEnVolcanoAsistencia";
            this.ChkVisibleEnVolcanoAsistencia.Properties.Caption = "tVisibleEnVolcanoAsistencia";
            this.ChkVisibleEnVolcanoAsistencia.Size = new System.Drawing.Size(231, 19);
            this.ChkVisibleEnVolcanoAsistencia.TabIndex = 4;
            this.ChkVisibleEnVolcanoAsistencia.Tag = "tVisibleEnVolcanoAsistencia";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(430, 374);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(150, 24);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Tag = "tPuntualidadParadas";
            this.simpleButton1.Text = "tPuntualidadParadas";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // BtListadoAsistencia
            // 
            this.BtListadoAsistencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtListadoAsistencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtListadoAsistencia.ImageOptions.Image")));
            this.BtListadoAsistencia.Location = new System.Drawing.Point(430, 350);
            this.BtListadoAsistencia.Name = "BtListadoAsistencia";
            this.BtListadoAsistencia.Size = new System.Drawing.Size(130, 24);
            this.BtListadoAsistencia.TabIndex = 9;
            this.BtListadoAsistencia.Tag = "tGestionarAsistencia";
            this.BtListadoAsistencia.Text = "tGestionarAsistencia";
            this.BtListadoAsistencia.Click += new System.EventHandler(this.BtListadoAsistencia_Click);
            // 
            // GridParadasRuta
            // 
            this.GridParadasRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode2.RelationName = "Level1";
            this.GridParadasRuta.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.GridParadasRuta.Location = new System.Drawing.Point(0, 0);
            this.GridParadasRuta.MainView = this.gvParadasRuta;
            this.GridParadasRuta.Name = "GridParadasRuta";
            this.GridParadasRuta.Size = new System.Drawing.Size(1186, 344);
            this.GridParadasRuta.TabIndex = 0;
            this.GridParadasRuta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvParadasRuta});
            this.GridParadasRuta.DoubleClick += new System.EventHandler(this.GridParadasRuta_DoubleClick);
            // 
            // gvParadasRuta
            // 
            this.gvParadasRuta.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvParadasRuta.GridControl = this.GridParadasRuta;
            this.gvParadasRuta.Name = "gvParadasRuta";
            this.gvParadasRuta.OptionsBehavior.Editable = false;
            this.gvParadasRuta.OptionsCustomization.AllowGroup = false;
            this.gvParadasRuta.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvParadasRuta.OptionsView.ShowAutoFilterRow = true;
            this.gvParadasRuta.OptionsView.ShowGroupPanel = false;
            // 
            // LbNumPersonasValor
            // 
            this.LbNumPersonasValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbNumPersonasValor.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LbNumPersonasValor.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.LbNumPersonasValor.Appearance.Options.UseFont = true;
            this.LbNumPersonasValor.Appearance.Options.UseForeColor = true;
            this.LbNumPersonasValor.Location = new System.Drawing.Point(215, 376);
            this.LbNumPersonasValor.Name = "LbNumPersonasValor";
            this.LbNumPersonasValor.Size = new System.Drawing.Size(8, 16);
            this.LbNumPersonasValor.TabIndex = 7;
            this.LbNumPersonasValor.Text = "0";
            // 
            // LbNumPersonas
            // 
            this.LbNumPersonas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LbNumPersonas.Location = new System.Drawing.Point(139, 378);
            this.LbNumPersonas.Name = "LbNumPersonas";
            this.LbNumPersonas.Size = new System.Drawing.Size(69, 13);
            this.LbNumPersonas.TabIndex = 6;
            this.LbNumPersonas.Tag = "tNumPersonas";
            this.LbNumPersonas.Text = "tNumPersonas";
            // 
            // BtImportarParadas
            // 
            this.BtImportarParadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImportarParadas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarParadas.ImageOptions.Image")));
            this.BtImportarParadas.Location = new System.Drawing.Point(672, 350);
            this.BtImportarParadas.Name = "BtImportarParadas";
            this.BtImportarParadas.Size = new System.Drawing.Size(140, 24);
            this.BtImportarParadas.TabIndex = 11;
            this.BtImportarParadas.Tag = "tImportarParadas";
            this.BtImportarParadas.Text = "tImportarParadas";
            this.BtImportarParadas.Click += new System.EventHandler(this.BtImportarParadas_Click);
            // 
            // BtEliminarParada
            // 
            this.BtEliminarParada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarParada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarParada.ImageOptions.Image")));
            this.BtEliminarParada.Location = new System.Drawing.Point(859, 350);
            this.BtEliminarParada.Name = "BtEliminarParada";
            this.BtEliminarParada.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarParada.TabIndex = 3;
            this.BtEliminarParada.Tag = "tEliminar";
            this.BtEliminarParada.Text = "tEliminar";
            this.BtEliminarParada.Click += new System.EventHandler(this.BtEliminarParada_Click);
            // 
            // BtModificarParada
            // 
            this.BtModificarParada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarParada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarParada.ImageOptions.Image")));
            this.BtModificarParada.Location = new System.Drawing.Point(967, 350);
            this.BtModificarParada.Name = "BtModificarParada";
            this.BtModificarParada.Size = new System.Drawing.Size(100, 24);
            this.BtModificarParada.TabIndex = 2;
            this.BtModificarParada.Tag = "tModificar";
            this.BtModificarParada.Text = "tModificar";
            this.BtModificarParada.Click += new System.EventHandler(this.BtModificarParada_Click);
            // 
            // BtAnadirParada
            // 
            this.BtAnadirParada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirParada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirParada.ImageOptions.Image")));
            this.BtAnadirParada.Location = new System.Drawing.Point(1075, 350);
            this.BtAnadirParada.Name = "BtAnadirParada";
            this.BtAnadirParada.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirParada.TabIndex = 1;
            this.BtAnadirParada.Tag = "tAnadir";
            this.BtAnadirParada.Text = "tAnadir";
            this.BtAnadirParada.Click += new System.EventHandler(this.BtAnadirParada_Click);
            // 
            // tabCaracteristicas
            // 
            this.tabCaracteristicas.Controls.Add(this.GridEstados);
            this.tabCaracteristicas.Controls.Add(this.labelControl54);
            this.tabCaracteristicas.Controls.Add(this.labelControl53);
            this.tabCaracteristicas.Controls.Add(this.labelControl16);
            this.tabCaracteristicas.Controls.Add(this.labelControl17);
            this.tabCaracteristicas.Controls.Add(this.TxtIdRuta);
            this.tabCaracteristicas.Controls.Add(this.lblIdRuta);
            this.tabCaracteristicas.Controls.Add(this.lblOrigenLlegada);
            this.tabCaracteristicas.Controls.Add(this.CmbOrigenLlegada);
            this.tabCaracteristicas.Controls.Add(this.LbTipoServicioROTT);
            this.tabCaracteristicas.Controls.Add(this.PnlValoracionInternaHoras);
            this.tabCaracteristicas.Controls.Add(this.TxtImporteConductor);
            this.tabCaracteristicas.Controls.Add(this.CboTipoServicioParte);
            this.tabCaracteristicas.Controls.Add(this.labelControl48);
            this.tabCaracteristicas.Controls.Add(this.labelControl26);
            this.tabCaracteristicas.Controls.Add(this.GridCaracteristicas);
            this.tabCaracteristicas.Controls.Add(this.labelControl31);
            this.tabCaracteristicas.Controls.Add(this.TxtCodTipoServicio);
            this.tabCaracteristicas.Controls.Add(this.TxtTipoServicioDesc);
            this.tabCaracteristicas.Controls.Add(this.BtTipoServicio);
            this.tabCaracteristicas.Controls.Add(this.CmbINE);
            this.tabCaracteristicas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabCaracteristicas.ImageOptions.Image")));
            this.tabCaracteristicas.Name = "tabCaracteristicas";
            this.tabCaracteristicas.Size = new System.Drawing.Size(1186, 401);
            this.tabCaracteristicas.Tag = "tCaracteristicas";
            this.tabCaracteristicas.Text = "tCaracteristicas";
            // 
            // GridEstados
            // 
            this.GridEstados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridEstados.Location = new System.Drawing.Point(597, 73);
            this.GridEstados.MainView = this.gvEstados;
            this.GridEstados.Name = "GridEstados";
            this.GridEstados.Size = new System.Drawing.Size(580, 278);
            this.GridEstados.TabIndex = 616;
            this.GridEstados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEstados});
            // 
            // gvEstados
            // 
            this.gvEstados.Appearance.EvenRow.Options.UseImage = true;
            this.gvEstados.Appearance.SelectedRow.Options.UseImage = true;
            this.gvEstados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvEstados.GridControl = this.GridEstados;
            this.gvEstados.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvEstados.Name = "gvEstados";
            this.gvEstados.OptionsBehavior.Editable = false;
            this.gvEstados.OptionsCustomization.AllowGroup = false;
            this.gvEstados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEstados.OptionsView.ShowAutoFilterRow = true;
            this.gvEstados.OptionsView.ShowGroupPanel = false;
            this.gvEstados.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvEstados_RowCellStyle);
            this.gvEstados.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvEstados_CustomUnboundColumnData);
            this.gvEstados.DoubleClick += new System.EventHandler(this.gvEstados_DoubleClick);
            // 
            // labelControl54
            // 
            this.labelControl54.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl54.Appearance.Image")));
            this.labelControl54.Appearance.Options.UseImage = true;
            this.labelControl54.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl54.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl54.ImageOptions.Image")));
            this.labelControl54.Location = new System.Drawing.Point(613, 40);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(32, 32);
            this.labelControl54.TabIndex = 615;
            // 
            // labelControl53
            // 
            this.labelControl53.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl53.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl53.Appearance.Options.UseFont = true;
            this.labelControl53.Appearance.Options.UseForeColor = true;
            this.labelControl53.Location = new System.Drawing.Point(651, 51);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(56, 16);
            this.labelControl53.TabIndex = 614;
            this.labelControl53.Tag = "tEtiquetas";
            this.labelControl53.Text = "tEtiquetas";
            this.labelControl53.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(64, 51);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(142, 16);
            this.labelControl16.TabIndex = 606;
            this.labelControl16.Tag = "tCaracteristicasVehiculos";
            this.labelControl16.Text = "tCaracteristicasVehiculos";
            this.labelControl16.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.Appearance.Image")));
            this.labelControl17.Appearance.Options.UseImage = true;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl17.ImageOptions.Image")));
            this.labelControl17.Location = new System.Drawing.Point(26, 40);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(32, 32);
            this.labelControl17.TabIndex = 607;
            // 
            // TxtIdRuta
            // 
            this.TxtIdRuta.Activar = true;
            this.TxtIdRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtIdRuta.EnterMoveNextControl = true;
            this.TxtIdRuta.Location = new System.Drawing.Point(813, 366);
            this.TxtIdRuta.Name = "TxtIdRuta";
            this.TxtIdRuta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtIdRuta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtIdRuta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtIdRuta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtIdRuta.Properties.Mask.BeepOnError = true;
            this.TxtIdRuta.Properties.MaxLength = 50;
            this.TxtIdRuta.Size = new System.Drawing.Size(118, 20);
            this.TxtIdRuta.TabIndex = 13;
            this.TxtIdRuta.Visible = false;
            // 
            // lblIdRuta
            // 
            this.lblIdRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIdRuta.Location = new System.Drawing.Point(758, 369);
            this.lblIdRuta.Name = "lblIdRuta";
            this.lblIdRuta.Size = new System.Drawing.Size(37, 13);
            this.lblIdRuta.TabIndex = 12;
            this.lblIdRuta.Tag = "tIdRuta";
            this.lblIdRuta.Text = "tIdRuta";
            this.lblIdRuta.Visible = false;
            // 
            // lblOrigenLlegada
            // 
            this.lblOrigenLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrigenLlegada.Location = new System.Drawing.Point(958, 369);
            this.lblOrigenLlegada.Name = "lblOrigenLlegada";
            this.lblOrigenLlegada.Size = new System.Drawing.Size(77, 13);
            this.lblOrigenLlegada.TabIndex = 14;
            this.lblOrigenLlegada.Tag = "tOrigen/Llegada";
            this.lblOrigenLlegada.Text = "tOrigen/Llegada";
            this.lblOrigenLlegada.Visible = false;
            // 
            // CmbOrigenLlegada
            // 
            this.CmbOrigenLlegada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbOrigenLlegada.Location = new System.Drawing.Point(1044, 365);
            this.CmbOrigenLlegada.Name = "CmbOrigenLlegada";
            this.CmbOrigenLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbOrigenLlegada.Size = new System.Drawing.Size(133, 20);
            this.CmbOrigenLlegada.TabIndex = 15;
            this.CmbOrigenLlegada.Visible = false;
            // 
            // LbTipoServicioROTT
            // 
            this.LbTipoServicioROTT.Location = new System.Drawing.Point(843, 12);
            this.LbTipoServicioROTT.Name = "LbTipoServicioROTT";
            this.LbTipoServicioROTT.Size = new System.Drawing.Size(88, 13);
            this.LbTipoServicioROTT.TabIndex = 6;
            this.LbTipoServicioROTT.Tag = "tTipoServicioROTT";
            this.LbTipoServicioROTT.Text = "tTipoServicioROTT";
            // 
            // PnlValoracionInternaHoras
            // 
            this.PnlValoracionInternaHoras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PnlValoracionInternaHoras.Controls.Add(this.TxtValoracionInterna);
            this.PnlValoracionInternaHoras.Controls.Add(this.labelControl49);
            this.PnlValoracionInternaHoras.Location = new System.Drawing.Point(227, 357);
            this.PnlValoracionInternaHoras.Name = "PnlValoracionInternaHoras";
            this.PnlValoracionInternaHoras.Size = new System.Drawing.Size(176, 37);
            this.PnlValoracionInternaHoras.TabIndex = 11;
            // 
            // TxtValoracionInterna
            // 
            this.TxtValoracionInterna.EditValue = new System.DateTime(2018, 12, 4, 0, 0, 0, 0);
            this.TxtValoracionInterna.Location = new System.Drawing.Point(105, 8);
            this.TxtValoracionInterna.Name = "TxtValoracionInterna";
            this.TxtValoracionInterna.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtValoracionInterna.Size = new System.Drawing.Size(64, 20);
            this.TxtValoracionInterna.TabIndex = 1;
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(8, 11);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(86, 13);
            this.labelControl49.TabIndex = 0;
            this.labelControl49.Text = "Valoración interna";
            // 
            // TxtImporteConductor
            // 
            this.TxtImporteConductor.Activar = true;
            this.TxtImporteConductor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxtImporteConductor.EnterMoveNextControl = true;
            this.TxtImporteConductor.Location = new System.Drawing.Point(123, 365);
            this.TxtImporteConductor.Name = "TxtImporteConductor";
            this.TxtImporteConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtImporteConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtImporteConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtImporteConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtImporteConductor.Properties.Mask.BeepOnError = true;
            this.TxtImporteConductor.Size = new System.Drawing.Size(69, 20);
            this.TxtImporteConductor.TabIndex = 10;
            // 
            // CboTipoServicioParte
            // 
            this.CboTipoServicioParte.Location = new System.Drawing.Point(960, 9);
            this.CboTipoServicioParte.Name = "CboTipoServicioParte";
            this.CboTipoServicioParte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboTipoServicioParte.Size = new System.Drawing.Size(217, 20);
            this.CboTipoServicioParte.TabIndex = 7;
            this.CboTipoServicioParte.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            // 
            // labelControl48
            // 
            this.labelControl48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl48.Location = new System.Drawing.Point(8, 368);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(92, 13);
            this.labelControl48.TabIndex = 9;
            this.labelControl48.Tag = "tImporteConductor";
            this.labelControl48.Text = "tImporteConductor";
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(439, 12);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(41, 13);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Tag = "tTipoINE";
            this.labelControl26.Text = "tTipoINE";
            // 
            // GridCaracteristicas
            // 
            this.GridCaracteristicas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.GridCaracteristicas.Location = new System.Drawing.Point(8, 73);
            this.GridCaracteristicas.MainView = this.gvCaracteristicas;
            this.GridCaracteristicas.Name = "GridCaracteristicas";
            this.GridCaracteristicas.Size = new System.Drawing.Size(580, 278);
            this.GridCaracteristicas.TabIndex = 8;
            this.GridCaracteristicas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCaracteristicas});
            this.GridCaracteristicas.DoubleClick += new System.EventHandler(this.GridCaracteristicas_DoubleClick);
            // 
            // gvCaracteristicas
            // 
            this.gvCaracteristicas.Appearance.EvenRow.Options.UseImage = true;
            this.gvCaracteristicas.Appearance.SelectedRow.Options.UseImage = true;
            this.gvCaracteristicas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvCaracteristicas.GridControl = this.GridCaracteristicas;
            this.gvCaracteristicas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvCaracteristicas.Name = "gvCaracteristicas";
            this.gvCaracteristicas.OptionsBehavior.Editable = false;
            this.gvCaracteristicas.OptionsCustomization.AllowGroup = false;
            this.gvCaracteristicas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvCaracteristicas.OptionsView.ShowAutoFilterRow = true;
            this.gvCaracteristicas.OptionsView.ShowGroupPanel = false;
            this.gvCaracteristicas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvCaracteristicas_CustomUnboundColumnData);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(8, 12);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(61, 13);
            this.labelControl31.TabIndex = 0;
            this.labelControl31.Tag = "tTipoServicio";
            this.labelControl31.Text = "tTipoServicio";
            // 
            // TxtCodTipoServicio
            // 
            this.TxtCodTipoServicio.Activar = true;
            this.TxtCodTipoServicio.EnterMoveNextControl = true;
            this.TxtCodTipoServicio.Location = new System.Drawing.Point(99, 9);
            this.TxtCodTipoServicio.Name = "TxtCodTipoServicio";
            this.TxtCodTipoServicio.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodTipoServicio.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodTipoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodTipoServicio.Size = new System.Drawing.Size(54, 20);
            this.TxtCodTipoServicio.TabIndex = 1;
            this.TxtCodTipoServicio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodTipoServicio_KeyDown);
            this.TxtCodTipoServicio.Leave += new System.EventHandler(this.TxtCodTipoServicio_Leave);
            // 
            // TxtTipoServicioDesc
            // 
            this.TxtTipoServicioDesc.Activar = true;
            this.TxtTipoServicioDesc.Enabled = false;
            this.TxtTipoServicioDesc.EnterMoveNextControl = true;
            this.TxtTipoServicioDesc.Location = new System.Drawing.Point(159, 9);
            this.TxtTipoServicioDesc.Name = "TxtTipoServicioDesc";
            this.TxtTipoServicioDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtTipoServicioDesc.Properties.Appearance.Options.UseBackColor = true;
            this.TxtTipoServicioDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtTipoServicioDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtTipoServicioDesc.Size = new System.Drawing.Size(219, 20);
            this.TxtTipoServicioDesc.TabIndex = 2;
            // 
            // BtTipoServicio
            // 
            this.BtTipoServicio.Appearance.BackColor = System.Drawing.Color.White;
            this.BtTipoServicio.Appearance.Options.UseBackColor = true;
            this.BtTipoServicio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtTipoServicio.ImageOptions.Image")));
            this.BtTipoServicio.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtTipoServicio.Location = new System.Drawing.Point(383, 9);
        }
    }
}
