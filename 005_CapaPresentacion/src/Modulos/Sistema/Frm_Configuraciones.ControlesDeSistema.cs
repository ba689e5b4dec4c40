#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.Mime;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using HiQPdf;


#endregion

namespace Capa_Presentacion.Modulos.Sistema
{
    public partial class Frm_Configuraciones : DevExpress.XtraEditors.XtraForm
    {
        #region ControlesDeSistema

        /// <summary>
        /// Inicializa las propiedades de los controles de varias pestañas de configuración.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Configuraciones));
            this.labelControl27.TabIndex = 31;
            this.labelControl27.Tag = "tRadioPasoPorParada";
            this.labelControl27.Text = "tRadioPasoPorParada";
            this.CboINEDefecto.Location = new System.Drawing.Point(435, 63);
            this.CboINEDefecto.Name = "CboINEDefecto";
            this.CboINEDefecto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboINEDefecto.Size = new System.Drawing.Size(220, 20);
            this.CboINEDefecto.TabIndex = 5;
            this.CboINEDefecto.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
            this.labelControl24.Location = new System.Drawing.Point(6, 66);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(95, 13);
            this.labelControl24.TabIndex = 4;
            this.labelControl24.Tag = "tTipoINEPorDefecto";
            this.labelControl24.Text = "tTipoINEPorDefecto";
            this.labelControl22.Location = new System.Drawing.Point(6, 296);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 13);
            this.labelControl22.TabIndex = 26;
            this.labelControl22.Tag = "tLetraPartes";
            this.labelControl22.Text = "tLetraPartes";
            this.TxtTamanoFuentePartes.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtTamanoFuentePartes.Location = new System.Drawing.Point(435, 293);
            this.TxtTamanoFuentePartes.Name = "TxtTamanoFuentePartes";
            this.TxtTamanoFuentePartes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtTamanoFuentePartes.Size = new System.Drawing.Size(155, 20);
            this.TxtTamanoFuentePartes.TabIndex = 27;
            this.TxtCodImpuestoFacte.Location = new System.Drawing.Point(552, 316);
            this.TxtCodImpuestoFacte.Name = "TxtCodImpuestoFacte";
            this.TxtCodImpuestoFacte.Size = new System.Drawing.Size(39, 20);
            this.TxtCodImpuestoFacte.TabIndex = 16;
            this.labelControl21.Location = new System.Drawing.Point(598, 181);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(23, 13);
            this.labelControl21.TabIndex = 16;
            this.labelControl21.Tag = "tKms";
            this.labelControl21.Text = "tKms";
            this.labelControl20.Location = new System.Drawing.Point(598, 204);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(41, 13);
            this.labelControl20.TabIndex = 19;
            this.labelControl20.Tag = "tMinutos";
            this.labelControl20.Text = "tMinutos";
            this.labelControl19.Location = new System.Drawing.Point(6, 204);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(136, 13);
            this.labelControl19.TabIndex = 17;
            this.labelControl19.Tag = "tToleranciaEnCierreServicios";
            this.labelControl19.Text = "tToleranciaEnCierreServicios";
            this.TxtToleranciaMinutos.Location = new System.Drawing.Point(435, 201);
            this.TxtToleranciaMinutos.Name = "TxtToleranciaMinutos";
            this.TxtToleranciaMinutos.Size = new System.Drawing.Size(155, 20);
            this.TxtToleranciaMinutos.TabIndex = 18;
            this.TxtToleranciaKilometros.Location = new System.Drawing.Point(435, 178);
            this.TxtToleranciaKilometros.Name = "TxtToleranciaKilometros";
            this.TxtToleranciaKilometros.Size = new System.Drawing.Size(155, 20);
            this.TxtToleranciaKilometros.TabIndex = 15;
            this.labelControl18.Location = new System.Drawing.Point(6, 181);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(136, 13);
            this.labelControl18.TabIndex = 14;
            this.labelControl18.Tag = "tToleranciaEnCierreServicios";
            this.labelControl18.Text = "tToleranciaEnCierreServicios";
            this.TxtLiteralNIF.Location = new System.Drawing.Point(435, 224);
            this.TxtLiteralNIF.Name = "TxtLiteralNIF";
            this.TxtLiteralNIF.Size = new System.Drawing.Size(155, 20);
            this.TxtLiteralNIF.TabIndex = 21;
            this.labelControl17.Location = new System.Drawing.Point(6, 227);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(50, 13);
            this.labelControl17.TabIndex = 20;
            this.labelControl17.Tag = "tLiteralNIF";
            this.labelControl17.Text = "tLiteralNIF";
            this.TxtLiteralImpuesto.Location = new System.Drawing.Point(435, 316);
            this.TxtLiteralImpuesto.Name = "TxtLiteralImpuesto";
            this.TxtLiteralImpuesto.Size = new System.Drawing.Size(110, 20);
            this.TxtLiteralImpuesto.TabIndex = 29;
            this.labelControl11.Location = new System.Drawing.Point(6, 319);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(78, 13);
            this.labelControl11.TabIndex = 28;
            this.labelControl11.Tag = "tLiteralImpuesto";
            this.labelControl11.Text = "tLiteralImpuesto";
            this.TxtConceptoDefecto.Location = new System.Drawing.Point(435, 155);
            this.TxtConceptoDefecto.Name = "TxtConceptoDefecto";
            this.TxtConceptoDefecto.Size = new System.Drawing.Size(220, 20);
            this.TxtConceptoDefecto.TabIndex = 13;
            this.labelControl10.Location = new System.Drawing.Point(6, 158);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(104, 13);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Tag = "tConceptoPorDefecto";
            this.labelControl10.Text = "tConceptoPorDefecto";
            this.TxtGlobalPass.Location = new System.Drawing.Point(435, 132);
            this.TxtGlobalPass.Name = "TxtGlobalPass";
            this.TxtGlobalPass.Properties.PasswordChar = '*';
            this.TxtGlobalPass.Size = new System.Drawing.Size(220, 20);
            this.TxtGlobalPass.TabIndex = 11;
            this.labelControl5.Location = new System.Drawing.Point(6, 135);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Tag = "tContraGlobal";
            this.labelControl5.Text = "tContraGlobal";
            this.CboCogerKmsDesde.Location = new System.Drawing.Point(435, 109);
            this.CboCogerKmsDesde.Name = "CboCogerKmsDesde";
            this.CboCogerKmsDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboCogerKmsDesde.Size = new System.Drawing.Size(220, 20);
            this.CboCogerKmsDesde.TabIndex = 9;
            this.labelControl4.Location = new System.Drawing.Point(6, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(192, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tUtilizarParaLosAvisosLosKilometrajesDe";
            this.labelControl4.Text = "tUtilizarParaLosAvisosLosKilometrajesDe";
            this.TxtNumDiasServiciosCercanos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtNumDiasServiciosCercanos.Location = new System.Drawing.Point(435, 40);
            this.TxtNumDiasServiciosCercanos.Name = "TxtNumDiasServiciosCercanos";
            this.TxtNumDiasServiciosCercanos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtNumDiasServiciosCercanos.Size = new System.Drawing.Size(220, 20);
            this.TxtNumDiasServiciosCercanos.TabIndex = 3;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(6, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(286, 36);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tNumeroDiasServiciosCercanos";
            this.labelControl2.Text = "tNumeroDiasServiciosCercanos";
            this.TxtNumDiasAvisoCaducidades.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TxtNumDiasAvisoCaducidades.Location = new System.Drawing.Point(435, 17);
            this.TxtNumDiasAvisoCaducidades.Name = "TxtNumDiasAvisoCaducidades";
            this.TxtNumDiasAvisoCaducidades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtNumDiasAvisoCaducidades.Size = new System.Drawing.Size(220, 20);
            this.TxtNumDiasAvisoCaducidades.TabIndex = 1;
            this.labelControl1.Location = new System.Drawing.Point(6, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(148, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tNumeroDiasAvisoCaducidades";
            this.labelControl1.Text = "tNumeroDiasAvisoCaducidades";
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.BtAbrirVehiculoSinAsignar);
            this.tabPage6.Controls.Add(this.BtBuscarVehiculoSinAsignar);
            this.tabPage6.Controls.Add(this.TxtDescVehiculoSinAsignar);
            this.tabPage6.Controls.Add(this.labelControl114);
            this.tabPage6.Controls.Add(this.TxtCodVehiculoSinAsignar);
            this.tabPage6.Controls.Add(this.ChkConductoresInactivos);
            this.tabPage6.Controls.Add(this.ChkVehiculosInactivos);
            this.tabPage6.Controls.Add(this.ChkVehiculosBloqueados);
            this.tabPage6.Controls.Add(this.chkConductorFestivo);
            this.tabPage6.Controls.Add(this.chkAnotacionesInternas);
            this.tabPage6.Controls.Add(this.ChkRutasRequierenAsistente);
            this.tabPage6.Controls.Add(this.ChkBases);
            this.tabPage6.Controls.Add(this.ChkDietarioAccesoMultiple);
            this.tabPage6.Controls.Add(this.labelControl26);
            this.tabPage6.Controls.Add(this.labelControl25);
            this.tabPage6.Controls.Add(this.ChkDiasTrabajadosConductor);
            this.tabPage6.Controls.Add(this.ChkIncidenciasConductor);
            this.tabPage6.Controls.Add(this.ChkIncidenciasVehiculo);
            this.tabPage6.Controls.Add(this.ChkCaracteristicasConductor);
            this.tabPage6.Controls.Add(this.ChkCaracteristicasVehiculo);
            this.tabPage6.Controls.Add(this.ChkConductoresProhibidos);
            this.tabPage6.Controls.Add(this.ChkTipoVehiculo);
            this.tabPage6.Controls.Add(this.ChkPlazasVehiculo);
            this.tabPage6.Controls.Add(this.ChkSolapamientoConductor);
            this.tabPage6.Controls.Add(this.ChkSolapamientoVehiculos);
            this.tabPage6.Controls.Add(this.CboServicioTipoSalida);
            this.tabPage6.Controls.Add(this.labelControl16);
            this.tabPage6.Controls.Add(this.CboServicioTipoEntrada);
            this.tabPage6.Controls.Add(this.labelControl15);
            this.tabPage6.Controls.Add(this.labelControl9);
            this.tabPage6.Controls.Add(this.labelControl8);
            this.tabPage6.Controls.Add(this.ColorColaboradores);
            this.tabPage6.Controls.Add(this.labelControl7);
            this.tabPage6.Controls.Add(this.ColorAgregados);
            this.tabPage6.Controls.Add(this.labelControl6);
            this.tabPage6.Controls.Add(this.ColorPropios);
            this.tabPage6.Controls.Add(this.CboColorDietario);
            this.tabPage6.Controls.Add(this.labelControl3);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(663, 588);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Tag = "tDietario";
            this.tabPage6.Text = "tDietario";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // BtAbrirVehiculoSinAsignar
            // 
            this.BtAbrirVehiculoSinAsignar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtAbrirVehiculoSinAsignar.Appearance.Options.UseBackColor = true;
            this.BtAbrirVehiculoSinAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrirVehiculoSinAsignar.ImageOptions.Image")));
            this.BtAbrirVehiculoSinAsignar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtAbrirVehiculoSinAsignar.Location = new System.Drawing.Point(635, 214);
            this.BtAbrirVehiculoSinAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAbrirVehiculoSinAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAbrirVehiculoSinAsignar.Name = "BtAbrirVehiculoSinAsignar";
            this.BtAbrirVehiculoSinAsignar.Size = new System.Drawing.Size(20, 20);
            this.BtAbrirVehiculoSinAsignar.TabIndex = 17;
            this.BtAbrirVehiculoSinAsignar.Click += new System.EventHandler(this.BtAbrirVehiculoSinAsignar_Click);
            // 
            // BtBuscarVehiculoSinAsignar
            // 
            this.BtBuscarVehiculoSinAsignar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.BtBuscarVehiculoSinAsignar.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculoSinAsignar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculoSinAsignar.ImageOptions.Image")));
            this.BtBuscarVehiculoSinAsignar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculoSinAsignar.Location = new System.Drawing.Point(609, 214);
            this.BtBuscarVehiculoSinAsignar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculoSinAsignar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculoSinAsignar.Name = "BtBuscarVehiculoSinAsignar";
            this.BtBuscarVehiculoSinAsignar.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculoSinAsignar.TabIndex = 15;
            this.BtBuscarVehiculoSinAsignar.Text = "simpleButton1";
            this.BtBuscarVehiculoSinAsignar.Click += new System.EventHandler(this.BtBuscarVehiculoSinAsignar_Click);
            // 
            // TxtDescVehiculoSinAsignar
            // 
            this.TxtDescVehiculoSinAsignar.Activar = true;
            this.TxtDescVehiculoSinAsignar.EnterMoveNextControl = true;
            this.TxtDescVehiculoSinAsignar.Location = new System.Drawing.Point(403, 214);
            this.TxtDescVehiculoSinAsignar.Name = "TxtDescVehiculoSinAsignar";
            this.TxtDescVehiculoSinAsignar.Properties.AllowFocused = false;
            this.TxtDescVehiculoSinAsignar.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDescVehiculoSinAsignar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescVehiculoSinAsignar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescVehiculoSinAsignar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescVehiculoSinAsignar.Size = new System.Drawing.Size(200, 20);
            this.TxtDescVehiculoSinAsignar.TabIndex = 16;
            // 
            // labelControl114
            // 
            this.labelControl114.Location = new System.Drawing.Point(8, 217);
            this.labelControl114.Name = "labelControl114";
            this.labelControl114.Size = new System.Drawing.Size(93, 13);
            this.labelControl114.TabIndex = 13;
            this.labelControl114.Tag = "tVehiculoSinAsignar";
            this.labelControl114.Text = "tVehiculoSinAsignar";
            // 
            // TxtCodVehiculoSinAsignar
            // 
            this.TxtCodVehiculoSinAsignar.Activar = true;
            this.TxtCodVehiculoSinAsignar.EnterMoveNextControl = true;
            this.TxtCodVehiculoSinAsignar.Location = new System.Drawing.Point(317, 214);
            this.TxtCodVehiculoSinAsignar.Name = "TxtCodVehiculoSinAsignar";
            this.TxtCodVehiculoSinAsignar.Properties.AllowFocused = false;
            this.TxtCodVehiculoSinAsignar.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculoSinAsignar.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculoSinAsignar.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculoSinAsignar.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculoSinAsignar.Size = new System.Drawing.Size(80, 20);
            this.TxtCodVehiculoSinAsignar.TabIndex = 14;
            this.TxtCodVehiculoSinAsignar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculoSinAsignar_KeyDown);
            this.TxtCodVehiculoSinAsignar.Leave += new System.EventHandler(this.TxtCodVehiculoSinAsignar_Leave);
            // 
            // ChkConductoresInactivos
            // 
            this.ChkConductoresInactivos.Location = new System.Drawing.Point(242, 412);
            this.ChkConductoresInactivos.MenuManager = this.barManager1;
            this.ChkConductoresInactivos.Name = "ChkConductoresInactivos";
            this.ChkConductoresInactivos.Properties.Caption = "tConductoresInactivos";
            this.ChkConductoresInactivos.Size = new System.Drawing.Size(200, 20);
            this.ChkConductoresInactivos.TabIndex = 36;
            this.ChkConductoresInactivos.Tag = "tConductoresInactivos";
            // 
            // ChkVehiculosInactivos
            // 
            this.ChkVehiculosInactivos.Location = new System.Drawing.Point(32, 412);
            this.ChkVehiculosInactivos.MenuManager = this.barManager1;
            this.ChkVehiculosInactivos.Name = "ChkVehiculosInactivos";
            this.ChkVehiculosInactivos.Properties.Caption = "tVehiculosInactivos";
            this.ChkVehiculosInactivos.Size = new System.Drawing.Size(200, 20);
            this.ChkVehiculosInactivos.TabIndex = 35;
            this.ChkVehiculosInactivos.Tag = "tVehiculosInactivos";
            // 
            // ChkVehiculosBloqueados
            // 
            this.ChkVehiculosBloqueados.Location = new System.Drawing.Point(242, 387);
            this.ChkVehiculosBloqueados.MenuManager = this.barManager1;
            this.ChkVehiculosBloqueados.Name = "ChkVehiculosBloqueados";
            this.ChkVehiculosBloqueados.Properties.Caption = "tVehiculosBloqueados";
            this.ChkVehiculosBloqueados.Size = new System.Drawing.Size(200, 20);
            this.ChkVehiculosBloqueados.TabIndex = 33;
            this.ChkVehiculosBloqueados.Tag = "tVehiculosBloqueados";
            // 
            // chkConductorFestivo
            // 
            this.chkConductorFestivo.Location = new System.Drawing.Point(455, 337);
            this.chkConductorFestivo.MenuManager = this.barManager1;
            this.chkConductorFestivo.Name = "chkConductorFestivo";
            this.chkConductorFestivo.Properties.Caption = "tFestivos";
            this.chkConductorFestivo.Size = new System.Drawing.Size(200, 20);
            this.chkConductorFestivo.TabIndex = 28;
            this.chkConductorFestivo.Tag = "tFestivos";
            // 
            // chkAnotacionesInternas
            // 
            this.chkAnotacionesInternas.Location = new System.Drawing.Point(455, 312);
            this.chkAnotacionesInternas.MenuManager = this.barManager1;
            this.chkAnotacionesInternas.Name = "chkAnotacionesInternas";
            this.chkAnotacionesInternas.Properties.Caption = "tAnotacionesInternas";
            this.chkAnotacionesInternas.Size = new System.Drawing.Size(200, 20);
            this.chkAnotacionesInternas.TabIndex = 25;
            this.chkAnotacionesInternas.Tag = "tAnotacionesInternas";
            // 
            // ChkRutasRequierenAsistente
            // 
            this.ChkRutasRequierenAsistente.Location = new System.Drawing.Point(455, 287);
            this.ChkRutasRequierenAsistente.MenuManager = this.barManager1;
            this.ChkRutasRequierenAsistente.Name = "ChkRutasRequierenAsistente";
            this.ChkRutasRequierenAsistente.Properties.Caption = "tRutasQueRequierenAsistente";
            this.ChkRutasRequierenAsistente.Size = new System.Drawing.Size(200, 20);
            this.ChkRutasRequierenAsistente.TabIndex = 22;
            this.ChkRutasRequierenAsistente.Tag = "tRutasQueRequierenAsistente";
            // 
            // ChkBases
            // 
            this.ChkBases.Location = new System.Drawing.Point(455, 362);
            this.ChkBases.MenuManager = this.barManager1;
            this.ChkBases.Name = "ChkBases";
            this.ChkBases.Properties.Caption = "tBases";
            this.ChkBases.Size = new System.Drawing.Size(200, 20);
            this.ChkBases.TabIndex = 31;
            this.ChkBases.Tag = "tBases";
            // 
            // ChkDietarioAccesoMultiple
            // 
            this.ChkDietarioAccesoMultiple.Location = new System.Drawing.Point(32, 474);
            this.ChkDietarioAccesoMultiple.MenuManager = this.barManager1;
            this.ChkDietarioAccesoMultiple.Name = "ChkDietarioAccesoMultiple";
            this.ChkDietarioAccesoMultiple.Properties.Caption = "tDietarioAccesoMultiple";
            this.ChkDietarioAccesoMultiple.Size = new System.Drawing.Size(200, 20);
            this.ChkDietarioAccesoMultiple.TabIndex = 37;
            this.ChkDietarioAccesoMultiple.Tag = "tDietarioAccesoMultiple";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.Appearance.Image")));
            this.labelControl26.Appearance.Options.UseImage = true;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.ImageOptions.Image")));
            this.labelControl26.Location = new System.Drawing.Point(8, 257);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(18, 21);
            this.labelControl26.TabIndex = 18;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl25.Appearance.Options.UseFont = true;
            this.labelControl25.Location = new System.Drawing.Point(32, 261);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(147, 13);
            this.labelControl25.TabIndex = 19;
            this.labelControl25.Tag = "tComprobarIncidenciasDe";
            this.labelControl25.Text = "tComprobarIncidenciasDe";
            // 
            // ChkDiasTrabajadosConductor
            // 
            this.ChkDiasTrabajadosConductor.Location = new System.Drawing.Point(455, 387);
            this.ChkDiasTrabajadosConductor.MenuManager = this.barManager1;
            this.ChkDiasTrabajadosConductor.Name = "ChkDiasTrabajadosConductor";
            this.ChkDiasTrabajadosConductor.Properties.Caption = "tDiasTrabajadosDeLosConductores";
            this.ChkDiasTrabajadosConductor.Size = new System.Drawing.Size(200, 20);
            this.ChkDiasTrabajadosConductor.TabIndex = 34;
            this.ChkDiasTrabajadosConductor.Tag = "tDiasTrabajadosDeLosConductores";
            // 
            // ChkIncidenciasConductor
            // 
            this.ChkIncidenciasConductor.Location = new System.Drawing.Point(242, 362);
            this.ChkIncidenciasConductor.MenuManager = this.barManager1;
            this.ChkIncidenciasConductor.Name = "ChkIncidenciasConductor";
            this.ChkIncidenciasConductor.Properties.Caption = "tIncidenciasDelConductor";
            this.ChkIncidenciasConductor.Size = new System.Drawing.Size(200, 20);
            this.ChkIncidenciasConductor.TabIndex = 30;
            this.ChkIncidenciasConductor.Tag = "tIncidenciasDelConductor";
            // 
            // ChkIncidenciasVehiculo
            // 
            this.ChkIncidenciasVehiculo.Location = new System.Drawing.Point(242, 337);
            this.ChkIncidenciasVehiculo.MenuManager = this.barManager1;
            this.ChkIncidenciasVehiculo.Name = "ChkIncidenciasVehiculo";
            this.ChkIncidenciasVehiculo.Properties.Caption = "tIncidenciasDelVehiculo";
            this.ChkIncidenciasVehiculo.Size = new System.Drawing.Size(200, 20);
            this.ChkIncidenciasVehiculo.TabIndex = 27;
            this.ChkIncidenciasVehiculo.Tag = "tIncidenciasDelVehiculo";
            // 
            // ChkCaracteristicasConductor
            // 
            this.ChkCaracteristicasConductor.Location = new System.Drawing.Point(242, 312);
            this.ChkCaracteristicasConductor.MenuManager = this.barManager1;
            this.ChkCaracteristicasConductor.Name = "ChkCaracteristicasConductor";
            this.ChkCaracteristicasConductor.Properties.Caption = "tCaracteristicasDelConductor";
            this.ChkCaracteristicasConductor.Size = new System.Drawing.Size(200, 20);
            this.ChkCaracteristicasConductor.TabIndex = 24;
            this.ChkCaracteristicasConductor.Tag = "tCaracteristicasDelConductor";
            // 
            // ChkCaracteristicasVehiculo
            // 
            this.ChkCaracteristicasVehiculo.Location = new System.Drawing.Point(242, 287);
            this.ChkCaracteristicasVehiculo.MenuManager = this.barManager1;
            this.ChkCaracteristicasVehiculo.Name = "ChkCaracteristicasVehiculo";
            this.ChkCaracteristicasVehiculo.Properties.Caption = "tCaracteristicasDelVehiculo";
            this.ChkCaracteristicasVehiculo.Size = new System.Drawing.Size(200, 20);
            this.ChkCaracteristicasVehiculo.TabIndex = 21;
            this.ChkCaracteristicasVehiculo.Tag = "tCaracteristicasDelVehiculo";
            // 
            // ChkConductoresProhibidos
            // 
            this.ChkConductoresProhibidos.Location = new System.Drawing.Point(32, 387);
            this.ChkConductoresProhibidos.MenuManager = this.barManager1;
            this.ChkConductoresProhibidos.Name = "ChkConductoresProhibidos";
            this.ChkConductoresProhibidos.Properties.Caption = "tConductoresProhibidos";
            this.ChkConductoresProhibidos.Size = new System.Drawing.Size(200, 20);
            this.ChkConductoresProhibidos.TabIndex = 32;
            this.ChkConductoresProhibidos.Tag = "tConductoresProhibidos";
            // 
            // ChkTipoVehiculo
            // 
            this.ChkTipoVehiculo.Location = new System.Drawing.Point(32, 362);
            this.ChkTipoVehiculo.MenuManager = this.barManager1;
            this.ChkTipoVehiculo.Name = "ChkTipoVehiculo";
            this.ChkTipoVehiculo.Properties.Caption = "tTipoDeVehiculo";
            this.ChkTipoVehiculo.Size = new System.Drawing.Size(200, 20);
            this.ChkTipoVehiculo.TabIndex = 29;
            this.ChkTipoVehiculo.Tag = "tTipoDeVehiculo";
            // 
            // ChkPlazasVehiculo
            // 
            this.ChkPlazasVehiculo.Location = new System.Drawing.Point(32, 337);
            this.ChkPlazasVehiculo.MenuManager = this.barManager1;
            this.ChkPlazasVehiculo.Name = "ChkPlazasVehiculo";
            this.ChkPlazasVehiculo.Properties.Caption = "tPlazasDelVehiculo";
            this.ChkPlazasVehiculo.Size = new System.Drawing.Size(200, 20);
            this.ChkPlazasVehiculo.TabIndex = 26;
            this.ChkPlazasVehiculo.Tag = "tPlazasDelVehiculo";
            // 
            // ChkSolapamientoConductor
            // 
            this.ChkSolapamientoConductor.Location = new System.Drawing.Point(32, 312);
            this.ChkSolapamientoConductor.MenuManager = this.barManager1;
            this.ChkSolapamientoConductor.Name = "ChkSolapamientoConductor";
            this.ChkSolapamientoConductor.Properties.Caption = "tSolapamientoConductores";
            this.ChkSolapamientoConductor.Size = new System.Drawing.Size(200, 20);
            this.ChkSolapamientoConductor.TabIndex = 23;
            this.ChkSolapamientoConductor.Tag = "tSolapamientoConductores";
            // 
            // ChkSolapamientoVehiculos
            // 
            this.ChkSolapamientoVehiculos.Location = new System.Drawing.Point(32, 287);
            this.ChkSolapamientoVehiculos.MenuManager = this.barManager1;
            this.ChkSolapamientoVehiculos.Name = "ChkSolapamientoVehiculos";
            this.ChkSolapamientoVehiculos.Properties.Caption = "tSolapamientoVehiculos";
            this.ChkSolapamientoVehiculos.Size = new System.Drawing.Size(200, 20);
            this.ChkSolapamientoVehiculos.TabIndex = 20;
            this.ChkSolapamientoVehiculos.Tag = "tSolapamientoVehiculos";
            // 
            // CboServicioTipoSalida
            // 
            this.CboServicioTipoSalida.Location = new System.Drawing.Point(317, 188);
            this.CboServicioTipoSalida.Name = "CboServicioTipoSalida";
            this.CboServicioTipoSalida.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServicioTipoSalida.Size = new System.Drawing.Size(338, 20);
            this.CboServicioTipoSalida.TabIndex = 12;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(8, 191);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(89, 13);
            this.labelControl16.TabIndex = 11;
            this.labelControl16.Tag = "tServicioTipoSalida";
            this.labelControl16.Text = "tServicioTipoSalida";
            // 
            // CboServicioTipoEntrada
            // 
            this.CboServicioTipoEntrada.Location = new System.Drawing.Point(317, 162);
            this.CboServicioTipoEntrada.Name = "CboServicioTipoEntrada";
            this.CboServicioTipoEntrada.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboServicioTipoEntrada.Size = new System.Drawing.Size(338, 20);
            this.CboServicioTipoEntrada.TabIndex = 10;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(8, 165);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(99, 13);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Tag = "tServicioTipoEntrada";
            this.labelControl15.Text = "tServicioTipoEntrada";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(8, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(350, 46);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Tag = "tIntenteEvitarTonalidadesRojas";
            this.labelControl9.Text = "tIntenteEvitarTonalidadesRojas";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 139);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(143, 13);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Tag = "tColorVehiculosColaboradores";
            this.labelControl8.Text = "tColorVehiculosColaboradores";
            // 
            // ColorColaboradores
            // 
            this.ColorColaboradores.EditValue = System.Drawing.Color.Empty;
            this.ColorColaboradores.Location = new System.Drawing.Point(317, 136);
            this.ColorColaboradores.Name = "ColorColaboradores";
            this.ColorColaboradores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColorColaboradores.Properties.NullColor = System.Drawing.Color.Empty;
            this.ColorColaboradores.Size = new System.Drawing.Size(338, 20);
            this.ColorColaboradores.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(8, 113);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(125, 13);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Tag = "tColorVehiculosAgregados";
            this.labelControl7.Text = "tColorVehiculosAgregados";
            // 
            // ColorAgregados
            // 
            this.ColorAgregados.EditValue = System.Drawing.Color.Empty;
            this.ColorAgregados.Location = new System.Drawing.Point(317, 110);
            this.ColorAgregados.Name = "ColorAgregados";
            this.ColorAgregados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColorAgregados.Properties.NullColor = System.Drawing.Color.Empty;
            this.ColorAgregados.Size = new System.Drawing.Size(338, 20);
            this.ColorAgregados.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(108, 13);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Tag = "tColorVehiculosPropios";
            this.labelControl6.Text = "tColorVehiculosPropios";
            // 
            // ColorPropios
            // 
            this.ColorPropios.EditValue = System.Drawing.Color.Empty;
            this.ColorPropios.Location = new System.Drawing.Point(317, 84);
            this.ColorPropios.Name = "ColorPropios";
            this.ColorPropios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ColorPropios.Properties.NullColor = System.Drawing.Color.Empty;
            this.ColorPropios.Size = new System.Drawing.Size(338, 20);
            this.ColorPropios.TabIndex = 4;
            // 
            // CboColorDietario
            // 
            this.CboColorDietario.Location = new System.Drawing.Point(317, 58);
            this.CboColorDietario.Name = "CboColorDietario";
            this.CboColorDietario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboColorDietario.Size = new System.Drawing.Size(338, 20);
            this.CboColorDietario.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Tag = "tColoresDietario";
            this.labelControl3.Text = "tColoresDietario";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.TxtTextoLlamadaDespertador);
            this.tabPage2.Controls.Add(this.LblTextoLlamadaDespertador);
            this.tabPage2.Controls.Add(this.TxtDocumentoAnticipo);
            this.tabPage2.Controls.Add(this.labelControl38);
            this.tabPage2.Controls.Add(this.labelControl37);
            this.tabPage2.Controls.Add(this.TxtDocumentoEntregaMaterial);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(663, 588);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Tag = "tTextos";
            this.tabPage2.Text = "tTextos";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // TxtTextoLlamadaDespertador
            // 
            this.TxtTextoLlamadaDespertador.Location = new System.Drawing.Point(8, 413);
            this.TxtTextoLlamadaDespertador.Name = "TxtTextoLlamadaDespertador";
            this.TxtTextoLlamadaDespertador.Size = new System.Drawing.Size(647, 140);
            this.TxtTextoLlamadaDespertador.TabIndex = 5;
            this.TxtTextoLlamadaDespertador.Visible = false;
            // 
            // LblTextoLlamadaDespertador
            // 
            this.LblTextoLlamadaDespertador.Location = new System.Drawing.Point(8, 394);
            this.LblTextoLlamadaDespertador.Name = "LblTextoLlamadaDespertador";
            this.LblTextoLlamadaDespertador.Size = new System.Drawing.Size(131, 13);
            this.LblTextoLlamadaDespertador.TabIndex = 4;
            this.LblTextoLlamadaDespertador.Tag = "tTextoLlamadaDespertador";
            this.LblTextoLlamadaDespertador.Text = "tTextoLlamadaDespertador";
            this.LblTextoLlamadaDespertador.Visible = false;
            // 
            // TxtDocumentoAnticipo
            // 
            this.TxtDocumentoAnticipo.Location = new System.Drawing.Point(8, 226);
            this.TxtDocumentoAnticipo.Name = "TxtDocumentoAnticipo";
            this.TxtDocumentoAnticipo.Size = new System.Drawing.Size(647, 140);
            this.TxtDocumentoAnticipo.TabIndex = 3;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(8, 207);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(70, 13);
            this.labelControl38.TabIndex = 2;
            this.labelControl38.Tag = "tTextoAnticipo";
            this.labelControl38.Text = "tTextoAnticipo";
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(8, 28);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(108, 13);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Tag = "tTextoEntregaMaterial";
            this.labelControl37.Text = "tTextoEntregaMaterial";
            // 
            // TxtDocumentoEntregaMaterial
            // 
            this.TxtDocumentoEntregaMaterial.Location = new System.Drawing.Point(8, 47);
            this.TxtDocumentoEntregaMaterial.Name = "TxtDocumentoEntregaMaterial";
            this.TxtDocumentoEntregaMaterial.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.TxtDocumentoEntregaMaterial.Size = new System.Drawing.Size(647, 140);
            this.TxtDocumentoEntregaMaterial.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.LbProgressBar);
            this.tabPage4.Controls.Add(this.ProgressBar);
            this.tabPage4.Controls.Add(this.BtImportarDocumentos);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(663, 588);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Tag = "tDocumentos";
            this.tabPage4.Text = "tDocumentos";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // LbProgressBar
            // 
            this.LbProgressBar.Location = new System.Drawing.Point(312, 274);
            this.LbProgressBar.Name = "LbProgressBar";
            this.LbProgressBar.Size = new System.Drawing.Size(43, 13);
            this.LbProgressBar.TabIndex = 1;
            this.LbProgressBar.Text = "progreso";
            this.LbProgressBar.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Location = new System.Drawing.Point(151, 293);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(361, 23);
            this.ProgressBar.TabIndex = 2;
            // 
            // BtImportarDocumentos
            // 
            this.BtImportarDocumentos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImportarDocumentos.ImageOptions.Image")));
            this.BtImportarDocumentos.Location = new System.Drawing.Point(151, 244);
            this.BtImportarDocumentos.Name = "BtImportarDocumentos";
            this.BtImportarDocumentos.Size = new System.Drawing.Size(361, 24);
            this.BtImportarDocumentos.TabIndex = 0;
            this.BtImportarDocumentos.Tag = "tImportarDocumentos";
            this.BtImportarDocumentos.Text = "tImportarDocumentos";
            this.BtImportarDocumentos.Click += new System.EventHandler(this.BtImportarDocumentos_Click);
            // 
            // TabDriver
            // 
            this.TabDriver.Controls.Add(this.GrNumeros);
            this.TabDriver.Controls.Add(this.ChkPublicarServiciosMobile);
            this.TabDriver.Controls.Add(this.GrVehiculo);
            this.TabDriver.Controls.Add(this.GrConductor);
            this.TabDriver.Controls.Add(this.TxtDiasConsulta);
            this.TabDriver.Controls.Add(this.labelControl41);
            this.TabDriver.Location = new System.Drawing.Point(4, 22);
            this.TabDriver.Name = "TabDriver";
            this.TabDriver.Padding = new System.Windows.Forms.Padding(3);
            this.TabDriver.Size = new System.Drawing.Size(663, 588);
            this.TabDriver.TabIndex = 7;
            this.TabDriver.Text = "Driver";
            this.TabDriver.UseVisualStyleBackColor = true;
            // 
            // GrNumeros
            // 
            this.GrNumeros.Controls.Add(this.ChkNumeroRepostajeKms);
            this.GrNumeros.Controls.Add(this.ChkNumeroCierreKms);
            this.GrNumeros.Controls.Add(this.labelControl122);
            this.GrNumeros.Controls.Add(this.labelControl123);
            this.GrNumeros.Controls.Add(this.TxtNumeroCierreKms);
            this.GrNumeros.Controls.Add(this.ChkNumeroLitrosRepostaje);
            this.GrNumeros.Controls.Add(this.TxtNumeroRepostajeKms);
            this.GrNumeros.Controls.Add(this.labelControl125);
            this.GrNumeros.Controls.Add(this.TxtNumeroRepostajeLitros);
            this.GrNumeros.Location = new System.Drawing.Point(344, 228);
            this.GrNumeros.Name = "GrNumeros";
            this.GrNumeros.Size = new System.Drawing.Size(273, 110);
            this.GrNumeros.TabIndex = 4;
            this.GrNumeros.Tag = "tNumerosDeAviso";
            this.GrNumeros.Text = "tNumerosDeAviso";
            // 
            // ChkNumeroRepostajeKms
            // 
            this.ChkNumeroRepostajeKms.Location = new System.Drawing.Point(248, 54);
            this.ChkNumeroRepostajeKms.MenuManager = this.barManager1;
            this.ChkNumeroRepostajeKms.Name = "ChkNumeroRepostajeKms";
            this.ChkNumeroRepostajeKms.Properties.Caption = " ";
            this.ChkNumeroRepostajeKms.Size = new System.Drawing.Size(20, 20);
            this.ChkNumeroRepostajeKms.TabIndex = 5;
            this.ChkNumeroRepostajeKms.TabStop = false;
            this.ChkNumeroRepostajeKms.Tag = " ";
            this.ChkNumeroRepostajeKms.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // ChkNumeroCierreKms
            // 
            this.ChkNumeroCierreKms.Location = new System.Drawing.Point(248, 81);
            this.ChkNumeroCierreKms.MenuManager = this.barManager1;
            this.ChkNumeroCierreKms.Name = "ChkNumeroCierreKms";
            this.ChkNumeroCierreKms.Properties.Caption = " ";
            this.ChkNumeroCierreKms.Size = new System.Drawing.Size(20, 20);
            this.ChkNumeroCierreKms.TabIndex = 8;
            this.ChkNumeroCierreKms.TabStop = false;
            this.ChkNumeroCierreKms.Tag = " ";
            this.ChkNumeroCierreKms.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // labelControl122
            // 
            this.labelControl122.Location = new System.Drawing.Point(6, 83);
            this.labelControl122.Name = "labelControl122";
            this.labelControl122.Size = new System.Drawing.Size(83, 13);
            this.labelControl122.TabIndex = 6;
            this.labelControl122.Tag = "tConfigCierreKms";
            this.labelControl122.Text = "tConfigCierreKms";
            // 
            // labelControl123
            // 
            this.labelControl123.Location = new System.Drawing.Point(6, 56);
            this.labelControl123.Name = "labelControl123";
            this.labelControl123.Size = new System.Drawing.Size(72, 13);
            this.labelControl123.TabIndex = 3;
            this.labelControl123.Tag = "tRepostajeKms";
            this.labelControl123.Text = "tRepostajeKms";
            // 
            // TxtNumeroCierreKms
            // 
            this.TxtNumeroCierreKms.Location = new System.Drawing.Point(147, 80);
            this.TxtNumeroCierreKms.MenuManager = this.barManager1;
            this.TxtNumeroCierreKms.Name = "TxtNumeroCierreKms";
            this.TxtNumeroCierreKms.Size = new System.Drawing.Size(100, 20);
            this.TxtNumeroCierreKms.TabIndex = 7;
            this.TxtNumeroCierreKms.EditValueChanged += new System.EventHandler(this.Txt_EditValueChanged);
            // 
            // ChkNumeroLitrosRepostaje
            // 
            this.ChkNumeroLitrosRepostaje.Location = new System.Drawing.Point(248, 28);
        }

        #endregion
    }
}
