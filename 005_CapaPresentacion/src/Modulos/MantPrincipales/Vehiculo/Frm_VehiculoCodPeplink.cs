/*
 * Edits the Peplink organization, group and device codes linked to one vehicle. The constructor
 * fills the locked code and name boxes from its arguments. On load, the form checks whether a
 * record exists for that vehicle code: if so, it loads the record and sets sEstado to "UPDATE",
 * otherwise to "INSERT". Accept validates the three ID boxes and then calls Update or Insert
 * according to sEstado. Delete loads the record and removes it. CambioRealizado becomes true only
 * after a save or delete that does not return -1, so the caller can tell whether anything changed.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Vehiculo
{
	public class Frm_VehiculoCodPeplink : XtraForm
	{
		private SimpleButton BtBorrar;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		public Uc_TextBox TxtGrupo;
		private LabelControl labelControl4;
		public Uc_TextBox TxtNombre;
		private LabelControl labelControl1;
		public Uc_TextBox TxtCodigo;
		private SimpleButton BtAceptar;
		private SimpleButton BtCancelar;
		public Uc_TextBox TxtOrganization;
		private LabelControl labelControl5;
		private LabelControl labelControl6;
		public Uc_TextBox TxtDevice;
		public bool CambioRealizado = false;
		/// <summary>
		/// Stays empty until Load runs; BtAceptar_Click inserts for any value other than "UPDATE".
		/// </summary>
		public string sEstado = string.Empty;
		private System.ComponentModel.IContainer components = null;

		public Frm_VehiculoCodPeplink(int CodVehiculo, string Matricula)
		{
			this.InitializeComponent();
			Utilidades.AplicarIdiomaFormulario(this);
			Utilidades.EstiloFocus(this);
			// Both boxes are locked so that every handler can parse TxtCodigo back to the vehicle
			// code the constructor received.
			Utilidades.BloquearTxt(this.TxtCodigo);
			Utilidades.BloquearTxt(this.TxtNombre);
			Utilidades.AplicarMascaraNumerico(this.TxtCodigo,20);

			TxtCodigo.Text = CodVehiculo.ToString();
			TxtNombre.Text = Matricula;

		}

		private void Frm_VehiculoCodPeplink_Load(object sender, System.EventArgs e)
		{

			// Parses the value written by the constructor.
			int iCodVehiculo = Convert.ToInt32(TxtCodigo.Text);
			ConsultaVehiculoCodPeplink oCargarDatos = new ConsultaVehiculoCodPeplink();

			if (oCargarDatos.Existe(iCodVehiculo))
			{ 
					sEstado = "UPDATE";
					VehiculoCodPeplink codigosPeplink = oCargarDatos.CargarFicha(iCodVehiculo);
					TxtOrganization.Text = codigosPeplink.ORGANIZATION;
					TxtGrupo.Text = codigosPeplink.GRUPO;
					TxtDevice.Text = codigosPeplink.DEVICE;


			}
			else
			{
				sEstado = "INSERT";

			}

		}

		private void BtCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void BtAceptar_Click(object sender, System.EventArgs e)
		{
			List<string> CamposVacios = new List<string>();
			CamposVacios.Add(this.TxtOrganization.Name.ToString());
			CamposVacios.Add(this.TxtGrupo.Name.ToString());
			CamposVacios.Add(this.TxtDevice.Name.ToString());
			// Stops without saving when ValidarForm returns false for the three named ID boxes.
			if (!ValidarFormularios.ValidarForm(this, CamposVacios.ToArray()))
				return;

			int iCodVehiculo = Convert.ToInt32(TxtCodigo.Text);
			ConsultaVehiculoCodPeplink oCargarDatos = new ConsultaVehiculoCodPeplink();
			VehiculoCodPeplink codigosPeplink = new VehiculoCodPeplink();
			codigosPeplink.COD_VEHICULO = iCodVehiculo;
			codigosPeplink.ORGANIZATION = TxtOrganization.Text;
			codigosPeplink.GRUPO = TxtGrupo.Text;
			codigosPeplink.DEVICE = TxtDevice.Text;

			if (sEstado == "UPDATE")
			{
				int iResult = codigosPeplink.Update();
				// A result of -1 counts as failure; the form stays open with CambioRealizado
				// unchanged, so the user can retry.
				if (iResult == -1)
				{
					Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
					return;
				}
			}
			else
			{
				int iResult = codigosPeplink.Insert();
				if (iResult == -1)
				{
					Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
					return;
				}
			}

			CambioRealizado = true;
			Close();
		}

		private void BtBorrar_Click(object sender, System.EventArgs e)
		{

			int iCodVehiculo = Convert.ToInt32(TxtCodigo.Text);
			ConsultaVehiculoCodPeplink oCargarDatos = new ConsultaVehiculoCodPeplink();
			// The stored record is loaded first, and its vehicle code is then set explicitly
			// before Delete is called.
			VehiculoCodPeplink codigosPeplink = oCargarDatos.CargarFicha(iCodVehiculo);
			codigosPeplink.COD_VEHICULO= iCodVehiculo;
			int iResult = codigosPeplink.Delete();
			if (iResult == -1)
			{
				// Unlike save errors, a delete failure is shown with the Info message type.
				Uc_MessageBox.Alert("tInformacion", "MErrorAlEliminarRegistro", Uc_MessageBox.Tipo.Info);
				return;
			}
			CambioRealizado = true;
			Close();
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Designer layout; the organization, group and device boxes each allow at most 9
		/// characters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Capa_Presentacion.Modulos.MantPrincipales.Vehiculo.Frm_VehiculoCodPeplink));
			this.BtBorrar = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
			this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.TxtDevice = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtOrganization = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtGrupo = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
			this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
			((System.ComponentModel.ISupportInitialize)(this.TxtDevice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtOrganization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// BtBorrar
			// 
			this.BtBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtBorrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
			this.BtBorrar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtBorrar.Appearance.Options.UseBackColor = true;
			this.BtBorrar.Appearance.Options.UseForeColor = true;
			this.BtBorrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBorrar.ImageOptions.Image")));
			this.BtBorrar.Location = new System.Drawing.Point(14, 119);
			this.BtBorrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtBorrar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtBorrar.Margin = new System.Windows.Forms.Padding(1);
			this.BtBorrar.Name = "BtBorrar";
			this.BtBorrar.Size = new System.Drawing.Size(100, 24);
			this.BtBorrar.TabIndex = 37;
			this.BtBorrar.Tag = "tEliminar";
			this.BtBorrar.Text = "tEliminar";
			this.BtBorrar.Click += new System.EventHandler(this.BtBorrar_Click);
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.Appearance.Image")));
			this.labelControl3.Appearance.Options.UseImage = true;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl3.ImageOptions.Image")));
			this.labelControl3.Location = new System.Drawing.Point(332, 12);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(54, 43);
			this.labelControl3.TabIndex = 32;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(402, 41);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(43, 13);
			this.labelControl2.TabIndex = 31;
			this.labelControl2.Tag = "Group ID";
			this.labelControl2.Text = "Group ID";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(14, 41);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(41, 13);
			this.labelControl4.TabIndex = 36;
			this.labelControl4.Tag = "tNombre";
			this.labelControl4.Text = "tNombre";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(14, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(37, 13);
			this.labelControl1.TabIndex = 35;
			this.labelControl1.Tag = "tCodigo";
			this.labelControl1.Text = "tCodigo";
			// 
			// BtAceptar
			// 
			this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
			this.BtAceptar.Appearance.BorderColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtAceptar.Appearance.Options.UseBackColor = true;
			this.BtAceptar.Appearance.Options.UseBorderColor = true;
			this.BtAceptar.Appearance.Options.UseForeColor = true;
			this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
			this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.BtAceptar.Location = new System.Drawing.Point(535, 119);
			this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
			this.BtAceptar.Name = "BtAceptar";
			this.BtAceptar.Size = new System.Drawing.Size(100, 24);
			this.BtAceptar.TabIndex = 29;
			this.BtAceptar.Tag = "tAceptar";
			this.BtAceptar.Text = "tAceptar";
			this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
			// 
			// BtCancelar
			// 
			this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
			this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
			this.BtCancelar.Appearance.Options.UseBackColor = true;
			this.BtCancelar.Appearance.Options.UseForeColor = true;
			this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
			this.BtCancelar.Location = new System.Drawing.Point(430, 119);
			this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
			this.BtCancelar.Margin = new System.Windows.Forms.Padding(1);
			this.BtCancelar.Name = "BtCancelar";
			this.BtCancelar.Size = new System.Drawing.Size(100, 24);
			this.BtCancelar.TabIndex = 30;
			this.BtCancelar.Tag = "tCancelar";
			this.BtCancelar.Text = "tCancelar";
			this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(402, 15);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(75, 13);
			this.labelControl5.TabIndex = 31;
			this.labelControl5.Tag = "Organization ID";
			this.labelControl5.Text = "Organization ID";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(402, 67);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(46, 13);
			this.labelControl6.TabIndex = 39;
			this.labelControl6.Tag = "Device ID";
			this.labelControl6.Text = "Device ID";
			// 
			// TxtDevice
			// 
			this.TxtDevice.Activar = true;
			this.TxtDevice.EnterMoveNextControl = true;
			this.TxtDevice.Location = new System.Drawing.Point(499, 64);
			this.TxtDevice.Name = "TxtDevice";
			this.TxtDevice.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtDevice.Properties.Appearance.Options.UseBackColor = true;
			this.TxtDevice.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtDevice.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtDevice.Properties.MaxLength = 9;
			this.TxtDevice.Size = new System.Drawing.Size(136, 20);
			this.TxtDevice.TabIndex = 38;
			// 
			// TxtOrganization
			// 
			this.TxtOrganization.Activar = true;
			this.TxtOrganization.EnterMoveNextControl = true;
			this.TxtOrganization.Location = new System.Drawing.Point(499, 12);
			this.TxtOrganization.Name = "TxtOrganization";
			this.TxtOrganization.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtOrganization.Properties.Appearance.Options.UseBackColor = true;
			this.TxtOrganization.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtOrganization.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtOrganization.Properties.MaxLength = 9;
			this.TxtOrganization.Size = new System.Drawing.Size(136, 20);
			this.TxtOrganization.TabIndex = 28;
			// 
			// TxtGrupo
			// 
			this.TxtGrupo.Activar = true;
			this.TxtGrupo.EnterMoveNextControl = true;
			this.TxtGrupo.Location = new System.Drawing.Point(499, 38);
			this.TxtGrupo.Name = "TxtGrupo";
			this.TxtGrupo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtGrupo.Properties.Appearance.Options.UseBackColor = true;
			this.TxtGrupo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtGrupo.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtGrupo.Properties.MaxLength = 9;
			this.TxtGrupo.Size = new System.Drawing.Size(136, 20);
			this.TxtGrupo.TabIndex = 28;
			// 
			// TxtNombre
			// 
			this.TxtNombre.Activar = true;
			this.TxtNombre.EnterMoveNextControl = true;
			this.TxtNombre.Location = new System.Drawing.Point(69, 38);
			this.TxtNombre.Name = "TxtNombre";
			this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
			this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtNombre.Properties.MaxLength = 200;
			this.TxtNombre.Size = new System.Drawing.Size(253, 20);
			this.TxtNombre.TabIndex = 34;
			// 
			// TxtCodigo
			// 
			this.TxtCodigo.Activar = true;
			this.TxtCodigo.EnterMoveNextControl = true;
			this.TxtCodigo.Location = new System.Drawing.Point(69, 12);
			this.TxtCodigo.Name = "TxtCodigo";
			this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
			this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
			this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.TxtCodigo.Properties.MaxLength = 9;
			this.TxtCodigo.Size = new System.Drawing.Size(253, 20);
			this.TxtCodigo.TabIndex = 33;
			// 
			// Frm_VehiculoCodPeplink
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(645, 153);
			this.Controls.Add(this.labelControl6);
			this.Controls.Add(this.TxtDevice);
			this.Controls.Add(this.BtBorrar);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl5);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.TxtOrganization);
			this.Controls.Add(this.TxtGrupo);
			this.Controls.Add(this.labelControl4);
			this.Controls.Add(this.TxtNombre);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.TxtCodigo);
			this.Controls.Add(this.BtAceptar);
			this.Controls.Add(this.BtCancelar);
			this.Name = "Frm_VehiculoCodPeplink";
			this.Tag = "tCodigoPeplink";
			this.Text = "tCodigoPeplink";
			this.Load += new System.EventHandler(this.Frm_VehiculoCodPeplink_Load);
			((System.ComponentModel.ISupportInitialize)(this.TxtDevice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtOrganization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtGrupo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
