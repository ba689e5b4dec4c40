namespace Capa_Presentacion
{
    public partial class Frm_Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.help_16px, "help_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 46);
            this.RibbonImgSmall16.Images.SetKeyName(46, "help_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.hierarchy_16px, "hierarchy_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 47);
            this.RibbonImgSmall16.Images.SetKeyName(47, "hierarchy_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.index_16px, "index_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 48);
            this.RibbonImgSmall16.Images.SetKeyName(48, "index_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.input_16px, "input_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 49);
            this.RibbonImgSmall16.Images.SetKeyName(49, "input_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.layers_16px, "layers_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 50);
            this.RibbonImgSmall16.Images.SetKeyName(50, "layers_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.lost_and_found_16px, "lost_and_found_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 51);
            this.RibbonImgSmall16.Images.SetKeyName(51, "lost_and_found_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.maintenance_16px, "maintenance_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 52);
            this.RibbonImgSmall16.Images.SetKeyName(52, "maintenance_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.mechanic_16px, "mechanic_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 53);
            this.RibbonImgSmall16.Images.SetKeyName(53, "mechanic_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.messaging_16px, "messaging_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 54);
            this.RibbonImgSmall16.Images.SetKeyName(54, "messaging_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.notification_16px, "notification_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 55);
            this.RibbonImgSmall16.Images.SetKeyName(55, "notification_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.office_16px, "office_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 56);
            this.RibbonImgSmall16.Images.SetKeyName(56, "office_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.opened_folder_16px, "opened_folder_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 57);
            this.RibbonImgSmall16.Images.SetKeyName(57, "opened_folder_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.order_history_16px, "order_history_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 58);
            this.RibbonImgSmall16.Images.SetKeyName(58, "order_history_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.pass_fail_16px, "pass_fail_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 59);
            this.RibbonImgSmall16.Images.SetKeyName(59, "pass_fail_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.pay_date_16px, "pay_date_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 60);
            this.RibbonImgSmall16.Images.SetKeyName(60, "pay_date_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.payroll_16px, "payroll_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 61);
            this.RibbonImgSmall16.Images.SetKeyName(61, "payroll_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.people_working_together_16px, "people_working_together_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 62);
            this.RibbonImgSmall16.Images.SetKeyName(62, "people_working_together_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.poster_16px, "poster_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 63);
            this.RibbonImgSmall16.Images.SetKeyName(63, "poster_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.product_documents_16px, "product_documents_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 64);
            this.RibbonImgSmall16.Images.SetKeyName(64, "product_documents_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.public_transportation_16px, "public_transportation_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 65);
            this.RibbonImgSmall16.Images.SetKeyName(65, "public_transportation_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.qr_code_16px, "qr_code_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 66);
            this.RibbonImgSmall16.Images.SetKeyName(66, "qr_code_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.rain_gauge_16px, "rain_gauge_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 67);
            this.RibbonImgSmall16.Images.SetKeyName(67, "rain_gauge_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.receipt_16px, "receipt_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 68);
            this.RibbonImgSmall16.Images.SetKeyName(68, "receipt_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.schedule_16px, "schedule_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 69);
            this.RibbonImgSmall16.Images.SetKeyName(69, "schedule_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.search_folder_16px, "search_folder_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 70);
            this.RibbonImgSmall16.Images.SetKeyName(70, "search_folder_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.sell_stock_16px, "sell_stock_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 71);
            this.RibbonImgSmall16.Images.SetKeyName(71, "sell_stock_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.send_16px, "send_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 72);
            this.RibbonImgSmall16.Images.SetKeyName(72, "send_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.send_email_16px, "send_email_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 73);
            this.RibbonImgSmall16.Images.SetKeyName(73, "send_email_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.separated_lists_16px, "separated_lists_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 74);
            this.RibbonImgSmall16.Images.SetKeyName(74, "separated_lists_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.split_money_16px, "split_money_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 75);
            this.RibbonImgSmall16.Images.SetKeyName(75, "split_money_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.sql_16px, "sql_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 76);
            this.RibbonImgSmall16.Images.SetKeyName(76, "sql_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.student_male_16px, "student_male_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 77);
            this.RibbonImgSmall16.Images.SetKeyName(77, "student_male_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.survey_16px, "survey_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 78);
            this.RibbonImgSmall16.Images.SetKeyName(78, "survey_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.talk_16px, "talk_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 79);
            this.RibbonImgSmall16.Images.SetKeyName(79, "talk_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.task_16px, "task_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 80);
            this.RibbonImgSmall16.Images.SetKeyName(80, "task_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.tasks_16px, "tasks_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 81);
            this.RibbonImgSmall16.Images.SetKeyName(81, "tasks_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.team_16px, "team_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 82);
            this.RibbonImgSmall16.Images.SetKeyName(82, "team_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.tear_off_calendar_16px, "tear_off_calendar_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 83);
            this.RibbonImgSmall16.Images.SetKeyName(83, "tear_off_calendar_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.timeline_week_16px, "timeline_week_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 84);
            this.RibbonImgSmall16.Images.SetKeyName(84, "timeline_week_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.to_do_16px, "to_do_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 85);
            this.RibbonImgSmall16.Images.SetKeyName(85, "to_do_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.toolbox_16px, "toolbox_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 86);
            this.RibbonImgSmall16.Images.SetKeyName(86, "toolbox_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.tools_16px, "tools_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 87);
            this.RibbonImgSmall16.Images.SetKeyName(87, "tools_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.tourist_female, "tourist_female", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 88);
            this.RibbonImgSmall16.Images.SetKeyName(88, "tourist_female");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.track_order_16px, "track_order_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 89);
            this.RibbonImgSmall16.Images.SetKeyName(89, "track_order_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.tree_structure_16px, "tree_structure_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 90);
            this.RibbonImgSmall16.Images.SetKeyName(90, "tree_structure_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.typewriter_with_paper_16px, "typewriter_with_paper_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 91);
            this.RibbonImgSmall16.Images.SetKeyName(91, "typewriter_with_paper_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.web_16px, "web_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 92);
            this.RibbonImgSmall16.Images.SetKeyName(92, "web_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.wi_fi_16px, "wi_fi_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 93);
            this.RibbonImgSmall16.Images.SetKeyName(93, "wi_fi_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.windows_client_16px, "windows_client_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 94);
            this.RibbonImgSmall16.Images.SetKeyName(94, "windows_client_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.windows_defragmenter_16px, "windows_defragmenter_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 95);
            this.RibbonImgSmall16.Images.SetKeyName(95, "windows_defragmenter_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.workspace_16px, "workspace_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 96);
            this.RibbonImgSmall16.Images.SetKeyName(96, "workspace_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.worldwide_location_16px, "worldwide_location_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 97);
            this.RibbonImgSmall16.Images.SetKeyName(97, "worldwide_location_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_asistente_16px, "gestor_asistente_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 98);
            this.RibbonImgSmall16.Images.SetKeyName(98, "gestor_asistente_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_cliente_16px, "gestor_cliente_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 99);
            this.RibbonImgSmall16.Images.SetKeyName(99, "gestor_cliente_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_conductor_16px, "gestor_conductor_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 100);
            this.RibbonImgSmall16.Images.SetKeyName(100, "gestor_conductor_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_empresa_16px, "gestor_empresa_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 101);
            this.RibbonImgSmall16.Images.SetKeyName(101, "gestor_empresa_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_personal_16px, "gestor_personal_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 102);
            this.RibbonImgSmall16.Images.SetKeyName(102, "gestor_personal_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.gestor_vehiculo_16px, "gestor_vehiculo_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 103);
            this.RibbonImgSmall16.Images.SetKeyName(103, "gestor_vehiculo_16px");
            this.RibbonImgSmall16.InsertImage(global::Capa_Presentacion.Resources.Images.Img16x16.repeat_16px, "repeat_16px", typeof(global::Capa_Presentacion.Resources.Images.Img16x16), 104);
            this.RibbonImgSmall16.Images.SetKeyName(104, "repeat_16px");
            // 
            // BtLogOut
            // 
            this.BtLogOut.Caption = "Logout";
            this.BtLogOut.Hint = "Logout";
            this.BtLogOut.Id = 24;
            this.BtLogOut.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtLogOut.ImageOptions.Image")));
            this.BtLogOut.ImageOptions.LargeImageIndex = 1;
            this.BtLogOut.Name = "BtLogOut";
            this.BtLogOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.BtLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLogOut_ItemClick);
            // 
            // BtCliente
            // 
            this.BtCliente.Caption = "tCliente";
            this.BtCliente.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtCliente.Id = 113;
            this.BtCliente.ImageOptions.ImageIndex = 4;
            this.BtCliente.ImageOptions.LargeImageIndex = 4;
            this.BtCliente.Name = "BtCliente";
            this.BtCliente.Tag = "tCliente";
            this.BtCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCliente_ItemClick);
            // 
            // BtColaborador
            // 
            this.BtColaborador.Caption = "tColaboladores";
            this.BtColaborador.Id = 114;
            this.BtColaborador.ImageOptions.ImageIndex = 62;
            this.BtColaborador.ImageOptions.LargeImageIndex = 62;
            this.BtColaborador.Name = "BtColaborador";
            this.BtColaborador.Tag = "tColaboladores";
            this.BtColaborador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtColaborador_ItemClick);
            // 
            // BtConductor
            // 
            this.BtConductor.Caption = "tConductor";
            this.BtConductor.Id = 115;
            this.BtConductor.ImageOptions.ImageIndex = 19;
            this.BtConductor.ImageOptions.LargeImageIndex = 19;
            this.BtConductor.Name = "BtConductor";
            this.BtConductor.Tag = "tConductor";
            this.BtConductor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtConductor_ItemClick);
            // 
            // BtVehiculo
            // 
            this.BtVehiculo.Caption = "tVehiculos";
            this.BtVehiculo.Id = 116;
            this.BtVehiculo.ImageOptions.ImageIndex = 65;
            this.BtVehiculo.ImageOptions.LargeImageIndex = 65;
            this.BtVehiculo.Name = "BtVehiculo";
            this.BtVehiculo.Tag = "tVehiculos";
            this.BtVehiculo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtVehiculo_ItemClick);
            // 
            // BtEmpresa
            // 
            this.BtEmpresa.Caption = "tEmpresa";
            this.BtEmpresa.Id = 117;
            this.BtEmpresa.ImageOptions.ImageIndex = 25;
            this.BtEmpresa.ImageOptions.LargeImageIndex = 25;
            this.BtEmpresa.Name = "BtEmpresa";
            this.BtEmpresa.Tag = "tEmpresa";
            this.BtEmpresa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEmpresa_ItemClick);
            // 
            // BtPresupuestos
            // 
            this.BtPresupuestos.Caption = "tPresupuestos";
            this.BtPresupuestos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtPresupuestos.Id = 118;
            this.BtPresupuestos.ImageOptions.ImageIndex = 30;
            this.BtPresupuestos.ImageOptions.LargeImageIndex = 30;
            this.BtPresupuestos.Name = "BtPresupuestos";
            this.BtPresupuestos.Tag = "tPresupuestos";
            this.BtPresupuestos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestos_ItemClick);
            // 
            // BtPresupuestosRegularizar
            // 
            this.BtPresupuestosRegularizar.Caption = "tRegularizar";
            this.BtPresupuestosRegularizar.Id = 119;
            this.BtPresupuestosRegularizar.ImageOptions.ImageIndex = 59;
            this.BtPresupuestosRegularizar.ImageOptions.LargeImageIndex = 59;
            this.BtPresupuestosRegularizar.Name = "BtPresupuestosRegularizar";
            this.BtPresupuestosRegularizar.Tag = "tRegularizar";
            this.BtPresupuestosRegularizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestosRegularizar_ItemClick);
            // 
            // BtPresupuestosLocalizar
            // 
            this.BtPresupuestosLocalizar.Caption = "tLocalizar";
            this.BtPresupuestosLocalizar.Id = 120;
            this.BtPresupuestosLocalizar.ImageOptions.ImageIndex = 70;
            this.BtPresupuestosLocalizar.ImageOptions.LargeImageIndex = 70;
            this.BtPresupuestosLocalizar.Name = "BtPresupuestosLocalizar";
            this.BtPresupuestosLocalizar.Tag = "tLocalizar";
            this.BtPresupuestosLocalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtPresupuestosLocalizar_ItemClick);
            // 
            // BtPresupuestosListados
            // 
            this.BtPresupuestosListados.Caption = "tListados";
            this.BtPresupuestosListados.Id = 121;
            this.BtPresupuestosListados.ImageOptions.LargeImageIndex = 18;
            this.BtPresupuestosListados.Name = "BtPresupuestosListados";
            this.BtPresupuestosListados.Tag = "tListados";
            // 
            // BtPresupuestosExportar
            // 
            this.BtPresupuestosExportar.Caption = "tExportar";
            this.BtPresupuestosExportar.Id = 122;
            this.BtPresupuestosExportar.ImageOptions.LargeImageIndex = 19;
            this.BtPresupuestosExportar.Name = "BtPresupuestosExportar";
            this.BtPresupuestosExportar.Tag = "tExportar";
            // 
            // BtPresupuestosGraficos
            // 
            this.BtPresupuestosGraficos.Caption = "tGraficos";
            this.BtPresupuestosGraficos.Id = 123;
            this.BtPresupuestosGraficos.ImageOptions.LargeImageIndex = 20;
            this.BtPresupuestosGraficos.Name = "BtPresupuestosGraficos";
            this.BtPresupuestosGraficos.Tag = "tGraficos";
            // 
            // BtDiscrecional
            // 
            this.BtDiscrecional.Caption = "tDiscrecional";
            this.BtDiscrecional.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDiscrecional.Id = 124;
            this.BtDiscrecional.ImageOptions.ImageIndex = 36;
            this.BtDiscrecional.ImageOptions.LargeImageIndex = 36;
            this.BtDiscrecional.Name = "BtDiscrecional";
            this.BtDiscrecional.Tag = "tDiscrecional";
            this.BtDiscrecional.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDiscrecional_ItemClick);
            // 
            // BtRutas
            // 
            this.BtRutas.Caption = "tRutas";
            this.BtRutas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtRutas.Id = 125;
            this.BtRutas.ImageOptions.ImageIndex = 44;
            this.BtRutas.ImageOptions.LargeImageIndex = 44;
            this.BtRutas.Name = "BtRutas";
            this.BtRutas.Tag = "tRutas";
            this.BtRutas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtRutas_ItemClick);
            // 
            // BtServiciosRegulares
            // 
            this.BtServiciosRegulares.Caption = "tServicios";
            this.BtServiciosRegulares.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtServiciosRegulares.Id = 126;
            this.BtServiciosRegulares.ImageOptions.ImageIndex = 11;
            this.BtServiciosRegulares.ImageOptions.LargeImageIndex = 11;
            this.BtServiciosRegulares.Name = "BtServiciosRegulares";
            this.BtServiciosRegulares.Tag = "tServicios";
            this.BtServiciosRegulares.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtServiciosRegulares_ItemClick);
            // 
            // BtDietario
            // 
            this.BtDietario.Caption = "tDietario";
            this.BtDietario.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietario.Id = 129;
            this.BtDietario.ImageOptions.ImageIndex = 69;
            this.BtDietario.ImageOptions.LargeImageIndex = 69;
            this.BtDietario.Name = "BtDietario";
            this.BtDietario.Tag = "tDietario";
            this.BtDietario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietario_ItemClick);
            // 
            // BtDietasGrupo
            // 
            this.BtDietasGrupo.Caption = "tGrupos";
            this.BtDietasGrupo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasGrupo.Id = 130;
            this.BtDietasGrupo.ImageOptions.ImageIndex = 90;
            this.BtDietasGrupo.ImageOptions.LargeImageIndex = 90;
            this.BtDietasGrupo.Name = "BtDietasGrupo";
            this.BtDietasGrupo.Tag = "tGrupos";
            this.BtDietasGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietasGrupo_ItemClick);
            // 
            // BtDietasConceptos
            // 
            this.BtDietasConceptos.Caption = "tConceptos";
            this.BtDietasConceptos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasConceptos.Id = 131;
            this.BtDietasConceptos.ImageOptions.ImageIndex = 47;
            this.BtDietasConceptos.ImageOptions.LargeImageIndex = 47;
            this.BtDietasConceptos.Name = "BtDietasConceptos";
            this.BtDietasConceptos.Tag = "tConceptos";
            this.BtDietasConceptos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietasConceptos_ItemClick);
            // 
            // BtDietas
            // 
            this.BtDietas.Caption = "tDietas";
            this.BtDietas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietas.Id = 132;
            this.BtDietas.ImageOptions.ImageIndex = 17;
            this.BtDietas.ImageOptions.LargeImageIndex = 17;
            this.BtDietas.Name = "BtDietas";
            this.BtDietas.Tag = "tDietas";
            this.BtDietas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietas_ItemClick);
            // 
            // BtDietasCalculoLiquidaciones
            // 
            this.BtDietasCalculoLiquidaciones.Caption = "tCalculoLiquidaciones";
            this.BtDietasCalculoLiquidaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasCalculoLiquidaciones.Id = 133;
            this.BtDietasCalculoLiquidaciones.ImageOptions.ImageIndex = 0;
            this.BtDietasCalculoLiquidaciones.ImageOptions.LargeImageIndex = 0;
            this.BtDietasCalculoLiquidaciones.Name = "BtDietasCalculoLiquidaciones";
            this.BtDietasCalculoLiquidaciones.Tag = "tCalculoLiquidaciones";
            this.BtDietasCalculoLiquidaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietasCalculoLiquidaciones_ItemClick);
            // 
            // BtDietasConsultaLiquidaciones
            // 
            this.BtDietasConsultaLiquidaciones.Caption = "tConsultaLiquidaciones";
            this.BtDietasConsultaLiquidaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasConsultaLiquidaciones.Id = 134;
            this.BtDietasConsultaLiquidaciones.ImageOptions.ImageIndex = 70;
            this.BtDietasConsultaLiquidaciones.ImageOptions.LargeImageIndex = 70;
            this.BtDietasConsultaLiquidaciones.Name = "BtDietasConsultaLiquidaciones";
            this.BtDietasConsultaLiquidaciones.Tag = "tConsultaLiquidaciones";
            this.BtDietasConsultaLiquidaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtDietasConsultaLiquidaciones_ItemClick);
            // 
            // BtGastosGrupo
            // 
            this.BtGastosGrupo.Caption = "tGrupos";
            this.BtGastosGrupo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosGrupo.Id = 135;
            this.BtGastosGrupo.ImageOptions.ImageIndex = 90;
            this.BtGastosGrupo.ImageOptions.LargeImageIndex = 90;
            this.BtGastosGrupo.Name = "BtGastosGrupo";
            this.BtGastosGrupo.Tag = "tGrupos";
            this.BtGastosGrupo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGastosGrupo_ItemClick);
            // 
            // BtGastosConceptos
            // 
            this.BtGastosConceptos.Caption = "tConceptos";
            this.BtGastosConceptos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosConceptos.Id = 136;
            this.BtGastosConceptos.ImageOptions.ImageIndex = 47;
            this.BtGastosConceptos.ImageOptions.LargeImageIndex = 47;
            this.BtGastosConceptos.Name = "BtGastosConceptos";
            this.BtGastosConceptos.Tag = "tConceptos";
            this.BtGastosConceptos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGastosConceptos_ItemClick);
            // 
            // BtGastos
            // 
            this.BtGastos.Caption = "tGastos";
            this.BtGastos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastos.Id = 137;
            this.BtGastos.ImageOptions.ImageIndex = 68;
            this.BtGastos.ImageOptions.LargeImageIndex = 68;
            this.BtGastos.Name = "BtGastos";
            this.BtGastos.Tag = "tGastos";
            this.BtGastos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtGastos_ItemClick);
            // 
            // BtDietasListados
            // 
            this.BtDietasListados.Caption = "tListados";
            this.BtDietasListados.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasListados.Id = 138;
            this.BtDietasListados.ImageOptions.LargeImageIndex = 18;
            this.BtDietasListados.Name = "BtDietasListados";
            this.BtDietasListados.Tag = "tListados";
            // 
            // BtDietasExportar
            // 
            this.BtDietasExportar.Caption = "tExportar";
            this.BtDietasExportar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasExportar.Id = 139;
            this.BtDietasExportar.ImageOptions.LargeImageIndex = 19;
            this.BtDietasExportar.Name = "BtDietasExportar";
            this.BtDietasExportar.Tag = "tExportar";
            // 
            // BtDietasGraficos
            // 
            this.BtDietasGraficos.Caption = "tGraficos";
            this.BtDietasGraficos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtDietasGraficos.Id = 140;
            this.BtDietasGraficos.ImageOptions.LargeImageIndex = 20;
            this.BtDietasGraficos.Name = "BtDietasGraficos";
            this.BtDietasGraficos.Tag = "tGraficos";
            // 
            // BtGastosListados
            // 
            this.BtGastosListados.Caption = "tListados";
            this.BtGastosListados.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosListados.Id = 141;
            this.BtGastosListados.ImageOptions.LargeImageIndex = 18;
            this.BtGastosListados.Name = "BtGastosListados";
            this.BtGastosListados.Tag = "tListados";
            // 
            // BtGastosExportar
            // 
            this.BtGastosExportar.Caption = "tExportar";
            this.BtGastosExportar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosExportar.Id = 142;
            this.BtGastosExportar.ImageOptions.LargeImageIndex = 19;
            this.BtGastosExportar.Name = "BtGastosExportar";
            this.BtGastosExportar.Tag = "tExportar";
            // 
            // BtGastosGraficos
            // 
            this.BtGastosGraficos.Caption = "tGraficos";
            this.BtGastosGraficos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtGastosGraficos.Id = 143;
            this.BtGastosGraficos.ImageOptions.LargeImageIndex = 20;
            this.BtGastosGraficos.Name = "BtGastosGraficos";
            this.BtGastosGraficos.Tag = "tGraficos";
            // 
            // BtFacturacionGeneracion
            // 
            this.BtFacturacionGeneracion.Caption = "tGeneracionFacturas";
            this.BtFacturacionGeneracion.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFacturacionGeneracion.Id = 144;
            this.BtFacturacionGeneracion.ImageOptions.ImageIndex = 0;
            this.BtFacturacionGeneracion.ImageOptions.LargeImageIndex = 0;
            this.BtFacturacionGeneracion.Name = "BtFacturacionGeneracion";
            this.BtFacturacionGeneracion.Tag = "tGeneracionFacturas";
            this.BtFacturacionGeneracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturacionGeneracion_ItemClick);
            // 
            // BtFacturacionConsulta
            // 
            this.BtFacturacionConsulta.Caption = "tConsultaFacturas";
            this.BtFacturacionConsulta.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFacturacionConsulta.Id = 145;
            this.BtFacturacionConsulta.ImageOptions.ImageIndex = 36;
            this.BtFacturacionConsulta.ImageOptions.LargeImageIndex = 36;
            this.BtFacturacionConsulta.Name = "BtFacturacionConsulta";
            this.BtFacturacionConsulta.Tag = "tConsultaFacturas";
            this.BtFacturacionConsulta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtFacturacionConsulta_ItemClick_1);
            // 
            // BtFacturacionGraficos
            // 
            this.BtFacturacionGraficos.Caption = "tGraficos";
            this.BtFacturacionGraficos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFacturacionGraficos.Id = 146;
            this.BtFacturacionGraficos.ImageOptions.LargeImageIndex = 20;
            this.BtFacturacionGraficos.Name = "BtFacturacionGraficos";
            this.BtFacturacionGraficos.Tag = "tGraficos";
            // 
            // BtCerrarJornada
            // 
            this.BtCerrarJornada.Caption = "tCerrarjornada";
            this.BtCerrarJornada.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtCerrarJornada.Id = 148;
            this.BtCerrarJornada.ImageOptions.ImageIndex = 59;
            this.BtCerrarJornada.ImageOptions.LargeImageIndex = 59;
            this.BtCerrarJornada.Name = "BtCerrarJornada";
            this.BtCerrarJornada.Tag = "tCerrarjornada";
            this.BtCerrarJornada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtCerrarJornada_ItemClick);
            // 
            // BtIncidenciasServicio
            // 
            this.BtIncidenciasServicio.Caption = "tIncidencias";
            this.BtIncidenciasServicio.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtIncidenciasServicio.Id = 149;
            this.BtIncidenciasServicio.ImageOptions.ImageIndex = 31;
            this.BtIncidenciasServicio.ImageOptions.LargeImageIndex = 31;
            this.BtIncidenciasServicio.Name = "BtIncidenciasServicio";
            this.BtIncidenciasServicio.Tag = "tIncidencias";
            this.BtIncidenciasServicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtIncidenciasServicio_ItemClick);
            // 
            // BtFacturacionListados
            // 
            this.BtFacturacionListados.Caption = "tListados";
            this.BtFacturacionListados.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtFacturacionListados.Id = 151;
            this.BtFacturacionListados.ImageOptions.LargeImageIndex = 18;
            this.BtFacturacionListados.Name = "BtFacturacionListados";
            this.BtFacturacionListados.Tag = "tListados";
            // 
            // BtFacturacionExportar
            // 
            this.BtFacturacionExportar.Caption = "tExportar";
            this.BtFacturacionExportar.Id = 152;
            this.BtFacturacionExportar.ImageOptions.LargeImageIndex = 19;
            this.BtFacturacionExportar.Name = "BtFacturacionExportar";
            this.BtFacturacionExportar.Tag = "tExportar";
            // 
            // BtEncuestas
            // 
            this.BtEncuestas.Caption = "tEncuestas";
            this.BtEncuestas.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEncuestas.Id = 154;
            this.BtEncuestas.ImageOptions.LargeImageIndex = 112;
            this.BtEncuestas.Name = "BtEncuestas";
            this.BtEncuestas.Tag = "tEncuestas";
            // 
            // BtTallerArticulos
            // 
            this.BtTallerArticulos.Caption = "tArticulos";
            this.BtTallerArticulos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerArticulos.Id = 155;
            this.BtTallerArticulos.ImageOptions.ImageIndex = 86;
            this.BtTallerArticulos.ImageOptions.LargeImageIndex = 86;
            this.BtTallerArticulos.Name = "BtTallerArticulos";
            this.BtTallerArticulos.Tag = "tArticulos";
            this.BtTallerArticulos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerArticulos_ItemClick);
            // 
            // BtTallerOperaciones
            // 
            this.BtTallerOperaciones.Caption = "tOperaciones";
            this.BtTallerOperaciones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerOperaciones.Id = 156;
            this.BtTallerOperaciones.ImageOptions.ImageIndex = 87;
            this.BtTallerOperaciones.ImageOptions.LargeImageIndex = 87;
            this.BtTallerOperaciones.Name = "BtTallerOperaciones";
            this.BtTallerOperaciones.Tag = "tOperaciones";
            this.BtTallerOperaciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerOperaciones_ItemClick);
            // 
            // BtTallerMantenimientos
            // 
            this.BtTallerMantenimientos.Caption = "tMantenimientos";
            this.BtTallerMantenimientos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerMantenimientos.Id = 157;
            this.BtTallerMantenimientos.ImageOptions.ImageIndex = 85;
            this.BtTallerMantenimientos.ImageOptions.LargeImageIndex = 85;
            this.BtTallerMantenimientos.Name = "BtTallerMantenimientos";
            this.BtTallerMantenimientos.Tag = "tMantenimientos";
            this.BtTallerMantenimientos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerMantenimientos_ItemClick);
            // 
            // BtTallerRevisiones
            // 
            this.BtTallerRevisiones.Caption = "tRevisiones";
            this.BtTallerRevisiones.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerRevisiones.Id = 158;
            this.BtTallerRevisiones.ImageOptions.ImageIndex = 65;
            this.BtTallerRevisiones.ImageOptions.LargeImageIndex = 65;
            this.BtTallerRevisiones.Name = "BtTallerRevisiones";
            this.BtTallerRevisiones.Tag = "tRevisiones";
            this.BtTallerRevisiones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerRevisiones_ItemClick);
            // 
            // BtTallerRevisionesVisuales
            // 
            this.BtTallerRevisionesVisuales.Caption = "tRevisionesVisuales";
            this.BtTallerRevisionesVisuales.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerRevisionesVisuales.Id = 159;
            this.BtTallerRevisionesVisuales.ImageOptions.ImageIndex = 22;
            this.BtTallerRevisionesVisuales.ImageOptions.LargeImageIndex = 22;
            this.BtTallerRevisionesVisuales.Name = "BtTallerRevisionesVisuales";
            this.BtTallerRevisionesVisuales.Tag = "tRevisionesVisuales";
            this.BtTallerRevisionesVisuales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerRevisionesVisuales_ItemClick);
            // 
            // BtTallerPartesTrabajo
            // 
            this.BtTallerPartesTrabajo.Caption = "tOrdenesTaller";
            this.BtTallerPartesTrabajo.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerPartesTrabajo.Id = 160;
            this.BtTallerPartesTrabajo.ImageOptions.ImageIndex = 70;
            this.BtTallerPartesTrabajo.ImageOptions.LargeImageIndex = 70;
            this.BtTallerPartesTrabajo.Name = "BtTallerPartesTrabajo";
            this.BtTallerPartesTrabajo.Tag = "tOrdenesTaller";
            this.BtTallerPartesTrabajo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerPartesTrabajo_ItemClick);
            // 
            // BtTallerAvisos
            // 
            this.BtTallerAvisos.Caption = "tAvisos";
            this.BtTallerAvisos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerAvisos.Id = 161;
            this.BtTallerAvisos.ImageOptions.ImageIndex = 55;
            this.BtTallerAvisos.ImageOptions.LargeImageIndex = 55;
            this.BtTallerAvisos.Name = "BtTallerAvisos";
            this.BtTallerAvisos.Tag = "tAvisos";
            this.BtTallerAvisos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerAvisos_ItemClick);
            // 
            // BtTallerRepostajes
            // 
            this.BtTallerRepostajes.Caption = "tRepostajes";
            this.BtTallerRepostajes.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtTallerRepostajes.Id = 162;
            this.BtTallerRepostajes.ImageOptions.ImageIndex = 42;
            this.BtTallerRepostajes.ImageOptions.LargeImageIndex = 42;
            this.BtTallerRepostajes.Name = "BtTallerRepostajes";
            this.BtTallerRepostajes.Tag = "tRepostajes";
            this.BtTallerRepostajes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtTallerRepostajes_ItemClick);
            // 
            // BtLineasRegular
            // 
            this.BtLineasRegular.Caption = "tLineas";
            this.BtLineasRegular.Id = 164;
            this.BtLineasRegular.ImageOptions.ImageIndex = 47;
            this.BtLineasRegular.ImageOptions.LargeImageIndex = 47;
            this.BtLineasRegular.Name = "BtLineasRegular";
            this.BtLineasRegular.Tag = "tLineas";
            this.BtLineasRegular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtLineasRegular_ItemClick);
            // 
            // BtComisionistas
            // 
            this.BtComisionistas.Caption = "tComisionistas";
            this.BtComisionistas.Id = 166;
            this.BtComisionistas.ImageOptions.ImageIndex = 61;
            this.BtComisionistas.ImageOptions.LargeImageIndex = 61;
            this.BtComisionistas.Name = "BtComisionistas";
            this.BtComisionistas.Tag = "tComisionistas";
            this.BtComisionistas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtComisionistas_ItemClick);
            // 
            // BtOtrosConceptos
            // 
            this.BtOtrosConceptos.Caption = "tOtrosConceptos";
            this.BtOtrosConceptos.Id = 167;
            this.BtOtrosConceptos.ImageOptions.ImageIndex = 91;
            this.BtOtrosConceptos.ImageOptions.LargeImageIndex = 91;
            this.BtOtrosConceptos.Name = "BtOtrosConceptos";
            this.BtOtrosConceptos.Tag = "tOtrosConceptos";
            this.BtOtrosConceptos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtOtrosConceptos_ItemClick);
            // 
            // BtAltaCompany
            // 
            this.BtAltaCompany.Caption = "AltaCompany";
            this.BtAltaCompany.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtAltaCompany.Id = 168;
            this.BtAltaCompany.ImageOptions.ImageIndex = 56;
            this.BtAltaCompany.ImageOptions.LargeImageIndex = 56;
            this.BtAltaCompany.Name = "BtAltaCompany";
            this.BtAltaCompany.Tag = "tGestionCompany";
            this.BtAltaCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtAltaCompany_ItemClick);
            // 
            // BtEncriptador
            // 
            this.BtEncriptador.Caption = "tEncriptador";
            this.BtEncriptador.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEncriptador.Id = 170;
            this.BtEncriptador.ImageOptions.ImageIndex = 95;
            this.BtEncriptador.ImageOptions.LargeImageIndex = 95;
            this.BtEncriptador.Name = "BtEncriptador";
            this.BtEncriptador.Tag = "tEncriptador";
            this.BtEncriptador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEncriptador_ItemClick);
            // 
            // BtEquipos
            // 
            this.BtEquipos.Caption = "tEquipos";
            this.BtEquipos.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtEquipos.Id = 171;
            this.BtEquipos.ImageOptions.ImageIndex = 94;
            this.BtEquipos.ImageOptions.LargeImageIndex = 94;
            this.BtEquipos.Name = "BtEquipos";
            this.BtEquipos.Tag = "tEquipos";
            this.BtEquipos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtEquipos_ItemClick);
            // 
            // BtConfiguraciones
            // 
            this.BtConfiguraciones.Caption = "tConfiguraciones";
        }
    }
}
