/*
 * Sets up the form's tab pages (read-only grids, their add/modify/delete buttons and note fields)
 * and the accept, cancel and calendar buttons, hooking click and double-click handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using HiQPdf;
using System.Configuration.Assemblies;
using DevExpress.XtraGrid.Views.Layout;

namespace Capa_Presentacion.Modulos.Trafico.Regular
{
    public partial class Frm_Rutas : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only sets properties on existing fields, so the controls must already be constructed;
        /// images load from the form's resources by control-name keys.
        /// </summary>
        private void InitializeComponentPart4()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Rutas));
            // GridDocumentacion
            this.GridDocumentacion.Size = new System.Drawing.Size(1186, 366);
            this.GridDocumentacion.TabIndex = 0;
            this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentacion});
            this.GridDocumentacion.DoubleClick += new System.EventHandler(this.GridDocumentacion_DoubleClick);
            // gvDocumentacion
            this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDocumentacion.GridControl = this.GridDocumentacion;
            this.gvDocumentacion.Name = "gvDocumentacion";
            this.gvDocumentacion.OptionsBehavior.Editable = false;
            this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
            this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
            this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
            this.gvDocumentacion.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvDocumentacion_CustomUnboundColumnData);

            // tabDietas
            this.tabDietas.Controls.Add(this.BtEliminarDieta);
            this.tabDietas.Controls.Add(this.BtModificarDieta);
            this.tabDietas.Controls.Add(this.BtAnadirDieta);
            this.tabDietas.Controls.Add(this.GridDietas);            
            this.tabDietas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDietas.ImageOptions.Image")));
            this.tabDietas.Name = "tabDietas";
            this.tabDietas.Size = new System.Drawing.Size(1186, 401);
            this.tabDietas.Tag = "tDietas";
            this.tabDietas.Text = "tDietas";
            // BtEliminarDieta
            this.BtEliminarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDieta.ImageOptions.Image")));
            this.BtEliminarDieta.Location = new System.Drawing.Point(863, 372);
            this.BtEliminarDieta.Name = "BtEliminarDieta";
            this.BtEliminarDieta.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDieta.TabIndex = 3;
            this.BtEliminarDieta.Tag = "tEliminar";
            this.BtEliminarDieta.Text = "tEliminar";
            this.BtEliminarDieta.Click += new System.EventHandler(this.BtEliminarDieta_Click);
            // BtModificarDieta
            this.BtModificarDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDieta.ImageOptions.Image")));
            this.BtModificarDieta.Location = new System.Drawing.Point(969, 372);
            this.BtModificarDieta.Name = "BtModificarDieta";
            this.BtModificarDieta.Size = new System.Drawing.Size(100, 24);
            this.BtModificarDieta.TabIndex = 2;
            this.BtModificarDieta.Tag = "tModificar";
            this.BtModificarDieta.Text = "tModificar";
            this.BtModificarDieta.Click += new System.EventHandler(this.BtModificarDieta_Click);
            // BtAnadirDieta
            this.BtAnadirDieta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirDieta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDieta.ImageOptions.Image")));
            this.BtAnadirDieta.Location = new System.Drawing.Point(1075, 372);
            this.BtAnadirDieta.Name = "BtAnadirDieta";
            this.BtAnadirDieta.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirDieta.TabIndex = 1;
            this.BtAnadirDieta.Tag = "tAnadir";
            this.BtAnadirDieta.Text = "tAnadir";
            this.BtAnadirDieta.Click += new System.EventHandler(this.BtAnadirDieta_Click);
            // GridDietas
            this.GridDietas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDietas.Location = new System.Drawing.Point(0, 0);
            this.GridDietas.MainView = this.gvDietas;
            this.GridDietas.Name = "GridDietas";
            this.GridDietas.Size = new System.Drawing.Size(1186, 366);
            this.GridDietas.TabIndex = 0;
            this.GridDietas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDietas});
            this.GridDietas.DoubleClick += new System.EventHandler(this.GridDietas_DoubleClick);
            // gvDietas
            this.gvDietas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDietas.GridControl = this.GridDietas;
            this.gvDietas.Name = "gvDietas";
            this.gvDietas.OptionsBehavior.Editable = false;
            this.gvDietas.OptionsCustomization.AllowGroup = false;
            this.gvDietas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDietas.OptionsView.ShowAutoFilterRow = true;
            this.gvDietas.OptionsView.ShowGroupPanel = false;
            // tabSeleccionVehiculos
            this.tabSeleccionVehiculos.Controls.Add(this.simpleButton2);
            this.tabSeleccionVehiculos.Controls.Add(this.BtEliminarVehiculo);
            this.tabSeleccionVehiculos.Controls.Add(this.GridVehiculos);
            this.tabSeleccionVehiculos.Controls.Add(this.BtVehiculoTAB);
            this.tabSeleccionVehiculos.Controls.Add(this.TxtVehiculoDescTAB);
            this.tabSeleccionVehiculos.Controls.Add(this.TxtVehiculoTAB);
            this.tabSeleccionVehiculos.Controls.Add(this.labelControl45);
            this.tabSeleccionVehiculos.Controls.Add(this.labelControl44);
            this.tabSeleccionVehiculos.Controls.Add(this.pictureBox1);
            this.tabSeleccionVehiculos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabSeleccionVehiculos.ImageOptions.Image")));
            this.tabSeleccionVehiculos.Name = "tabSeleccionVehiculos";
            this.tabSeleccionVehiculos.Size = new System.Drawing.Size(1186, 401);
            this.tabSeleccionVehiculos.Tag = "tSeleccionVehiculos";
            this.tabSeleccionVehiculos.Text = "tSeleccionVehiculos";
            // simpleButton2
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(973, 6);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(100, 24);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Tag = "tAnadir";
            this.simpleButton2.Text = "tAnadir";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // BtEliminarVehiculo
            this.BtEliminarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarVehiculo.ImageOptions.Image")));
            this.BtEliminarVehiculo.Location = new System.Drawing.Point(1079, 6);
            this.BtEliminarVehiculo.Name = "BtEliminarVehiculo";
            this.BtEliminarVehiculo.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarVehiculo.TabIndex = 6;
            this.BtEliminarVehiculo.Tag = "tEliminar";
            this.BtEliminarVehiculo.Text = "tEliminar";
            this.BtEliminarVehiculo.Click += new System.EventHandler(this.BtEliminarVehiculo_Click);
            // GridVehiculos
            this.GridVehiculos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridVehiculos.Location = new System.Drawing.Point(3, 36);
            this.GridVehiculos.MainView = this.gvVehiculos;
            this.GridVehiculos.Name = "GridVehiculos";
            this.GridVehiculos.Size = new System.Drawing.Size(1178, 366);
            this.GridVehiculos.TabIndex = 7;
            this.GridVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVehiculos});
            // gvVehiculos
            this.gvVehiculos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvVehiculos.GridControl = this.GridVehiculos;
            this.gvVehiculos.Name = "gvVehiculos";
            this.gvVehiculos.OptionsBehavior.Editable = false;
            this.gvVehiculos.OptionsCustomization.AllowGroup = false;
            this.gvVehiculos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVehiculos.OptionsView.ShowAutoFilterRow = true;
            this.gvVehiculos.OptionsView.ShowGroupPanel = false;
            // BtVehiculoTAB
            this.BtVehiculoTAB.Appearance.BackColor = System.Drawing.Color.White;
            this.BtVehiculoTAB.Appearance.Options.UseBackColor = true;
            this.BtVehiculoTAB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtVehiculoTAB.ImageOptions.Image")));
            this.BtVehiculoTAB.Location = new System.Drawing.Point(918, 7);
            this.BtVehiculoTAB.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVehiculoTAB.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVehiculoTAB.Name = "BtVehiculoTAB";
            this.BtVehiculoTAB.Size = new System.Drawing.Size(26, 23);
            this.BtVehiculoTAB.TabIndex = 4;
            this.BtVehiculoTAB.Click += new System.EventHandler(this.BtVehiculoTAB_Click);
            // TxtVehiculoDescTAB
            this.TxtVehiculoDescTAB.Activar = true;
            this.TxtVehiculoDescTAB.EnterMoveNextControl = true;
            this.TxtVehiculoDescTAB.Location = new System.Drawing.Point(519, 8);
            this.TxtVehiculoDescTAB.Name = "TxtVehiculoDescTAB";
            this.TxtVehiculoDescTAB.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtVehiculoDescTAB.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoDescTAB.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoDescTAB.Properties.AppearanceFocused.Options.UseBorderColor = true;            
            this.TxtVehiculoDescTAB.Size = new System.Drawing.Size(394, 20);
            this.TxtVehiculoDescTAB.TabIndex = 3;
            // TxtVehiculoTAB
            this.TxtVehiculoTAB.Activar = true;
            this.TxtVehiculoTAB.EnterMoveNextControl = true;
            this.TxtVehiculoTAB.Location = new System.Drawing.Point(374, 8);
            this.TxtVehiculoTAB.Name = "TxtVehiculoTAB";
            this.TxtVehiculoTAB.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtVehiculoTAB.Properties.Appearance.Options.UseBackColor = true;
            this.TxtVehiculoTAB.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtVehiculoTAB.Properties.AppearanceFocused.Options.UseBorderColor = true;            
            this.TxtVehiculoTAB.Size = new System.Drawing.Size(139, 20);
            this.TxtVehiculoTAB.TabIndex = 2;
            this.TxtVehiculoTAB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtVehiculoTAB_KeyDown);
            this.TxtVehiculoTAB.Leave += new System.EventHandler(this.TxtVehiculoTAB_Leave);
            // labelControl45
            this.labelControl45.Location = new System.Drawing.Point(319, 11);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(43, 13);
            this.labelControl45.TabIndex = 1;
            this.labelControl45.Tag = "tVehiculo";
            this.labelControl45.Text = "tVehiculo";
            // labelControl44
            this.labelControl44.Location = new System.Drawing.Point(36, 12);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(98, 13);
            this.labelControl44.TabIndex = 0;
            this.labelControl44.Tag = "tIndicarLargo";
            this.labelControl44.Text = "tIndicar(texto largo)";
            // pictureBox1
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 21);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // tabAsignacionAsistentes
            this.tabAsignacionAsistentes.Controls.Add(this.BtModificarAsistente);
            this.tabAsignacionAsistentes.Controls.Add(this.BtAnadirAsistente);
            this.tabAsignacionAsistentes.Controls.Add(this.BtEliminarAsistente);
            this.tabAsignacionAsistentes.Controls.Add(this.GridAsistentes);
            this.tabAsignacionAsistentes.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAsignacionAsistentes.ImageOptions.Image")));
            this.tabAsignacionAsistentes.Name = "tabAsignacionAsistentes";
            this.tabAsignacionAsistentes.Size = new System.Drawing.Size(1186, 401);
            this.tabAsignacionAsistentes.Tag = "tAsignacionAsistentes";
            this.tabAsignacionAsistentes.Text = "tAsignacionAsistentes";
            // BtModificarAsistente
            this.BtModificarAsistente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAsistente.ImageOptions.Image")));
            this.BtModificarAsistente.Location = new System.Drawing.Point(969, 372);
            this.BtModificarAsistente.Name = "BtModificarAsistente";
            this.BtModificarAsistente.Size = new System.Drawing.Size(100, 24);
            this.BtModificarAsistente.TabIndex = 2;
            this.BtModificarAsistente.Tag = "tModificar";
            this.BtModificarAsistente.Text = "tModificar";
            this.BtModificarAsistente.Click += new System.EventHandler(this.BtModificarAsistente_Click);
            // BtAnadirAsistente
            this.BtAnadirAsistente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAnadirAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirAsistente.ImageOptions.Image")));
            this.BtAnadirAsistente.Location = new System.Drawing.Point(1075, 372);
            this.BtAnadirAsistente.Name = "BtAnadirAsistente";
            this.BtAnadirAsistente.Size = new System.Drawing.Size(100, 24);
            this.BtAnadirAsistente.TabIndex = 1;
            this.BtAnadirAsistente.Tag = "tAnadir";
            this.BtAnadirAsistente.Text = "tAnadir";
            this.BtAnadirAsistente.Click += new System.EventHandler(this.BtAnadirAsistente_Click);
            // BtEliminarAsistente
            this.BtEliminarAsistente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarAsistente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAsistente.ImageOptions.Image")));
            this.BtEliminarAsistente.Location = new System.Drawing.Point(863, 372);
            this.BtEliminarAsistente.Name = "BtEliminarAsistente";
            this.BtEliminarAsistente.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarAsistente.TabIndex = 3;
            this.BtEliminarAsistente.Tag = "tEliminar";
            this.BtEliminarAsistente.Text = "tEliminar";
            this.BtEliminarAsistente.Click += new System.EventHandler(this.BtEliminarAsistente_Click);
            // GridAsistentes
            this.GridAsistentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAsistentes.Location = new System.Drawing.Point(0, 0);
            this.GridAsistentes.MainView = this.gvAsistentes;
            this.GridAsistentes.Name = "GridAsistentes";
            this.GridAsistentes.Size = new System.Drawing.Size(1186, 366);
            this.GridAsistentes.TabIndex = 0;
            this.GridAsistentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAsistentes});
            this.GridAsistentes.DoubleClick += new System.EventHandler(this.GridAsistentes_DoubleClick);
            // gvAsistentes
            this.gvAsistentes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvAsistentes.GridControl = this.GridAsistentes;
            this.gvAsistentes.Name = "gvAsistentes";
            this.gvAsistentes.OptionsBehavior.Editable = false;
            this.gvAsistentes.OptionsCustomization.AllowGroup = false;
            this.gvAsistentes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAsistentes.OptionsView.ShowAutoFilterRow = true;
            this.gvAsistentes.OptionsView.ShowGroupPanel = false;

            // tabDiasAnulados
            this.tabDiasAnulados.Controls.Add(this.BtEliminarDiaAnulado);
            this.tabDiasAnulados.Controls.Add(this.GridDiasAnulados);
            this.tabDiasAnulados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabDiasAnulados.ImageOptions.Image")));
            this.tabDiasAnulados.Name = "tabDiasAnulados";
            this.tabDiasAnulados.PageVisible = false;
            this.tabDiasAnulados.Size = new System.Drawing.Size(1186, 401);
            this.tabDiasAnulados.Tag = "tDiasAnulados";
            this.tabDiasAnulados.Text = "tDiasAnulados";
            // BtEliminarDiaAnulado
            this.BtEliminarDiaAnulado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarDiaAnulado.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDiaAnulado.ImageOptions.Image")));
            this.BtEliminarDiaAnulado.Location = new System.Drawing.Point(1075, 372);
            this.BtEliminarDiaAnulado.Name = "BtEliminarDiaAnulado";
            this.BtEliminarDiaAnulado.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarDiaAnulado.TabIndex = 1;
            this.BtEliminarDiaAnulado.Tag = "tEliminar";
            this.BtEliminarDiaAnulado.Text = "tEliminar";
            this.BtEliminarDiaAnulado.Click += new System.EventHandler(this.BtEliminarDiaAnulado_Click);
            // GridDiasAnulados
            this.GridDiasAnulados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridDiasAnulados.Location = new System.Drawing.Point(0, 0);
            this.GridDiasAnulados.MainView = this.gvDiasAnulados;
            this.GridDiasAnulados.Name = "GridDiasAnulados";
            this.GridDiasAnulados.Size = new System.Drawing.Size(1186, 366);
            this.GridDiasAnulados.TabIndex = 0;
            this.GridDiasAnulados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiasAnulados});
            // gvDiasAnulados
            this.gvDiasAnulados.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvDiasAnulados.GridControl = this.GridDiasAnulados;
            this.gvDiasAnulados.Name = "gvDiasAnulados";
            this.gvDiasAnulados.OptionsBehavior.Editable = false;
            this.gvDiasAnulados.OptionsCustomization.AllowGroup = false;
            this.gvDiasAnulados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvDiasAnulados.OptionsView.ShowAutoFilterRow = true;
            this.gvDiasAnulados.OptionsView.ShowGroupPanel = false;
             
            // tabIncidencias
            this.tabIncidencias.Controls.Add(this.BtModificarIncidencia);
            this.tabIncidencias.Controls.Add(this.BtEliminarIncidencia);
            this.tabIncidencias.Controls.Add(this.GridIncidencias);
            this.tabIncidencias.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabIncidencias.ImageOptions.Image")));
            this.tabIncidencias.Name = "tabIncidencias";
            this.tabIncidencias.Size = new System.Drawing.Size(1186, 401);
            this.tabIncidencias.Tag = "tIncidencias";
            this.tabIncidencias.Text = "tIncidencias";
            // BtModificarIncidencia
            this.BtModificarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarIncidencia.ImageOptions.Image")));
            this.BtModificarIncidencia.Location = new System.Drawing.Point(1075, 372);
            this.BtModificarIncidencia.Name = "BtModificarIncidencia";
            this.BtModificarIncidencia.Size = new System.Drawing.Size(100, 24);
            this.BtModificarIncidencia.TabIndex = 1;
            this.BtModificarIncidencia.Tag = "tModificar";
            this.BtModificarIncidencia.Text = "tModificar";
            this.BtModificarIncidencia.Click += new System.EventHandler(this.BtModificarIncidencia_Click);
            // BtEliminarIncidencia
            this.BtEliminarIncidencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarIncidencia.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarIncidencia.ImageOptions.Image")));
            this.BtEliminarIncidencia.Location = new System.Drawing.Point(969, 372);
            this.BtEliminarIncidencia.Name = "BtEliminarIncidencia";
            this.BtEliminarIncidencia.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarIncidencia.TabIndex = 2;
            this.BtEliminarIncidencia.Tag = "tEliminar";
            this.BtEliminarIncidencia.Text = "tEliminar";
            this.BtEliminarIncidencia.Click += new System.EventHandler(this.BtEliminarIncidencia_Click);
            // GridIncidencias
            this.GridIncidencias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridIncidencias.Location = new System.Drawing.Point(0, 0);
            this.GridIncidencias.MainView = this.gvIncidencias;
            this.GridIncidencias.Name = "GridIncidencias";
            this.GridIncidencias.Size = new System.Drawing.Size(1186, 366);
            this.GridIncidencias.TabIndex = 0;
            this.GridIncidencias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvIncidencias});
            this.GridIncidencias.DoubleClick += new System.EventHandler(this.GridIncidencias_DoubleClick);
            // gvIncidencias
            this.gvIncidencias.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvIncidencias.GridControl = this.GridIncidencias;
            this.gvIncidencias.Name = "gvIncidencias";
            this.gvIncidencias.OptionsBehavior.Editable = false;
            this.gvIncidencias.OptionsCustomization.AllowGroup = false;
            this.gvIncidencias.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvIncidencias.OptionsView.ShowAutoFilterRow = true;
            this.gvIncidencias.OptionsView.ShowGroupPanel = false;
             
            // tabObservaciones
            this.tabObservaciones.Controls.Add(this.ImgDescrpcionEnruta);
            this.tabObservaciones.Controls.Add(this.TxtDescripcionEnruta);
            this.tabObservaciones.Controls.Add(this.LblDescripcionEnruta);
            this.tabObservaciones.Controls.Add(this.TxtTag);
            this.tabObservaciones.Controls.Add(this.labelControl47);
            this.tabObservaciones.Controls.Add(this.pictureEdit7);
            this.tabObservaciones.Controls.Add(this.TxtObservacionesInternas);
            this.tabObservaciones.Controls.Add(this.labelControl32);
            this.tabObservaciones.Controls.Add(this.labelControl30);
            this.tabObservaciones.Controls.Add(this.TxtObservaciones);
            this.tabObservaciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabObservaciones.ImageOptions.Image")));
            this.tabObservaciones.Name = "tabObservaciones";
            this.tabObservaciones.Size = new System.Drawing.Size(1186, 401);
            this.tabObservaciones.Tag = "tObservaciones";
            this.tabObservaciones.Text = "tObservaciones";
            // ImgDescrpcionEnruta
            this.ImgDescrpcionEnruta.EditValue = resources.GetObject("ImgDescrpcionEnruta.EditValue");
            this.ImgDescrpcionEnruta.Location = new System.Drawing.Point(16, 346);
            this.ImgDescrpcionEnruta.Name = "ImgDescrpcionEnruta";
            this.ImgDescrpcionEnruta.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ImgDescrpcionEnruta.Properties.Appearance.Options.UseBackColor = true;
            this.ImgDescrpcionEnruta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ImgDescrpcionEnruta.Properties.ShowMenu = false;
            this.ImgDescrpcionEnruta.Size = new System.Drawing.Size(20, 20);
            this.ImgDescrpcionEnruta.TabIndex = 7;
            // TxtDescripcionEnruta
            this.TxtDescripcionEnruta.Activar = true;
            this.TxtDescripcionEnruta.EditValue = "";
            this.TxtDescripcionEnruta.EnterMoveNextControl = true;
            this.TxtDescripcionEnruta.Location = new System.Drawing.Point(20, 369);
            this.TxtDescripcionEnruta.Name = "TxtDescripcionEnruta";
            this.TxtDescripcionEnruta.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDescripcionEnruta.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDescripcionEnruta.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDescripcionEnruta.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDescripcionEnruta.Properties.MaxLength = 255;           
            this.TxtDescripcionEnruta.Size = new System.Drawing.Size(1140, 20);
            this.TxtDescripcionEnruta.TabIndex = 9;
            // LblDescripcionEnruta
            this.LblDescripcionEnruta.Location = new System.Drawing.Point(39, 350);
            this.LblDescripcionEnruta.Name = "LblDescripcionEnruta";
            this.LblDescripcionEnruta.Size = new System.Drawing.Size(93, 13);
            this.LblDescripcionEnruta.TabIndex = 8;
            this.LblDescripcionEnruta.Tag = "tDescripcionEnRuta";
            this.LblDescripcionEnruta.Text = "tDescripcionEnRuta";
            // TxtTag
            this.TxtTag.Location = new System.Drawing.Point(20, 281);
            this.TxtTag.Name = "TxtTag";
            this.TxtTag.Size = new System.Drawing.Size(1140, 63);
            this.TxtTag.TabIndex = 6;
            // labelControl47
            this.labelControl47.Location = new System.Drawing.Point(20, 262);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(32, 13);
            this.labelControl47.TabIndex = 5;
            this.labelControl47.Tag = "tNotas";
            this.labelControl47.Text = "tNotas";
            // pictureEdit7
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(16, 12);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Properties.ShowMenu = false;
            this.pictureEdit7.Size = new System.Drawing.Size(20, 20);
            this.pictureEdit7.TabIndex = 0;
            // TxtObservacionesInternas
            this.TxtObservacionesInternas.Location = new System.Drawing.Point(20, 165);
            this.TxtObservacionesInternas.Name = "TxtObservacionesInternas";
            this.TxtObservacionesInternas.Size = new System.Drawing.Size(1140, 91);
            this.TxtObservacionesInternas.TabIndex = 4;
            // labelControl32
            this.labelControl32.Location = new System.Drawing.Point(20, 146);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(116, 13);
            this.labelControl32.TabIndex = 3;
            this.labelControl32.Tag = "tObservacionesInternas";
            this.labelControl32.Text = "tObservacionesInternas";
            // labelControl30
            this.labelControl30.Location = new System.Drawing.Point(39, 15);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(230, 13);
            this.labelControl30.TabIndex = 1;
            this.labelControl30.Tag = "tObservacionesSeImprimiranEnPartesDeTrabajo";
            this.labelControl30.Text = "tObservacionesSeImprimiranEnPartesDeTrabajo";
            // TxtObservaciones
            this.TxtObservaciones.Location = new System.Drawing.Point(20, 34);
            this.TxtObservaciones.Name = "TxtObservaciones";
            this.TxtObservaciones.Size = new System.Drawing.Size(1140, 92);
            this.TxtObservaciones.TabIndex = 2;
            // TabAlteraciones
            this.TabAlteraciones.Controls.Add(this.GridAlteraciones);
            this.TabAlteraciones.Controls.Add(this.BtEliminarAlteracion);
            this.TabAlteraciones.Controls.Add(this.BtModificarAlteracion);
            this.TabAlteraciones.Controls.Add(this.BtNuevoAlteracion);
            this.TabAlteraciones.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlteraciones.ImageOptions.Image")));
            this.TabAlteraciones.Name = "TabAlteraciones";
            this.TabAlteraciones.Size = new System.Drawing.Size(1186, 401);
            this.TabAlteraciones.Tag = "tAlteraciones";
            this.TabAlteraciones.Text = "tAlteraciones";
            // GridAlteraciones
            this.GridAlteraciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridAlteraciones.Location = new System.Drawing.Point(0, 0);
            this.GridAlteraciones.MainView = this.gvAlteraciones;
            this.GridAlteraciones.Name = "GridAlteraciones";
            this.GridAlteraciones.Size = new System.Drawing.Size(1186, 366);
            this.GridAlteraciones.TabIndex = 0;
            this.GridAlteraciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlteraciones});
            this.GridAlteraciones.DoubleClick += new System.EventHandler(this.GridAlteraciones_DoubleClick);
            // gvAlteraciones
            this.gvAlteraciones.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvAlteraciones.GridControl = this.GridAlteraciones;
            this.gvAlteraciones.Name = "gvAlteraciones";
            this.gvAlteraciones.OptionsBehavior.Editable = false;
            this.gvAlteraciones.OptionsCustomization.AllowGroup = false;
            this.gvAlteraciones.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvAlteraciones.OptionsView.ShowAutoFilterRow = true;
            this.gvAlteraciones.OptionsView.ShowGroupPanel = false;

            // BtEliminarAlteracion
            this.BtEliminarAlteracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEliminarAlteracion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAlteracion.ImageOptions.Image")));
            this.BtEliminarAlteracion.Location = new System.Drawing.Point(863, 372);
            this.BtEliminarAlteracion.Name = "BtEliminarAlteracion";
            this.BtEliminarAlteracion.Size = new System.Drawing.Size(100, 24);
            this.BtEliminarAlteracion.TabIndex = 3;
            this.BtEliminarAlteracion.Tag = "tEliminar";
            this.BtEliminarAlteracion.Text = "tEliminar";
            this.BtEliminarAlteracion.Click += new System.EventHandler(this.BtEliminarAlteracion_Click);
            // BtModificarAlteracion
            this.BtModificarAlteracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtModificarAlteracion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAlteracion.ImageOptions.Image")));
            this.BtModificarAlteracion.Location = new System.Drawing.Point(969, 372);
            this.BtModificarAlteracion.Name = "BtModificarAlteracion";
            this.BtModificarAlteracion.Size = new System.Drawing.Size(100, 24);
            this.BtModificarAlteracion.TabIndex = 2;
            this.BtModificarAlteracion.Tag = "tModificar";
            this.BtModificarAlteracion.Text = "tModificar";
            this.BtModificarAlteracion.Click += new System.EventHandler(this.BtModificarAlteracion_Click);
            // BtNuevoAlteracion
            this.BtNuevoAlteracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtNuevoAlteracion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevoAlteracion.ImageOptions.Image")));
            this.BtNuevoAlteracion.Location = new System.Drawing.Point(1075, 372);
            this.BtNuevoAlteracion.Name = "BtNuevoAlteracion";
            this.BtNuevoAlteracion.Size = new System.Drawing.Size(100, 24);
            this.BtNuevoAlteracion.TabIndex = 1;
            this.BtNuevoAlteracion.Tag = "tNuevo";
            this.BtNuevoAlteracion.Text = "tNuevo";
            this.BtNuevoAlteracion.Click += new System.EventHandler(this.BtNuevoAlteracion_Click);
            // TabActividad
            this.TabActividad.Controls.Add(this.BtActividadModificar);
            this.TabActividad.Controls.Add(this.BtActividadEliminar);
            this.TabActividad.Controls.Add(this.BtActividadNuevo);
            this.TabActividad.Controls.Add(this.GridActividad);
            this.TabActividad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabActividad.ImageOptions.Image")));
            this.TabActividad.Name = "TabActividad";
            this.TabActividad.Size = new System.Drawing.Size(1186, 401);
            this.TabActividad.Tag = "tActividad";
            this.TabActividad.Text = "tActividad";
            // BtActividadModificar
            this.BtActividadModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadModificar.ImageOptions.Image")));
            this.BtActividadModificar.Location = new System.Drawing.Point(969, 372);
            this.BtActividadModificar.Name = "BtActividadModificar";
            this.BtActividadModificar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadModificar.TabIndex = 2;
            this.BtActividadModificar.Tag = "tModificar";
            this.BtActividadModificar.Text = "tModificar";
            this.BtActividadModificar.Click += new System.EventHandler(this.BtActividadModificar_Click);
            // BtActividadEliminar
            this.BtActividadEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadEliminar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadEliminar.ImageOptions.Image")));
            this.BtActividadEliminar.Location = new System.Drawing.Point(863, 372);
            this.BtActividadEliminar.Name = "BtActividadEliminar";
            this.BtActividadEliminar.Size = new System.Drawing.Size(100, 24);
            this.BtActividadEliminar.TabIndex = 3;
            this.BtActividadEliminar.Tag = "tEliminar";
            this.BtActividadEliminar.Text = "tEliminar";
            this.BtActividadEliminar.Click += new System.EventHandler(this.BtActividadEliminar_Click);
            // BtActividadNuevo
            this.BtActividadNuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtActividadNuevo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtActividadNuevo.ImageOptions.Image")));
            this.BtActividadNuevo.Location = new System.Drawing.Point(1075, 372);
            this.BtActividadNuevo.Name = "BtActividadNuevo";
            this.BtActividadNuevo.Size = new System.Drawing.Size(100, 24);
            this.BtActividadNuevo.TabIndex = 1;
            this.BtActividadNuevo.Tag = "tNuevo";
            this.BtActividadNuevo.Text = "tNuevo";
            this.BtActividadNuevo.Click += new System.EventHandler(this.BtActividadNuevo_Click);
            // GridActividad
            this.GridActividad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridActividad.Location = new System.Drawing.Point(0, 0);
            this.GridActividad.MainView = this.gvActividad;
            this.GridActividad.Name = "GridActividad";
            this.GridActividad.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit2,
            this.repositoryItemPictureEdit2});
            this.GridActividad.Size = new System.Drawing.Size(1186, 366);
            this.GridActividad.TabIndex = 0;
            this.GridActividad.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvActividad});
            // gvActividad
            this.gvActividad.Appearance.EvenRow.Options.UseImage = true;
            this.gvActividad.Appearance.SelectedRow.Options.UseImage = true;
            this.gvActividad.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvActividad.GridControl = this.GridActividad;
            this.gvActividad.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvActividad.Name = "gvActividad";
            this.gvActividad.OptionsBehavior.Editable = false;
            this.gvActividad.OptionsCustomization.AllowGroup = false;
            this.gvActividad.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvActividad.OptionsView.ShowAutoFilterRow = true;
            this.gvActividad.OptionsView.ShowGroupPanel = false;
            this.gvActividad.DoubleClick += new System.EventHandler(this.gvActividad_DoubleClick);
            // repositoryItemImageEdit2
            this.repositoryItemImageEdit2.AutoHeight = false;
            this.repositoryItemImageEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit2.Name = "repositoryItemImageEdit2";
            // repositoryItemPictureEdit2
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // TabVersionesAnteriores
            this.TabVersionesAnteriores.Controls.Add(this.GridVersionesAnteriores);
            this.TabVersionesAnteriores.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabVersionesAnteriores.ImageOptions.Image")));
            this.TabVersionesAnteriores.Name = "TabVersionesAnteriores";
            this.TabVersionesAnteriores.Size = new System.Drawing.Size(1186, 401);
            this.TabVersionesAnteriores.Tag = "tVersionesAnteriores";
            this.TabVersionesAnteriores.Text = "tVersionesAnteriores";
            // GridVersionesAnteriores
            this.GridVersionesAnteriores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridVersionesAnteriores.Location = new System.Drawing.Point(0, 0);
            this.GridVersionesAnteriores.MainView = this.gvVersionesAnteriores;
            this.GridVersionesAnteriores.Name = "GridVersionesAnteriores";
            this.GridVersionesAnteriores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit9,
            this.repositoryItemPictureEdit9});
            this.GridVersionesAnteriores.Size = new System.Drawing.Size(1186, 401);
            this.GridVersionesAnteriores.TabIndex = 0;
            this.GridVersionesAnteriores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVersionesAnteriores});
            this.GridVersionesAnteriores.DoubleClick += new System.EventHandler(this.GridVersionesAnteriores_DoubleClick);
            // gvVersionesAnteriores
            this.gvVersionesAnteriores.Appearance.EvenRow.Options.UseImage = true;
            this.gvVersionesAnteriores.Appearance.SelectedRow.Options.UseImage = true;
            this.gvVersionesAnteriores.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gvVersionesAnteriores.GridControl = this.GridVersionesAnteriores;
            this.gvVersionesAnteriores.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
            this.gvVersionesAnteriores.Name = "gvVersionesAnteriores";
            this.gvVersionesAnteriores.OptionsBehavior.Editable = false;
            this.gvVersionesAnteriores.OptionsCustomization.AllowGroup = false;
            this.gvVersionesAnteriores.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvVersionesAnteriores.OptionsView.ShowAutoFilterRow = true;
            this.gvVersionesAnteriores.OptionsView.ShowGroupPanel = false;
            this.gvVersionesAnteriores.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvVersionesAnteriores_CustomUnboundColumnData);
            // repositoryItemImageEdit9
            this.repositoryItemImageEdit9.AutoHeight = false;
            this.repositoryItemImageEdit9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit9.Name = "repositoryItemImageEdit9";
            // repositoryItemPictureEdit9
            this.repositoryItemPictureEdit9.Name = "repositoryItemPictureEdit9"; 
            // CboEmpresa
            this.CboEmpresa.Location = new System.Drawing.Point(383, 166);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(289, 20);
            this.CboEmpresa.TabIndex = 56;
            // labelControl43
            this.labelControl43.Location = new System.Drawing.Point(309, 169);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(45, 13);
            this.labelControl43.TabIndex = 55;
            this.labelControl43.Tag = "tEmpresa";
            this.labelControl43.Text = "tEmpresa";
            // BtCliente
            this.BtCliente.Appearance.BackColor = System.Drawing.Color.White;
            this.BtCliente.Appearance.Options.UseBackColor = true;
            this.BtCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCliente.ImageOptions.Image")));
            this.BtCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtCliente.Location = new System.Drawing.Point(592, 36);
            this.BtCliente.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCliente.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCliente.Name = "BtCliente";
            this.BtCliente.Size = new System.Drawing.Size(20, 20);
            this.BtCliente.TabIndex = 8;
            this.BtCliente.TabStop = false;
            this.BtCliente.Click += new System.EventHandler(this.BtCliente_Click);
            // BtAceptar
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(1086, 658);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 95;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // BtCancelar
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(980, 658);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 96;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            this.BtCancelar.Leave += new System.EventHandler(this.BtCancelar_Leave);
            // BtCalendario
            this.BtCalendario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtCalendario.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCalendario.Appearance.Options.UseBackColor = true;
            this.BtCalendario.Appearance.Options.UseForeColor = true;
            this.BtCalendario.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCalendario.ImageOptions.Image")));
            this.BtCalendario.Location = new System.Drawing.Point(4, 658);
            this.BtCalendario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCalendario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCalendario.Name = "BtCalendario";
            this.BtCalendario.Size = new System.Drawing.Size(129, 24);
            this.BtCalendario.TabIndex = 89;


        }
    }
}
