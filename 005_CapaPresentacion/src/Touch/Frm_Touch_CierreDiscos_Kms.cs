/*
 * Lets a driver record the starting and ending kilometres of one vehicle on one date, and shows
 * the distance between them. The constructor stores the driver, vehicle and date, which together
 * key the record. Load fills both boxes from a matching stored record if one exists. Each edit of
 * either box recomputes the total. Accepting validates the boxes, then updates the matching record
 * or inserts a new one.
 */
using Capa_Presentacion.Utiles;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Capa_Presentacion.Touch
{
    public class Frm_Touch_CierreDiscos_Kms : DevExpress.XtraEditors.XtraForm
    {
        #region Declaraciones

        /// <summary>
        /// CodConductor, CodVehiculo and Fecha are passed together to Existe, both on load and on
        /// save, to find the same record.
        /// </summary>
        private int CodConductor;
        private int CodVehiculo;
        private DateTime Fecha;

        /// <summary>
        /// Created after both editable boxes are tagged, so it gets the form with those tags
        /// already set.
        /// </summary>
        private Touch_BotonesTactiles ControladorTactil;

        private System.ComponentModel.IContainer components = null;

        #endregion

        public Frm_Touch_CierreDiscos_Kms(int CodConductor, int CodVehiculo, string Matricula, DateTime Fecha)
        {
            // InitializeComponent must run first, because every later line uses controls it
            // creates.
            InitializeComponent();
            // The waiting form opened here stays up until the Shown handler closes it.
            Utilidades.MostrarWaitingForm();
            Utilidades.AplicarIdiomaFormulario(this);

            this.CodConductor = CodConductor;
            // The two trailing spaces keep the name off the right edge, since this label is docked
            // and aligned right.
            LblNombreConductor.Text = new Capa_Negocio.ConsultaConductor().CargarNombre(this.CodConductor).NOMBRE + "  ";
            this.CodVehiculo = CodVehiculo;
            this.Fecha = Fecha;

            //FOCUSEABLE TXT
            Utilidades.BloquearTxt(this.TxtKmsFinales);

            Utilidades.AplicarMascaraNumerico(this.TxtKmsIniciales, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtKmsFinales, 20);
            Utilidades.AplicarMascaraNumerico(this.TxtKmsTotal, 20);

            TxtKmsIniciales.Tag = "FOCUSEABLE";
            TxtKmsFinales.Tag = "FOCUSEABLE";

            // Controlador botones tactiles
            ControladorTactil = new Touch_BotonesTactiles(this);

            // For example, vehicle 12 on a given date shows the formatted date, then " | 12 - ",
            // then the plate.
            LblInfoVehiculo.Text = Utilidades.FechaToString(this.Fecha) + " | " + this.CodVehiculo.ToString() + " - " + Matricula;
        }

        #region Metodos Form

        
        /// <summary>
        /// Both change handlers call the same recalculation, so the total follows whichever box was
        /// edited last.
        /// </summary>
        private void TxtKmsIniciales_EditValueChanged(object sender, EventArgs e)
        {
            CalcularKmsTotales();
        }

        private void TxtKmsFinales_EditValueChanged(object sender, EventArgs e)
        {
            CalcularKmsTotales();
        }

        private DevExpress.XtraEditors.SimpleButton BtTactil_3;
        private DevExpress.XtraEditors.SimpleButton BtTactil_0;
        private DevExpress.XtraEditors.SimpleButton BtTactil_SUPR;
        private DevExpress.XtraEditors.SimpleButton BtTactil_2;
        private DevExpress.XtraEditors.SimpleButton BtTactil_1;
        private DevExpress.XtraEditors.SimpleButton BtTactil_6;
        private DevExpress.XtraEditors.SimpleButton BtTactil_5;
        private DevExpress.XtraEditors.SimpleButton BtTactil_4;
        private DevExpress.XtraEditors.SimpleButton BtTactil_9;
        private DevExpress.XtraEditors.SimpleButton BtTactil_8;
        private DevExpress.XtraEditors.SimpleButton BtTactil_7;
        private DevExpress.XtraEditors.PanelControl PanelControlHorario;
        private DevExpress.XtraEditors.PictureEdit pictureEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.PictureEdit pictureEdit7;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsFinales;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        public Capa_Presentacion.UserControls.Uc_TextBox TxtKmsIniciales;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private SimpleButton BtVolver;
        private LabelControl LblInfoVehiculo;
        private PictureEdit pictureEdit1;
        private LabelControl LblNombreConductor;

        /// <summary>
        /// If either box is empty, the total is blanked. Otherwise it is final minus initial, so
        /// 1500 and 1620 give 120. A final value below the initial one shows as a negative number.
        /// </summary>
        private void CalcularKmsTotales()
        {
            int KmsIni = 0;
            int KmsFin = 0;

            if (TxtKmsIniciales.Text.Length == 0 || TxtKmsFinales.Text.Length == 0)
            {
                TxtKmsTotal.Text = string.Empty;
            }
            else
            {
                KmsIni = Convert.ToInt32(TxtKmsIniciales.Text);
                KmsFin = Convert.ToInt32(TxtKmsFinales.Text);

                int Aux = KmsFin - KmsIni;

                TxtKmsTotal.Text = Aux.ToString();
            }
        }

        private void BtVolver_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The save runs in a fixed order: validate the two editable boxes, look up an existing
        /// record, fill in its fields, then update or insert it.
        /// </summary>
        private void BtAceptar_Click(object sender, EventArgs e)
        {
            #region Validar
            List<string> ControlesAValidar = new List<string>();
            ControlesAValidar.Add(TxtKmsIniciales.Name.ToString());
            ControlesAValidar.Add(TxtKmsFinales.Name.ToString());

            if (!ValidarFormularios.ValidarForm(this, ControlesAValidar.ToArray()))
                return;
            #endregion

            // A vehicle code of -1 ends the save without saving and without any message.
            if (CodVehiculo == -1)
                return;

            Capa_Negocio.ConsultaConductorDisco objConductorDisco = new Capa_Negocio.ConsultaConductorDisco();
            Capa_Negocio.ConductorDisco ficha;

            // Existe returns the record id, or -1 when no record matches this driver, vehicle and
            // date.
            int id = objConductorDisco.Existe(CodConductor, CodVehiculo, Fecha);

            if (id != -1)
                ficha = objConductorDisco.CargarFicha(CodConductor, id);
            else
                ficha = new Capa_Negocio.ConductorDisco();

            // These fields are written both on a loaded record and on a new one, so the key and
            // both readings always come from this form.
            ficha.COD_CONDUCTOR = CodConductor;
            ficha.COD_VEHICULO = CodVehiculo;
            ficha.FECHA = Fecha;
            ficha.KINI = Convert.ToInt32(TxtKmsIniciales.Text);
            ficha.KFIN = Convert.ToInt32(TxtKmsFinales.Text);

            int Resultado = -1;

            if (id != -1)
                Resultado = ficha.Update();
            else
                Resultado = ficha.Insert();

            // Only a result of exactly 1 counts as success and closes the form; any other value
            // shows the error alert and leaves the entries in place.
            if (Resultado == 1)
            {
                this.Close(); 
            }
            else
            {
                UserControls.Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", UserControls.Uc_MessageBox.Tipo.Error);
            }
        }

        #endregion

        #region Eventos Formulario
        /// <summary>
        /// Closes the waiting form opened in the constructor once the form is on screen.
        /// </summary>
        private void Frm_Touch_CierreDiscos_Kms_Shown(object sender, EventArgs e)
        {
            Utilidades.CerrarWaitingForm();
        }
        /// <summary>
        /// With no stored record the boxes stay empty, and the total stays blank.
        /// </summary>
        private void Frm_Touch_CierreDiscos_Kms_Load(object sender, EventArgs e)
        {
            Capa_Negocio.ConsultaConductorDisco objConductorDisco = new Capa_Negocio.ConsultaConductorDisco();
            Capa_Negocio.ConductorDisco ficha;

            int id = objConductorDisco.Existe(CodConductor, CodVehiculo, Fecha);

            if (id != -1)
                ficha = objConductorDisco.CargarFicha(CodConductor, id);
            else
                return;

            // Setting these texts raises the change handlers, so the total is filled in for a
            // loaded record.
            TxtKmsIniciales.Text = Convert.ToString(ficha.KINI);
            TxtKmsFinales.Text = Convert.ToString(ficha.KFIN);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Click, EditValueChanged, Load and Shown handlers. TxtKmsTotal is disabled and
        /// read-only, so only CalcularKmsTotales writes it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Touch_CierreDiscos_Kms));
            this.BtTactil_3 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_0 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_SUPR = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_2 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_1 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_6 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_5 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_4 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_9 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_8 = new DevExpress.XtraEditors.SimpleButton();
            this.BtTactil_7 = new DevExpress.XtraEditors.SimpleButton();
            this.PanelControlHorario = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit7 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.BtVolver = new DevExpress.XtraEditors.SimpleButton();
            this.LblInfoVehiculo = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TxtKmsTotal = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsFinales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtKmsIniciales = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.LblNombreConductor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).BeginInit();
            this.PanelControlHorario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BtTactil_3
            // 
            this.BtTactil_3.AllowFocus = false;
            this.BtTactil_3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_3.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_3.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_3.Appearance.Options.UseBackColor = true;
            this.BtTactil_3.Appearance.Options.UseFont = true;
            this.BtTactil_3.Appearance.Options.UseForeColor = true;
            this.BtTactil_3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_3.Location = new System.Drawing.Point(791, 414);
            this.BtTactil_3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_3.Name = "BtTactil_3";
            this.BtTactil_3.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_3.TabIndex = 754;
            this.BtTactil_3.Text = "3";
            // 
            // BtTactil_0
            // 
            this.BtTactil_0.AllowFocus = false;
            this.BtTactil_0.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_0.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_0.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_0.Appearance.Options.UseBackColor = true;
            this.BtTactil_0.Appearance.Options.UseFont = true;
            this.BtTactil_0.Appearance.Options.UseForeColor = true;
            this.BtTactil_0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_0.Location = new System.Drawing.Point(703, 486);
            this.BtTactil_0.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_0.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_0.Name = "BtTactil_0";
            this.BtTactil_0.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_0.TabIndex = 752;
            this.BtTactil_0.Text = "0";
            // 
            // BtTactil_SUPR
            // 
            this.BtTactil_SUPR.AllowFocus = false;
            this.BtTactil_SUPR.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_SUPR.Appearance.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.BtTactil_SUPR.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_SUPR.Appearance.Options.UseBackColor = true;
            this.BtTactil_SUPR.Appearance.Options.UseFont = true;
            this.BtTactil_SUPR.Appearance.Options.UseForeColor = true;
            this.BtTactil_SUPR.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_SUPR.Location = new System.Drawing.Point(615, 486);
            this.BtTactil_SUPR.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_SUPR.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_SUPR.Name = "BtTactil_SUPR";
            this.BtTactil_SUPR.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_SUPR.TabIndex = 753;
            this.BtTactil_SUPR.Text = "Supr";
            // 
            // BtTactil_2
            // 
            this.BtTactil_2.AllowFocus = false;
            this.BtTactil_2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_2.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_2.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_2.Appearance.Options.UseBackColor = true;
            this.BtTactil_2.Appearance.Options.UseFont = true;
            this.BtTactil_2.Appearance.Options.UseForeColor = true;
            this.BtTactil_2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_2.Location = new System.Drawing.Point(703, 414);
            this.BtTactil_2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_2.Name = "BtTactil_2";
            this.BtTactil_2.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_2.TabIndex = 755;
            this.BtTactil_2.Text = "2";
            // 
            // BtTactil_1
            // 
            this.BtTactil_1.AllowFocus = false;
            this.BtTactil_1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_1.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_1.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_1.Appearance.Options.UseBackColor = true;
            this.BtTactil_1.Appearance.Options.UseFont = true;
            this.BtTactil_1.Appearance.Options.UseForeColor = true;
            this.BtTactil_1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_1.Location = new System.Drawing.Point(615, 414);
            this.BtTactil_1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_1.Name = "BtTactil_1";
            this.BtTactil_1.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_1.TabIndex = 756;
            this.BtTactil_1.Text = "1";
            // 
            // BtTactil_6
            // 
            this.BtTactil_6.AllowFocus = false;
            this.BtTactil_6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_6.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_6.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_6.Appearance.Options.UseBackColor = true;
            this.BtTactil_6.Appearance.Options.UseFont = true;
            this.BtTactil_6.Appearance.Options.UseForeColor = true;
            this.BtTactil_6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_6.Location = new System.Drawing.Point(791, 342);
            this.BtTactil_6.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_6.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_6.Name = "BtTactil_6";
            this.BtTactil_6.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_6.TabIndex = 757;
            this.BtTactil_6.Text = "6";
            // 
            // BtTactil_5
            // 
            this.BtTactil_5.AllowFocus = false;
            this.BtTactil_5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_5.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_5.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_5.Appearance.Options.UseBackColor = true;
            this.BtTactil_5.Appearance.Options.UseFont = true;
            this.BtTactil_5.Appearance.Options.UseForeColor = true;
            this.BtTactil_5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_5.Location = new System.Drawing.Point(703, 342);
            this.BtTactil_5.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_5.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_5.Name = "BtTactil_5";
            this.BtTactil_5.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_5.TabIndex = 758;
            this.BtTactil_5.Text = "5";
            // 
            // BtTactil_4
            // 
            this.BtTactil_4.AllowFocus = false;
            this.BtTactil_4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_4.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_4.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_4.Appearance.Options.UseBackColor = true;
            this.BtTactil_4.Appearance.Options.UseFont = true;
            this.BtTactil_4.Appearance.Options.UseForeColor = true;
            this.BtTactil_4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_4.Location = new System.Drawing.Point(615, 342);
            this.BtTactil_4.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_4.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_4.Name = "BtTactil_4";
            this.BtTactil_4.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_4.TabIndex = 759;
            this.BtTactil_4.Text = "4";
            // 
            // BtTactil_9
            // 
            this.BtTactil_9.AllowFocus = false;
            this.BtTactil_9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_9.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_9.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_9.Appearance.Options.UseBackColor = true;
            this.BtTactil_9.Appearance.Options.UseFont = true;
            this.BtTactil_9.Appearance.Options.UseForeColor = true;
            this.BtTactil_9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_9.Location = new System.Drawing.Point(791, 270);
            this.BtTactil_9.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_9.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_9.Name = "BtTactil_9";
            this.BtTactil_9.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_9.TabIndex = 760;
            this.BtTactil_9.Text = "9";
            // 
            // BtTactil_8
            // 
            this.BtTactil_8.AllowFocus = false;
            this.BtTactil_8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_8.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtTactil_8.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_8.Appearance.Options.UseBackColor = true;
            this.BtTactil_8.Appearance.Options.UseFont = true;
            this.BtTactil_8.Appearance.Options.UseForeColor = true;
            this.BtTactil_8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_8.Location = new System.Drawing.Point(703, 270);
            this.BtTactil_8.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_8.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_8.Name = "BtTactil_8";
            this.BtTactil_8.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_8.TabIndex = 761;
            this.BtTactil_8.Text = "8";
            // 
            // BtTactil_7
            // 
            this.BtTactil_7.AllowFocus = false;
            this.BtTactil_7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(145)))));
            this.BtTactil_7.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtTactil_7.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtTactil_7.Appearance.Options.UseBackColor = true;
            this.BtTactil_7.Appearance.Options.UseFont = true;
            this.BtTactil_7.Appearance.Options.UseForeColor = true;
            this.BtTactil_7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.BtTactil_7.Location = new System.Drawing.Point(615, 270);
            this.BtTactil_7.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtTactil_7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtTactil_7.Name = "BtTactil_7";
            this.BtTactil_7.Size = new System.Drawing.Size(82, 66);
            this.BtTactil_7.TabIndex = 751;
            this.BtTactil_7.Text = "7";
            // 
            // PanelControlHorario
            // 
            this.PanelControlHorario.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(9)))), ((int)(((byte)(27)))));
            this.PanelControlHorario.Appearance.Options.UseBackColor = true;
            this.PanelControlHorario.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PanelControlHorario.Controls.Add(this.LblNombreConductor);
            this.PanelControlHorario.Controls.Add(this.pictureEdit3);
            this.PanelControlHorario.Controls.Add(this.labelControl5);
            this.PanelControlHorario.Controls.Add(this.labelControl7);
            this.PanelControlHorario.Controls.Add(this.labelControl8);
            this.PanelControlHorario.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelControlHorario.Location = new System.Drawing.Point(0, 0);
            this.PanelControlHorario.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.PanelControlHorario.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelControlHorario.Name = "PanelControlHorario";
            this.PanelControlHorario.Size = new System.Drawing.Size(1008, 83);
            this.PanelControlHorario.TabIndex = 750;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = resources.GetObject("pictureEdit3.EditValue");
            this.pictureEdit3.Location = new System.Drawing.Point(6, 9);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(64, 64);
            this.pictureEdit3.TabIndex = 689;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Wingdings 3", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Location = new System.Drawing.Point(77, 19);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(35, 45);
            this.labelControl5.TabIndex = 688;
            this.labelControl5.Text = "w";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 12);
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl7.Location = new System.Drawing.Point(118, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(178, 21);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Tag = "tCierreDeDiscosExplicacion";
            this.labelControl7.Text = "tCierreDeDiscosExplicacion";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Location = new System.Drawing.Point(118, 12);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(180, 37);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Tag = "tCierreDeDiscos";
            this.labelControl8.Text = "tCierreDeDiscos";
            // 
            // pictureEdit7
            // 
            this.pictureEdit7.EditValue = resources.GetObject("pictureEdit7.EditValue");
            this.pictureEdit7.Location = new System.Drawing.Point(136, 282);
            this.pictureEdit7.Name = "pictureEdit7";
            this.pictureEdit7.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit7.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit7.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit7.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit7.TabIndex = 748;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl14.Location = new System.Drawing.Point(216, 444);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(110, 37);
            this.labelControl14.TabIndex = 744;
            this.labelControl14.Tag = "tKmsTotal";
            this.labelControl14.Text = "tKmsTotal";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl13.Location = new System.Drawing.Point(216, 338);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(130, 37);
            this.labelControl13.TabIndex = 746;
            this.labelControl13.Tag = "tKmsFinales";
            this.labelControl13.Text = "tKmsFinales";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Location = new System.Drawing.Point(216, 228);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(141, 37);
            this.labelControl6.TabIndex = 747;
            this.labelControl6.Tag = "tKmsIniciales";
            this.labelControl6.Text = "tKmsIniciales";
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseFont = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.Image")));
            this.BtAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtAceptar.Location = new System.Drawing.Point(808, 663);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Margin = new System.Windows.Forms.Padding(1);
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(190, 57);
            this.BtAceptar.TabIndex = 762;
            this.BtAceptar.Tag = "tGuardar";
            this.BtAceptar.Text = "tGuardar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // BtVolver
            // 
            this.BtVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtVolver.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtVolver.Appearance.Font = new System.Drawing.Font("Tahoma", 16F);
            this.BtVolver.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtVolver.Appearance.Options.UseBackColor = true;
            this.BtVolver.Appearance.Options.UseFont = true;
            this.BtVolver.Appearance.Options.UseForeColor = true;
            this.BtVolver.Image = ((System.Drawing.Image)(resources.GetObject("BtVolver.Image")));
            this.BtVolver.Location = new System.Drawing.Point(10, 663);
            this.BtVolver.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtVolver.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtVolver.Margin = new System.Windows.Forms.Padding(1);
            this.BtVolver.Name = "BtVolver";
            this.BtVolver.Size = new System.Drawing.Size(190, 57);
            this.BtVolver.TabIndex = 763;
            this.BtVolver.Tag = "tCerrar";
            this.BtVolver.Text = "tCerrar";
            this.BtVolver.Click += new System.EventHandler(this.BtVolver_Click);
            // 
            // LblInfoVehiculo
            // 
            this.LblInfoVehiculo.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 25F);
            this.LblInfoVehiculo.Location = new System.Drawing.Point(216, 131);
            this.LblInfoVehiculo.Name = "LblInfoVehiculo";
            this.LblInfoVehiculo.Size = new System.Drawing.Size(214, 45);
            this.LblInfoVehiculo.TabIndex = 764;
            this.LblInfoVehiculo.Text = "LblInfoVehiculo";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(136, 131);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(57, 47);
            this.pictureEdit1.TabIndex = 765;
            // 
            // TxtKmsTotal
            // 
            this.TxtKmsTotal.Activar = false;
            this.TxtKmsTotal.Enabled = false;
            this.TxtKmsTotal.EnterMoveNextControl = true;
            this.TxtKmsTotal.Location = new System.Drawing.Point(216, 487);
            this.TxtKmsTotal.Name = "TxtKmsTotal";
            this.TxtKmsTotal.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtKmsTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.TxtKmsTotal.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsTotal.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsTotal.Properties.Appearance.Options.UseForeColor = true;
            this.TxtKmsTotal.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsTotal.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsTotal.Properties.Mask.BeepOnError = true;
            this.TxtKmsTotal.Properties.Mask.EditMask = "n0";
            this.TxtKmsTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsTotal.Properties.ReadOnly = true;
            this.TxtKmsTotal.Size = new System.Drawing.Size(365, 64);
            this.TxtKmsTotal.TabIndex = 745;
            // 
            // TxtKmsFinales
            // 
            this.TxtKmsFinales.Activar = true;
            this.TxtKmsFinales.EnterMoveNextControl = true;
            this.TxtKmsFinales.Location = new System.Drawing.Point(216, 377);
            this.TxtKmsFinales.Name = "TxtKmsFinales";
            this.TxtKmsFinales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsFinales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsFinales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsFinales.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsFinales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsFinales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsFinales.Properties.Mask.BeepOnError = true;
            this.TxtKmsFinales.Properties.Mask.EditMask = "n0";
            this.TxtKmsFinales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsFinales.Size = new System.Drawing.Size(365, 64);
            this.TxtKmsFinales.TabIndex = 743;
            this.TxtKmsFinales.EditValueChanged += new System.EventHandler(this.TxtKmsFinales_EditValueChanged);
            // 
            // TxtKmsIniciales
            // 
            this.TxtKmsIniciales.Activar = true;
            this.TxtKmsIniciales.EnterMoveNextControl = true;
            this.TxtKmsIniciales.Location = new System.Drawing.Point(216, 271);
            this.TxtKmsIniciales.Name = "TxtKmsIniciales";
            this.TxtKmsIniciales.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtKmsIniciales.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 35F);
            this.TxtKmsIniciales.Properties.Appearance.Options.UseBackColor = true;
            this.TxtKmsIniciales.Properties.Appearance.Options.UseFont = true;
            this.TxtKmsIniciales.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtKmsIniciales.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtKmsIniciales.Properties.Mask.BeepOnError = true;
            this.TxtKmsIniciales.Properties.Mask.EditMask = "n0";
            this.TxtKmsIniciales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TxtKmsIniciales.Size = new System.Drawing.Size(365, 64);
            this.TxtKmsIniciales.TabIndex = 742;
            this.TxtKmsIniciales.EditValueChanged += new System.EventHandler(this.TxtKmsIniciales_EditValueChanged);
            // 
            // LblNombreConductor
            // 
            this.LblNombreConductor.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblNombreConductor.Appearance.ForeColor = System.Drawing.Color.White;
            this.LblNombreConductor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.LblNombreConductor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblNombreConductor.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblNombreConductor.Location = new System.Drawing.Point(490, 0);
            this.LblNombreConductor.Name = "LblNombreConductor";
            this.LblNombreConductor.Size = new System.Drawing.Size(518, 83);
            this.LblNombreConductor.TabIndex = 693;
            this.LblNombreConductor.Tag = " ";
            this.LblNombreConductor.Text = "<>";
            // 
            // Frm_Touch_CierreDiscos_Kms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.LblInfoVehiculo);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.BtVolver);
            this.Controls.Add(this.BtTactil_3);
            this.Controls.Add(this.BtTactil_0);
            this.Controls.Add(this.BtTactil_SUPR);
            this.Controls.Add(this.BtTactil_2);
            this.Controls.Add(this.BtTactil_1);
            this.Controls.Add(this.BtTactil_6);
            this.Controls.Add(this.BtTactil_5);
            this.Controls.Add(this.BtTactil_4);
            this.Controls.Add(this.BtTactil_9);
            this.Controls.Add(this.BtTactil_8);
            this.Controls.Add(this.BtTactil_7);
            this.Controls.Add(this.PanelControlHorario);
            this.Controls.Add(this.TxtKmsTotal);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.TxtKmsFinales);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtKmsIniciales);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.pictureEdit7);
            this.Name = "Frm_Touch_CierreDiscos_Kms";
            this.Text = "Frm_Touch_CierreDiscos_Kms";
            this.Load += new System.EventHandler(this.Frm_Touch_CierreDiscos_Kms_Load);
            this.Shown += new System.EventHandler(this.Frm_Touch_CierreDiscos_Kms_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelControlHorario)).EndInit();
            this.PanelControlHorario.ResumeLayout(false);
            this.PanelControlHorario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsFinales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtKmsIniciales.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
