/*
 * Lays out the footer image and text panels, the documentation, manuals, alarms and period-closing
 * tabs, a hidden b2brouter tab, and the bottom buttons, wiring clicks and grid events to their
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Capa_Negocio;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraTab;
using Image = System.Drawing.Image;

namespace Capa_Presentacion.Modulos.MantPrincipales.Empresa
{
    public partial class Frm_Empresa : XtraForm
    {
		/// <summary>
		/// Images are looked up in the form's resources by control-name keys, so renaming a key
		/// without renaming its resource entry leaves that control without its image.
		/// </summary>
		private void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.MantPrincipales.Empresa.Frm_Empresa));
			//
			// TxtTextoHojaRuta
			//
			this.TxtTextoHojaRuta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right))));
			this.TxtTextoHojaRuta.Location = new System.Drawing.Point(594, 33);
			this.TxtTextoHojaRuta.Name = "TxtTextoHojaRuta";
			this.TxtTextoHojaRuta.Size = new System.Drawing.Size(292, 305);
			this.TxtTextoHojaRuta.TabIndex = 9;
			//
			// BtEliminarPieHojaRuta
			//
			this.BtEliminarPieHojaRuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.BtEliminarPieHojaRuta.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarPieHojaRuta.ImageOptions.Image")));
			this.BtEliminarPieHojaRuta.Location = new System.Drawing.Point(410, 344);
			this.BtEliminarPieHojaRuta.Name = "BtEliminarPieHojaRuta";
			this.BtEliminarPieHojaRuta.Size = new System.Drawing.Size(25, 19);
			this.BtEliminarPieHojaRuta.TabIndex = 7;
			this.BtEliminarPieHojaRuta.Click += new System.EventHandler(BtEliminarPieHojaRuta_Click);
			//
			// BtEliminarPieParte
			//
			this.BtEliminarPieParte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarPieParte.ImageOptions.Image")));
			this.BtEliminarPieParte.Location = new System.Drawing.Point(410, 157);
			this.BtEliminarPieParte.Name = "BtEliminarPieParte";
			this.BtEliminarPieParte.Size = new System.Drawing.Size(25, 19);
			this.BtEliminarPieParte.TabIndex = 3;
			this.BtEliminarPieParte.Click += new System.EventHandler(BtEliminarPieParte_Click);
			//
			// labelControl47
			//
			this.labelControl47.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right))));
			this.labelControl47.Location = new System.Drawing.Point(594, 14);
			this.labelControl47.Name = "labelControl47";
			this.labelControl47.Size = new System.Drawing.Size(120, 13);
			this.labelControl47.TabIndex = 8;
			this.labelControl47.Tag = "tTextoEnParteDeTrabajo";
			this.labelControl47.Text = "tTextoEnParteDeTrabajo";
			//
			// BtImgPiePartesTrabajo
			//
			this.BtImgPiePartesTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtImgPiePartesTrabajo.ImageOptions.Image")));
			this.BtImgPiePartesTrabajo.Location = new System.Drawing.Point(441, 157);
			this.BtImgPiePartesTrabajo.Name = "BtImgPiePartesTrabajo";
			this.BtImgPiePartesTrabajo.Size = new System.Drawing.Size(128, 19);
			this.BtImgPiePartesTrabajo.TabIndex = 2;
			this.BtImgPiePartesTrabajo.Tag = "tSeleccionarImg";
			this.BtImgPiePartesTrabajo.Text = "tSeleccionarImg";
			this.BtImgPiePartesTrabajo.Click += new System.EventHandler(BtImgPiePartesTrabajo_Click);
			//
			// PicImgPiePartesTrabajo
			//
			this.PicImgPiePartesTrabajo.Location = new System.Drawing.Point(8, 34);
			this.PicImgPiePartesTrabajo.Name = "PicImgPiePartesTrabajo";
			this.PicImgPiePartesTrabajo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.PicImgPiePartesTrabajo.Size = new System.Drawing.Size(561, 117);
			this.PicImgPiePartesTrabajo.TabIndex = 1;
			//
			// BtPicImgPiePartesTrabajo
			//
			this.BtPicImgPiePartesTrabajo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.BtPicImgPiePartesTrabajo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtPicImgPiePartesTrabajo.ImageOptions.Image")));
			this.BtPicImgPiePartesTrabajo.Location = new System.Drawing.Point(441, 344);
			this.BtPicImgPiePartesTrabajo.Name = "BtPicImgPiePartesTrabajo";
			this.BtPicImgPiePartesTrabajo.Size = new System.Drawing.Size(128, 19);
			this.BtPicImgPiePartesTrabajo.TabIndex = 6;
			this.BtPicImgPiePartesTrabajo.Tag = "tSeleccionarImg";
			this.BtPicImgPiePartesTrabajo.Text = "tSeleccionarImg";
			this.BtPicImgPiePartesTrabajo.Click += new System.EventHandler(BtPicImgPiePartesTrabajo_Click);
			//
			// PicImgPieHojaRuta
			//
			this.PicImgPieHojaRuta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.PicImgPieHojaRuta.Location = new System.Drawing.Point(7, 194);
			this.PicImgPieHojaRuta.Name = "PicImgPieHojaRuta";
			this.PicImgPieHojaRuta.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.PicImgPieHojaRuta.Size = new System.Drawing.Size(562, 144);
			this.PicImgPieHojaRuta.TabIndex = 5;
			//
			// labelControl46
			//
			this.labelControl46.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
			this.labelControl46.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl46.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl46.Appearance.Options.UseFont = true;
			this.labelControl46.Appearance.Options.UseForeColor = true;
			this.labelControl46.Location = new System.Drawing.Point(8, 175);
			this.labelControl46.Name = "labelControl46";
			this.labelControl46.Size = new System.Drawing.Size(75, 13);
			this.labelControl46.TabIndex = 4;
			this.labelControl46.Tag = "tPieHojaRuta";
			this.labelControl46.Text = "tPieHojaRuta";
			//
			// labelControl45
			//
			this.labelControl45.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.labelControl45.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl45.Appearance.Options.UseFont = true;
			this.labelControl45.Appearance.Options.UseForeColor = true;
			this.labelControl45.Location = new System.Drawing.Point(7, 14);
			this.labelControl45.Name = "labelControl45";
			this.labelControl45.Size = new System.Drawing.Size(103, 13);
			this.labelControl45.TabIndex = 0;
			this.labelControl45.Tag = "tPiePartesTrabajo";
			this.labelControl45.Text = "tPiePartesTrabajo";
			//
			// TabDocumentacion
			//
			this.TabDocumentacion.Controls.Add(this.BtEliminarDocumentacion);
			this.TabDocumentacion.Controls.Add(this.BtAnadirDocumentacion);
			this.TabDocumentacion.Controls.Add(this.BtModificarDocumentacion);
			this.TabDocumentacion.Controls.Add(this.GridDocumentacion);
			this.TabDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabDocumentacion.ImageOptions.Image")));
			this.TabDocumentacion.Name = "TabDocumentacion";
			this.TabDocumentacion.Size = new System.Drawing.Size(892, 371);
			this.TabDocumentacion.Tag = "tDocumentacion";
			this.TabDocumentacion.Text = "tDocumentacion";
			//
			// BtEliminarDocumentacion
			//
			this.BtEliminarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtEliminarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarDocumentacion.ImageOptions.Image")));
			this.BtEliminarDocumentacion.Location = new System.Drawing.Point(571, 342);
			this.BtEliminarDocumentacion.Name = "BtEliminarDocumentacion";
			this.BtEliminarDocumentacion.Size = new System.Drawing.Size(100, 24);
			this.BtEliminarDocumentacion.TabIndex = 3;
			this.BtEliminarDocumentacion.Tag = "tEliminar";
			this.BtEliminarDocumentacion.Text = "tEliminar";
			this.BtEliminarDocumentacion.Click += new System.EventHandler(BtEliminarDocumentacion_Click);
			//
			// BtAnadirDocumentacion
			//
			this.BtAnadirDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAnadirDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirDocumentacion.ImageOptions.Image")));
			this.BtAnadirDocumentacion.Location = new System.Drawing.Point(783, 342);
			this.BtAnadirDocumentacion.Name = "BtAnadirDocumentacion";
			this.BtAnadirDocumentacion.Size = new System.Drawing.Size(100, 24);
			this.BtAnadirDocumentacion.TabIndex = 1;
			this.BtAnadirDocumentacion.Tag = "tAnadir";
			this.BtAnadirDocumentacion.Text = "tAnadir";
			this.BtAnadirDocumentacion.Click += new System.EventHandler(BtAnadirDocumentacion_Click);
			//
			// BtModificarDocumentacion
			//
			this.BtModificarDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtModificarDocumentacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarDocumentacion.ImageOptions.Image")));
			this.BtModificarDocumentacion.Location = new System.Drawing.Point(677, 342);
			this.BtModificarDocumentacion.Name = "BtModificarDocumentacion";
			this.BtModificarDocumentacion.Size = new System.Drawing.Size(100, 24);
			this.BtModificarDocumentacion.TabIndex = 2;
			this.BtModificarDocumentacion.Tag = "tModificar";
			this.BtModificarDocumentacion.Text = "tModificar";
			this.BtModificarDocumentacion.Click += new System.EventHandler(BtModificarDocumentacion_Click);
			//
			// GridDocumentacion
			//
			this.GridDocumentacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridDocumentacion.Location = new System.Drawing.Point(0, 0);
			this.GridDocumentacion.MainView = this.gvDocumentacion;
			this.GridDocumentacion.Name = "GridDocumentacion";
			this.GridDocumentacion.Size = new System.Drawing.Size(892, 336);
			this.GridDocumentacion.TabIndex = 0;
			this.GridDocumentacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvDocumentacion
			});
			this.GridDocumentacion.DoubleClick += new System.EventHandler(GridDocumentacion_DoubleClick);
			//
			// gvDocumentacion
			//
			this.gvDocumentacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvDocumentacion.GridControl = this.GridDocumentacion;
			this.gvDocumentacion.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvDocumentacion.Name = "gvDocumentacion";
			this.gvDocumentacion.OptionsBehavior.Editable = false;
			this.gvDocumentacion.OptionsCustomization.AllowGroup = false;
			this.gvDocumentacion.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvDocumentacion.OptionsView.ShowAutoFilterRow = true;
			this.gvDocumentacion.OptionsView.ShowGroupPanel = false;
			//
			// TabNotas
			//
			this.TabNotas.Controls.Add(this.TxtNotas);
			this.TabNotas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabNotas.ImageOptions.Image")));
			this.TabNotas.Name = "TabNotas";
			this.TabNotas.Size = new System.Drawing.Size(892, 371);
			this.TabNotas.Tag = "tNotas";
			this.TabNotas.Text = "tNotas";
			//
			// TxtNotas
			//
			this.TxtNotas.Anchor = ((System.Windows.Forms.AnchorStyles)(((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right))));
			this.TxtNotas.Location = new System.Drawing.Point(10, 8);
			this.TxtNotas.Name = "TxtNotas";
			this.TxtNotas.Size = new System.Drawing.Size(873, 354);
			this.TxtNotas.TabIndex = 0;
			//
			// TabManual
			//
			this.TabManual.Controls.Add(this.BtModificar);
			this.TabManual.Controls.Add(this.BtEliminarManual);
			this.TabManual.Controls.Add(this.BtAnadirManual);
			this.TabManual.Controls.Add(this.GridManuales);
			this.TabManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabManual.ImageOptions.Image")));
			this.TabManual.Name = "TabManual";
			this.TabManual.Size = new System.Drawing.Size(892, 371);
			this.TabManual.Tag = "tManuales";
			this.TabManual.Text = "tManuales";
			//
			// BtModificar
			//
			this.BtModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtModificar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificar.ImageOptions.Image")));
			this.BtModificar.Location = new System.Drawing.Point(677, 342);
			this.BtModificar.Name = "BtModificar";
			this.BtModificar.Size = new System.Drawing.Size(100, 24);
			this.BtModificar.TabIndex = 2;
			this.BtModificar.Tag = "tModificar";
			this.BtModificar.Text = "tModificar";
			this.BtModificar.Click += new System.EventHandler(BtModificar_Click);
			//
			// BtEliminarManual
			//
			this.BtEliminarManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtEliminarManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarManual.ImageOptions.Image")));
			this.BtEliminarManual.Location = new System.Drawing.Point(571, 342);
			this.BtEliminarManual.Name = "BtEliminarManual";
			this.BtEliminarManual.Size = new System.Drawing.Size(100, 24);
			this.BtEliminarManual.TabIndex = 3;
			this.BtEliminarManual.Tag = "tEliminar";
			this.BtEliminarManual.Text = "tEliminar";
			this.BtEliminarManual.Click += new System.EventHandler(BtEliminarManual_Click);
			//
			// BtAnadirManual
			//
			this.BtAnadirManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAnadirManual.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAnadirManual.ImageOptions.Image")));
			this.BtAnadirManual.Location = new System.Drawing.Point(783, 342);
			this.BtAnadirManual.Name = "BtAnadirManual";
			this.BtAnadirManual.Size = new System.Drawing.Size(100, 24);
			this.BtAnadirManual.TabIndex = 1;
			this.BtAnadirManual.Tag = "tAnadir";
			this.BtAnadirManual.Text = "tAnadir";
			this.BtAnadirManual.Click += new System.EventHandler(BtAnadirManual_Click);
			//
			// GridManuales
			//
			this.GridManuales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridManuales.Location = new System.Drawing.Point(0, 0);
			this.GridManuales.MainView = this.gvManuales;
			this.GridManuales.Name = "GridManuales";
			this.GridManuales.Size = new System.Drawing.Size(892, 336);
			this.GridManuales.TabIndex = 0;
			this.GridManuales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvManuales
			});
			this.GridManuales.DoubleClick += new System.EventHandler(GridManuales_DoubleClick);
			//
			// gvManuales
			//
			this.gvManuales.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvManuales.GridControl = this.GridManuales;
			this.gvManuales.Name = "gvManuales";
			this.gvManuales.OptionsBehavior.Editable = false;
			this.gvManuales.OptionsCustomization.AllowGroup = false;
			this.gvManuales.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvManuales.OptionsView.ShowAutoFilterRow = true;
			this.gvManuales.OptionsView.ShowGroupPanel = false;
			this.gvManuales.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvManuales_CustomUnboundColumnData);
			//
			// TabAlarmas
			//
			this.TabAlarmas.Controls.Add(this.BtModificarAlarma);
			this.TabAlarmas.Controls.Add(this.BtEliminarAlarma);
			this.TabAlarmas.Controls.Add(this.BtNuevaAlarma);
			this.TabAlarmas.Controls.Add(this.labelControl78);
			this.TabAlarmas.Controls.Add(this.pictureEdit2);
			this.TabAlarmas.Controls.Add(this.GridAlarmas);
			this.TabAlarmas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabAlarmas.ImageOptions.Image")));
			this.TabAlarmas.Name = "TabAlarmas";
			this.TabAlarmas.Size = new System.Drawing.Size(892, 371);
			this.TabAlarmas.Tag = "tAlarmas";
			this.TabAlarmas.Text = "tAlarmas";
			//
			// BtModificarAlarma
			//
			this.BtModificarAlarma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtModificarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtModificarAlarma.ImageOptions.Image")));
			this.BtModificarAlarma.Location = new System.Drawing.Point(677, 342);
			this.BtModificarAlarma.Name = "BtModificarAlarma";
			this.BtModificarAlarma.Size = new System.Drawing.Size(100, 24);
			this.BtModificarAlarma.TabIndex = 4;
			this.BtModificarAlarma.Tag = "tModificar";
			this.BtModificarAlarma.Text = "tModificar";
			this.BtModificarAlarma.Click += new System.EventHandler(BtModificarAlarma_Click);
			//
			// BtEliminarAlarma
			//
			this.BtEliminarAlarma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtEliminarAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtEliminarAlarma.ImageOptions.Image")));
			this.BtEliminarAlarma.Location = new System.Drawing.Point(571, 342);
			this.BtEliminarAlarma.Name = "BtEliminarAlarma";
			this.BtEliminarAlarma.Size = new System.Drawing.Size(100, 24);
			this.BtEliminarAlarma.TabIndex = 5;
			this.BtEliminarAlarma.Tag = "tEliminar";
			this.BtEliminarAlarma.Text = "tEliminar";
			this.BtEliminarAlarma.Click += new System.EventHandler(BtEliminarAlarma_Click);
			//
			// BtNuevaAlarma
			//
			this.BtNuevaAlarma.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtNuevaAlarma.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtNuevaAlarma.ImageOptions.Image")));
			this.BtNuevaAlarma.Location = new System.Drawing.Point(783, 342);
			this.BtNuevaAlarma.Name = "BtNuevaAlarma";
			this.BtNuevaAlarma.Size = new System.Drawing.Size(100, 24);
			this.BtNuevaAlarma.TabIndex = 3;
			this.BtNuevaAlarma.Tag = "tNuevo";
			this.BtNuevaAlarma.Text = "tNuevo";
			this.BtNuevaAlarma.Click += new System.EventHandler(BtNuevaAlarma_Click);
			//
			// labelControl78
			//
			this.labelControl78.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.labelControl78.Location = new System.Drawing.Point(32, 347);
			this.labelControl78.Name = "labelControl78";
			this.labelControl78.Size = new System.Drawing.Size(124, 13);
			this.labelControl78.TabIndex = 2;
			this.labelControl78.Tag = "tLiteralAlarmasCaducadas";
			this.labelControl78.Text = "tLiteralAlarmasCaducadas";
			//
			// pictureEdit2
			//
			this.pictureEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
			this.pictureEdit2.Location = new System.Drawing.Point(10, 345);
			this.pictureEdit2.Name = "pictureEdit2";
			this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEdit2.Size = new System.Drawing.Size(16, 16);
			this.pictureEdit2.TabIndex = 1;
			//
			// GridAlarmas
			//
			this.GridAlarmas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridAlarmas.Location = new System.Drawing.Point(0, 0);
			this.GridAlarmas.MainView = this.gvAlarmas;
			this.GridAlarmas.Name = "GridAlarmas";
			this.GridAlarmas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemImageEdit8,
				this.repositoryItemPictureEdit8
			});
			this.GridAlarmas.Size = new System.Drawing.Size(892, 336);
			this.GridAlarmas.TabIndex = 0;
			this.GridAlarmas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvAlarmas,
				this.gridView9
			});
			//
			// gvAlarmas
			//
			this.gvAlarmas.Appearance.EvenRow.Options.UseImage = true;
			this.gvAlarmas.Appearance.SelectedRow.Options.UseImage = true;
			this.gvAlarmas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvAlarmas.GridControl = this.GridAlarmas;
			this.gvAlarmas.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvAlarmas.Name = "gvAlarmas";
			this.gvAlarmas.OptionsBehavior.Editable = false;
			this.gvAlarmas.OptionsCustomization.AllowGroup = false;
			this.gvAlarmas.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvAlarmas.OptionsView.ShowAutoFilterRow = true;
			this.gvAlarmas.OptionsView.ShowGroupPanel = false;
			this.gvAlarmas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvAlarmas_CustomUnboundColumnData);
			this.gvAlarmas.DoubleClick += new System.EventHandler(gvAlarmas_DoubleClick);
			//
			// repositoryItemImageEdit8
			//
			this.repositoryItemImageEdit8.AutoHeight = false;
			this.repositoryItemImageEdit8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemImageEdit8.Name = "repositoryItemImageEdit8";
			//
			// repositoryItemPictureEdit8
			//
			this.repositoryItemPictureEdit8.Name = "repositoryItemPictureEdit8";
			//
			// gridView9
			//
			this.gridView9.GridControl = this.GridAlarmas;
			this.gridView9.Name = "gridView9";
			//
			// TabCierreFacturacion
			//
			this.TabCierreFacturacion.Controls.Add(this.BtAbrir_CierrePeriodo);
			this.TabCierreFacturacion.Controls.Add(this.BtCerrar_CierrePeriodo);
			this.TabCierreFacturacion.Controls.Add(this.labelControl84);
			this.TabCierreFacturacion.Controls.Add(this.labelControl83);
			this.TabCierreFacturacion.Controls.Add(this.GridCierrePeriodoLog);
			this.TabCierreFacturacion.Controls.Add(this.labelControl42);
			this.TabCierreFacturacion.Controls.Add(this.pictureEdit3);
			this.TabCierreFacturacion.Controls.Add(this.CboEjercicio_CierrePeriodo);
			this.TabCierreFacturacion.Controls.Add(this.labelControl60);
			this.TabCierreFacturacion.Controls.Add(this.GridCierrePeriodo);
			this.TabCierreFacturacion.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabCierreFacturacion.ImageOptions.Image")));
			this.TabCierreFacturacion.Name = "TabCierreFacturacion";
			this.TabCierreFacturacion.Size = new System.Drawing.Size(892, 371);
			this.TabCierreFacturacion.Tag = "tCierreFacturacion";
			this.TabCierreFacturacion.Text = "tCierreFacturacion";
			//
			// BtAbrir_CierrePeriodo
			//
			this.BtAbrir_CierrePeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAbrir_CierrePeriodo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAbrir_CierrePeriodo.ImageOptions.Image")));
			this.BtAbrir_CierrePeriodo.Location = new System.Drawing.Point(154, 337);
			this.BtAbrir_CierrePeriodo.Name = "BtAbrir_CierrePeriodo";
			this.BtAbrir_CierrePeriodo.Size = new System.Drawing.Size(100, 24);
			this.BtAbrir_CierrePeriodo.TabIndex = 3;
			this.BtAbrir_CierrePeriodo.Tag = "tAbrir";
			this.BtAbrir_CierrePeriodo.Text = "tAbrir";
			this.BtAbrir_CierrePeriodo.Click += new System.EventHandler(BtAbrir_CierrePeriodo_Click);
			//
			// BtCerrar_CierrePeriodo
			//
			this.BtCerrar_CierrePeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCerrar_CierrePeriodo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCerrar_CierrePeriodo.ImageOptions.Image")));
			this.BtCerrar_CierrePeriodo.Location = new System.Drawing.Point(48, 337);
			this.BtCerrar_CierrePeriodo.Name = "BtCerrar_CierrePeriodo";
			this.BtCerrar_CierrePeriodo.Size = new System.Drawing.Size(100, 24);
			this.BtCerrar_CierrePeriodo.TabIndex = 4;
			this.BtCerrar_CierrePeriodo.Tag = "tCerrar";
			this.BtCerrar_CierrePeriodo.Text = "tCerrar";
			this.BtCerrar_CierrePeriodo.Click += new System.EventHandler(BtCerrar_CierrePeriodo_Click);
			//
			// labelControl84
			//
			this.labelControl84.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl84.Appearance.Image")));
			this.labelControl84.Appearance.Options.UseImage = true;
			this.labelControl84.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl84.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
			this.labelControl84.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl84.ImageOptions.Image")));
			this.labelControl84.Location = new System.Drawing.Point(288, 10);
			this.labelControl84.Name = "labelControl84";
			this.labelControl84.Size = new System.Drawing.Size(32, 32);
			this.labelControl84.TabIndex = 5;
			//
			// labelControl83
			//
			this.labelControl83.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl83.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl83.Appearance.Options.UseFont = true;
			this.labelControl83.Appearance.Options.UseForeColor = true;
			this.labelControl83.Location = new System.Drawing.Point(326, 13);
			this.labelControl83.Name = "labelControl83";
			this.labelControl83.Size = new System.Drawing.Size(52, 13);
			this.labelControl83.TabIndex = 6;
			this.labelControl83.Tag = "tHistorial";
			this.labelControl83.Text = "tHistorial";
			//
			// GridCierrePeriodoLog
			//
			this.GridCierrePeriodoLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridCierrePeriodoLog.Location = new System.Drawing.Point(326, 36);
			this.GridCierrePeriodoLog.MainView = this.gvCierrePeriodoLog;
			this.GridCierrePeriodoLog.Name = "GridCierrePeriodoLog";
			this.GridCierrePeriodoLog.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemImageEdit4,
				this.repositoryItemPictureEdit4
			});
			this.GridCierrePeriodoLog.Size = new System.Drawing.Size(559, 319);
			this.GridCierrePeriodoLog.TabIndex = 9;
			this.GridCierrePeriodoLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvCierrePeriodoLog
			});
			//
			// gvCierrePeriodoLog
			//
			this.gvCierrePeriodoLog.Appearance.EvenRow.Options.UseImage = true;
			this.gvCierrePeriodoLog.Appearance.SelectedRow.Options.UseImage = true;
			this.gvCierrePeriodoLog.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvCierrePeriodoLog.GridControl = this.GridCierrePeriodoLog;
			this.gvCierrePeriodoLog.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvCierrePeriodoLog.Name = "gvCierrePeriodoLog";
			this.gvCierrePeriodoLog.OptionsBehavior.Editable = false;
			this.gvCierrePeriodoLog.OptionsCustomization.AllowGroup = false;
			this.gvCierrePeriodoLog.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCierrePeriodoLog.OptionsView.ShowAutoFilterRow = true;
			this.gvCierrePeriodoLog.OptionsView.ShowGroupPanel = false;
			this.gvCierrePeriodoLog.DoubleClick += new System.EventHandler(gvCierrePeriodoLog_DoubleClick);
			//
			// repositoryItemImageEdit4
			//
			this.repositoryItemImageEdit4.AutoHeight = false;
			this.repositoryItemImageEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemImageEdit4.Name = "repositoryItemImageEdit4";
			//
			// repositoryItemPictureEdit4
			//
			this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
			//
			// labelControl42
			//
			this.labelControl42.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl42.Appearance.Image")));
			this.labelControl42.Appearance.Options.UseImage = true;
			this.labelControl42.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl42.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
			this.labelControl42.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl42.ImageOptions.Image")));
			this.labelControl42.Location = new System.Drawing.Point(10, 10);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(32, 32);
			this.labelControl42.TabIndex = 0;
			//
			// pictureEdit3
			//
			this.pictureEdit3.EditValue = ((object)(resources.GetObject("pictureEdit3.EditValue")));
			this.pictureEdit3.Location = new System.Drawing.Point(774, 10);
			this.pictureEdit3.Name = "pictureEdit3";
			this.pictureEdit3.Properties.AllowFocused = false;
			this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit3.Properties.ShowMenu = false;
			this.pictureEdit3.Size = new System.Drawing.Size(20, 20);
			this.pictureEdit3.TabIndex = 7;
			//
			// CboEjercicio_CierrePeriodo
			//
			this.CboEjercicio_CierrePeriodo.Location = new System.Drawing.Point(800, 10);
			this.CboEjercicio_CierrePeriodo.Name = "CboEjercicio_CierrePeriodo";
			this.CboEjercicio_CierrePeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.CboEjercicio_CierrePeriodo.Size = new System.Drawing.Size(85, 20);
			this.CboEjercicio_CierrePeriodo.TabIndex = 8;
			this.CboEjercicio_CierrePeriodo.Tag = "NO_MOSTRAR_BOTON_LIMPIAR";
			this.CboEjercicio_CierrePeriodo.SelectedIndexChanged += new System.EventHandler(CboEjercicio_CierrePeriodo_SelectedIndexChanged);
			//
			// labelControl60
			//
			this.labelControl60.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.labelControl60.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.labelControl60.Appearance.Options.UseFont = true;
			this.labelControl60.Appearance.Options.UseForeColor = true;
			this.labelControl60.Location = new System.Drawing.Point(48, 13);
			this.labelControl60.Name = "labelControl60";
			this.labelControl60.Size = new System.Drawing.Size(105, 13);
			this.labelControl60.TabIndex = 1;
			this.labelControl60.Tag = "tCierreFacturacion";
			this.labelControl60.Text = "tCierreFacturacion";
			//
			// GridCierrePeriodo
			//
			this.GridCierrePeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.GridCierrePeriodo.Location = new System.Drawing.Point(48, 36);
			this.GridCierrePeriodo.MainView = this.gvCierrePeriodo;
			this.GridCierrePeriodo.Name = "GridCierrePeriodo";
			this.GridCierrePeriodo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemImageEdit3,
				this.repositoryItemPictureEdit3
			});
			this.GridCierrePeriodo.Size = new System.Drawing.Size(206, 295);
			this.GridCierrePeriodo.TabIndex = 2;
			this.GridCierrePeriodo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.gvCierrePeriodo
			});
			//
			// gvCierrePeriodo
			//
			this.gvCierrePeriodo.Appearance.EvenRow.Options.UseImage = true;
			this.gvCierrePeriodo.Appearance.SelectedRow.Options.UseImage = true;
			this.gvCierrePeriodo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gvCierrePeriodo.GridControl = this.GridCierrePeriodo;
			this.gvCierrePeriodo.GroupPanelText = "Seleccione el campo deseado para realizar la agrupación";
			this.gvCierrePeriodo.Name = "gvCierrePeriodo";
			this.gvCierrePeriodo.OptionsBehavior.Editable = false;
			this.gvCierrePeriodo.OptionsCustomization.AllowGroup = false;
			this.gvCierrePeriodo.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvCierrePeriodo.OptionsView.ShowAutoFilterRow = true;
			this.gvCierrePeriodo.OptionsView.ShowGroupPanel = false;
			this.gvCierrePeriodo.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvCierrePeriodo_FocusedRowChanged);
			this.gvCierrePeriodo.DoubleClick += new System.EventHandler(gvCierrePeriodo_DoubleClick);
			//
			// repositoryItemImageEdit3
			//
			this.repositoryItemImageEdit3.AutoHeight = false;
			this.repositoryItemImageEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.repositoryItemImageEdit3.Name = "repositoryItemImageEdit3";
			//
			// repositoryItemPictureEdit3
			//
			this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
			//
			// TabB2brouter
			//
			this.TabB2brouter.Controls.Add(this.TxtFechaInicioTicketbai);
			this.TabB2brouter.Controls.Add(this.labelControl86);
			this.TabB2brouter.Controls.Add(this.pictureEdit5);
			this.TabB2brouter.Controls.Add(this.labelControl85);
			this.TabB2brouter.Controls.Add(this.TxtB2bProjectId);
			this.TabB2brouter.Controls.Add(this.ChkB2bTipoTicketbai);
			this.TabB2brouter.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabB2brouter.ImageOptions.Image")));
			this.TabB2brouter.Name = "TabB2brouter";
			this.TabB2brouter.PageVisible = false;
			this.TabB2brouter.Size = new System.Drawing.Size(892, 371);
			this.TabB2brouter.Text = "b2brouter";
			//
			// TxtFechaInicioTicketbai
			//
			this.TxtFechaInicioTicketbai.EditValue = null;
			this.TxtFechaInicioTicketbai.Location = new System.Drawing.Point(361, 309);
			this.TxtFechaInicioTicketbai.Name = "TxtFechaInicioTicketbai";
			this.TxtFechaInicioTicketbai.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.TxtFechaInicioTicketbai.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.TxtFechaInicioTicketbai.Size = new System.Drawing.Size(100, 20);
			this.TxtFechaInicioTicketbai.TabIndex = 5;
			//
			// labelControl86
			//
			this.labelControl86.Location = new System.Drawing.Point(244, 312);
			this.labelControl86.Name = "labelControl86";
			this.labelControl86.Size = new System.Drawing.Size(100, 13);
			this.labelControl86.TabIndex = 4;
			this.labelControl86.Tag = "Fecha inicio Ticketbai";
			this.labelControl86.Text = "Fecha inicio Ticketbai";
			//
			// pictureEdit5
			//
			this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
			this.pictureEdit5.Location = new System.Drawing.Point(244, 47);
			this.pictureEdit5.Name = "pictureEdit5";
			this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEdit5.Size = new System.Drawing.Size(404, 205);
			this.pictureEdit5.TabIndex = 0;
			//
			// labelControl85
			//
			this.labelControl85.Location = new System.Drawing.Point(244, 261);
			this.labelControl85.Name = "labelControl85";
			this.labelControl85.Size = new System.Drawing.Size(71, 13);
			this.labelControl85.TabIndex = 1;
			this.labelControl85.Tag = "Id de proyecto";
			this.labelControl85.Text = "Id de proyecto";
			//
			// TxtB2bProjectId
			//
			this.TxtB2bProjectId.Activar = true;
			this.TxtB2bProjectId.EnterMoveNextControl = true;
			this.TxtB2bProjectId.Location = new System.Drawing.Point(361, 258);
			this.TxtB2bProjectId.Name = "TxtB2bProjectId";
			this.TxtB2bProjectId.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtB2bProjectId.Properties.Appearance.Options.UseBackColor = true;
			this.TxtB2bProjectId.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtB2bProjectId.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtB2bProjectId.Properties.MaxLength = 200;
			this.TxtB2bProjectId.Size = new System.Drawing.Size(321, 20);
			this.TxtB2bProjectId.TabIndex = 2;
			//
			// ChkB2bTipoTicketbai
			//
			this.ChkB2bTipoTicketbai.Location = new System.Drawing.Point(244, 284);
			this.ChkB2bTipoTicketbai.Name = "ChkB2bTipoTicketbai";
			this.ChkB2bTipoTicketbai.Properties.Caption = "Habilitar Ticketbai para esta empresa";
			this.ChkB2bTipoTicketbai.Size = new System.Drawing.Size(404, 19);
			this.ChkB2bTipoTicketbai.TabIndex = 3;
			this.ChkB2bTipoTicketbai.Tag = "Habilitar Ticketbai para esta empresa";
			//
			// BtIngresosVSGastos
			//
			this.BtIngresosVSGastos.Appearance.BackColor = System.Drawing.Color.DarkOrange;
			this.BtIngresosVSGastos.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtIngresosVSGastos.Appearance.Options.UseBackColor = true;
			this.BtIngresosVSGastos.Appearance.Options.UseForeColor = true;
			this.BtIngresosVSGastos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtIngresosVSGastos.ImageOptions.Image")));
			this.BtIngresosVSGastos.Location = new System.Drawing.Point(12, 611);
			this.BtIngresosVSGastos.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtIngresosVSGastos.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtIngresosVSGastos.Name = "BtIngresosVSGastos";
			this.BtIngresosVSGastos.Size = new System.Drawing.Size(144, 24);
			this.BtIngresosVSGastos.TabIndex = 43;
			this.BtIngresosVSGastos.Tag = "tIngresosVSGastos";
			this.BtIngresosVSGastos.Text = "tIngresosVSGastos";
			this.BtIngresosVSGastos.Click += new System.EventHandler(BtIngresosVSGastos_Click);
			//
			// TxtDigitosCodFactura
			//
			this.TxtDigitosCodFactura.Activar = true;
			this.TxtDigitosCodFactura.EnterMoveNextControl = true;
			this.TxtDigitosCodFactura.Location = new System.Drawing.Point(571, 157);
			this.TxtDigitosCodFactura.Name = "TxtDigitosCodFactura";
			this.TxtDigitosCodFactura.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtDigitosCodFactura.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDigitosCodFactura.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDigitosCodFactura.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDigitosCodFactura.Properties.MaxLength = 1;
			this.TxtDigitosCodFactura.Size = new System.Drawing.Size(55, 20);
			this.TxtDigitosCodFactura.TabIndex = 40;
			//
			// labelControl44
			//
			this.labelControl44.Location = new System.Drawing.Point(428, 160);
			this.labelControl44.Name = "labelControl44";
			this.labelControl44.Size = new System.Drawing.Size(110, 13);
			this.labelControl44.TabIndex = 39;
			this.labelControl44.Tag = "tNumeroDigitosFactura";
			this.labelControl44.Text = "tNumeroDigitosFactura";
			//
			// BtCancelar
			//
			this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(231, 76, 60);
			this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelar.Appearance.Options.UseBackColor = true;
			this.BtCancelar.Appearance.Options.UseForeColor = true;
			this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
			this.BtCancelar.Location = new System.Drawing.Point(692, 611);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtCancelar.TabIndex = 47;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(BtCancelar_Click);
			//
			// BtAceptar
			//
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(148, 187, 29);
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
			this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtAceptar.Location = new System.Drawing.Point(798, 611);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 46;
			this.BtAceptar.Tag = "tAceptar";
			this.BtAceptar.Text = "tAceptar";
			this.BtAceptar.Click += new System.EventHandler(BtAceptar_Click);
			//
			// CboIVA
			//
			this.CboIVA.Location = new System.Drawing.Point(571, 131);
			this.CboIVA.Name = "CboIVA";
			this.CboIVA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.CboIVA.Size = new System.Drawing.Size(163, 20);
			this.CboIVA.TabIndex = 38;
			//
			// BtBuscarPais
			//
			this.BtBuscarPais.Appearance.BackColor = System.Drawing.Color.White;
			this.BtBuscarPais.Appearance.Options.UseBackColor = true;
			this.BtBuscarPais.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarPais.ImageOptions.Image")));
			this.BtBuscarPais.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BottomCenter;
			this.BtBuscarPais.Location = new System.Drawing.Point(365, 131);
			this.BtBuscarPais.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBuscarPais.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBuscarPais.Name = "BtBuscarPais";
			this.BtBuscarPais.Size = new System.Drawing.Size(20, 20);
			this.BtBuscarPais.TabIndex = 20;
			this.BtBuscarPais.Text = "simpleButton1";
			this.BtBuscarPais.Click += new System.EventHandler(BtBuscarPais_Click);
			//
			// TxtPaisDesc
			//
			this.TxtPaisDesc.Activar = true;
			this.TxtPaisDesc.EnterMoveNextControl = true;
			this.TxtPaisDesc.Location = new System.Drawing.Point(86, 131);
			this.TxtPaisDesc.Name = "TxtPaisDesc";
			this.TxtPaisDesc.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
			this.TxtPaisDesc.Properties.Appearance.Options.UseBackColor = true;
			this.TxtPaisDesc.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtPaisDesc.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtPaisDesc.Size = new System.Drawing.Size(273, 20);
		}
	}
}
