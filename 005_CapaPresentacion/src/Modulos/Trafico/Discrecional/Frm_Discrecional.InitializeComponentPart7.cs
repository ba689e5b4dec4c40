/*
 * Lays out part of the Frm_Discrecional form: the annulment panel, the closed-service badge, the
 * file and quote fields, the lookup buttons, the survey panel and the shared image collections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Configuration;
using System.Windows.Forms;
using Capa_Negocio;
using Capa_Presentacion;
using DevExpress.Data.Builders;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Docking;
using Newtonsoft.Json;
using HiQPdf;
using System.Xml.Schema;
using System.Net.NetworkInformation;
using DevExpress.XtraBars;

namespace Capa_Presentacion.Modulos.Trafico.Discrecional
{
    partial class Frm_Discrecional
    {
        /// <summary>
        /// Pulls images from the form's resources and wires each button's Click handler.
        /// DropDownButtonImprimir takes image index 3 of ImgPopUpVisualizacion, whose keys are set
        /// further down; that index is keyed "document_text.png".
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Discrecional));
            BtImprimirAnulado.Appearance.Options.UseBackColor = true;
            BtImprimirAnulado.Appearance.Options.UseForeColor = true;
            BtImprimirAnulado.ImageOptions.Image = resources.GetObject("BtImprimirAnulado.ImageOptions.Image") as Image;
            BtImprimirAnulado.Location = new Point(512, 206);
            BtImprimirAnulado.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtImprimirAnulado.LookAndFeel.UseDefaultLookAndFeel = false;
            BtImprimirAnulado.Name = "BtImprimirAnulado";
            BtImprimirAnulado.Size = new Size(126, 24);
            BtImprimirAnulado.TabIndex = 1;
            BtImprimirAnulado.Tag = "tImprimir";
            BtImprimirAnulado.Text = "tImprimir";
            BtImprimirAnulado.Click += BtImprimirAnulado_Click;
            // 
            // pictureEdit8
            // 
            pictureEdit8.EditValue = resources.GetObject("pictureEdit8.EditValue");
            pictureEdit8.Location = new Point(12, 10);
            pictureEdit8.Name = "pictureEdit8";
            pictureEdit8.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit8.Size = new Size(57, 47);
            pictureEdit8.TabIndex = 0;
            // 
            // labelControl19
            // 
            labelControl19.Location = new Point(78, 87);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new Size(36, 13);
            labelControl19.TabIndex = 4;
            labelControl19.Tag = "tMotivo";
            labelControl19.Text = "tMotivo";
            // 
            // TxtMotivoAnulado
            // 
            TxtMotivoAnulado.Enabled = false;
            TxtMotivoAnulado.Location = new Point(154, 85);
            TxtMotivoAnulado.Name = "TxtMotivoAnulado";
            TxtMotivoAnulado.Size = new Size(484, 115);
            TxtMotivoAnulado.TabIndex = 2;
            // 
            // labelControl18
            // 
            labelControl18.Location = new Point(78, 58);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new Size(33, 13);
            labelControl18.TabIndex = 5;
            labelControl18.Tag = "tFecha";
            labelControl18.Text = "tFecha";
            // 
            // TxtFechaAnulado
            // 
            TxtFechaAnulado.EditValue = null;
            TxtFechaAnulado.Enabled = false;
            TxtFechaAnulado.Location = new Point(154, 58);
            TxtFechaAnulado.Name = "TxtFechaAnulado";
            TxtFechaAnulado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            TxtFechaAnulado.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            TxtFechaAnulado.Properties.Mask.BeepOnError = true;
            TxtFechaAnulado.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            TxtFechaAnulado.Size = new Size(100, 20);
            TxtFechaAnulado.TabIndex = 3;
            // 
            // labelControl17
            // 
            labelControl17.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelControl17.Appearance.Font = new Font("Tahoma", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Location = new Point(78, 10);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(121, 33);
            labelControl17.TabIndex = 1;
            labelControl17.Tag = "tAnulado";
            labelControl17.Text = "tAnulado";
            // 
            // BtActivarServicio
            // 
            BtActivarServicio.Appearance.BackColor = Color.FromArgb(148, 187, 29);
            BtActivarServicio.Appearance.ForeColor = Color.White;
            BtActivarServicio.Appearance.Options.UseBackColor = true;
            BtActivarServicio.Appearance.Options.UseForeColor = true;
            BtActivarServicio.ImageOptions.Image = resources.GetObject("BtActivarServicio.ImageOptions.Image") as Image;
            BtActivarServicio.Location = new Point(154, 206);
            BtActivarServicio.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtActivarServicio.LookAndFeel.UseDefaultLookAndFeel = false;
            BtActivarServicio.Name = "BtActivarServicio";
            BtActivarServicio.Size = new Size(138, 24);
            BtActivarServicio.TabIndex = 0;
            BtActivarServicio.Tag = "tActivarServicio";
            BtActivarServicio.Text = "tActivarServicio";
            BtActivarServicio.Click += BtActivarServicio_Click;
            // 
            // PnlCerrado
            // 
            PnlCerrado.Controls.Add(pictureEdit6);
            PnlCerrado.Controls.Add(labelControl24);
            PnlCerrado.Location = new Point(1201, 552);
            PnlCerrado.Name = "PnlCerrado";
            PnlCerrado.Size = new Size(168, 43);
            PnlCerrado.TabIndex = 82;
            PnlCerrado.Visible = false;
            // 
            // pictureEdit6
            // 
            pictureEdit6.EditValue = resources.GetObject("pictureEdit6.EditValue");
            pictureEdit6.Location = new Point(8, -2);
            pictureEdit6.Margin = new Padding(1);
            pictureEdit6.Name = "pictureEdit6";
            pictureEdit6.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit6.Properties.ShowMenu = false;
            pictureEdit6.Size = new Size(32, 44);
            pictureEdit6.TabIndex = 0;
            // 
            // labelControl24
            // 
            labelControl24.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelControl24.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl24.Appearance.ForeColor = Color.Crimson;
            labelControl24.Appearance.Options.UseFont = true;
            labelControl24.Appearance.Options.UseForeColor = true;
            labelControl24.Location = new Point(44, 13);
            labelControl24.Name = "labelControl24";
            labelControl24.Size = new Size(109, 16);
            labelControl24.TabIndex = 1;
            labelControl24.Tag = "tServicioCerrado";
            labelControl24.Text = "tServicioCerrado";
            // 
            // LbExpediente
            // 
            LbExpediente.Location = new Point(792, 35);
            LbExpediente.Name = "LbExpediente";
            LbExpediente.Size = new Size(58, 13);
            LbExpediente.TabIndex = 60;
            LbExpediente.Tag = "tExpediente";
            LbExpediente.Text = "tExpediente";
            // 
            // TxtCodExpediente
            // 
            TxtCodExpediente.Activar = true;
            TxtCodExpediente.EnterMoveNextControl = true;
            TxtCodExpediente.Location = new Point(898, 11);
            TxtCodExpediente.Name = "TxtCodExpediente";
            TxtCodExpediente.Properties.Appearance.BackColor = Color.White;
            TxtCodExpediente.Properties.Appearance.Options.UseBackColor = true;
            TxtCodExpediente.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtCodExpediente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodExpediente.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            TxtCodExpediente.Properties.DisplayFormat.FormatString = "n0";
            TxtCodExpediente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtCodExpediente.Properties.Mask.BeepOnError = true;
            TxtCodExpediente.Size = new Size(17, 22);
            TxtCodExpediente.TabIndex = 59;
            TxtCodExpediente.Visible = false;
            // 
            // BtMostrarExpediente
            // 
            BtMostrarExpediente.Appearance.BackColor = Color.White;
            BtMostrarExpediente.Appearance.ForeColor = Color.White;
            BtMostrarExpediente.Appearance.Options.UseBackColor = true;
            BtMostrarExpediente.Appearance.Options.UseForeColor = true;
            BtMostrarExpediente.ImageOptions.Image = resources.GetObject("BtMostrarExpediente.ImageOptions.Image") as Image;
            BtMostrarExpediente.Location = new Point(947, 33);
            BtMostrarExpediente.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtMostrarExpediente.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrarExpediente.Name = "BtMostrarExpediente";
            BtMostrarExpediente.Size = new Size(20, 20);
            BtMostrarExpediente.TabIndex = 62;
            BtMostrarExpediente.Tag = "tAbrirExpediente";
            BtMostrarExpediente.Text = "tAbrirExpediente";
            BtMostrarExpediente.Visible = false;
            BtMostrarExpediente.Click += BtMostrarExpediente_Click;
            // 
            // LbPresupuesto
            // 
            LbPresupuesto.Location = new Point(792, 61);
            LbPresupuesto.Name = "LbPresupuesto";
            LbPresupuesto.Size = new Size(64, 13);
            LbPresupuesto.TabIndex = 63;
            LbPresupuesto.Tag = "tPresupuesto";
            LbPresupuesto.Text = "tPresupuesto";
            // 
            // BtMostrarPresupuesto
            // 
            BtMostrarPresupuesto.Appearance.BackColor = Color.White;
            BtMostrarPresupuesto.Appearance.ForeColor = Color.White;
            BtMostrarPresupuesto.Appearance.Options.UseBackColor = true;
            BtMostrarPresupuesto.Appearance.Options.UseForeColor = true;
            BtMostrarPresupuesto.ImageOptions.Image = resources.GetObject("BtMostrarPresupuesto.ImageOptions.Image") as Image;
            BtMostrarPresupuesto.Location = new Point(947, 61);
            BtMostrarPresupuesto.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtMostrarPresupuesto.LookAndFeel.UseDefaultLookAndFeel = false;
            BtMostrarPresupuesto.Name = "BtMostrarPresupuesto";
            BtMostrarPresupuesto.Size = new Size(20, 20);
            BtMostrarPresupuesto.TabIndex = 65;
            BtMostrarPresupuesto.Tag = "tAbrirPresupuesto";
            BtMostrarPresupuesto.Text = "tAbrirPresupuesto";
            BtMostrarPresupuesto.Visible = false;
            BtMostrarPresupuesto.Click += BtMostrarPresupuesto_Click;
            // 
            // TxtCodPresupuesto
            // 
            TxtCodPresupuesto.Activar = true;
            TxtCodPresupuesto.EnterMoveNextControl = true;
            TxtCodPresupuesto.Location = new Point(881, 60);
            TxtCodPresupuesto.Name = "TxtCodPresupuesto";
            TxtCodPresupuesto.Properties.Appearance.BackColor = Color.White;
            TxtCodPresupuesto.Properties.Appearance.Options.UseBackColor = true;
            TxtCodPresupuesto.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtCodPresupuesto.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtCodPresupuesto.Properties.DisplayFormat.FormatString = "n0";
            TxtCodPresupuesto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtCodPresupuesto.Properties.Mask.BeepOnError = true;
            TxtCodPresupuesto.Size = new Size(62, 20);
            TxtCodPresupuesto.TabIndex = 64;
            // 
            // ImgListCaracteristicas
            // 
            ImgListCaracteristicas.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgListCaracteristicas.ImageStream");
            ImgListCaracteristicas.Images.SetKeyName(0, "cancel_16px.png");
            ImgListCaracteristicas.Images.SetKeyName(1, "ok_16px.png");
            // 
            // ImgEstadosLiquidado
            // 
            ImgEstadosLiquidado.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgEstadosLiquidado.ImageStream");
            ImgEstadosLiquidado.Images.SetKeyName(0, "3_icons8_cancel_16px.png");
            ImgEstadosLiquidado.Images.SetKeyName(1, "2_icons8_ok_16px.png");
            ImgEstadosLiquidado.InsertGalleryImage("alignhorizontalbottom_16x16.png", "images/alignment/alignhorizontalbottom_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/alignment/alignhorizontalbottom_16x16.png"), 2);
            ImgEstadosLiquidado.Images.SetKeyName(2, "alignhorizontalbottom_16x16.png");
            // 
            // BtNuevoCliente
            // 
            BtNuevoCliente.Appearance.BackColor = Color.White;
            BtNuevoCliente.Appearance.Options.UseBackColor = true;
            BtNuevoCliente.ImageOptions.Image = resources.GetObject("BtNuevoCliente.ImageOptions.Image") as Image;
            BtNuevoCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtNuevoCliente.Location = new Point(789, 10);
            BtNuevoCliente.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtNuevoCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            BtNuevoCliente.Name = "BtNuevoCliente";
            BtNuevoCliente.Size = new Size(20, 20);
            BtNuevoCliente.TabIndex = 8;
            BtNuevoCliente.Click += BtNuevoCliente_Click;
            // 
            // BtNuevoConductor
            // 
            BtNuevoConductor.Appearance.BackColor = Color.White;
            BtNuevoConductor.Appearance.Options.UseBackColor = true;
            BtNuevoConductor.ImageOptions.Image = resources.GetObject("BtNuevoConductor.ImageOptions.Image") as Image;
            BtNuevoConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtNuevoConductor.Location = new Point(587, 191);
            BtNuevoConductor.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtNuevoConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            BtNuevoConductor.Name = "BtNuevoConductor";
            BtNuevoConductor.Size = new Size(20, 20);
            BtNuevoConductor.TabIndex = 50;
            BtNuevoConductor.Click += BtNuevoConductor_Click;
            // 
            // BtNuevoConductor2
            // 
            BtNuevoConductor2.Appearance.BackColor = Color.White;
            BtNuevoConductor2.Appearance.Options.UseBackColor = true;
            BtNuevoConductor2.ImageOptions.Image = resources.GetObject("BtNuevoConductor2.ImageOptions.Image") as Image;
            BtNuevoConductor2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtNuevoConductor2.Location = new Point(587, 216);
            BtNuevoConductor2.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtNuevoConductor2.LookAndFeel.UseDefaultLookAndFeel = false;
            BtNuevoConductor2.Name = "BtNuevoConductor2";
            BtNuevoConductor2.Size = new Size(20, 20);
            BtNuevoConductor2.TabIndex = 56;
            BtNuevoConductor2.Click += BtNuevoConductor2_Click;
            // 
            // BtNuevoVehiculo
            // 
            BtNuevoVehiculo.Appearance.BackColor = Color.White;
            BtNuevoVehiculo.Appearance.Options.UseBackColor = true;
            BtNuevoVehiculo.ImageOptions.Image = resources.GetObject("BtNuevoVehiculo.ImageOptions.Image") as Image;
            BtNuevoVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtNuevoVehiculo.Location = new Point(587, 165);
            BtNuevoVehiculo.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtNuevoVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtNuevoVehiculo.Name = "BtNuevoVehiculo";
            BtNuevoVehiculo.Size = new Size(20, 20);
            BtNuevoVehiculo.TabIndex = 44;
            BtNuevoVehiculo.Click += BtNuevoVehiculo_Click;
            // 
            // pictureEdit7
            // 
            pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            pictureEdit7.Location = new Point(780, 113);
            pictureEdit7.Margin = new Padding(1);
            pictureEdit7.Name = "pictureEdit7";
            pictureEdit7.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureEdit7.Properties.ShowMenu = false;
            pictureEdit7.Size = new Size(20, 20);
            pictureEdit7.TabIndex = 69;
            // 
            // PanelDescripcionAmpliacion
            // 
            PanelDescripcionAmpliacion.Controls.Add(TxtDescripcionAmpliacion);
            PanelDescripcionAmpliacion.Controls.Add(BtCerrarDescripcionAmpliacion);
            PanelDescripcionAmpliacion.Controls.Add(BtnBuscar_Responsable);
            PanelDescripcionAmpliacion.Location = new Point(98, 136);
            PanelDescripcionAmpliacion.Name = "PanelDescripcionAmpliacion";
            PanelDescripcionAmpliacion.Size = new Size(885, 104);
            PanelDescripcionAmpliacion.TabIndex = 3;
            PanelDescripcionAmpliacion.Visible = false;
            // 
            // TxtDescripcionAmpliacion
            // 
            TxtDescripcionAmpliacion.Enabled = false;
            TxtDescripcionAmpliacion.Location = new Point(6, 9);
            TxtDescripcionAmpliacion.Name = "TxtDescripcionAmpliacion";
            TxtDescripcionAmpliacion.Size = new Size(834, 65);
            TxtDescripcionAmpliacion.TabIndex = 0;
            // 
            // BtCerrarDescripcionAmpliacion
            // 
            BtCerrarDescripcionAmpliacion.Location = new Point(718, 76);
            BtCerrarDescripcionAmpliacion.Name = "BtCerrarDescripcionAmpliacion";
            BtCerrarDescripcionAmpliacion.Size = new Size(120, 24);
            BtCerrarDescripcionAmpliacion.TabIndex = 1;
            BtCerrarDescripcionAmpliacion.Tag = "tAceptar";
            BtCerrarDescripcionAmpliacion.Text = "tAceptar";
            BtCerrarDescripcionAmpliacion.Click += BtCerrarDescripcionAmpliacion_Click;
            // 
            // BtnBuscar_Responsable
            // 
            BtnBuscar_Responsable.Appearance.BackColor = Color.White;
            BtnBuscar_Responsable.Appearance.Options.UseBackColor = true;
            BtnBuscar_Responsable.ImageOptions.Image = resources.GetObject("BtnBuscar_Responsable.ImageOptions.Image") as Image;
            BtnBuscar_Responsable.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtnBuscar_Responsable.Location = new Point(849, 1);
            BtnBuscar_Responsable.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtnBuscar_Responsable.LookAndFeel.UseDefaultLookAndFeel = false;
            BtnBuscar_Responsable.Name = "BtnBuscar_Responsable";
            BtnBuscar_Responsable.Size = new Size(20, 20);
            BtnBuscar_Responsable.TabIndex = 720;
            BtnBuscar_Responsable.Text = "simpleButton1";
            BtnBuscar_Responsable.Click += BtnBuscar_Responsable_Click;
            // 
            // BTCartelGrupo
            // 
            BTCartelGrupo.Appearance.BackColor = Color.White;
            BTCartelGrupo.Appearance.Options.UseBackColor = true;
            BTCartelGrupo.ImageOptions.Image = resources.GetObject("BTCartelGrupo.ImageOptions.Image") as Image;
            BTCartelGrupo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BTCartelGrupo.Location = new Point(947, 189);
            BTCartelGrupo.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BTCartelGrupo.LookAndFeel.UseDefaultLookAndFeel = false;
            BTCartelGrupo.Name = "BTCartelGrupo";
            BTCartelGrupo.Size = new Size(20, 20);
            BTCartelGrupo.TabIndex = 77;
            BTCartelGrupo.Text = "simpleButton1";
            BTCartelGrupo.Click += BTCartelGrupo_Click;
            // 
            // BtBuscar_Vehiculo
            // 
            BtBuscar_Vehiculo.Appearance.BackColor = Color.White;
            BtBuscar_Vehiculo.Appearance.Options.UseBackColor = true;
            BtBuscar_Vehiculo.ImageOptions.Image = resources.GetObject("BtBuscar_Vehiculo.ImageOptions.Image") as Image;
            BtBuscar_Vehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscar_Vehiculo.Location = new Point(543, 164);
            BtBuscar_Vehiculo.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtBuscar_Vehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscar_Vehiculo.Name = "BtBuscar_Vehiculo";
            BtBuscar_Vehiculo.Size = new Size(20, 20);
            BtBuscar_Vehiculo.TabIndex = 42;
            BtBuscar_Vehiculo.Text = "simpleButton1";
            BtBuscar_Vehiculo.Click += BtBuscar_Vehiculo_Click;
            // 
            // ChkImprimirCartelDietario
            // 
            ChkImprimirCartelDietario.Location = new Point(735, 214);
            ChkImprimirCartelDietario.Name = "ChkImprimirCartelDietario";
            ChkImprimirCartelDietario.Properties.Caption = "tImprimirCartelDietario";
            ChkImprimirCartelDietario.Size = new Size(190, 19);
            ChkImprimirCartelDietario.TabIndex = 78;
            ChkImprimirCartelDietario.Tag = "tImprimirCartelDietario";
            // 
            // BtDescripcionAmpliacion
            // 
            BtDescripcionAmpliacion.Appearance.BackColor = Color.White;
            BtDescripcionAmpliacion.Appearance.Options.UseBackColor = true;
            BtDescripcionAmpliacion.ImageOptions.Image = resources.GetObject("BtDescripcionAmpliacion.ImageOptions.Image") as Image;
            BtDescripcionAmpliacion.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtDescripcionAmpliacion.Location = new Point(741, 113);
            BtDescripcionAmpliacion.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtDescripcionAmpliacion.LookAndFeel.UseDefaultLookAndFeel = false;
            BtDescripcionAmpliacion.Name = "BtDescripcionAmpliacion";
            BtDescripcionAmpliacion.Size = new Size(20, 20);
            BtDescripcionAmpliacion.TabIndex = 35;
            BtDescripcionAmpliacion.Click += BtDescripcionAmpliacion_Click;
            // 
            // BtBuscarPlaca
            // 
            BtBuscarPlaca.Appearance.BackColor = Color.White;
            BtBuscarPlaca.Appearance.ForeColor = Color.White;
            BtBuscarPlaca.Appearance.Options.UseBackColor = true;
            BtBuscarPlaca.Appearance.Options.UseForeColor = true;
            BtBuscarPlaca.ImageOptions.Image = resources.GetObject("BtBuscarPlaca.ImageOptions.Image") as Image;
            BtBuscarPlaca.Location = new Point(947, 87);
            BtBuscarPlaca.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtBuscarPlaca.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarPlaca.Name = "BtBuscarPlaca";
            BtBuscarPlaca.Size = new Size(20, 20);
            BtBuscarPlaca.TabIndex = 68;
            BtBuscarPlaca.Tag = "tAbrirPresupuesto";
            BtBuscarPlaca.Text = "tAbrirPresupuesto";
            BtBuscarPlaca.Click += BtBuscarPlaca_Click;
            // 
            // TxtNumExpediente
            // 
            TxtNumExpediente.Activar = true;
            TxtNumExpediente.EnterMoveNextControl = true;
            TxtNumExpediente.Location = new Point(881, 31);
            TxtNumExpediente.Name = "TxtNumExpediente";
            TxtNumExpediente.Properties.Appearance.BackColor = Color.White;
            TxtNumExpediente.Properties.Appearance.Options.UseBackColor = true;
            TxtNumExpediente.Properties.AppearanceFocused.BorderColor = Color.Orange;
            TxtNumExpediente.Properties.AppearanceFocused.Options.UseBorderColor = true;
            TxtNumExpediente.Properties.DisplayFormat.FormatString = "n0";
            TxtNumExpediente.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TxtNumExpediente.Properties.Mask.BeepOnError = true;
            TxtNumExpediente.Size = new Size(62, 20);
            TxtNumExpediente.TabIndex = 61;
            // 
            // BtBuscarReferencia
            // 
            BtBuscarReferencia.Appearance.BackColor = Color.White;
            BtBuscarReferencia.Appearance.Options.UseBackColor = true;
            BtBuscarReferencia.ImageOptions.Image = resources.GetObject("BtBuscarReferencia.ImageOptions.Image") as Image;
            BtBuscarReferencia.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtBuscarReferencia.Location = new Point(227, 35);
            BtBuscarReferencia.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtBuscarReferencia.LookAndFeel.UseDefaultLookAndFeel = false;
            BtBuscarReferencia.Name = "BtBuscarReferencia";
            BtBuscarReferencia.Size = new Size(20, 20);
            BtBuscarReferencia.TabIndex = 13;
            BtBuscarReferencia.Text = "simpleButton1";
            BtBuscarReferencia.Click += BtBuscarReferencia_Click;
            // 
            // PnlEncuesta
            // 
            PnlEncuesta.Controls.Add(LblImgPuntuacion);
            PnlEncuesta.Controls.Add(LblMedia);
            PnlEncuesta.Controls.Add(LbDescFacturaAbono);
            PnlEncuesta.Location = new Point(6, 117);
            PnlEncuesta.Name = "PnlEncuesta";
            PnlEncuesta.Size = new Size(170, 64);
            PnlEncuesta.TabIndex = 81;
            // 
            // LblImgPuntuacion
            // 
            LblImgPuntuacion.AutoSizeMode = LabelAutoSizeMode.Vertical;
            LblImgPuntuacion.Location = new Point(51, 64);
            LblImgPuntuacion.Name = "LblImgPuntuacion";
            LblImgPuntuacion.Size = new Size(72, 16);
            LblImgPuntuacion.TabIndex = 2;
            // 
            // LblMedia
            // 
            LblMedia.Appearance.Font = new Font("Tahoma", 22.25F);
            LblMedia.Appearance.Options.UseFont = true;
            LblMedia.Appearance.Options.UseTextOptions = true;
            LblMedia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            LblMedia.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            LblMedia.AutoSizeMode = LabelAutoSizeMode.Vertical;
            LblMedia.Location = new Point(51, 26);
            LblMedia.Name = "LblMedia";
            LblMedia.Size = new Size(67, 32);
            LblMedia.TabIndex = 1;
            LblMedia.Text = "0";
            // 
            // LbDescFacturaAbono
            // 
            LbDescFacturaAbono.Appearance.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            LbDescFacturaAbono.Appearance.ForeColor = Color.FromArgb(77, 130, 184);
            LbDescFacturaAbono.Appearance.Options.UseFont = true;
            LbDescFacturaAbono.Appearance.Options.UseForeColor = true;
            LbDescFacturaAbono.Location = new Point(7, 10);
            LbDescFacturaAbono.Margin = new Padding(1);
            LbDescFacturaAbono.Name = "LbDescFacturaAbono";
            LbDescFacturaAbono.Size = new Size(131, 18);
            LbDescFacturaAbono.TabIndex = 0;
            LbDescFacturaAbono.Tag = "tMediaValoracion";
            LbDescFacturaAbono.Text = "tMediaValoracion";
            // 
            // ImgValoracionEncuestas
            // 
            ImgValoracionEncuestas.ImageSize = new Size(72, 16);
            ImgValoracionEncuestas.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgValoracionEncuestas.ImageStream");
            ImgValoracionEncuestas.Images.SetKeyName(0, "0-w300-h16.png");
            ImgValoracionEncuestas.Images.SetKeyName(1, "1-w300-h16.png");
            ImgValoracionEncuestas.Images.SetKeyName(2, "2-w300-h16.png");
            ImgValoracionEncuestas.Images.SetKeyName(3, "3-w300-h16.png");
            ImgValoracionEncuestas.Images.SetKeyName(4, "4-w300-h16.png");
            ImgValoracionEncuestas.Images.SetKeyName(5, "5-w300-h16.png");
            // 
            // BtProforma
            // 
            BtProforma.Appearance.BackColor = Color.FromArgb(0, 114, 198);
            BtProforma.Appearance.ForeColor = Color.White;
            BtProforma.Appearance.Options.UseBackColor = true;
            BtProforma.Appearance.Options.UseForeColor = true;
            BtProforma.ImageOptions.Image = resources.GetObject("BtProforma.ImageOptions.Image") as Image;
            BtProforma.Location = new Point(1239, 54);
            BtProforma.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtProforma.LookAndFeel.UseDefaultLookAndFeel = false;
            BtProforma.Name = "BtProforma";
            BtProforma.Size = new Size(120, 24);
            BtProforma.TabIndex = 58;
            BtProforma.Tag = "tFactProforma";
            BtProforma.Text = "tFactProforma";
            BtProforma.Visible = false;
            BtProforma.Click += BtProforma_Click;
            // 
            // BtModificar
            // 
            BtModificar.Appearance.BackColor = Color.DarkOrange;
            BtModificar.Appearance.ForeColor = Color.White;
            BtModificar.Appearance.Options.UseBackColor = true;
            BtModificar.Appearance.Options.UseForeColor = true;
            BtModificar.ImageOptions.Image = resources.GetObject("BtModificar.ImageOptions.Image") as Image;
            BtModificar.Location = new Point(821, 574);
            BtModificar.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            BtModificar.Name = "BtModificar";
            BtModificar.Size = new Size(120, 24);
            BtModificar.TabIndex = 87;
            BtModificar.Tag = "tModificar";
            BtModificar.Text = "tModificar";
            BtModificar.Visible = false;
            BtModificar.Click += BtModificar_Click;
            // 
            // BtRecibo
            // 
            BtRecibo.Appearance.BackColor = Color.FromArgb(0, 114, 198);
            BtRecibo.Appearance.ForeColor = Color.White;
            BtRecibo.Appearance.Options.UseBackColor = true;
            BtRecibo.Appearance.Options.UseForeColor = true;
            BtRecibo.ImageOptions.Image = resources.GetObject("BtRecibo.ImageOptions.Image") as Image;
            BtRecibo.Location = new Point(1239, 79);
            BtRecibo.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtRecibo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtRecibo.Name = "BtRecibo";
            BtRecibo.Size = new Size(120, 24);
            BtRecibo.TabIndex = 85;
            BtRecibo.Tag = "tRecibo";
            BtRecibo.Text = "tRecibo";
            BtRecibo.Visible = false;
            BtRecibo.Click += BtRecibo_Click;
            // 
            // BtRendimiento
            // 
            BtRendimiento.Appearance.BackColor = Color.DarkOrange;
            BtRendimiento.Appearance.ForeColor = Color.White;
            BtRendimiento.Appearance.Options.UseBackColor = true;
            BtRendimiento.Appearance.Options.UseForeColor = true;
            BtRendimiento.ImageOptions.Image = resources.GetObject("BtRendimiento.ImageOptions.Image") as Image;
            BtRendimiento.Location = new Point(239, 574);
            BtRendimiento.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtRendimiento.LookAndFeel.UseDefaultLookAndFeel = false;
            BtRendimiento.Name = "BtRendimiento";
            BtRendimiento.Size = new Size(121, 24);
            BtRendimiento.TabIndex = 84;
            BtRendimiento.Tag = "tRendimiento";
            BtRendimiento.Text = "tRendimiento";
            BtRendimiento.Visible = false;
            BtRendimiento.Click += BtRendimiento_Click;
            // 
            // BtAbrirCliente
            // 
            BtAbrirCliente.Appearance.BackColor = Color.White;
            BtAbrirCliente.Appearance.Options.UseBackColor = true;
            BtAbrirCliente.ImageOptions.Image = resources.GetObject("BtAbrirCliente.ImageOptions.Image") as Image;
            BtAbrirCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAbrirCliente.Location = new Point(767, 10);
            BtAbrirCliente.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtAbrirCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAbrirCliente.Name = "BtAbrirCliente";
            BtAbrirCliente.Size = new Size(20, 20);
            BtAbrirCliente.TabIndex = 7;
            BtAbrirCliente.Click += BtAbrirCliente_Click;
            // 
            // BtAbrirVehiculo
            // 
            BtAbrirVehiculo.Appearance.BackColor = Color.White;
            BtAbrirVehiculo.Appearance.Options.UseBackColor = true;
            BtAbrirVehiculo.ImageOptions.Image = resources.GetObject("BtAbrirVehiculo.ImageOptions.Image") as Image;
            BtAbrirVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAbrirVehiculo.Location = new Point(565, 165);
            BtAbrirVehiculo.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtAbrirVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAbrirVehiculo.Name = "BtAbrirVehiculo";
            BtAbrirVehiculo.Size = new Size(20, 20);
            BtAbrirVehiculo.TabIndex = 43;
            BtAbrirVehiculo.Click += BtAbrirVehiculo_Click;
            // 
            // BtAbrirConductor1
            // 
            BtAbrirConductor1.Appearance.BackColor = Color.White;
            BtAbrirConductor1.Appearance.Options.UseBackColor = true;
            BtAbrirConductor1.ImageOptions.Image = resources.GetObject("BtAbrirConductor1.ImageOptions.Image") as Image;
            BtAbrirConductor1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAbrirConductor1.Location = new Point(565, 191);
            BtAbrirConductor1.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtAbrirConductor1.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAbrirConductor1.Name = "BtAbrirConductor1";
            BtAbrirConductor1.Size = new Size(20, 20);
            BtAbrirConductor1.TabIndex = 49;
            BtAbrirConductor1.Click += BtAbrirConductor1_Click;
            // 
            // BtAbrirConductor2
            // 
            BtAbrirConductor2.Appearance.BackColor = Color.White;
            BtAbrirConductor2.Appearance.Options.UseBackColor = true;
            BtAbrirConductor2.ImageOptions.Image = resources.GetObject("BtAbrirConductor2.ImageOptions.Image") as Image;
            BtAbrirConductor2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtAbrirConductor2.Location = new Point(565, 216);
            BtAbrirConductor2.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtAbrirConductor2.LookAndFeel.UseDefaultLookAndFeel = false;
            BtAbrirConductor2.Name = "BtAbrirConductor2";
            BtAbrirConductor2.Size = new Size(20, 20);
            BtAbrirConductor2.TabIndex = 55;
            BtAbrirConductor2.Click += BtAbrirConductor2_Click;
            // 
            // ImgGeoposicion
            // 
            ImgGeoposicion.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgGeoposicion.ImageStream");
            ImgGeoposicion.Images.SetKeyName(0, "icons8_place_marker_16px_1.png");
            // 
            // BtContacto
            // 
            BtContacto.Appearance.BackColor = Color.White;
            BtContacto.Appearance.Options.UseBackColor = true;
            BtContacto.ImageOptions.Image = resources.GetObject("BtContacto.ImageOptions.Image") as Image;
            BtContacto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            BtContacto.Location = new Point(811, 10);
            BtContacto.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            BtContacto.LookAndFeel.UseDefaultLookAndFeel = false;
            BtContacto.Name = "BtContacto";
            BtContacto.Size = new Size(20, 20);
            BtContacto.TabIndex = 9;
            BtContacto.Click += BtContacto_Click;
            // 
            // ImgAuditoria
            // 
            ImgAuditoria.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgAuditoria.ImageStream");
            ImgAuditoria.Images.SetKeyName(0, "close_16px.png");
            ImgAuditoria.Images.SetKeyName(1, "pencil_drawing_16px.png");
            ImgAuditoria.Images.SetKeyName(2, "opened_folder_16px.png");
            // 
            // ImgContacto
            // 
            ImgContacto.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgContacto.ImageStream");
            ImgContacto.Images.SetKeyName(0, "icons8_user_menu_male_16px.png");
            ImgContacto.Images.SetKeyName(1, "icons8_user_menu_male_16px.png");
            // 
            // DropDownButtonImprimir
            // 
            DropDownButtonImprimir.Appearance.BackColor = Color.FromArgb(0, 114, 198);
            DropDownButtonImprimir.Appearance.ForeColor = Color.White;
            DropDownButtonImprimir.Appearance.Options.UseBackColor = true;
            DropDownButtonImprimir.Appearance.Options.UseForeColor = true;
            DropDownButtonImprimir.ImageOptions.Image = resources.GetObject("DropDownButtonImprimir.ImageOptions.Image") as Image;
            (DropDownButtonImprimir.ImageOptions as DevExpress.Utils.ImageCollectionImageOptions).ImageIndex = 3;
            DropDownButtonImprimir.ImageOptions.ImageList = ImgPopUpVisualizacion;
            DropDownButtonImprimir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            DropDownButtonImprimir.Location = new Point(989, 10);
            DropDownButtonImprimir.LookAndFeel.Style = LookAndFeelStyle.UltraFlat;
            DropDownButtonImprimir.LookAndFeel.UseDefaultLookAndFeel = false;
            DropDownButtonImprimir.Name = "DropDownButtonImprimir";
            DropDownButtonImprimir.Size = new Size(159, 24);
            DropDownButtonImprimir.TabIndex = 79;
            DropDownButtonImprimir.Tag = "tImprimir";
            DropDownButtonImprimir.Text = "tImprimir";
            DropDownButtonImprimir.Click += DropDownButtonImprimir_Click;
            // 
            // ImgPopUpVisualizacion
            // 
            ImgPopUpVisualizacion.ImageSize = new Size(32, 32);
            ImgPopUpVisualizacion.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImgPopUpVisualizacion.ImageStream");
            ImgPopUpVisualizacion.Images.SetKeyName(0, "mail_attachment.png");
            ImgPopUpVisualizacion.Images.SetKeyName(1, "document_text.png");
            ImgPopUpVisualizacion.Images.SetKeyName(2, "mail_attachment.png");
            ImgPopUpVisualizacion.Images.SetKeyName(3, "document_text.png");
            ImgPopUpVisualizacion.Images.SetKeyName(4, "mail_attachment.jpg");
            ImgPopUpVisualizacion.Images.SetKeyName(5, "document_text.jpg");
            // 
            // TxtHoraPresentaConductor
            // 
            TxtHoraPresentaConductor.EditValue = new DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraPresentaConductor.Location = new Point(121, 28);
            TxtHoraPresentaConductor.Name = "TxtHoraPresentaConductor";
            TxtHoraPresentaConductor.Size = new Size(38, 20);
            TxtHoraPresentaConductor.TabIndex = 700;
            // 
            // labelControl30
            // 
            labelControl30.Location = new Point(40, 31);
            labelControl30.Name = "labelControl30";
            labelControl30.Size = new Size(73, 13);
            labelControl30.TabIndex = 703;
            labelControl30.Tag = "tHPresentacion";
            labelControl30.Text = "tHPresentacion";
            // 
            // TxtHoraLlegadaConductor
            // 
            TxtHoraLlegadaConductor.EditValue = new DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraLlegadaConductor.Location = new Point(121, 70);
            TxtHoraLlegadaConductor.Name = "TxtHoraLlegadaConductor";
            TxtHoraLlegadaConductor.Size = new Size(38, 20);
            TxtHoraLlegadaConductor.TabIndex = 702;
            // 
            // TxtHoraSalidaConductor
            // 
            TxtHoraSalidaConductor.EditValue = new DateTime(2013, 2, 22, 0, 0, 0, 0);
            TxtHoraSalidaConductor.Location = new Point(121, 49);
            TxtHoraSalidaConductor.Name = "TxtHoraSalidaConductor";
            TxtHoraSalidaConductor.Size = new Size(38, 20);
            TxtHoraSalidaConductor.TabIndex = 701;
            // 
            // labelControl31
            // 
            labelControl31.Location = new Point(40, 73);
            labelControl31.Name = "labelControl31";
            labelControl31.Size = new Size(64, 13);
            labelControl31.TabIndex = 705;
            labelControl31.Tag = "tHoraLlegada";
            labelControl31.Text = "tHoraLlegada";
            // 
            // labelControl32
            // 
            labelControl32.Location = new Point(40, 52);
            labelControl32.Name = "labelControl32";
            labelControl32.Size = new Size(55, 13);
            labelControl32.TabIndex = 704;
            labelControl32.Tag = "tHoraSalida";
            labelControl32.Text = "tHoraSalida";
            // 
            // TxtKmsTotal
            // 
            TxtKmsTotal.Activar = false;
            TxtKmsTotal.Enabled = false;
            TxtKmsTotal.EnterMoveNextControl = true;
            TxtKmsTotal.Location = new Point(121, 91);
            TxtKmsTotal.Name = "TxtKmsTotal";
        }
    }
}
