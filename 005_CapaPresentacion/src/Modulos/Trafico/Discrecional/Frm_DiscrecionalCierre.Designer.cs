namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_DiscrecionalCierre
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalCierre));
            TxtTiempoServicio = new UserControls.Uc_TextBox();
            TxtHoraLlegada = new DevExpress.XtraEditors.TimeEdit();
            TxtHoraSalida = new DevExpress.XtraEditors.TimeEdit();
            TxtKms = new UserControls.Uc_TextBox();
            LblKms = new DevExpress.XtraEditors.LabelControl();
            TxtNumPlazas = new UserControls.Uc_TextBox();
            LblNumPlazas = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaLlegada = new DevExpress.XtraEditors.DateEdit();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaSalida = new DevExpress.XtraEditors.DateEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            TxtDiferenciasKms = new UserControls.Uc_TextBox();
            TxtKmsTotal = new UserControls.Uc_TextBox();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            TxtKmsFinales = new UserControls.Uc_TextBox();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            TxtDiferenciasTiempo = new UserControls.Uc_TextBox();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            TxtTiempoServicioConductor = new UserControls.Uc_TextBox();
            TxtHoraLlegadaConductor = new DevExpress.XtraEditors.TimeEdit();
            TxtHoraSalidaConductor = new DevExpress.XtraEditors.TimeEdit();
            TxtKmsIniciales = new UserControls.Uc_TextBox();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            TxtNumPlazasConductor = new UserControls.Uc_TextBox();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaLlegadaConductor = new DevExpress.XtraEditors.DateEdit();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaSalidaConductor = new DevExpress.XtraEditors.DateEdit();
            BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            Tabs = new DevExpress.XtraTab.XtraTabControl();
            TabIncidencias = new DevExpress.XtraTab.XtraTabPage();
            BtModificarIncidencia = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarInicidencia = new DevExpress.XtraEditors.SimpleButton();
            BtNuevaIncidencia = new DevExpress.XtraEditors.SimpleButton();
            GridIncidencias = new DevExpress.XtraGrid.GridControl();
            gvIncidencias = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabDietas = new DevExpress.XtraTab.XtraTabPage();
            BtModificarDieta = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarDieta = new DevExpress.XtraEditors.SimpleButton();
            BtNuevaDieta = new DevExpress.XtraEditors.SimpleButton();
            GridDietas = new DevExpress.XtraGrid.GridControl();
            gvDietas = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabGastos = new DevExpress.XtraTab.XtraTabPage();
            BtModificarGasto = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarGasto = new DevExpress.XtraEditors.SimpleButton();
            BtNuevoGasto = new DevExpress.XtraEditors.SimpleButton();
            GridGastos = new DevExpress.XtraGrid.GridControl();
            gvGastos = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabFacturacionCliente = new DevExpress.XtraTab.XtraTabPage();
            TxtPrecioKmsExtra = new UserControls.Uc_TextBox();
            BtPrecioKmsExtra = new DevExpress.XtraEditors.SimpleButton();
            TxtPrecioHoraExtra = new UserControls.Uc_TextBox();
            BtPrecioHoraExtra = new DevExpress.XtraEditors.SimpleButton();
            TxtFactura = new UserControls.Uc_TextBox();
            LbFactura = new DevExpress.XtraEditors.LabelControl();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            TxtSumaImportes = new DevExpress.XtraEditors.TextEdit();
            GridFacturacionCliente = new DevExpress.XtraGrid.GridControl();
            gvFacturacionCliente = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            BtNuevoImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            BtEliminarImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            BtModificarImporteFactCliente = new DevExpress.XtraEditors.SimpleButton();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            TxtBaseImponible = new DevExpress.XtraEditors.TextEdit();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            TxtTotal = new DevExpress.XtraEditors.TextEdit();
            TxtTotalIVA = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            GridFacturacionTotales = new DevExpress.XtraGrid.GridControl();
            gvFacturacionTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabFacturacionColaborador = new DevExpress.XtraTab.XtraTabPage();
            TxtFacturaColaborador = new UserControls.Uc_TextBox();
            LbFacturaColaborador = new DevExpress.XtraEditors.LabelControl();
            pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            TxtSumaImporteCol = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            TxtBaseImponibleCol = new DevExpress.XtraEditors.TextEdit();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            TxtTotalCol = new DevExpress.XtraEditors.TextEdit();
            TxtTotalIvaCol = new DevExpress.XtraEditors.TextEdit();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            GridFacturacionColaboradorTotales = new DevExpress.XtraGrid.GridControl();
            gvFacturacionColaboradorTotales = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            BtModificarImporteFacturacionColaborador = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarImporteFacturacionColaborador = new DevExpress.XtraEditors.SimpleButton();
            BtNuevoImporteFacturacionColaborador = new DevExpress.XtraEditors.SimpleButton();
            GridFacturacionColaborador = new DevExpress.XtraGrid.GridControl();
            gvFacturacionColaborador = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemImageEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            repositoryItemPictureEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            TabCambioVehiculo = new DevExpress.XtraTab.XtraTabPage();
            pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            TxtMotivo = new DevExpress.XtraEditors.MemoEdit();
            TxtDescVehiculoNuevo = new UserControls.Uc_TextBox();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            TxtCodVehiculoNuevo = new UserControls.Uc_TextBox();
            TxtDescVehiculoAnterior = new UserControls.Uc_TextBox();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            TxtCodVehiculoAnterior = new UserControls.Uc_TextBox();
            TabNotas = new DevExpress.XtraTab.XtraTabPage();
            TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            TabKmsProveedor = new DevExpress.XtraTab.XtraTabPage();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            TxtRecepcionWs = new DevExpress.XtraEditors.MemoEdit();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            TxtEnvioWs = new DevExpress.XtraEditors.MemoEdit();
            TxtKmsFinPro = new UserControls.Uc_TextBox();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            TxtKmsIniPro = new UserControls.Uc_TextBox();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            BtFirmaCliente = new DevExpress.XtraEditors.SimpleButton();
            ChkBloqueado = new DevExpress.XtraEditors.CheckEdit();
            BtRecuperarKms = new DevExpress.XtraEditors.SimpleButton();
            BtVerRecorrido = new DevExpress.XtraEditors.SimpleButton();
            BtEliminarCierre = new DevExpress.XtraEditors.SimpleButton();
            TxtHoraPresentaConductor = new DevExpress.XtraEditors.TimeEdit();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            TxtHoraPresentacion = new DevExpress.XtraEditors.TimeEdit();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            BtEnviarEncuesta = new DevExpress.XtraEditors.SimpleButton();
            BtAbrirServicio = new DevExpress.XtraEditors.SimpleButton();
            ChkNoMostrar = new DevExpress.XtraEditors.CheckEdit();
            TxtHoraSalidaHaciaServicioConductor = new DevExpress.XtraEditors.TimeEdit();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            TxtFechaSalidaHaciaServicioConductor = new DevExpress.XtraEditors.DateEdit();
            TxtNombreConductor1 = new UserControls.Uc_TextBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            TxtCodigoConductor1 = new UserControls.Uc_TextBox();
            TxtMatricula = new UserControls.Uc_TextBox();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            TxtCodigoVehiculo = new UserControls.Uc_TextBox();
            pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            TxtNombreConductor2 = new UserControls.Uc_TextBox();
            LblConductor2 = new DevExpress.XtraEditors.LabelControl();
            TxtCodigoConductor2 = new UserControls.Uc_TextBox();
            ((System.ComponentModel.ISupportInitialize)TxtTiempoServicio.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraLlegada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalida.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNumPlazas.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDiferenciasKms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsFinales.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDiferenciasTiempo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTiempoServicioConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraLlegadaConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalidaConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsIniciales.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNumPlazasConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegadaConductor.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegadaConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaConductor.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit6.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit7.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tabs).BeginInit();
            Tabs.SuspendLayout();
            TabIncidencias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridIncidencias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvIncidencias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            TabDietas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridDietas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDietas).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).BeginInit();
            TabGastos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridGastos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvGastos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit5).BeginInit();
            TabFacturacionCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtPrecioKmsExtra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtPrecioHoraExtra.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFactura.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit8.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit9.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSumaImportes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionCliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionCliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBaseImponible.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalIVA.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionTotales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionTotales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit6).BeginInit();
            TabFacturacionColaborador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtFacturaColaborador.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit10.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtSumaImporteCol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtBaseImponibleCol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalCol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalIvaCol.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionColaboradorTotales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionColaboradorTotales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionColaborador).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionColaborador).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit8).BeginInit();
            TabCambioVehiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit11.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMotivo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescVehiculoNuevo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculoNuevo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescVehiculoAnterior.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculoAnterior.Properties).BeginInit();
            TabNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).BeginInit();
            TabKmsProveedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TxtRecepcionWs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtEnvioWs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsFinPro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsIniPro.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkBloqueado.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraPresentaConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraPresentacion.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ChkNoMostrar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalidaHaciaServicioConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaHaciaServicioConductor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNombreConductor1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoConductor1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtMatricula.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoVehiculo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit12.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtNombreConductor2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoConductor2.Properties).BeginInit();
            SuspendLayout();
            // 
            // TxtTiempoServicio
            // 
            TxtTiempoServicio.Activar = false;
            TxtTiempoServicio.Enabled = false;
            TxtTiempoServicio.EnterMoveNextControl = true;
            TxtTiempoServicio.Location = new System.Drawing.Point(396, 118);
            TxtTiempoServicio.Name = "TxtTiempoServicio";
            TxtTiempoServicio.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTiempoServicio.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtTiempoServicio.Properties.Appearance.Options.UseBackColor = true;
            TxtTiempoServicio.Properties.Appearance.Options.UseForeColor = true;
            TxtTiempoServicio.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtTiempoServicio.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtTiempoServicio.Properties.Mask.BeepOnError = true;
            TxtTiempoServicio.Properties.Mask.EditMask = "n0";
            TxtTiempoServicio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtTiempoServicio.Properties.ReadOnly = true;
            TxtTiempoServicio.Size = new System.Drawing.Size(73, 20);
            TxtTiempoServicio.TabIndex = 13;
            // 
            // TxtHoraLlegada
            // 
            TxtHoraLlegada.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraLlegada.Enabled = false;
            TxtHoraLlegada.Location = new System.Drawing.Point(396, 92);
            TxtHoraLlegada.Name = "TxtHoraLlegada";
            TxtHoraLlegada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtHoraLlegada.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtHoraLlegada.Properties.Appearance.Options.UseBackColor = true;
            TxtHoraLlegada.Properties.Appearance.Options.UseForeColor = true;
            TxtHoraLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraLlegada.Properties.ReadOnly = true;
            TxtHoraLlegada.Size = new System.Drawing.Size(73, 20);
            TxtHoraLlegada.TabIndex = 11;
            // 
            // TxtHoraSalida
            // 
            TxtHoraSalida.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraSalida.Enabled = false;
            TxtHoraSalida.Location = new System.Drawing.Point(396, 66);
            TxtHoraSalida.Name = "TxtHoraSalida";
            TxtHoraSalida.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtHoraSalida.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtHoraSalida.Properties.Appearance.Options.UseBackColor = true;
            TxtHoraSalida.Properties.Appearance.Options.UseForeColor = true;
            TxtHoraSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraSalida.Properties.ReadOnly = true;
            TxtHoraSalida.Size = new System.Drawing.Size(73, 20);
            TxtHoraSalida.TabIndex = 7;
            // 
            // TxtKms
            // 
            TxtKms.Activar = false;
            TxtKms.Enabled = false;
            TxtKms.EnterMoveNextControl = true;
            TxtKms.Location = new System.Drawing.Point(196, 144);
            TxtKms.Name = "TxtKms";
            TxtKms.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtKms.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtKms.Properties.Appearance.Options.UseBackColor = true;
            TxtKms.Properties.Appearance.Options.UseForeColor = true;
            TxtKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKms.Properties.Mask.BeepOnError = true;
            TxtKms.Properties.Mask.EditMask = "n0";
            TxtKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKms.Properties.ReadOnly = true;
            TxtKms.Size = new System.Drawing.Size(100, 20);
            TxtKms.TabIndex = 18;
            // 
            // LblKms
            // 
            LblKms.Location = new System.Drawing.Point(86, 147);
            LblKms.Name = "LblKms";
            LblKms.Size = new System.Drawing.Size(23, 13);
            LblKms.TabIndex = 17;
            LblKms.Tag = "tKms";
            LblKms.Text = "tKms";
            // 
            // TxtNumPlazas
            // 
            TxtNumPlazas.Activar = false;
            TxtNumPlazas.Enabled = false;
            TxtNumPlazas.EnterMoveNextControl = true;
            TxtNumPlazas.Location = new System.Drawing.Point(196, 118);
            TxtNumPlazas.Name = "TxtNumPlazas";
            TxtNumPlazas.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtNumPlazas.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtNumPlazas.Properties.Appearance.Options.UseBackColor = true;
            TxtNumPlazas.Properties.Appearance.Options.UseForeColor = true;
            TxtNumPlazas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNumPlazas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNumPlazas.Properties.Mask.BeepOnError = true;
            TxtNumPlazas.Properties.Mask.EditMask = "n0";
            TxtNumPlazas.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtNumPlazas.Properties.ReadOnly = true;
            TxtNumPlazas.Size = new System.Drawing.Size(100, 20);
            TxtNumPlazas.TabIndex = 16;
            // 
            // LblNumPlazas
            // 
            LblNumPlazas.Location = new System.Drawing.Point(86, 121);
            LblNumPlazas.Name = "LblNumPlazas";
            LblNumPlazas.Size = new System.Drawing.Size(55, 13);
            LblNumPlazas.TabIndex = 14;
            LblNumPlazas.Tag = "tNumPlazas";
            LblNumPlazas.Text = "tNumPlazas";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(315, 95);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(64, 13);
            labelControl5.TabIndex = 10;
            labelControl5.Tag = "tHoraLlegada";
            labelControl5.Text = "tHoraLlegada";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(315, 69);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(55, 13);
            labelControl4.TabIndex = 6;
            labelControl4.Tag = "tHoraSalida";
            labelControl4.Text = "tHoraSalida";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(86, 95);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(70, 13);
            labelControl3.TabIndex = 8;
            labelControl3.Tag = "tFechaLlegada";
            labelControl3.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegada
            // 
            TxtFechaLlegada.EditValue = null;
            TxtFechaLlegada.Enabled = false;
            TxtFechaLlegada.Location = new System.Drawing.Point(196, 92);
            TxtFechaLlegada.Name = "TxtFechaLlegada";
            TxtFechaLlegada.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtFechaLlegada.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtFechaLlegada.Properties.Appearance.Options.UseBackColor = true;
            TxtFechaLlegada.Properties.Appearance.Options.UseForeColor = true;
            TxtFechaLlegada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaLlegada.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaLlegada.Properties.Mask.BeepOnError = true;
            TxtFechaLlegada.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaLlegada.Properties.ReadOnly = true;
            TxtFechaLlegada.Size = new System.Drawing.Size(100, 20);
            TxtFechaLlegada.TabIndex = 9;
            // 
            // labelControl15
            // 
            labelControl15.Location = new System.Drawing.Point(86, 69);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(61, 13);
            labelControl15.TabIndex = 2;
            labelControl15.Tag = "tFechaSalida";
            labelControl15.Text = "tFechaSalida";
            // 
            // TxtFechaSalida
            // 
            TxtFechaSalida.EditValue = null;
            TxtFechaSalida.Enabled = false;
            TxtFechaSalida.Location = new System.Drawing.Point(196, 66);
            TxtFechaSalida.Name = "TxtFechaSalida";
            TxtFechaSalida.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtFechaSalida.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtFechaSalida.Properties.Appearance.Options.UseBackColor = true;
            TxtFechaSalida.Properties.Appearance.Options.UseForeColor = true;
            TxtFechaSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaSalida.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaSalida.Properties.Mask.BeepOnError = true;
            TxtFechaSalida.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaSalida.Properties.ReadOnly = true;
            TxtFechaSalida.Size = new System.Drawing.Size(100, 20);
            TxtFechaSalida.TabIndex = 3;
            // 
            // labelControl16
            // 
            labelControl16.Location = new System.Drawing.Point(826, 226);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(57, 13);
            labelControl16.TabIndex = 51;
            labelControl16.Tag = "tDiferencias";
            labelControl16.Text = "tDiferencias";
            // 
            // TxtDiferenciasKms
            // 
            TxtDiferenciasKms.Activar = false;
            TxtDiferenciasKms.Enabled = false;
            TxtDiferenciasKms.EnterMoveNextControl = true;
            TxtDiferenciasKms.Location = new System.Drawing.Point(823, 245);
            TxtDiferenciasKms.Name = "TxtDiferenciasKms";
            TxtDiferenciasKms.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDiferenciasKms.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtDiferenciasKms.Properties.Appearance.Options.UseBackColor = true;
            TxtDiferenciasKms.Properties.Appearance.Options.UseForeColor = true;
            TxtDiferenciasKms.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDiferenciasKms.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDiferenciasKms.Properties.Mask.BeepOnError = true;
            TxtDiferenciasKms.Properties.Mask.EditMask = "n0";
            TxtDiferenciasKms.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtDiferenciasKms.Properties.ReadOnly = true;
            TxtDiferenciasKms.Size = new System.Drawing.Size(85, 20);
            TxtDiferenciasKms.TabIndex = 52;
            // 
            // TxtKmsTotal
            // 
            TxtKmsTotal.Activar = false;
            TxtKmsTotal.Enabled = false;
            TxtKmsTotal.EnterMoveNextControl = true;
            TxtKmsTotal.Location = new System.Drawing.Point(732, 245);
            TxtKmsTotal.Name = "TxtKmsTotal";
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
            TxtKmsTotal.Size = new System.Drawing.Size(85, 20);
            TxtKmsTotal.TabIndex = 50;
            // 
            // labelControl14
            // 
            labelControl14.Location = new System.Drawing.Point(732, 226);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(47, 13);
            labelControl14.TabIndex = 49;
            labelControl14.Tag = "tKmsTotal";
            labelControl14.Text = "tKmsTotal";
            // 
            // TxtKmsFinales
            // 
            TxtKmsFinales.Activar = true;
            TxtKmsFinales.EnterMoveNextControl = true;
            TxtKmsFinales.Location = new System.Drawing.Point(641, 245);
            TxtKmsFinales.Name = "TxtKmsFinales";
            TxtKmsFinales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtKmsFinales.Properties.Appearance.Options.UseBackColor = true;
            TxtKmsFinales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKmsFinales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKmsFinales.Properties.Mask.BeepOnError = true;
            TxtKmsFinales.Properties.Mask.EditMask = "n0";
            TxtKmsFinales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKmsFinales.Size = new System.Drawing.Size(85, 20);
            TxtKmsFinales.TabIndex = 48;
            TxtKmsFinales.Leave += TxtKmsFinales_Leave;
            // 
            // labelControl13
            // 
            labelControl13.Location = new System.Drawing.Point(641, 226);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(56, 13);
            labelControl13.TabIndex = 47;
            labelControl13.Tag = "tKmsFinales";
            labelControl13.Text = "tKmsFinales";
            // 
            // TxtDiferenciasTiempo
            // 
            TxtDiferenciasTiempo.Activar = false;
            TxtDiferenciasTiempo.Enabled = false;
            TxtDiferenciasTiempo.EnterMoveNextControl = true;
            TxtDiferenciasTiempo.Location = new System.Drawing.Point(854, 174);
            TxtDiferenciasTiempo.Name = "TxtDiferenciasTiempo";
            TxtDiferenciasTiempo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDiferenciasTiempo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtDiferenciasTiempo.Properties.Appearance.Options.UseBackColor = true;
            TxtDiferenciasTiempo.Properties.Appearance.Options.UseForeColor = true;
            TxtDiferenciasTiempo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDiferenciasTiempo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDiferenciasTiempo.Properties.Mask.BeepOnError = true;
            TxtDiferenciasTiempo.Properties.Mask.EditMask = "n0";
            TxtDiferenciasTiempo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtDiferenciasTiempo.Properties.ReadOnly = true;
            TxtDiferenciasTiempo.Size = new System.Drawing.Size(73, 20);
            TxtDiferenciasTiempo.TabIndex = 40;
            // 
            // labelControl12
            // 
            labelControl12.Location = new System.Drawing.Point(773, 177);
            labelControl12.Name = "labelControl12";
            labelControl12.Size = new System.Drawing.Size(57, 13);
            labelControl12.TabIndex = 39;
            labelControl12.Tag = "tDiferencias";
            labelControl12.Text = "tDiferencias";
            // 
            // TxtTiempoServicioConductor
            // 
            TxtTiempoServicioConductor.Activar = false;
            TxtTiempoServicioConductor.Enabled = false;
            TxtTiempoServicioConductor.EnterMoveNextControl = true;
            TxtTiempoServicioConductor.Location = new System.Drawing.Point(854, 148);
            TxtTiempoServicioConductor.Name = "TxtTiempoServicioConductor";
            TxtTiempoServicioConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTiempoServicioConductor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtTiempoServicioConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtTiempoServicioConductor.Properties.Appearance.Options.UseForeColor = true;
            TxtTiempoServicioConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtTiempoServicioConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtTiempoServicioConductor.Properties.Mask.BeepOnError = true;
            TxtTiempoServicioConductor.Properties.Mask.EditMask = "n0";
            TxtTiempoServicioConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtTiempoServicioConductor.Properties.ReadOnly = true;
            TxtTiempoServicioConductor.Size = new System.Drawing.Size(73, 20);
            TxtTiempoServicioConductor.TabIndex = 38;
            // 
            // TxtHoraLlegadaConductor
            // 
            TxtHoraLlegadaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraLlegadaConductor.Location = new System.Drawing.Point(854, 122);
            TxtHoraLlegadaConductor.Name = "TxtHoraLlegadaConductor";
            TxtHoraLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraLlegadaConductor.Size = new System.Drawing.Size(73, 20);
            TxtHoraLlegadaConductor.TabIndex = 36;
            TxtHoraLlegadaConductor.Leave += TxtHoraLlegadaConductor_Leave;
            // 
            // TxtHoraSalidaConductor
            // 
            TxtHoraSalidaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraSalidaConductor.Location = new System.Drawing.Point(854, 96);
            TxtHoraSalidaConductor.Name = "TxtHoraSalidaConductor";
            TxtHoraSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraSalidaConductor.Size = new System.Drawing.Size(73, 20);
            TxtHoraSalidaConductor.TabIndex = 32;
            TxtHoraSalidaConductor.Leave += TxtHoraSalidaConductor_Leave;
            // 
            // TxtKmsIniciales
            // 
            TxtKmsIniciales.Activar = true;
            TxtKmsIniciales.EnterMoveNextControl = true;
            TxtKmsIniciales.Location = new System.Drawing.Point(550, 245);
            TxtKmsIniciales.Name = "TxtKmsIniciales";
            TxtKmsIniciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtKmsIniciales.Properties.Appearance.Options.UseBackColor = true;
            TxtKmsIniciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKmsIniciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKmsIniciales.Properties.Mask.BeepOnError = true;
            TxtKmsIniciales.Properties.Mask.EditMask = "n0";
            TxtKmsIniciales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKmsIniciales.Size = new System.Drawing.Size(85, 20);
            TxtKmsIniciales.TabIndex = 46;
            // 
            // labelControl6
            // 
            labelControl6.Location = new System.Drawing.Point(551, 226);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(61, 13);
            labelControl6.TabIndex = 45;
            labelControl6.Tag = "tKmsIniciales";
            labelControl6.Text = "tKmsIniciales";
            // 
            // TxtNumPlazasConductor
            // 
            TxtNumPlazasConductor.Activar = true;
            TxtNumPlazasConductor.EnterMoveNextControl = true;
            TxtNumPlazasConductor.Location = new System.Drawing.Point(654, 148);
            TxtNumPlazasConductor.Name = "TxtNumPlazasConductor";
            TxtNumPlazasConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtNumPlazasConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtNumPlazasConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNumPlazasConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNumPlazasConductor.Properties.Mask.BeepOnError = true;
            TxtNumPlazasConductor.Properties.Mask.EditMask = "n0";
            TxtNumPlazasConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtNumPlazasConductor.Size = new System.Drawing.Size(76, 20);
            TxtNumPlazasConductor.TabIndex = 43;
            // 
            // labelControl7
            // 
            labelControl7.Location = new System.Drawing.Point(544, 151);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(55, 13);
            labelControl7.TabIndex = 41;
            labelControl7.Tag = "tNumPlazas";
            labelControl7.Text = "tNumPlazas";
            // 
            // labelControl8
            // 
            labelControl8.Location = new System.Drawing.Point(773, 125);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(64, 13);
            labelControl8.TabIndex = 35;
            labelControl8.Tag = "tHoraLlegada";
            labelControl8.Text = "tHoraLlegada";
            // 
            // labelControl9
            // 
            labelControl9.Location = new System.Drawing.Point(773, 99);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(55, 13);
            labelControl9.TabIndex = 31;
            labelControl9.Tag = "tHoraSalida";
            labelControl9.Text = "tHoraSalida";
            // 
            // labelControl10
            // 
            labelControl10.Location = new System.Drawing.Point(544, 125);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(70, 13);
            labelControl10.TabIndex = 33;
            labelControl10.Tag = "tFechaLlegada";
            labelControl10.Text = "tFechaLlegada";
            // 
            // TxtFechaLlegadaConductor
            // 
            TxtFechaLlegadaConductor.EditValue = null;
            TxtFechaLlegadaConductor.Location = new System.Drawing.Point(654, 122);
            TxtFechaLlegadaConductor.Name = "TxtFechaLlegadaConductor";
            TxtFechaLlegadaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaLlegadaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaLlegadaConductor.Properties.Mask.BeepOnError = true;
            TxtFechaLlegadaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaLlegadaConductor.Size = new System.Drawing.Size(100, 20);
            TxtFechaLlegadaConductor.TabIndex = 34;
            TxtFechaLlegadaConductor.Leave += TxtFechaLlegadaConductor_Leave;
            // 
            // labelControl11
            // 
            labelControl11.Location = new System.Drawing.Point(544, 99);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(61, 13);
            labelControl11.TabIndex = 27;
            labelControl11.Tag = "tFechaSalida";
            labelControl11.Text = "tFechaSalida";
            // 
            // TxtFechaSalidaConductor
            // 
            TxtFechaSalidaConductor.EditValue = null;
            TxtFechaSalidaConductor.Location = new System.Drawing.Point(654, 96);
            TxtFechaSalidaConductor.Name = "TxtFechaSalidaConductor";
            TxtFechaSalidaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaSalidaConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaSalidaConductor.Properties.Mask.BeepOnError = true;
            TxtFechaSalidaConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaSalidaConductor.Size = new System.Drawing.Size(100, 20);
            TxtFechaSalidaConductor.TabIndex = 28;
            // 
            // BtCancelar
            // 
            BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
            BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            BtCancelar.Appearance.Options.UseBackColor = true;
            BtCancelar.Appearance.Options.UseForeColor = true;
            BtCancelar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtCancelar.ImageOptions.Image");
            BtCancelar.Location = new System.Drawing.Point(726, 554);
            BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtCancelar.Name = "BtCancelar";
            BtCancelar.Size = new System.Drawing.Size(100, 24);
            BtCancelar.TabIndex = 63;
            BtCancelar.Tag = "tCancelar";
            BtCancelar.Text = "tCancelar";
            BtCancelar.Click += BtCancelar_Click;
            BtCancelar.Leave += BtCancelar_Leave;
            // 
            // BtAceptar
            // 
            BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
            BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            BtAceptar.Appearance.Options.UseBackColor = true;
            BtAceptar.Appearance.Options.UseForeColor = true;
            BtAceptar.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAceptar.ImageOptions.Image");
            BtAceptar.Location = new System.Drawing.Point(832, 554);
            BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAceptar.Name = "BtAceptar";
            BtAceptar.Size = new System.Drawing.Size(100, 24);
            BtAceptar.TabIndex = 62;
            BtAceptar.Tag = "tAceptar";
            BtAceptar.Text = "tAceptar";
            BtAceptar.Click += BtAceptar_Click;
            // 
            // pictureEdit2
            // 
            pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            pictureEdit2.Location = new System.Drawing.Point(487, 61);
            pictureEdit2.Name = "pictureEdit2";
            pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit2.Size = new System.Drawing.Size(57, 47);
            pictureEdit2.TabIndex = 22;
            // 
            // labelControl18
            // 
            labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl18.Appearance.Options.UseFont = true;
            labelControl18.Location = new System.Drawing.Point(489, 12);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(229, 19);
            labelControl18.TabIndex = 21;
            labelControl18.Tag = "tServicioCerradoDatosConductor";
            labelControl18.Text = "tServicioCerradoDatosConductor";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new System.Drawing.Point(13, 61);
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit1.Size = new System.Drawing.Size(57, 47);
            pictureEdit1.TabIndex = 1;
            // 
            // labelControl17
            // 
            labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Location = new System.Drawing.Point(13, 12);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(210, 19);
            labelControl17.TabIndex = 0;
            labelControl17.Tag = "tServicioContratadoPorCliente";
            labelControl17.Text = "tServicioContratadoPorCliente";
            // 
            // pictureEdit4
            // 
            pictureEdit4.EditValue = resources.GetObject("pictureEdit4.EditValue");
            pictureEdit4.Location = new System.Drawing.Point(172, 118);
            pictureEdit4.Margin = new System.Windows.Forms.Padding(1);
            pictureEdit4.Name = "pictureEdit4";
            pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit4.Properties.ShowMenu = false;
            pictureEdit4.Size = new System.Drawing.Size(20, 20);
            pictureEdit4.TabIndex = 15;
            // 
            // pictureEdit5
            // 
            pictureEdit5.EditValue = resources.GetObject("pictureEdit5.EditValue");
            pictureEdit5.Location = new System.Drawing.Point(373, 118);
            pictureEdit5.Margin = new System.Windows.Forms.Padding(1);
            pictureEdit5.Name = "pictureEdit5";
            pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit5.Properties.ShowMenu = false;
            pictureEdit5.Size = new System.Drawing.Size(20, 20);
            pictureEdit5.TabIndex = 12;
            // 
            // pictureEdit3
            // 
            pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            pictureEdit3.Location = new System.Drawing.Point(734, 148);
            pictureEdit3.Margin = new System.Windows.Forms.Padding(1);
            pictureEdit3.Name = "pictureEdit3";
            pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit3.Properties.ShowMenu = false;
            pictureEdit3.Size = new System.Drawing.Size(20, 20);
            pictureEdit3.TabIndex = 42;
            // 
            // pictureEdit6
            // 
            pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            pictureEdit6.Location = new System.Drawing.Point(830, 148);
            pictureEdit6.Margin = new System.Windows.Forms.Padding(1);
            pictureEdit6.Name = "pictureEdit6";
            pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit6.Properties.ShowMenu = false;
            pictureEdit6.Size = new System.Drawing.Size(20, 20);
            pictureEdit6.TabIndex = 37;
            // 
            // pictureEdit7
            // 
            pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            pictureEdit7.Location = new System.Drawing.Point(487, 226);
            pictureEdit7.Name = "pictureEdit7";
            pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit7.Size = new System.Drawing.Size(57, 47);
            pictureEdit7.TabIndex = 44;
            // 
            // Tabs
            // 
            Tabs.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            Tabs.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            Tabs.Location = new System.Drawing.Point(13, 308);
            Tabs.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            Tabs.Name = "Tabs";
            Tabs.SelectedTabPage = TabIncidencias;
            Tabs.Size = new System.Drawing.Size(919, 240);
            Tabs.TabIndex = 56;
            Tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { TabIncidencias, TabDietas, TabGastos, TabFacturacionCliente, TabFacturacionColaborador, TabCambioVehiculo, TabNotas, TabKmsProveedor });
            // 
            // TabIncidencias
            // 
            TabIncidencias.Controls.Add(BtModificarIncidencia);
            TabIncidencias.Controls.Add(BtEliminarInicidencia);
            TabIncidencias.Controls.Add(BtNuevaIncidencia);
            TabIncidencias.Controls.Add(GridIncidencias);
            TabIncidencias.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabIncidencias.ImageOptions.Image");
            TabIncidencias.Name = "TabIncidencias";
            TabIncidencias.Size = new System.Drawing.Size(917, 212);
            TabIncidencias.Tag = "tIncidencias";
            TabIncidencias.Text = "tIncidencias";
            // 
            // BtModificarIncidencia
            // 
            BtModificarIncidencia.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarIncidencia.ImageOptions.Image");
            BtModificarIncidencia.Location = new System.Drawing.Point(705, 183);
            BtModificarIncidencia.Name = "BtModificarIncidencia";
            BtModificarIncidencia.Size = new System.Drawing.Size(96, 23);
            BtModificarIncidencia.TabIndex = 2;
            BtModificarIncidencia.Tag = "tModificar";
            BtModificarIncidencia.Text = "tModificar";
            BtModificarIncidencia.Click += BtModificarIncidencia_Click;
            // 
            // BtEliminarInicidencia
            // 
            BtEliminarInicidencia.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarInicidencia.ImageOptions.Image");
            BtEliminarInicidencia.Location = new System.Drawing.Point(603, 183);
            BtEliminarInicidencia.Name = "BtEliminarInicidencia";
            BtEliminarInicidencia.Size = new System.Drawing.Size(96, 23);
            BtEliminarInicidencia.TabIndex = 3;
            BtEliminarInicidencia.Tag = "tEliminar";
            BtEliminarInicidencia.Text = "tEliminar";
            BtEliminarInicidencia.Click += BtEliminarInicidencia_Click;
            // 
            // BtNuevaIncidencia
            // 
            BtNuevaIncidencia.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevaIncidencia.ImageOptions.Image");
            BtNuevaIncidencia.Location = new System.Drawing.Point(807, 183);
            BtNuevaIncidencia.Name = "BtNuevaIncidencia";
            BtNuevaIncidencia.Size = new System.Drawing.Size(102, 23);
            BtNuevaIncidencia.TabIndex = 1;
            BtNuevaIncidencia.Tag = "tNuevo";
            BtNuevaIncidencia.Text = "tNuevo";
            BtNuevaIncidencia.Click += BtNuevaIncidencia_Click;
            // 
            // GridIncidencias
            // 
            GridIncidencias.Dock = System.Windows.Forms.DockStyle.Top;
            GridIncidencias.Location = new System.Drawing.Point(0, 0);
            GridIncidencias.MainView = gvIncidencias;
            GridIncidencias.Name = "GridIncidencias";
            GridIncidencias.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit1, repositoryItemPictureEdit1 });
            GridIncidencias.Size = new System.Drawing.Size(917, 177);
            GridIncidencias.TabIndex = 0;
            GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvIncidencias });
            // 
            // gvIncidencias
            // 
            gvIncidencias.Appearance.EvenRow.Options.UseImage = true;
            gvIncidencias.Appearance.SelectedRow.Options.UseImage = true;
            gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvIncidencias.GridControl = GridIncidencias;
            gvIncidencias.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvIncidencias.Name = "gvIncidencias";
            gvIncidencias.OptionsBehavior.Editable = false;
            gvIncidencias.OptionsCustomization.AllowGroup = false;
            gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            gvIncidencias.OptionsView.ShowGroupPanel = false;
            gvIncidencias.DoubleClick += gvIncidencias_DoubleClick;
            // 
            // repositoryItemImageEdit1
            // 
            repositoryItemImageEdit1.AutoHeight = false;
            repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // TabDietas
            // 
            TabDietas.Controls.Add(BtModificarDieta);
            TabDietas.Controls.Add(BtEliminarDieta);
            TabDietas.Controls.Add(BtNuevaDieta);
            TabDietas.Controls.Add(GridDietas);
            TabDietas.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabDietas.ImageOptions.Image");
            TabDietas.Name = "TabDietas";
            TabDietas.Size = new System.Drawing.Size(917, 212);
            TabDietas.Tag = "tDietas";
            TabDietas.Text = "tDietas";
            // 
            // BtModificarDieta
            // 
            BtModificarDieta.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarDieta.ImageOptions.Image");
            BtModificarDieta.Location = new System.Drawing.Point(705, 183);
            BtModificarDieta.Name = "BtModificarDieta";
            BtModificarDieta.Size = new System.Drawing.Size(96, 23);
            BtModificarDieta.TabIndex = 2;
            BtModificarDieta.Tag = "tModificar";
            BtModificarDieta.Text = "tModificar";
            BtModificarDieta.Click += BtModificarDieta_Click;
            // 
            // BtEliminarDieta
            // 
            BtEliminarDieta.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarDieta.ImageOptions.Image");
            BtEliminarDieta.Location = new System.Drawing.Point(603, 183);
            BtEliminarDieta.Name = "BtEliminarDieta";
            BtEliminarDieta.Size = new System.Drawing.Size(96, 23);
            BtEliminarDieta.TabIndex = 3;
            BtEliminarDieta.Tag = "tEliminar";
            BtEliminarDieta.Text = "tEliminar";
            BtEliminarDieta.Click += BtEliminarDieta_Click;
            // 
            // BtNuevaDieta
            // 
            BtNuevaDieta.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevaDieta.ImageOptions.Image");
            BtNuevaDieta.Location = new System.Drawing.Point(807, 183);
            BtNuevaDieta.Name = "BtNuevaDieta";
            BtNuevaDieta.Size = new System.Drawing.Size(102, 23);
            BtNuevaDieta.TabIndex = 1;
            BtNuevaDieta.Tag = "tNuevo";
            BtNuevaDieta.Text = "tNuevo";
            BtNuevaDieta.Click += BtNuevaDieta_Click;
            // 
            // GridDietas
            // 
            GridDietas.Dock = System.Windows.Forms.DockStyle.Top;
            GridDietas.Location = new System.Drawing.Point(0, 0);
            GridDietas.MainView = gvDietas;
            GridDietas.Name = "GridDietas";
            GridDietas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit3, repositoryItemPictureEdit3 });
            GridDietas.Size = new System.Drawing.Size(917, 177);
            GridDietas.TabIndex = 0;
            GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDietas });
            // 
            // gvDietas
            // 
            gvDietas.Appearance.EvenRow.Options.UseImage = true;
            gvDietas.Appearance.SelectedRow.Options.UseImage = true;
            gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvDietas.GridControl = GridDietas;
            gvDietas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvDietas.Name = "gvDietas";
            gvDietas.OptionsBehavior.Editable = false;
            gvDietas.OptionsCustomization.AllowGroup = false;
            gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvDietas.OptionsView.ShowAutoFilterRow = true;
            gvDietas.OptionsView.ShowGroupPanel = false;
            gvDietas.DoubleClick += gvDietas_DoubleClick;
            // 
            // repositoryItemImageEdit3
            // 
            repositoryItemImageEdit3.AutoHeight = false;
            repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
            // 
            // repositoryItemPictureEdit3
            // 
            repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // TabGastos
            // 
            TabGastos.Controls.Add(BtModificarGasto);
            TabGastos.Controls.Add(BtEliminarGasto);
            TabGastos.Controls.Add(BtNuevoGasto);
            TabGastos.Controls.Add(GridGastos);
            TabGastos.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabGastos.ImageOptions.Image");
            TabGastos.Name = "TabGastos";
            TabGastos.Size = new System.Drawing.Size(917, 212);
            TabGastos.Tag = "tGastos";
            TabGastos.Text = "tGastos";
            // 
            // BtModificarGasto
            // 
            BtModificarGasto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarGasto.ImageOptions.Image");
            BtModificarGasto.Location = new System.Drawing.Point(705, 183);
            BtModificarGasto.Name = "BtModificarGasto";
            BtModificarGasto.Size = new System.Drawing.Size(96, 23);
            BtModificarGasto.TabIndex = 2;
            BtModificarGasto.Tag = "tModificar";
            BtModificarGasto.Text = "tModificar";
            BtModificarGasto.Click += BtModificarGasto_Click;
            // 
            // BtEliminarGasto
            // 
            BtEliminarGasto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarGasto.ImageOptions.Image");
            BtEliminarGasto.Location = new System.Drawing.Point(603, 183);
            BtEliminarGasto.Name = "BtEliminarGasto";
            BtEliminarGasto.Size = new System.Drawing.Size(96, 23);
            BtEliminarGasto.TabIndex = 3;
            BtEliminarGasto.Tag = "tEliminar";
            BtEliminarGasto.Text = "tEliminar";
            BtEliminarGasto.Click += BtEliminarGasto_Click;
            // 
            // BtNuevoGasto
            // 
            BtNuevoGasto.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevoGasto.ImageOptions.Image");
            BtNuevoGasto.Location = new System.Drawing.Point(807, 183);
            BtNuevoGasto.Name = "BtNuevoGasto";
            BtNuevoGasto.Size = new System.Drawing.Size(102, 23);
            BtNuevoGasto.TabIndex = 1;
            BtNuevoGasto.Tag = "tNuevo";
            BtNuevoGasto.Text = "tNuevo";
            BtNuevoGasto.Click += BtNuevoGasto_Click;
            // 
            // GridGastos
            // 
            GridGastos.Dock = System.Windows.Forms.DockStyle.Top;
            GridGastos.Location = new System.Drawing.Point(0, 0);
            GridGastos.MainView = gvGastos;
            GridGastos.Name = "GridGastos";
            GridGastos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit5, repositoryItemPictureEdit5 });
            GridGastos.Size = new System.Drawing.Size(917, 177);
            GridGastos.TabIndex = 0;
            GridGastos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvGastos });
            // 
            // gvGastos
            // 
            gvGastos.Appearance.EvenRow.Options.UseImage = true;
            gvGastos.Appearance.SelectedRow.Options.UseImage = true;
            gvGastos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvGastos.GridControl = GridGastos;
            gvGastos.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvGastos.Name = "gvGastos";
            gvGastos.OptionsBehavior.Editable = false;
            gvGastos.OptionsCustomization.AllowGroup = false;
            gvGastos.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvGastos.OptionsView.ShowAutoFilterRow = true;
            gvGastos.OptionsView.ShowGroupPanel = false;
            gvGastos.DoubleClick += gvGastos_DoubleClick;
            // 
            // repositoryItemImageEdit5
            // 
            repositoryItemImageEdit5.AutoHeight = false;
            repositoryItemImageEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit5.Name = "repositoryItemImageEdit5";
            // 
            // repositoryItemPictureEdit5
            // 
            repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // TabFacturacionCliente
            // 
            TabFacturacionCliente.Controls.Add(TxtPrecioKmsExtra);
            TabFacturacionCliente.Controls.Add(BtPrecioKmsExtra);
            TabFacturacionCliente.Controls.Add(TxtPrecioHoraExtra);
            TabFacturacionCliente.Controls.Add(BtPrecioHoraExtra);
            TabFacturacionCliente.Controls.Add(TxtFactura);
            TabFacturacionCliente.Controls.Add(LbFactura);
            TabFacturacionCliente.Controls.Add(labelControl28);
            TabFacturacionCliente.Controls.Add(pictureEdit8);
            TabFacturacionCliente.Controls.Add(pictureEdit9);
            TabFacturacionCliente.Controls.Add(TxtSumaImportes);
            TabFacturacionCliente.Controls.Add(GridFacturacionCliente);
            TabFacturacionCliente.Controls.Add(BtNuevoImporteFactCliente);
            TabFacturacionCliente.Controls.Add(labelControl34);
            TabFacturacionCliente.Controls.Add(BtEliminarImporteFactCliente);
            TabFacturacionCliente.Controls.Add(BtModificarImporteFactCliente);
            TabFacturacionCliente.Controls.Add(labelControl22);
            TabFacturacionCliente.Controls.Add(labelControl19);
            TabFacturacionCliente.Controls.Add(TxtBaseImponible);
            TabFacturacionCliente.Controls.Add(labelControl20);
            TabFacturacionCliente.Controls.Add(TxtTotal);
            TabFacturacionCliente.Controls.Add(TxtTotalIVA);
            TabFacturacionCliente.Controls.Add(labelControl21);
            TabFacturacionCliente.Controls.Add(GridFacturacionTotales);
            TabFacturacionCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabFacturacionCliente.ImageOptions.Image");
            TabFacturacionCliente.Name = "TabFacturacionCliente";
            TabFacturacionCliente.Size = new System.Drawing.Size(917, 212);
            TabFacturacionCliente.Tag = "tFacturacion";
            TabFacturacionCliente.Text = "tFacturacion";
            // 
            // TxtPrecioKmsExtra
            // 
            TxtPrecioKmsExtra.Activar = true;
            TxtPrecioKmsExtra.EnterMoveNextControl = true;
            TxtPrecioKmsExtra.Location = new System.Drawing.Point(474, 96);
            TxtPrecioKmsExtra.Name = "TxtPrecioKmsExtra";
            TxtPrecioKmsExtra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtPrecioKmsExtra.Properties.Appearance.Options.UseBackColor = true;
            TxtPrecioKmsExtra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtPrecioKmsExtra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtPrecioKmsExtra.Properties.Mask.BeepOnError = true;
            TxtPrecioKmsExtra.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            TxtPrecioKmsExtra.Properties.MaskSettings.Set("mask", "n0");
            TxtPrecioKmsExtra.Size = new System.Drawing.Size(85, 20);
            TxtPrecioKmsExtra.TabIndex = 1;
            // 
            // BtPrecioKmsExtra
            // 
            BtPrecioKmsExtra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtPrecioKmsExtra.ImageOptions.Image");
            BtPrecioKmsExtra.Location = new System.Drawing.Point(346, 93);
            BtPrecioKmsExtra.Name = "BtPrecioKmsExtra";
            BtPrecioKmsExtra.Size = new System.Drawing.Size(122, 23);
            BtPrecioKmsExtra.TabIndex = 0;
            BtPrecioKmsExtra.Tag = "tPrecioKmsExtra";
            BtPrecioKmsExtra.Text = "tPrecioKmsExtra";
            BtPrecioKmsExtra.Click += BtPrecioKmsExtra_Click;
            // 
            // TxtPrecioHoraExtra
            // 
            TxtPrecioHoraExtra.Activar = true;
            TxtPrecioHoraExtra.EnterMoveNextControl = true;
            TxtPrecioHoraExtra.Location = new System.Drawing.Point(474, 125);
            TxtPrecioHoraExtra.Name = "TxtPrecioHoraExtra";
            TxtPrecioHoraExtra.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtPrecioHoraExtra.Properties.Appearance.Options.UseBackColor = true;
            TxtPrecioHoraExtra.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtPrecioHoraExtra.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtPrecioHoraExtra.Properties.Mask.BeepOnError = true;
            TxtPrecioHoraExtra.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            TxtPrecioHoraExtra.Properties.MaskSettings.Set("mask", "n0");
            TxtPrecioHoraExtra.Size = new System.Drawing.Size(85, 20);
            TxtPrecioHoraExtra.TabIndex = 3;
            // 
            // BtPrecioHoraExtra
            // 
            BtPrecioHoraExtra.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtPrecioHoraExtra.ImageOptions.Image");
            BtPrecioHoraExtra.Location = new System.Drawing.Point(346, 122);
            BtPrecioHoraExtra.Name = "BtPrecioHoraExtra";
            BtPrecioHoraExtra.Size = new System.Drawing.Size(122, 23);
            BtPrecioHoraExtra.TabIndex = 2;
            BtPrecioHoraExtra.Tag = "tPrecioHoraExtra";
            BtPrecioHoraExtra.Text = "tPrecioHoraExtra";
            BtPrecioHoraExtra.Click += BtPrecioHoraExtra_Click;
            // 
            // TxtFactura
            // 
            TxtFactura.Activar = false;
            TxtFactura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TxtFactura.EnterMoveNextControl = true;
            TxtFactura.Location = new System.Drawing.Point(754, 143);
            TxtFactura.Name = "TxtFactura";
            TxtFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtFactura.Properties.Appearance.Options.UseBackColor = true;
            TxtFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtFactura.Properties.DisplayFormat.FormatString = "n0";
            TxtFactura.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtFactura.Properties.Mask.BeepOnError = true;
            TxtFactura.Properties.ReadOnly = true;
            TxtFactura.Size = new System.Drawing.Size(156, 20);
            TxtFactura.TabIndex = 7;
            // 
            // LbFactura
            // 
            LbFactura.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LbFactura.Location = new System.Drawing.Point(754, 124);
            LbFactura.Name = "LbFactura";
            LbFactura.Size = new System.Drawing.Size(41, 13);
            LbFactura.TabIndex = 6;
            LbFactura.Tag = "tFactura";
            LbFactura.Text = "tFactura";
            // 
            // labelControl28
            // 
            labelControl28.Location = new System.Drawing.Point(3, 93);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(39, 13);
            labelControl28.TabIndex = 4;
            labelControl28.Tag = "tTotales";
            labelControl28.Text = "tTotales";
            // 
            // pictureEdit8
            // 
            pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            pictureEdit8.Location = new System.Drawing.Point(346, 170);
            pictureEdit8.Name = "pictureEdit8";
            pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit8.Size = new System.Drawing.Size(32, 32);
            pictureEdit8.TabIndex = 8;
            // 
            // pictureEdit9
            // 
            pictureEdit9.EditValue = resources.GetObject("pictureEdit9.EditValue");
            pictureEdit9.Location = new System.Drawing.Point(-100, 206);
            pictureEdit9.Name = "pictureEdit9";
            pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit9.Size = new System.Drawing.Size(32, 32);
            pictureEdit9.TabIndex = 710;
            // 
            // TxtSumaImportes
            // 
            TxtSumaImportes.Location = new System.Drawing.Point(384, 184);
            TxtSumaImportes.Name = "TxtSumaImportes";
            TxtSumaImportes.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtSumaImportes.Properties.Appearance.Options.UseBackColor = true;
            TxtSumaImportes.Size = new System.Drawing.Size(127, 20);
            TxtSumaImportes.TabIndex = 10;
            // 
            // GridFacturacionCliente
            // 
            GridFacturacionCliente.Dock = System.Windows.Forms.DockStyle.Top;
            GridFacturacionCliente.Location = new System.Drawing.Point(0, 0);
            GridFacturacionCliente.MainView = gvFacturacionCliente;
            GridFacturacionCliente.Name = "GridFacturacionCliente";
            GridFacturacionCliente.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit2, repositoryItemPictureEdit2 });
            GridFacturacionCliente.Size = new System.Drawing.Size(917, 87);
            GridFacturacionCliente.TabIndex = 0;
            GridFacturacionCliente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFacturacionCliente });
            GridFacturacionCliente.DoubleClick += GridFacturacionCliente_DoubleClick;
            // 
            // gvFacturacionCliente
            // 
            gvFacturacionCliente.Appearance.EvenRow.Options.UseImage = true;
            gvFacturacionCliente.Appearance.SelectedRow.Options.UseImage = true;
            gvFacturacionCliente.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvFacturacionCliente.GridControl = GridFacturacionCliente;
            gvFacturacionCliente.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvFacturacionCliente.Name = "gvFacturacionCliente";
            gvFacturacionCliente.OptionsBehavior.Editable = false;
            gvFacturacionCliente.OptionsCustomization.AllowGroup = false;
            gvFacturacionCliente.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvFacturacionCliente.OptionsView.ShowAutoFilterRow = true;
            gvFacturacionCliente.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit2
            // 
            repositoryItemImageEdit2.AutoHeight = false;
            repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // BtNuevoImporteFactCliente
            // 
            BtNuevoImporteFactCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevoImporteFactCliente.ImageOptions.Image");
            BtNuevoImporteFactCliente.Location = new System.Drawing.Point(808, 93);
            BtNuevoImporteFactCliente.Name = "BtNuevoImporteFactCliente";
            BtNuevoImporteFactCliente.Size = new System.Drawing.Size(102, 23);
            BtNuevoImporteFactCliente.TabIndex = 1;
            BtNuevoImporteFactCliente.Tag = "tNuevo";
            BtNuevoImporteFactCliente.Text = "tNuevo";
            BtNuevoImporteFactCliente.Click += BtNuevoImporteFactCliente_Click;
            // 
            // labelControl34
            // 
            labelControl34.Location = new System.Drawing.Point(384, 169);
            labelControl34.Name = "labelControl34";
            labelControl34.Size = new System.Drawing.Size(73, 13);
            labelControl34.TabIndex = 9;
            labelControl34.Tag = "tSumaImportes";
            labelControl34.Text = "tSumaImportes";
            // 
            // BtEliminarImporteFactCliente
            // 
            BtEliminarImporteFactCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarImporteFactCliente.ImageOptions.Image");
            BtEliminarImporteFactCliente.Location = new System.Drawing.Point(604, 93);
            BtEliminarImporteFactCliente.Name = "BtEliminarImporteFactCliente";
            BtEliminarImporteFactCliente.Size = new System.Drawing.Size(96, 23);
            BtEliminarImporteFactCliente.TabIndex = 3;
            BtEliminarImporteFactCliente.Tag = "tEliminar";
            BtEliminarImporteFactCliente.Text = "tEliminar";
            BtEliminarImporteFactCliente.Click += BtEliminarImporteFactCliente_Click;
            // 
            // BtModificarImporteFactCliente
            // 
            BtModificarImporteFactCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarImporteFactCliente.ImageOptions.Image");
            BtModificarImporteFactCliente.Location = new System.Drawing.Point(706, 93);
            BtModificarImporteFactCliente.Name = "BtModificarImporteFactCliente";
            BtModificarImporteFactCliente.Size = new System.Drawing.Size(96, 23);
            BtModificarImporteFactCliente.TabIndex = 2;
            BtModificarImporteFactCliente.Tag = "tModificar";
            BtModificarImporteFactCliente.Text = "tModificar";
            BtModificarImporteFactCliente.Click += BtModificarImporteFactCliente_Click;
            // 
            // labelControl22
            // 
            labelControl22.Location = new System.Drawing.Point(-98, 198);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new System.Drawing.Size(39, 13);
            labelControl22.TabIndex = 707;
            labelControl22.Tag = "tTotales";
            labelControl22.Text = "tTotales";
            labelControl22.Visible = false;
            // 
            // labelControl19
            // 
            labelControl19.Location = new System.Drawing.Point(517, 169);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(73, 13);
            labelControl19.TabIndex = 11;
            labelControl19.Tag = "tBaseImponible";
            labelControl19.Text = "tBaseImponible";
            // 
            // TxtBaseImponible
            // 
            TxtBaseImponible.Location = new System.Drawing.Point(517, 184);
            TxtBaseImponible.Name = "TxtBaseImponible";
            TxtBaseImponible.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtBaseImponible.Properties.Appearance.Options.UseBackColor = true;
            TxtBaseImponible.Size = new System.Drawing.Size(127, 20);
            TxtBaseImponible.TabIndex = 12;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(650, 169);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(21, 13);
            labelControl20.TabIndex = 13;
            labelControl20.Tag = "tIVA";
            labelControl20.Text = "tIVA";
            // 
            // TxtTotal
            // 
            TxtTotal.Location = new System.Drawing.Point(783, 184);
            TxtTotal.Name = "TxtTotal";
            TxtTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            TxtTotal.Properties.Appearance.Options.UseBackColor = true;
            TxtTotal.Properties.Appearance.Options.UseFont = true;
            TxtTotal.Size = new System.Drawing.Size(127, 22);
            TxtTotal.TabIndex = 16;
            // 
            // TxtTotalIVA
            // 
            TxtTotalIVA.Location = new System.Drawing.Point(650, 184);
            TxtTotalIVA.Name = "TxtTotalIVA";
            TxtTotalIVA.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTotalIVA.Properties.Appearance.Options.UseBackColor = true;
            TxtTotalIVA.Size = new System.Drawing.Size(127, 20);
            TxtTotalIVA.TabIndex = 14;
            // 
            // labelControl21
            // 
            labelControl21.Location = new System.Drawing.Point(783, 169);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new System.Drawing.Size(28, 13);
            labelControl21.TabIndex = 15;
            labelControl21.Tag = "tTotal";
            labelControl21.Text = "tTotal";
            // 
            // GridFacturacionTotales
            // 
            GridFacturacionTotales.Location = new System.Drawing.Point(3, 112);
            GridFacturacionTotales.MainView = gvFacturacionTotales;
            GridFacturacionTotales.Name = "GridFacturacionTotales";
            GridFacturacionTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit6, repositoryItemPictureEdit6 });
            GridFacturacionTotales.Size = new System.Drawing.Size(329, 94);
            GridFacturacionTotales.TabIndex = 5;
            GridFacturacionTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFacturacionTotales });
            // 
            // gvFacturacionTotales
            // 
            gvFacturacionTotales.Appearance.EvenRow.Options.UseImage = true;
            gvFacturacionTotales.Appearance.SelectedRow.Options.UseImage = true;
            gvFacturacionTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvFacturacionTotales.GridControl = GridFacturacionTotales;
            gvFacturacionTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvFacturacionTotales.Name = "gvFacturacionTotales";
            gvFacturacionTotales.OptionsBehavior.Editable = false;
            gvFacturacionTotales.OptionsCustomization.AllowGroup = false;
            gvFacturacionTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvFacturacionTotales.OptionsView.ShowAutoFilterRow = true;
            gvFacturacionTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit6
            // 
            repositoryItemImageEdit6.AutoHeight = false;
            repositoryItemImageEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit6.Name = "repositoryItemImageEdit6";
            // 
            // repositoryItemPictureEdit6
            // 
            repositoryItemPictureEdit6.Name = "repositoryItemPictureEdit6";
            // 
            // TabFacturacionColaborador
            // 
            TabFacturacionColaborador.Controls.Add(TxtFacturaColaborador);
            TabFacturacionColaborador.Controls.Add(LbFacturaColaborador);
            TabFacturacionColaborador.Controls.Add(pictureEdit10);
            TabFacturacionColaborador.Controls.Add(TxtSumaImporteCol);
            TabFacturacionColaborador.Controls.Add(labelControl24);
            TabFacturacionColaborador.Controls.Add(labelControl25);
            TabFacturacionColaborador.Controls.Add(TxtBaseImponibleCol);
            TabFacturacionColaborador.Controls.Add(labelControl26);
            TabFacturacionColaborador.Controls.Add(TxtTotalCol);
            TabFacturacionColaborador.Controls.Add(TxtTotalIvaCol);
            TabFacturacionColaborador.Controls.Add(labelControl27);
            TabFacturacionColaborador.Controls.Add(labelControl23);
            TabFacturacionColaborador.Controls.Add(GridFacturacionColaboradorTotales);
            TabFacturacionColaborador.Controls.Add(BtModificarImporteFacturacionColaborador);
            TabFacturacionColaborador.Controls.Add(BtEliminarImporteFacturacionColaborador);
            TabFacturacionColaborador.Controls.Add(BtNuevoImporteFacturacionColaborador);
            TabFacturacionColaborador.Controls.Add(GridFacturacionColaborador);
            TabFacturacionColaborador.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabFacturacionColaborador.ImageOptions.Image");
            TabFacturacionColaborador.Name = "TabFacturacionColaborador";
            TabFacturacionColaborador.PageVisible = false;
            TabFacturacionColaborador.Size = new System.Drawing.Size(917, 212);
            TabFacturacionColaborador.Tag = "tFacturacionAlColaborador";
            TabFacturacionColaborador.Text = "tFacturacionAlColaborador";
            // 
            // TxtFacturaColaborador
            // 
            TxtFacturaColaborador.Activar = false;
            TxtFacturaColaborador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            TxtFacturaColaborador.EnterMoveNextControl = true;
            TxtFacturaColaborador.Location = new System.Drawing.Point(754, 143);
            TxtFacturaColaborador.Name = "TxtFacturaColaborador";
            TxtFacturaColaborador.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtFacturaColaborador.Properties.Appearance.Options.UseBackColor = true;
            TxtFacturaColaborador.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtFacturaColaborador.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtFacturaColaborador.Properties.DisplayFormat.FormatString = "n0";
            TxtFacturaColaborador.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtFacturaColaborador.Properties.Mask.BeepOnError = true;
            TxtFacturaColaborador.Properties.ReadOnly = true;
            TxtFacturaColaborador.Size = new System.Drawing.Size(156, 20);
            TxtFacturaColaborador.TabIndex = 7;
            // 
            // LbFacturaColaborador
            // 
            LbFacturaColaborador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LbFacturaColaborador.Location = new System.Drawing.Point(754, 124);
            LbFacturaColaborador.Name = "LbFacturaColaborador";
            LbFacturaColaborador.Size = new System.Drawing.Size(41, 13);
            LbFacturaColaborador.TabIndex = 6;
            LbFacturaColaborador.Tag = "tFactura";
            LbFacturaColaborador.Text = "tFactura";
            // 
            // pictureEdit10
            // 
            pictureEdit10.EditValue = resources.GetObject("pictureEdit10.EditValue");
            pictureEdit10.Location = new System.Drawing.Point(346, 170);
            pictureEdit10.Name = "pictureEdit10";
            pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit10.Size = new System.Drawing.Size(32, 32);
            pictureEdit10.TabIndex = 8;
            // 
            // TxtSumaImporteCol
            // 
            TxtSumaImporteCol.Location = new System.Drawing.Point(384, 184);
            TxtSumaImporteCol.Name = "TxtSumaImporteCol";
            TxtSumaImporteCol.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtSumaImporteCol.Properties.Appearance.Options.UseBackColor = true;
            TxtSumaImporteCol.Size = new System.Drawing.Size(127, 20);
            TxtSumaImporteCol.TabIndex = 10;
            // 
            // labelControl24
            // 
            labelControl24.Location = new System.Drawing.Point(384, 169);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new System.Drawing.Size(73, 13);
            labelControl24.TabIndex = 9;
            labelControl24.Tag = "tSumaImportes";
            labelControl24.Text = "tSumaImportes";
            // 
            // labelControl25
            // 
            labelControl25.Location = new System.Drawing.Point(517, 169);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(73, 13);
            labelControl25.TabIndex = 11;
            labelControl25.Tag = "tBaseImponible";
            labelControl25.Text = "tBaseImponible";
            // 
            // TxtBaseImponibleCol
            // 
            TxtBaseImponibleCol.Location = new System.Drawing.Point(517, 184);
            TxtBaseImponibleCol.Name = "TxtBaseImponibleCol";
            TxtBaseImponibleCol.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtBaseImponibleCol.Properties.Appearance.Options.UseBackColor = true;
            TxtBaseImponibleCol.Size = new System.Drawing.Size(127, 20);
            TxtBaseImponibleCol.TabIndex = 12;
            // 
            // labelControl26
            // 
            labelControl26.Location = new System.Drawing.Point(650, 169);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(21, 13);
            labelControl26.TabIndex = 13;
            labelControl26.Tag = "tIVA";
            labelControl26.Text = "tIVA";
            // 
            // TxtTotalCol
            // 
            TxtTotalCol.Location = new System.Drawing.Point(783, 184);
            TxtTotalCol.Name = "TxtTotalCol";
            TxtTotalCol.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTotalCol.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            TxtTotalCol.Properties.Appearance.Options.UseBackColor = true;
            TxtTotalCol.Properties.Appearance.Options.UseFont = true;
            TxtTotalCol.Size = new System.Drawing.Size(127, 22);
            TxtTotalCol.TabIndex = 16;
            // 
            // TxtTotalIvaCol
            // 
            TxtTotalIvaCol.Location = new System.Drawing.Point(650, 184);
            TxtTotalIvaCol.Name = "TxtTotalIvaCol";
            TxtTotalIvaCol.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtTotalIvaCol.Properties.Appearance.Options.UseBackColor = true;
            TxtTotalIvaCol.Size = new System.Drawing.Size(127, 20);
            TxtTotalIvaCol.TabIndex = 14;
            // 
            // labelControl27
            // 
            labelControl27.Location = new System.Drawing.Point(783, 169);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(28, 13);
            labelControl27.TabIndex = 15;
            labelControl27.Tag = "tTotal";
            labelControl27.Text = "tTotal";
            // 
            // labelControl23
            // 
            labelControl23.Location = new System.Drawing.Point(3, 93);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new System.Drawing.Size(39, 13);
            labelControl23.TabIndex = 4;
            labelControl23.Tag = "tTotales";
            labelControl23.Text = "tTotales";
            // 
            // GridFacturacionColaboradorTotales
            // 
            GridFacturacionColaboradorTotales.Location = new System.Drawing.Point(3, 112);
            GridFacturacionColaboradorTotales.MainView = gvFacturacionColaboradorTotales;
            GridFacturacionColaboradorTotales.Name = "GridFacturacionColaboradorTotales";
            GridFacturacionColaboradorTotales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit7, repositoryItemPictureEdit7 });
            GridFacturacionColaboradorTotales.Size = new System.Drawing.Size(328, 92);
            GridFacturacionColaboradorTotales.TabIndex = 5;
            GridFacturacionColaboradorTotales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFacturacionColaboradorTotales });
            // 
            // gvFacturacionColaboradorTotales
            // 
            gvFacturacionColaboradorTotales.Appearance.EvenRow.Options.UseImage = true;
            gvFacturacionColaboradorTotales.Appearance.SelectedRow.Options.UseImage = true;
            gvFacturacionColaboradorTotales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvFacturacionColaboradorTotales.GridControl = GridFacturacionColaboradorTotales;
            gvFacturacionColaboradorTotales.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvFacturacionColaboradorTotales.Name = "gvFacturacionColaboradorTotales";
            gvFacturacionColaboradorTotales.OptionsBehavior.Editable = false;
            gvFacturacionColaboradorTotales.OptionsCustomization.AllowGroup = false;
            gvFacturacionColaboradorTotales.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvFacturacionColaboradorTotales.OptionsView.ShowAutoFilterRow = true;
            gvFacturacionColaboradorTotales.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit7
            // 
            repositoryItemImageEdit7.AutoHeight = false;
            repositoryItemImageEdit7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit7.Name = "repositoryItemImageEdit7";
            // 
            // repositoryItemPictureEdit7
            // 
            repositoryItemPictureEdit7.Name = "repositoryItemPictureEdit7";
            // 
            // BtModificarImporteFacturacionColaborador
            // 
            BtModificarImporteFacturacionColaborador.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtModificarImporteFacturacionColaborador.ImageOptions.Image");
            BtModificarImporteFacturacionColaborador.Location = new System.Drawing.Point(706, 93);
            BtModificarImporteFacturacionColaborador.Name = "BtModificarImporteFacturacionColaborador";
            BtModificarImporteFacturacionColaborador.Size = new System.Drawing.Size(96, 23);
            BtModificarImporteFacturacionColaborador.TabIndex = 2;
            BtModificarImporteFacturacionColaborador.Tag = "tModificar";
            BtModificarImporteFacturacionColaborador.Text = "tModificar";
            BtModificarImporteFacturacionColaborador.Click += BtModificarImporteFacturacionColaborador_Click;
            // 
            // BtEliminarImporteFacturacionColaborador
            // 
            BtEliminarImporteFacturacionColaborador.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarImporteFacturacionColaborador.ImageOptions.Image");
            BtEliminarImporteFacturacionColaborador.Location = new System.Drawing.Point(604, 93);
            BtEliminarImporteFacturacionColaborador.Name = "BtEliminarImporteFacturacionColaborador";
            BtEliminarImporteFacturacionColaborador.Size = new System.Drawing.Size(96, 23);
            BtEliminarImporteFacturacionColaborador.TabIndex = 3;
            BtEliminarImporteFacturacionColaborador.Tag = "tEliminar";
            BtEliminarImporteFacturacionColaborador.Text = "tEliminar";
            BtEliminarImporteFacturacionColaborador.Click += BtEliminarImporteFacturacionColaborador_Click;
            // 
            // BtNuevoImporteFacturacionColaborador
            // 
            BtNuevoImporteFacturacionColaborador.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtNuevoImporteFacturacionColaborador.ImageOptions.Image");
            BtNuevoImporteFacturacionColaborador.Location = new System.Drawing.Point(808, 93);
            BtNuevoImporteFacturacionColaborador.Name = "BtNuevoImporteFacturacionColaborador";
            BtNuevoImporteFacturacionColaborador.Size = new System.Drawing.Size(102, 23);
            BtNuevoImporteFacturacionColaborador.TabIndex = 1;
            BtNuevoImporteFacturacionColaborador.Tag = "tNuevo";
            BtNuevoImporteFacturacionColaborador.Text = "tNuevo";
            BtNuevoImporteFacturacionColaborador.Click += BtNuevoImporteFacturacionColaborador_Click;
            // 
            // GridFacturacionColaborador
            // 
            GridFacturacionColaborador.Dock = System.Windows.Forms.DockStyle.Top;
            GridFacturacionColaborador.Location = new System.Drawing.Point(0, 0);
            GridFacturacionColaborador.MainView = gvFacturacionColaborador;
            GridFacturacionColaborador.Name = "GridFacturacionColaborador";
            GridFacturacionColaborador.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageEdit8, repositoryItemPictureEdit8 });
            GridFacturacionColaborador.Size = new System.Drawing.Size(917, 87);
            GridFacturacionColaborador.TabIndex = 0;
            GridFacturacionColaborador.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvFacturacionColaborador });
            GridFacturacionColaborador.DoubleClick += GridFacturacionColaborador_DoubleClick;
            // 
            // gvFacturacionColaborador
            // 
            gvFacturacionColaborador.Appearance.EvenRow.Options.UseImage = true;
            gvFacturacionColaborador.Appearance.SelectedRow.Options.UseImage = true;
            gvFacturacionColaborador.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gvFacturacionColaborador.GridControl = GridFacturacionColaborador;
            gvFacturacionColaborador.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            gvFacturacionColaborador.Name = "gvFacturacionColaborador";
            gvFacturacionColaborador.OptionsBehavior.Editable = false;
            gvFacturacionColaborador.OptionsCustomization.AllowGroup = false;
            gvFacturacionColaborador.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvFacturacionColaborador.OptionsView.ShowAutoFilterRow = true;
            gvFacturacionColaborador.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemImageEdit8
            // 
            repositoryItemImageEdit8.AutoHeight = false;
            repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
            // 
            // repositoryItemPictureEdit8
            // 
            repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
            // 
            // TabCambioVehiculo
            // 
            TabCambioVehiculo.Controls.Add(pictureEdit11);
            TabCambioVehiculo.Controls.Add(labelControl45);
            TabCambioVehiculo.Controls.Add(TxtMotivo);
            TabCambioVehiculo.Controls.Add(TxtDescVehiculoNuevo);
            TabCambioVehiculo.Controls.Add(labelControl44);
            TabCambioVehiculo.Controls.Add(TxtCodVehiculoNuevo);
            TabCambioVehiculo.Controls.Add(TxtDescVehiculoAnterior);
            TabCambioVehiculo.Controls.Add(labelControl43);
            TabCambioVehiculo.Controls.Add(TxtCodVehiculoAnterior);
            TabCambioVehiculo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabCambioVehiculo.ImageOptions.Image");
            TabCambioVehiculo.Name = "TabCambioVehiculo";
            TabCambioVehiculo.PageVisible = false;
            TabCambioVehiculo.Size = new System.Drawing.Size(917, 212);
            TabCambioVehiculo.Tag = "tCambioVehiculo";
            TabCambioVehiculo.Text = "tCambioVehiculo";
            // 
            // pictureEdit11
            // 
            pictureEdit11.EditValue = resources.GetObject("pictureEdit11.EditValue");
            pictureEdit11.Location = new System.Drawing.Point(5, 11);
            pictureEdit11.Name = "pictureEdit11";
            pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit11.Size = new System.Drawing.Size(57, 47);
            pictureEdit11.TabIndex = 0;
            // 
            // labelControl45
            // 
            labelControl45.Location = new System.Drawing.Point(14, 78);
            labelControl45.Name = "labelControl45";
            labelControl45.Size = new System.Drawing.Size(36, 13);
            labelControl45.TabIndex = 7;
            labelControl45.Tag = "tMotivo";
            labelControl45.Text = "tMotivo";
            // 
            // TxtMotivo
            // 
            TxtMotivo.Enabled = false;
            TxtMotivo.Location = new System.Drawing.Point(14, 95);
            TxtMotivo.Name = "TxtMotivo";
            TxtMotivo.Size = new System.Drawing.Size(885, 101);
            TxtMotivo.TabIndex = 8;
            // 
            // TxtDescVehiculoNuevo
            // 
            TxtDescVehiculoNuevo.Activar = true;
            TxtDescVehiculoNuevo.EnterMoveNextControl = true;
            TxtDescVehiculoNuevo.Location = new System.Drawing.Point(303, 38);
            TxtDescVehiculoNuevo.Name = "TxtDescVehiculoNuevo";
            TxtDescVehiculoNuevo.Properties.AllowFocused = false;
            TxtDescVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDescVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            TxtDescVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDescVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDescVehiculoNuevo.Size = new System.Drawing.Size(333, 20);
            TxtDescVehiculoNuevo.TabIndex = 6;
            // 
            // labelControl44
            // 
            labelControl44.Location = new System.Drawing.Point(70, 41);
            labelControl44.Name = "labelControl44";
            labelControl44.Size = new System.Drawing.Size(74, 13);
            labelControl44.TabIndex = 4;
            labelControl44.Tag = "tVehiculoNuevo";
            labelControl44.Text = "tVehiculoNuevo";
            // 
            // TxtCodVehiculoNuevo
            // 
            TxtCodVehiculoNuevo.Activar = true;
            TxtCodVehiculoNuevo.EnterMoveNextControl = true;
            TxtCodVehiculoNuevo.Location = new System.Drawing.Point(197, 38);
            TxtCodVehiculoNuevo.Name = "TxtCodVehiculoNuevo";
            TxtCodVehiculoNuevo.Properties.AllowFocused = false;
            TxtCodVehiculoNuevo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodVehiculoNuevo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodVehiculoNuevo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodVehiculoNuevo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodVehiculoNuevo.Size = new System.Drawing.Size(100, 20);
            TxtCodVehiculoNuevo.TabIndex = 5;
            // 
            // TxtDescVehiculoAnterior
            // 
            TxtDescVehiculoAnterior.Activar = true;
            TxtDescVehiculoAnterior.EnterMoveNextControl = true;
            TxtDescVehiculoAnterior.Location = new System.Drawing.Point(303, 12);
            TxtDescVehiculoAnterior.Name = "TxtDescVehiculoAnterior";
            TxtDescVehiculoAnterior.Properties.AllowFocused = false;
            TxtDescVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtDescVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            TxtDescVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtDescVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtDescVehiculoAnterior.Size = new System.Drawing.Size(333, 20);
            TxtDescVehiculoAnterior.TabIndex = 3;
            // 
            // labelControl43
            // 
            labelControl43.Location = new System.Drawing.Point(70, 15);
            labelControl43.Name = "labelControl43";
            labelControl43.Size = new System.Drawing.Size(82, 13);
            labelControl43.TabIndex = 1;
            labelControl43.Tag = "tVehiculoAnterior";
            labelControl43.Text = "tVehiculoAnterior";
            // 
            // TxtCodVehiculoAnterior
            // 
            TxtCodVehiculoAnterior.Activar = true;
            TxtCodVehiculoAnterior.EnterMoveNextControl = true;
            TxtCodVehiculoAnterior.Location = new System.Drawing.Point(197, 12);
            TxtCodVehiculoAnterior.Name = "TxtCodVehiculoAnterior";
            TxtCodVehiculoAnterior.Properties.AllowFocused = false;
            TxtCodVehiculoAnterior.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtCodVehiculoAnterior.Properties.Appearance.Options.UseBackColor = true;
            TxtCodVehiculoAnterior.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodVehiculoAnterior.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodVehiculoAnterior.Size = new System.Drawing.Size(100, 20);
            TxtCodVehiculoAnterior.TabIndex = 2;
            // 
            // TabNotas
            // 
            TabNotas.Controls.Add(TxtNotas);
            TabNotas.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("TabNotas.ImageOptions.Image");
            TabNotas.Name = "TabNotas";
            TabNotas.Size = new System.Drawing.Size(917, 212);
            TabNotas.Tag = "tNotas";
            TabNotas.Text = "tNotas";
            // 
            // TxtNotas
            // 
            TxtNotas.Location = new System.Drawing.Point(12, 12);
            TxtNotas.Name = "TxtNotas";
            TxtNotas.Size = new System.Drawing.Size(889, 188);
            TxtNotas.TabIndex = 0;
            // 
            // TabKmsProveedor
            // 
            TabKmsProveedor.Controls.Add(labelControl35);
            TabKmsProveedor.Controls.Add(TxtRecepcionWs);
            TabKmsProveedor.Controls.Add(labelControl33);
            TabKmsProveedor.Controls.Add(TxtEnvioWs);
            TabKmsProveedor.Controls.Add(TxtKmsFinPro);
            TabKmsProveedor.Controls.Add(labelControl31);
            TabKmsProveedor.Controls.Add(TxtKmsIniPro);
            TabKmsProveedor.Controls.Add(labelControl32);
            TabKmsProveedor.Name = "TabKmsProveedor";
            TabKmsProveedor.PageVisible = false;
            TabKmsProveedor.Size = new System.Drawing.Size(917, 212);
            TabKmsProveedor.Text = "Kilometraje proveedor";
            // 
            // labelControl35
            // 
            labelControl35.Location = new System.Drawing.Point(17, 108);
            labelControl35.Name = "labelControl35";
            labelControl35.Size = new System.Drawing.Size(58, 13);
            labelControl35.TabIndex = 6;
            labelControl35.Tag = "Retorno WS";
            labelControl35.Text = "Retorno WS";
            // 
            // TxtRecepcionWs
            // 
            TxtRecepcionWs.Location = new System.Drawing.Point(18, 127);
            TxtRecepcionWs.Name = "TxtRecepcionWs";
            TxtRecepcionWs.Size = new System.Drawing.Size(879, 66);
            TxtRecepcionWs.TabIndex = 7;
            // 
            // labelControl33
            // 
            labelControl33.Location = new System.Drawing.Point(17, 46);
            labelControl33.Name = "labelControl33";
            labelControl33.Size = new System.Drawing.Size(45, 13);
            labelControl33.TabIndex = 4;
            labelControl33.Tag = "Envio WS";
            labelControl33.Text = "Envio WS";
            // 
            // TxtEnvioWs
            // 
            TxtEnvioWs.Location = new System.Drawing.Point(17, 65);
            TxtEnvioWs.Name = "TxtEnvioWs";
            TxtEnvioWs.Size = new System.Drawing.Size(879, 37);
            TxtEnvioWs.TabIndex = 5;
            // 
            // TxtKmsFinPro
            // 
            TxtKmsFinPro.Activar = true;
            TxtKmsFinPro.EnterMoveNextControl = true;
            TxtKmsFinPro.Location = new System.Drawing.Point(433, 14);
            TxtKmsFinPro.Name = "TxtKmsFinPro";
            TxtKmsFinPro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtKmsFinPro.Properties.Appearance.Options.UseBackColor = true;
            TxtKmsFinPro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKmsFinPro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKmsFinPro.Properties.Mask.BeepOnError = true;
            TxtKmsFinPro.Properties.Mask.EditMask = "n0";
            TxtKmsFinPro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKmsFinPro.Size = new System.Drawing.Size(85, 20);
            TxtKmsFinPro.TabIndex = 3;
            // 
            // labelControl31
            // 
            labelControl31.Location = new System.Drawing.Point(298, 17);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new System.Drawing.Size(106, 13);
            labelControl31.TabIndex = 2;
            labelControl31.Tag = "Kms finales proveedor";
            labelControl31.Text = "Kms finales proveedor";
            // 
            // TxtKmsIniPro
            // 
            TxtKmsIniPro.Activar = true;
            TxtKmsIniPro.EnterMoveNextControl = true;
            TxtKmsIniPro.Location = new System.Drawing.Point(148, 14);
            TxtKmsIniPro.Name = "TxtKmsIniPro";
            TxtKmsIniPro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            TxtKmsIniPro.Properties.Appearance.Options.UseBackColor = true;
            TxtKmsIniPro.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtKmsIniPro.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtKmsIniPro.Properties.Mask.BeepOnError = true;
            TxtKmsIniPro.Properties.Mask.EditMask = "n0";
            TxtKmsIniPro.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            TxtKmsIniPro.Size = new System.Drawing.Size(85, 20);
            TxtKmsIniPro.TabIndex = 1;
            // 
            // labelControl32
            // 
            labelControl32.Location = new System.Drawing.Point(18, 17);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new System.Drawing.Size(111, 13);
            labelControl32.TabIndex = 0;
            labelControl32.Tag = "Kms iniciales proveedor";
            labelControl32.Text = "Kms iniciales proveedor";
            // 
            // BtFirmaCliente
            // 
            BtFirmaCliente.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtFirmaCliente.ImageOptions.Image");
            BtFirmaCliente.Location = new System.Drawing.Point(179, 555);
            BtFirmaCliente.Name = "BtFirmaCliente";
            BtFirmaCliente.Size = new System.Drawing.Size(123, 23);
            BtFirmaCliente.TabIndex = 58;
            BtFirmaCliente.Tag = "tFirmaCliente";
            BtFirmaCliente.Text = "tFirmaCliente";
            BtFirmaCliente.Visible = false;
            BtFirmaCliente.Click += BtFirmaCliente_Click;
            // 
            // ChkBloqueado
            // 
            ChkBloqueado.Location = new System.Drawing.Point(6, 559);
            ChkBloqueado.Name = "ChkBloqueado";
            ChkBloqueado.Properties.Caption = "tVerificado";
            ChkBloqueado.Size = new System.Drawing.Size(169, 20);
            ChkBloqueado.TabIndex = 57;
            ChkBloqueado.Tag = "tVerificado";
            // 
            // BtRecuperarKms
            // 
            BtRecuperarKms.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtRecuperarKms.ImageOptions.Image");
            BtRecuperarKms.Location = new System.Drawing.Point(481, 555);
            BtRecuperarKms.Name = "BtRecuperarKms";
            BtRecuperarKms.Size = new System.Drawing.Size(120, 23);
            BtRecuperarKms.TabIndex = 60;
            BtRecuperarKms.Tag = "tRecuperarKms";
            BtRecuperarKms.Text = "tRecuperarKms";
            BtRecuperarKms.Visible = false;
            BtRecuperarKms.Click += BtRecuperarKms_Click;
            // 
            // BtVerRecorrido
            // 
            BtVerRecorrido.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtVerRecorrido.ImageOptions.Image");
            BtVerRecorrido.Location = new System.Drawing.Point(355, 555);
            BtVerRecorrido.Name = "BtVerRecorrido";
            BtVerRecorrido.Size = new System.Drawing.Size(120, 23);
            BtVerRecorrido.TabIndex = 59;
            BtVerRecorrido.Tag = "tVerRecorrido";
            BtVerRecorrido.Text = "tVerRecorrido";
            BtVerRecorrido.Visible = false;
            BtVerRecorrido.Click += BtVerRecorrido_Click;
            // 
            // BtEliminarCierre
            // 
            BtEliminarCierre.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtEliminarCierre.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEliminarCierre.ImageOptions.Image");
            BtEliminarCierre.Location = new System.Drawing.Point(141, 279);
            BtEliminarCierre.Name = "BtEliminarCierre";
            BtEliminarCierre.Size = new System.Drawing.Size(120, 23);
            BtEliminarCierre.TabIndex = 55;
            BtEliminarCierre.Tag = "tEliminarCierre";
            BtEliminarCierre.Text = "tEliminarCierre";
            BtEliminarCierre.Visible = false;
            BtEliminarCierre.Click += BtEliminarCierre_Click;
            // 
            // TxtHoraPresentaConductor
            // 
            TxtHoraPresentaConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraPresentaConductor.Location = new System.Drawing.Point(854, 70);
            TxtHoraPresentaConductor.Name = "TxtHoraPresentaConductor";
            TxtHoraPresentaConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraPresentaConductor.Size = new System.Drawing.Size(73, 20);
            TxtHoraPresentaConductor.TabIndex = 30;
            // 
            // labelControl29
            // 
            labelControl29.Location = new System.Drawing.Point(773, 73);
            labelControl29.Name = "labelControl29";
            labelControl29.Size = new System.Drawing.Size(73, 13);
            labelControl29.TabIndex = 29;
            labelControl29.Tag = "tHPresentacion";
            labelControl29.Text = "tHPresentacion";
            // 
            // TxtHoraPresentacion
            // 
            TxtHoraPresentacion.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraPresentacion.Enabled = false;
            TxtHoraPresentacion.Location = new System.Drawing.Point(396, 40);
            TxtHoraPresentacion.Name = "TxtHoraPresentacion";
            TxtHoraPresentacion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtHoraPresentacion.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            TxtHoraPresentacion.Properties.Appearance.Options.UseBackColor = true;
            TxtHoraPresentacion.Properties.Appearance.Options.UseForeColor = true;
            TxtHoraPresentacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraPresentacion.Properties.ReadOnly = true;
            TxtHoraPresentacion.Size = new System.Drawing.Size(73, 20);
            TxtHoraPresentacion.TabIndex = 5;
            // 
            // labelControl30
            // 
            labelControl30.Location = new System.Drawing.Point(315, 43);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new System.Drawing.Size(73, 13);
            labelControl30.TabIndex = 4;
            labelControl30.Tag = "tHPresentacion";
            labelControl30.Text = "tHPresentacion";
            // 
            // BtEnviarEncuesta
            // 
            BtEnviarEncuesta.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            BtEnviarEncuesta.Appearance.ForeColor = System.Drawing.Color.White;
            BtEnviarEncuesta.Appearance.Options.UseBackColor = true;
            BtEnviarEncuesta.Appearance.Options.UseForeColor = true;
            BtEnviarEncuesta.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtEnviarEncuesta.ImageOptions.Image");
            BtEnviarEncuesta.Location = new System.Drawing.Point(607, 554);
            BtEnviarEncuesta.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            BtEnviarEncuesta.LookAndFeel.UseDefaultLookAndFeel = false;
            BtEnviarEncuesta.Name = "BtEnviarEncuesta";
            BtEnviarEncuesta.Size = new System.Drawing.Size(113, 24);
            BtEnviarEncuesta.TabIndex = 61;
            BtEnviarEncuesta.Tag = "tEncuesta";
            BtEnviarEncuesta.Text = "tEncuesta";
            BtEnviarEncuesta.Click += BtEnviarEncuesta_Click;
            // 
            // BtAbrirServicio
            // 
            BtAbrirServicio.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtAbrirServicio.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("BtAbrirServicio.ImageOptions.Image");
            BtAbrirServicio.Location = new System.Drawing.Point(15, 279);
            BtAbrirServicio.Name = "BtAbrirServicio";
            BtAbrirServicio.Size = new System.Drawing.Size(120, 23);
            BtAbrirServicio.TabIndex = 54;
            BtAbrirServicio.Tag = "tVerServicio";
            BtAbrirServicio.Text = "tVerServicio";
            BtAbrirServicio.Visible = false;
            BtAbrirServicio.Click += BtAbrirServicio_Click;
            // 
            // ChkNoMostrar
            // 
            ChkNoMostrar.Location = new System.Drawing.Point(544, 175);
            ChkNoMostrar.Name = "ChkNoMostrar";
            ChkNoMostrar.Properties.Caption = "tNoMostrar";
            ChkNoMostrar.Size = new System.Drawing.Size(169, 20);
            ChkNoMostrar.TabIndex = 53;
            ChkNoMostrar.Tag = "tNoMostrar";
            // 
            // TxtHoraSalidaHaciaServicioConductor
            // 
            TxtHoraSalidaHaciaServicioConductor.EditValue = new System.DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraSalidaHaciaServicioConductor.Location = new System.Drawing.Point(854, 44);
            TxtHoraSalidaHaciaServicioConductor.Name = "TxtHoraSalidaHaciaServicioConductor";
            TxtHoraSalidaHaciaServicioConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtHoraSalidaHaciaServicioConductor.Size = new System.Drawing.Size(73, 20);
            TxtHoraSalidaHaciaServicioConductor.TabIndex = 26;
            // 
            // labelControl36
            // 
            labelControl36.Location = new System.Drawing.Point(773, 47);
            labelControl36.Name = "labelControl36";
            labelControl36.Size = new System.Drawing.Size(59, 13);
            labelControl36.TabIndex = 25;
            labelControl36.Tag = "tHDeCamino";
            labelControl36.Text = "tHDeCamino";
            // 
            // labelControl37
            // 
            labelControl37.Location = new System.Drawing.Point(544, 47);
            labelControl37.Name = "labelControl37";
            labelControl37.Size = new System.Drawing.Size(58, 13);
            labelControl37.TabIndex = 23;
            labelControl37.Tag = "tFDeCamino";
            labelControl37.Text = "tFDeCamino";
            // 
            // TxtFechaSalidaHaciaServicioConductor
            // 
            TxtFechaSalidaHaciaServicioConductor.EditValue = null;
            TxtFechaSalidaHaciaServicioConductor.Location = new System.Drawing.Point(654, 44);
            TxtFechaSalidaHaciaServicioConductor.Name = "TxtFechaSalidaHaciaServicioConductor";
            TxtFechaSalidaHaciaServicioConductor.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtFechaSalidaHaciaServicioConductor.Properties.Appearance.Options.UseBackColor = true;
            TxtFechaSalidaHaciaServicioConductor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaSalidaHaciaServicioConductor.Properties.Mask.BeepOnError = true;
            TxtFechaSalidaHaciaServicioConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaSalidaHaciaServicioConductor.Size = new System.Drawing.Size(100, 20);
            TxtFechaSalidaHaciaServicioConductor.TabIndex = 24;
            // 
            // TxtNombreConductor1
            // 
            TxtNombreConductor1.Activar = true;
            TxtNombreConductor1.Enabled = false;
            TxtNombreConductor1.EnterMoveNextControl = true;
            TxtNombreConductor1.Location = new System.Drawing.Point(286, 223);
            TxtNombreConductor1.Name = "TxtNombreConductor1";
            TxtNombreConductor1.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtNombreConductor1.Properties.Appearance.Options.UseBackColor = true;
            TxtNombreConductor1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNombreConductor1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNombreConductor1.Properties.MaxLength = 200;
            TxtNombreConductor1.Size = new System.Drawing.Size(183, 20);
            TxtNombreConductor1.TabIndex = 76;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(86, 226);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(54, 13);
            labelControl2.TabIndex = 74;
            labelControl2.Tag = "tConductor";
            labelControl2.Text = "tConductor";
            // 
            // TxtCodigoConductor1
            // 
            TxtCodigoConductor1.Activar = true;
            TxtCodigoConductor1.Enabled = false;
            TxtCodigoConductor1.EnterMoveNextControl = true;
            TxtCodigoConductor1.Location = new System.Drawing.Point(196, 223);
            TxtCodigoConductor1.Name = "TxtCodigoConductor1";
            TxtCodigoConductor1.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtCodigoConductor1.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigoConductor1.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigoConductor1.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigoConductor1.Properties.MaxLength = 9;
            TxtCodigoConductor1.Size = new System.Drawing.Size(84, 20);
            TxtCodigoConductor1.TabIndex = 75;
            // 
            // TxtMatricula
            // 
            TxtMatricula.Activar = true;
            TxtMatricula.Enabled = false;
            TxtMatricula.EnterMoveNextControl = true;
            TxtMatricula.Location = new System.Drawing.Point(286, 197);
            TxtMatricula.Name = "TxtMatricula";
            TxtMatricula.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtMatricula.Properties.Appearance.Options.UseBackColor = true;
            TxtMatricula.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtMatricula.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtMatricula.Properties.MaxLength = 200;
            TxtMatricula.Size = new System.Drawing.Size(183, 20);
            TxtMatricula.TabIndex = 73;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(86, 200);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(43, 13);
            labelControl1.TabIndex = 71;
            labelControl1.Tag = "tVehiculo";
            labelControl1.Text = "tVehiculo";
            // 
            // TxtCodigoVehiculo
            // 
            TxtCodigoVehiculo.Activar = true;
            TxtCodigoVehiculo.Enabled = false;
            TxtCodigoVehiculo.EnterMoveNextControl = true;
            TxtCodigoVehiculo.Location = new System.Drawing.Point(196, 197);
            TxtCodigoVehiculo.Name = "TxtCodigoVehiculo";
            TxtCodigoVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtCodigoVehiculo.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigoVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigoVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigoVehiculo.Properties.MaxLength = 9;
            TxtCodigoVehiculo.Size = new System.Drawing.Size(84, 20);
            TxtCodigoVehiculo.TabIndex = 72;
            // 
            // pictureEdit12
            // 
            pictureEdit12.EditValue = resources.GetObject("pictureEdit12.EditValue");
            pictureEdit12.Location = new System.Drawing.Point(13, 196);
            pictureEdit12.Name = "pictureEdit12";
            pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit12.Size = new System.Drawing.Size(57, 47);
            pictureEdit12.TabIndex = 70;
            // 
            // TxtNombreConductor2
            // 
            TxtNombreConductor2.Activar = true;
            TxtNombreConductor2.Enabled = false;
            TxtNombreConductor2.EnterMoveNextControl = true;
            TxtNombreConductor2.Location = new System.Drawing.Point(286, 249);
            TxtNombreConductor2.Name = "TxtNombreConductor2";
            TxtNombreConductor2.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtNombreConductor2.Properties.Appearance.Options.UseBackColor = true;
            TxtNombreConductor2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtNombreConductor2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNombreConductor2.Properties.MaxLength = 200;
            TxtNombreConductor2.Size = new System.Drawing.Size(183, 20);
            TxtNombreConductor2.TabIndex = 79;
            // 
            // LblConductor2
            // 
            LblConductor2.Location = new System.Drawing.Point(86, 252);
            LblConductor2.Name = "LblConductor2";
            LblConductor2.Size = new System.Drawing.Size(60, 13);
            LblConductor2.TabIndex = 77;
            LblConductor2.Tag = "tConductor2";
            LblConductor2.Text = "tConductor2";
            // 
            // TxtCodigoConductor2
            // 
            TxtCodigoConductor2.Activar = true;
            TxtCodigoConductor2.Enabled = false;
            TxtCodigoConductor2.EnterMoveNextControl = true;
            TxtCodigoConductor2.Location = new System.Drawing.Point(196, 249);
            TxtCodigoConductor2.Name = "TxtCodigoConductor2";
            TxtCodigoConductor2.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            TxtCodigoConductor2.Properties.Appearance.Options.UseBackColor = true;
            TxtCodigoConductor2.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            TxtCodigoConductor2.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodigoConductor2.Properties.MaxLength = 9;
            TxtCodigoConductor2.Size = new System.Drawing.Size(84, 20);
            TxtCodigoConductor2.TabIndex = 78;
            // 
            // Frm_DiscrecionalCierre
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(943, 585);
            Controls.Add(TxtNombreConductor2);
            Controls.Add(LblConductor2);
            Controls.Add(TxtCodigoConductor2);
            Controls.Add(TxtNombreConductor1);
            Controls.Add(labelControl2);
            Controls.Add(TxtCodigoConductor1);
            Controls.Add(TxtMatricula);
            Controls.Add(labelControl1);
            Controls.Add(TxtCodigoVehiculo);
            Controls.Add(pictureEdit12);
            Controls.Add(TxtHoraSalidaHaciaServicioConductor);
            Controls.Add(labelControl36);
            Controls.Add(labelControl37);
            Controls.Add(TxtFechaSalidaHaciaServicioConductor);
            Controls.Add(ChkNoMostrar);
            Controls.Add(BtAbrirServicio);
            Controls.Add(BtEnviarEncuesta);
            Controls.Add(TxtHoraPresentacion);
            Controls.Add(labelControl30);
            Controls.Add(TxtHoraPresentaConductor);
            Controls.Add(labelControl29);
            Controls.Add(BtEliminarCierre);
            Controls.Add(BtRecuperarKms);
            Controls.Add(BtVerRecorrido);
            Controls.Add(ChkBloqueado);
            Controls.Add(BtFirmaCliente);
            Controls.Add(Tabs);
            Controls.Add(pictureEdit7);
            Controls.Add(pictureEdit6);
            Controls.Add(pictureEdit3);
            Controls.Add(pictureEdit5);
            Controls.Add(pictureEdit4);
            Controls.Add(pictureEdit2);
            Controls.Add(labelControl18);
            Controls.Add(pictureEdit1);
            Controls.Add(labelControl17);
            Controls.Add(labelControl16);
            Controls.Add(TxtTiempoServicio);
            Controls.Add(TxtDiferenciasKms);
            Controls.Add(BtCancelar);
            Controls.Add(TxtKmsTotal);
            Controls.Add(labelControl14);
            Controls.Add(BtAceptar);
            Controls.Add(TxtKmsFinales);
            Controls.Add(TxtHoraLlegada);
            Controls.Add(labelControl13);
            Controls.Add(TxtDiferenciasTiempo);
            Controls.Add(TxtHoraSalida);
            Controls.Add(labelControl12);
            Controls.Add(TxtKms);
            Controls.Add(TxtTiempoServicioConductor);
            Controls.Add(TxtFechaSalida);
            Controls.Add(LblKms);
            Controls.Add(TxtHoraLlegadaConductor);
            Controls.Add(labelControl15);
            Controls.Add(TxtHoraSalidaConductor);
            Controls.Add(TxtNumPlazas);
            Controls.Add(TxtKmsIniciales);
            Controls.Add(TxtFechaLlegada);
            Controls.Add(labelControl6);
            Controls.Add(LblNumPlazas);
            Controls.Add(TxtNumPlazasConductor);
            Controls.Add(labelControl3);
            Controls.Add(labelControl7);
            Controls.Add(labelControl5);
            Controls.Add(labelControl8);
            Controls.Add(labelControl4);
            Controls.Add(labelControl9);
            Controls.Add(labelControl11);
            Controls.Add(labelControl10);
            Controls.Add(TxtFechaSalidaConductor);
            Controls.Add(TxtFechaLlegadaConductor);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_DiscrecionalCierre";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "tServicioDiscrecionalCierre";
            Text = "tServicioDiscrecionalCierre";
            Load += Frm_DiscrecionalCancelar_Load;
            ((System.ComponentModel.ISupportInitialize)TxtTiempoServicio.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNumPlazas.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegada.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalida.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDiferenciasKms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsFinales.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDiferenciasTiempo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTiempoServicioConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraLlegadaConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalidaConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsIniciales.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNumPlazasConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegadaConductor.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaLlegadaConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaConductor.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit4.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit5.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit3.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit6.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit7.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tabs).EndInit();
            Tabs.ResumeLayout(false);
            TabIncidencias.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridIncidencias).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvIncidencias).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            TabDietas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridDietas).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDietas).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit3).EndInit();
            TabGastos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridGastos).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvGastos).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit5).EndInit();
            TabFacturacionCliente.ResumeLayout(false);
            TabFacturacionCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtPrecioKmsExtra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtPrecioHoraExtra.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFactura.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit8.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit9.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSumaImportes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionCliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBaseImponible.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotal.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalIVA.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionTotales).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionTotales).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit6).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit6).EndInit();
            TabFacturacionColaborador.ResumeLayout(false);
            TabFacturacionColaborador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtFacturaColaborador.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit10.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtSumaImporteCol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtBaseImponibleCol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalCol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtTotalIvaCol.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionColaboradorTotales).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionColaboradorTotales).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit7).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridFacturacionColaborador).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvFacturacionColaborador).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageEdit8).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemPictureEdit8).EndInit();
            TabCambioVehiculo.ResumeLayout(false);
            TabCambioVehiculo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureEdit11.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMotivo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescVehiculoNuevo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculoNuevo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtDescVehiculoAnterior.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodVehiculoAnterior.Properties).EndInit();
            TabNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TxtNotas.Properties).EndInit();
            TabKmsProveedor.ResumeLayout(false);
            TabKmsProveedor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TxtRecepcionWs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtEnvioWs.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsFinPro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtKmsIniPro.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkBloqueado.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraPresentaConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraPresentacion.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ChkNoMostrar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtHoraSalidaHaciaServicioConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaHaciaServicioConductor.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtFechaSalidaHaciaServicioConductor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNombreConductor1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoConductor1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtMatricula.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoVehiculo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureEdit12.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtNombreConductor2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TxtCodigoConductor2.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
