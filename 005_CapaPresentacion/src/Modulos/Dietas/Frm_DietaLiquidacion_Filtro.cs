/*
 * A filter dialog that gathers a driver code or free-text name, a company and a date range into
 * the public Filtros dictionary and shows a live count of matching records. Each edit event ends
 * in ContarRegistros, which rebuilds Filtros from the controls and asks ConsultaDietaLiquidacion
 * for the count. BloquearContarRegistros suppresses those recounts while several controls are
 * reset at once. Closing by the user only hides the form and sets estadoCierre to 1, so the caller
 * reads the filters afterwards.
 */
using Capa_Negocio;
using Capa_Presentacion.UserControls;
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace Capa_Presentacion.Modulos.Dietas
{
    public class Frm_DietaLiquidacion_Filtro : DevExpress.XtraEditors.XtraForm
    {
        public Frm_DietaLiquidacion_Filtro()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            // Held true through setup so that the resets inside InicializarFiltros do not each
            // query the count; it is released at the end and a single count follows.
            BloquearContarRegistros = true;
            Utilidades.AplicarMascaraEntero(TxtCodConductor);
            Utilidades.BloquearTxt(TxtConductorDescripcion);
            Utilidades.AplicarMascaraFecha(TxtFechaIni);
            Utilidades.AplicarMascaraFecha(TxtFechaFin);
            Utilidades.CargarComboEmpresas(CboEmpresa, ImgListTotal, 0, 0);
            InicializarFiltros();
            BloquearContarRegistros = false;
            ContarRegistros();
        }
        /// <summary>
        /// Rewritten by every unblocked ContarRegistros under the keys COD_CONDUCTOR, NOMBRE,
        /// EMPRESA, FECHA_INI and FECHA_FIN; the caller reads it after the form hides.
        /// </summary>
        public Dictionary<string, Object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Stays 0 until the FormClosing handler sets it to 1.
        /// </summary>
        public int estadoCierre = 0;
        public bool BloquearContarRegistros = false;



		public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }
        public void LimpiarFiltros()
        {
			// The previous flag is saved because setting CboEmpresa.SelectedIndex raises
			// EditValueChanged, which would otherwise count mid-reset. From the constructor the
			// flag is already true, so it stays true and the final ContarRegistros returns early;
			// from the button it is false, giving exactly one count after all controls are
			// cleared.
			bool bloquearContarRegistrosAnterior = BloquearContarRegistros;
			BloquearContarRegistros = true;
            TxtCodConductor.Text = string.Empty;
            TxtConductorDescripcion.Text = string.Empty;
            TxtFechaIni.Text = string.Empty;
            TxtFechaFin.Text = string.Empty;
            CboEmpresa.SelectedIndex = -1;
            TxtDesConductor.Text = string.Empty;
			if (!bloquearContarRegistrosAnterior)
				BloquearContarRegistros = false;
            ContarRegistros();
        }
        public void ContarRegistros() 
        {
            // While blocked, neither Filtros nor the label changes.
            if (BloquearContarRegistros)
                return;
          
            // All five entries are reassigned from the current control values on every call, so
            // Filtros always mirrors the whole form rather than just the last edited field.
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_CONDUCTOR", TxtCodConductor.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtDesConductor.Text);
			Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "EMPRESA", CboEmpresa.Text);
			Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_INI", TxtFechaIni.DateTime);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Fecha, "FECHA_FIN", TxtFechaFin.DateTime);

            ConsultaDietaLiquidacion consultaDietaLiquidacion = new ConsultaDietaLiquidacion();


            // The count returned for the freshly built Filtros is shown as text in the label.
            lbNumRegistros.Text = Convert.ToString(consultaDietaLiquidacion.ContarLiquidaciones(Filtros));
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // Close() reports CloseReason.UserClosing, so this button goes through the
            // hide-and-recount path in FormClosing, just like the window's close box.
            this.Close();
        }

        private void TxtCodConductor_Leave(object sender, EventArgs e)
        {
       
        }

        private void TxtFechaIni_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtFechaFin_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void Frm_DietaLiquidacion_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user's close is cancelled and the form is only hidden, so the caller can still read
            // Filtros and estadoCierre afterwards. The recount refreshes Filtros from the controls
            // first.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            Visible = false;
            ContarRegistros();
            estadoCierre = 1;
        }

        private void Frm_DietaLiquidacion_Filtro_Load(object sender, EventArgs e)
        {
            // Recounts once the form loads.
            ContarRegistros();
        }

        private void TxtDesConductor_Leave(object sender, EventArgs e)
        {
			// Name and code are kept mutually exclusive: typing a name clears the code and its
			// description.
			if (TxtDesConductor.Text != string.Empty)
			{
				TxtCodConductor.Text = string.Empty;
				TxtConductorDescripcion.Text = string.Empty;
			}
			ContarRegistros();
		}

        private void CboEmpresa_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
		}

		private void TxtCodConductor_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				// F3 opens the same lookup as the search button; a resulting description clears
				// the free-text name.
				Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDescripcion);
				if (TxtConductorDescripcion.Text != string.Empty)
					TxtDesConductor.Text = string.Empty;
				ContarRegistros();
			}
		}

		private void TxtCodConductor_Leave_1(object sender, EventArgs e)
		{
			// The sender is cast to TextEdit. Convert.ToInt32 throws on text it cannot parse or
			// that exceeds the int range, and this handler does not catch it.
			var TxtObj = (TextEdit)sender;
			if (TxtObj.Text != "")
			{
				int Id = Convert.ToInt32(TxtObj.Text);
				var bdcConductor = new ConsultaConductor();
				// Existe is checked before CargarFicha, and the found record's NOMBRE is shown as
				// the description.
				if (bdcConductor.Existe(Id))
				{
					var Conductor = bdcConductor.CargarFicha(Id);
					TxtConductorDescripcion.Text = Conductor.NOMBRE;
				}
				else
				{
					// For an unknown code, an error alert is shown, the code and description are
					// cleared, and focus returns to the code box.
					Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", Uc_MessageBox.Tipo.Error);
					TxtObj.Text = "";
					TxtConductorDescripcion.Text = "";
					TxtObj.Focus();
				}
			}
			else
			{
				// Emptying the code also clears the name and the description.
				TxtDesConductor.Text = "";
				TxtConductorDescripcion.Text = "";
			}
			// A resolved driver overrides the free-text name, so only one of them reaches Filtros.
			if (TxtConductorDescripcion.Text != string.Empty)
				TxtDesConductor.Text = string.Empty;

			ContarRegistros();
		}

		private void BtBuscarConductor_Click(object sender, EventArgs e)
		{
			Utilidades.FormBuscarConductor(TxtCodConductor, TxtConductorDescripcion);
			if (TxtConductorDescripcion.Text != string.Empty)
				TxtDesConductor.Text = string.Empty;
			ContarRegistros();
		}


		#region Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;

        public DevExpress.XtraEditors.ImageComboBoxEdit CboEmpresa;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtDesConductor;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public DevExpress.XtraEditors.DateEdit TxtFechaFin;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        public DevExpress.XtraEditors.DateEdit TxtFechaIni;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.SimpleButton BtBuscarConductor;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtConductorDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtCodConductor;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;

        /// <summary>
        /// Disposes the designer container, which owns ImgListTotal, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the dates and company combo to recount on Leave, the combo also on
        /// EditValueChanged, the code box to KeyDown and TxtCodConductor_Leave_1, and the form to
        /// FormClosing and Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DietaLiquidacion_Filtro));
            this.CboEmpresa = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaFin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFechaIni = new DevExpress.XtraEditors.DateEdit();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.BtBuscarConductor = new DevExpress.XtraEditors.SimpleButton();
            this.TxtConductorDescripcion = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCodConductor = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // CboEmpresa
            // 
            this.CboEmpresa.Location = new System.Drawing.Point(192, 113);
            this.CboEmpresa.Name = "CboEmpresa";
            this.CboEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboEmpresa.Size = new System.Drawing.Size(278, 20);
            this.CboEmpresa.TabIndex = 9;
            this.CboEmpresa.EditValueChanged += new System.EventHandler(this.CboEmpresa_EditValueChanged);
            this.CboEmpresa.Leave += new System.EventHandler(this.CboEmpresa_Leave);
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(97, 116);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(45, 13);
            this.labelControl27.TabIndex = 8;
            this.labelControl27.Tag = "tEmpresa";
            this.labelControl27.Text = "tEmpresa";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(97, 64);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 13);
            this.labelControl29.TabIndex = 2;
            this.labelControl29.Tag = "tConductor";
            this.labelControl29.Text = "tConductor";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(85, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(293, 37);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Tag = "tFiltrarLiquidacionesDietas";
            this.labelControl2.Text = "tFiltrarLiquidacionesDietas";
            // 
            // TxtFechaFin
            // 
            this.TxtFechaFin.EditValue = null;
            this.TxtFechaFin.Location = new System.Drawing.Point(298, 139);
            this.TxtFechaFin.Name = "TxtFechaFin";
            this.TxtFechaFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaFin.Properties.Mask.BeepOnError = true;
            this.TxtFechaFin.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaFin.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaFin.TabIndex = 12;
            this.TxtFechaFin.Leave += new System.EventHandler(this.TxtFechaFin_Leave);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(97, 142);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 13);
            this.labelControl15.TabIndex = 10;
            this.labelControl15.Tag = "tPeriodo";
            this.labelControl15.Text = "tPeriodo";
            // 
            // TxtFechaIni
            // 
            this.TxtFechaIni.EditValue = null;
            this.TxtFechaIni.Location = new System.Drawing.Point(192, 139);
            this.TxtFechaIni.Name = "TxtFechaIni";
            this.TxtFechaIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFechaIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFechaIni.Properties.Mask.BeepOnError = true;
            this.TxtFechaIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.TxtFechaIni.Size = new System.Drawing.Size(100, 20);
            this.TxtFechaIni.TabIndex = 11;
            this.TxtFechaIni.Leave += new System.EventHandler(this.TxtFechaIni_Leave);
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(143, 188);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 14;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(367, 219);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 15;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(143, 219);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(290, 188);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 13;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtDesConductor
            // 
            this.TxtDesConductor.Activar = true;
            this.TxtDesConductor.EnterMoveNextControl = true;
            this.TxtDesConductor.Location = new System.Drawing.Point(192, 87);
            this.TxtDesConductor.Name = "TxtDesConductor";
            this.TxtDesConductor.Properties.AllowFocused = false;
            this.TxtDesConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtDesConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesConductor.Size = new System.Drawing.Size(278, 20);
            this.TxtDesConductor.TabIndex = 7;
            this.TxtDesConductor.Leave += new System.EventHandler(this.TxtDesConductor_Leave);
            // 
            // BtBuscarConductor
            // 
            this.BtBuscarConductor.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarConductor.Appearance.Options.UseBackColor = true;
            this.BtBuscarConductor.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarConductor.ImageOptions.Image")));
            this.BtBuscarConductor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarConductor.Location = new System.Drawing.Point(450, 61);
            this.BtBuscarConductor.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarConductor.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarConductor.Name = "BtBuscarConductor";
            this.BtBuscarConductor.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarConductor.TabIndex = 5;
            this.BtBuscarConductor.TabStop = false;
            this.BtBuscarConductor.Text = "simpleButton1";
            this.BtBuscarConductor.Click += new System.EventHandler(this.BtBuscarConductor_Click);
            // 
            // TxtConductorDescripcion
            // 
            this.TxtConductorDescripcion.Activar = true;
            this.TxtConductorDescripcion.EnterMoveNextControl = true;
            this.TxtConductorDescripcion.Location = new System.Drawing.Point(249, 61);
            this.TxtConductorDescripcion.Name = "TxtConductorDescripcion";
            this.TxtConductorDescripcion.Properties.AllowFocused = false;
            this.TxtConductorDescripcion.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtConductorDescripcion.Properties.Appearance.Options.UseBackColor = true;
            this.TxtConductorDescripcion.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtConductorDescripcion.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtConductorDescripcion.Size = new System.Drawing.Size(195, 20);
            this.TxtConductorDescripcion.TabIndex = 4;
            this.TxtConductorDescripcion.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(-70, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(54, 13);
            this.labelControl1.TabIndex = 666;
            this.labelControl1.Tag = "tConductor";
            this.labelControl1.Text = "tConductor";
            // 
            // TxtCodConductor
            // 
            this.TxtCodConductor.Activar = true;
            this.TxtCodConductor.EnterMoveNextControl = true;
            this.TxtCodConductor.Location = new System.Drawing.Point(192, 61);
            this.TxtCodConductor.Name = "TxtCodConductor";
            this.TxtCodConductor.Properties.AllowFocused = false;
            this.TxtCodConductor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodConductor.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodConductor.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodConductor.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodConductor.Size = new System.Drawing.Size(51, 20);
            this.TxtCodConductor.TabIndex = 3;
            this.TxtCodConductor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodConductor_KeyDown);
            this.TxtCodConductor.Leave += new System.EventHandler(this.TxtCodConductor_Leave_1);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(97, 90);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tNombre";
            this.labelControl3.Text = "tNombre";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl16);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(70, 270);
            this.panelControl2.TabIndex = 667;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.Appearance.Image")));
            this.labelControl16.Appearance.Options.UseImage = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.ImageOptions.Alignment = System.Drawing.ContentAlignment.TopCenter;
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(1, -6);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 64);
            this.labelControl16.TabIndex = 683;
            // 
            // Frm_DietaLiquidacion_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 270);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.BtBuscarConductor);
            this.Controls.Add(this.TxtConductorDescripcion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.TxtCodConductor);
            this.Controls.Add(this.CboEmpresa);
            this.Controls.Add(this.labelControl27);
            this.Controls.Add(this.TxtDesConductor);
            this.Controls.Add(this.labelControl29);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtFechaFin);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.TxtFechaIni);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Name = "Frm_DietaLiquidacion_Filtro";
            this.Tag = "tFiltroDietaLiquidacion";
            this.Text = "tFiltroDietaLiquidacion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DietaLiquidacion_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DietaLiquidacion_Filtro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CboEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFechaIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtConductorDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

		#endregion
	}
}
