namespace Capa_Presentacion.Modulos.Trafico.Discrecional {
    partial class Frm_DiscrecionalExpediente_DuplicarCalendario {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_DiscrecionalExpediente_DuplicarCalendario));
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.ChkDomingo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSabado = new DevExpress.XtraEditors.CheckEdit();
            this.ChkViernes = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJueves = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMiercoles = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMartes = new DevExpress.XtraEditors.CheckEdit();
            this.ChkLunes = new DevExpress.XtraEditors.CheckEdit();
            this.LblPorcentaje = new DevExpress.XtraEditors.LabelControl();
            this.ProgressBar = new System.Windows.Forms.ProgressBar();
            this.LblExistente = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.PnlEvitarDobleClick = new System.Windows.Forms.Panel();
            this.LblColorDuplicar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.LblColorEliminar = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.LblAno = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.TxtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.ChkDiciembre = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNoviembre = new DevExpress.XtraEditors.CheckEdit();
            this.ChkOctubre = new DevExpress.XtraEditors.CheckEdit();
            this.ChkSeptiembre = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAgosto = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJulio = new DevExpress.XtraEditors.CheckEdit();
            this.ChkJunio = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMayo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkAbril = new DevExpress.XtraEditors.CheckEdit();
            this.ChkMarzo = new DevExpress.XtraEditors.CheckEdit();
            this.ChkFebrero = new DevExpress.XtraEditors.CheckEdit();
            this.ChkEnero = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDomingo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSabado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkViernes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJueves.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMiercoles.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMartes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLunes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiciembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoviembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOctubre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeptiembre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAgosto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJulio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJunio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMayo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbril.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarzo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFebrero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnero.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.Appearance.Image")));
            this.labelControl13.Appearance.Options.UseImage = true;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl13.ImageOptions.Image")));
            this.labelControl13.Location = new System.Drawing.Point(12, 12);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 40);
            this.labelControl13.TabIndex = 215;
            // 
            // ChkDomingo
            // 
            this.ChkDomingo.Location = new System.Drawing.Point(754, 277);
            this.ChkDomingo.Name = "ChkDomingo";
            this.ChkDomingo.Properties.Caption = "tDomingo";
            this.ChkDomingo.Size = new System.Drawing.Size(75, 19);
            this.ChkDomingo.TabIndex = 214;
            this.ChkDomingo.Tag = "tDomingo";
            this.ChkDomingo.CheckedChanged += new System.EventHandler(this.ChkDomingo_CheckedChanged);
            // 
            // ChkSabado
            // 
            this.ChkSabado.Location = new System.Drawing.Point(754, 252);
            this.ChkSabado.Name = "ChkSabado";
            this.ChkSabado.Properties.Caption = "tSabado";
            this.ChkSabado.Size = new System.Drawing.Size(75, 19);
            this.ChkSabado.TabIndex = 213;
            this.ChkSabado.Tag = "tSabado";
            this.ChkSabado.CheckedChanged += new System.EventHandler(this.ChkSabado_CheckedChanged);
            // 
            // ChkViernes
            // 
            this.ChkViernes.Location = new System.Drawing.Point(754, 227);
            this.ChkViernes.Name = "ChkViernes";
            this.ChkViernes.Properties.Caption = "tViernes";
            this.ChkViernes.Size = new System.Drawing.Size(75, 19);
            this.ChkViernes.TabIndex = 212;
            this.ChkViernes.Tag = "tViernes";
            this.ChkViernes.CheckedChanged += new System.EventHandler(this.ChkViernes_CheckedChanged);
            // 
            // ChkJueves
            // 
            this.ChkJueves.Location = new System.Drawing.Point(754, 202);
            this.ChkJueves.Name = "ChkJueves";
            this.ChkJueves.Properties.Caption = "tJueves";
            this.ChkJueves.Size = new System.Drawing.Size(75, 19);
            this.ChkJueves.TabIndex = 211;
            this.ChkJueves.Tag = "tJueves";
            this.ChkJueves.CheckedChanged += new System.EventHandler(this.ChkJueves_CheckedChanged);
            // 
            // ChkMiercoles
            // 
            this.ChkMiercoles.Location = new System.Drawing.Point(754, 177);
            this.ChkMiercoles.Name = "ChkMiercoles";
            this.ChkMiercoles.Properties.Caption = "tMiercoles";
            this.ChkMiercoles.Size = new System.Drawing.Size(75, 19);
            this.ChkMiercoles.TabIndex = 210;
            this.ChkMiercoles.Tag = "tMiercoles";
            this.ChkMiercoles.CheckedChanged += new System.EventHandler(this.ChkMiercoles_CheckedChanged);
            // 
            // ChkMartes
            // 
            this.ChkMartes.Location = new System.Drawing.Point(754, 152);
            this.ChkMartes.Name = "ChkMartes";
            this.ChkMartes.Properties.Caption = "tMartes";
            this.ChkMartes.Size = new System.Drawing.Size(75, 19);
            this.ChkMartes.TabIndex = 209;
            this.ChkMartes.Tag = "tMartes";
            this.ChkMartes.CheckedChanged += new System.EventHandler(this.ChkMartes_CheckedChanged);
            // 
            // ChkLunes
            // 
            this.ChkLunes.Location = new System.Drawing.Point(754, 127);
            this.ChkLunes.Name = "ChkLunes";
            this.ChkLunes.Properties.Caption = "tLunes";
            this.ChkLunes.Size = new System.Drawing.Size(75, 19);
            this.ChkLunes.TabIndex = 208;
            this.ChkLunes.Tag = "tLunes";
            this.ChkLunes.CheckedChanged += new System.EventHandler(this.ChkLunes_CheckedChanged);
            // 
            // LblPorcentaje
            // 
            this.LblPorcentaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPorcentaje.Location = new System.Drawing.Point(585, 442);
            this.LblPorcentaje.Name = "LblPorcentaje";
            this.LblPorcentaje.Size = new System.Drawing.Size(20, 13);
            this.LblPorcentaje.TabIndex = 207;
            this.LblPorcentaje.Text = "X %";
            this.LblPorcentaje.Visible = false;
            // 
            // ProgressBar
            // 
            this.ProgressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar.Location = new System.Drawing.Point(114, 437);
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(465, 24);
            this.ProgressBar.TabIndex = 206;
            this.ProgressBar.Visible = false;
            // 
            // LblExistente
            // 
            this.LblExistente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblExistente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(215)))), ((int)(((byte)(64)))));
            this.LblExistente.Appearance.Options.UseBackColor = true;
            this.LblExistente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblExistente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblExistente.Location = new System.Drawing.Point(172, 407);
            this.LblExistente.Name = "LblExistente";
            this.LblExistente.Size = new System.Drawing.Size(20, 20);
            this.LblExistente.TabIndex = 205;
            // 
            // labelControl14
            // 
            this.labelControl14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl14.Location = new System.Drawing.Point(195, 410);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(49, 13);
            this.labelControl14.TabIndex = 204;
            this.labelControl14.Tag = "tExistente";
            this.labelControl14.Text = "tExistente";
            // 
            // PnlEvitarDobleClick
            // 
            this.PnlEvitarDobleClick.BackColor = System.Drawing.Color.Transparent;
            this.PnlEvitarDobleClick.Location = new System.Drawing.Point(91, 107);
            this.PnlEvitarDobleClick.Name = "PnlEvitarDobleClick";
            this.PnlEvitarDobleClick.Size = new System.Drawing.Size(663, 276);
            this.PnlEvitarDobleClick.TabIndex = 203;
            // 
            // LblColorDuplicar
            // 
            this.LblColorDuplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorDuplicar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(195)))), ((int)(((byte)(74)))));
            this.LblColorDuplicar.Appearance.Options.UseBackColor = true;
            this.LblColorDuplicar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorDuplicar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColorDuplicar.Location = new System.Drawing.Point(10, 407);
            this.LblColorDuplicar.Name = "LblColorDuplicar";
            this.LblColorDuplicar.Size = new System.Drawing.Size(20, 20);
            this.LblColorDuplicar.TabIndex = 202;
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl22.Location = new System.Drawing.Point(34, 410);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(42, 13);
            this.labelControl22.TabIndex = 201;
            this.labelControl22.Tag = "tDuplicar";
            this.labelControl22.Text = "tDuplicar";
            // 
            // LblColorEliminar
            // 
            this.LblColorEliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblColorEliminar.Appearance.BackColor = System.Drawing.Color.Red;
            this.LblColorEliminar.Appearance.Options.UseBackColor = true;
            this.LblColorEliminar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblColorEliminar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LblColorEliminar.Location = new System.Drawing.Point(91, 407);
            this.LblColorEliminar.Name = "LblColorEliminar";
            this.LblColorEliminar.Size = new System.Drawing.Size(20, 20);
            this.LblColorEliminar.TabIndex = 200;
            // 
            // labelControl20
            // 
            this.labelControl20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl20.Location = new System.Drawing.Point(114, 410);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(40, 13);
            this.labelControl20.TabIndex = 199;
            this.labelControl20.Tag = "tEliminar";
            this.labelControl20.Text = "tEliminar";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(627, 437);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 196;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.Location = new System.Drawing.Point(733, 437);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 195;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // LblAno
            // 
            this.LblAno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblAno.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblAno.Appearance.Options.UseFont = true;
            this.LblAno.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LblAno.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LblAno.Location = new System.Drawing.Point(742, 2);
            this.LblAno.Name = "LblAno";
            this.LblAno.Size = new System.Drawing.Size(55, 29);
            this.LblAno.TabIndex = 183;
            this.LblAno.Text = "LblAno";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(803, 1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(30, 30);
            this.simpleButton2.TabIndex = 182;
            this.simpleButton2.Text = "simpleButton2";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(706, 1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(30, 30);
            this.simpleButton1.TabIndex = 181;
            this.simpleButton1.Text = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(71, 75);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(56, 13);
            this.labelControl15.TabIndex = 676;
            this.labelControl15.Tag = "tReferencia";
            this.labelControl15.Text = "tReferencia";
            // 
            // TxtReferencia
            // 
            this.TxtReferencia.Location = new System.Drawing.Point(135, 72);
            this.TxtReferencia.Name = "TxtReferencia";
            this.TxtReferencia.Size = new System.Drawing.Size(137, 20);
            this.TxtReferencia.TabIndex = 673;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(71, 17);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(58, 13);
            this.labelControl16.TabIndex = 675;
            this.labelControl16.Tag = "tDescripcion";
            this.labelControl16.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(135, 10);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Size = new System.Drawing.Size(548, 56);
            this.TxtDescripcion.TabIndex = 674;
            // 
            // ChkDiciembre
            // 
            this.ChkDiciembre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkDiciembre.Location = new System.Drawing.Point(2, 357);
            this.ChkDiciembre.Name = "ChkDiciembre";
            this.ChkDiciembre.Properties.Caption = "tDiciembre";
            this.ChkDiciembre.Size = new System.Drawing.Size(84, 19);
            this.ChkDiciembre.TabIndex = 688;
            this.ChkDiciembre.Tag = "tDiciembre";
            this.ChkDiciembre.CheckedChanged += new System.EventHandler(this.ChkDiciembre_CheckedChanged);
            // 
            // ChkNoviembre
            // 
            this.ChkNoviembre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkNoviembre.Location = new System.Drawing.Point(2, 336);
            this.ChkNoviembre.Name = "ChkNoviembre";
            this.ChkNoviembre.Properties.Caption = "tNoviembre";
            this.ChkNoviembre.Size = new System.Drawing.Size(84, 19);
            this.ChkNoviembre.TabIndex = 687;
            this.ChkNoviembre.Tag = "tNoviembre";
            this.ChkNoviembre.CheckedChanged += new System.EventHandler(this.ChkNoviembre_CheckedChanged);
            // 
            // ChkOctubre
            // 
            this.ChkOctubre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkOctubre.Location = new System.Drawing.Point(2, 315);
            this.ChkOctubre.Name = "ChkOctubre";
            this.ChkOctubre.Properties.Caption = "tOctubre";
            this.ChkOctubre.Size = new System.Drawing.Size(84, 19);
            this.ChkOctubre.TabIndex = 686;
            this.ChkOctubre.Tag = "tOctubre";
            this.ChkOctubre.CheckedChanged += new System.EventHandler(this.ChkOctubre_CheckedChanged);
            // 
            // ChkSeptiembre
            // 
            this.ChkSeptiembre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkSeptiembre.Location = new System.Drawing.Point(2, 294);
            this.ChkSeptiembre.Name = "ChkSeptiembre";
            this.ChkSeptiembre.Properties.Caption = "tSeptiembre";
            this.ChkSeptiembre.Size = new System.Drawing.Size(84, 19);
            this.ChkSeptiembre.TabIndex = 685;
            this.ChkSeptiembre.Tag = "tSeptiembre";
            this.ChkSeptiembre.CheckedChanged += new System.EventHandler(this.ChkSeptiembre_CheckedChanged);
            // 
            // ChkAgosto
            // 
            this.ChkAgosto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkAgosto.Location = new System.Drawing.Point(2, 273);
            this.ChkAgosto.Name = "ChkAgosto";
            this.ChkAgosto.Properties.Caption = "tAgosto";
            this.ChkAgosto.Size = new System.Drawing.Size(84, 19);
            this.ChkAgosto.TabIndex = 684;
            this.ChkAgosto.Tag = "tAgosto";
            this.ChkAgosto.CheckedChanged += new System.EventHandler(this.ChkAgosto_CheckedChanged);
            // 
            // ChkJulio
            // 
            this.ChkJulio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkJulio.Location = new System.Drawing.Point(2, 252);
            this.ChkJulio.Name = "ChkJulio";
            this.ChkJulio.Properties.Caption = "tJulio";
            this.ChkJulio.Size = new System.Drawing.Size(84, 19);
            this.ChkJulio.TabIndex = 683;
            this.ChkJulio.Tag = "tJulio";
            this.ChkJulio.CheckedChanged += new System.EventHandler(this.ChkJulio_CheckedChanged);
            // 
            // ChkJunio
            // 
            this.ChkJunio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkJunio.Location = new System.Drawing.Point(2, 231);
            this.ChkJunio.Name = "ChkJunio";
            this.ChkJunio.Properties.Caption = "tJunio";
            this.ChkJunio.Size = new System.Drawing.Size(84, 19);
            this.ChkJunio.TabIndex = 682;
            this.ChkJunio.Tag = "tJunio";
            this.ChkJunio.CheckedChanged += new System.EventHandler(this.ChkJunio_CheckedChanged);
            // 
            // ChkMayo
            // 
            this.ChkMayo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkMayo.Location = new System.Drawing.Point(2, 210);
            this.ChkMayo.Name = "ChkMayo";
            this.ChkMayo.Properties.Caption = "tMayo";
            this.ChkMayo.Size = new System.Drawing.Size(84, 19);
            this.ChkMayo.TabIndex = 681;
            this.ChkMayo.Tag = "tMayo";
            this.ChkMayo.CheckedChanged += new System.EventHandler(this.ChkMayo_CheckedChanged);
            // 
            // ChkAbril
            // 
            this.ChkAbril.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkAbril.Location = new System.Drawing.Point(2, 189);
            this.ChkAbril.Name = "ChkAbril";
            this.ChkAbril.Properties.Caption = "tAbril";
            this.ChkAbril.Size = new System.Drawing.Size(84, 19);
            this.ChkAbril.TabIndex = 680;
            this.ChkAbril.Tag = "tAbril";
            this.ChkAbril.CheckedChanged += new System.EventHandler(this.ChkAbril_CheckedChanged);
            // 
            // ChkMarzo
            // 
            this.ChkMarzo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkMarzo.Location = new System.Drawing.Point(2, 168);
            this.ChkMarzo.Name = "ChkMarzo";
            this.ChkMarzo.Properties.Caption = "tMarzo";
            this.ChkMarzo.Size = new System.Drawing.Size(84, 19);
            this.ChkMarzo.TabIndex = 679;
            this.ChkMarzo.Tag = "tMarzo";
            this.ChkMarzo.CheckedChanged += new System.EventHandler(this.ChkMarzo_CheckedChanged);
            // 
            // ChkFebrero
            // 
            this.ChkFebrero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkFebrero.Location = new System.Drawing.Point(2, 148);
            this.ChkFebrero.Name = "ChkFebrero";
            this.ChkFebrero.Properties.Caption = "tFebrero";
            this.ChkFebrero.Size = new System.Drawing.Size(84, 19);
            this.ChkFebrero.TabIndex = 678;
            this.ChkFebrero.Tag = "tFebrero";
            this.ChkFebrero.CheckedChanged += new System.EventHandler(this.ChkFebrero_CheckedChanged);
            // 
            // ChkEnero
            // 
            this.ChkEnero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ChkEnero.Location = new System.Drawing.Point(2, 127);
            this.ChkEnero.Name = "ChkEnero";
            this.ChkEnero.Properties.Caption = "tEnero";
            this.ChkEnero.Size = new System.Drawing.Size(84, 19);
            this.ChkEnero.TabIndex = 677;
            this.ChkEnero.Tag = "tEnero";
            this.ChkEnero.CheckedChanged += new System.EventHandler(this.ChkEnero_CheckedChanged);
            // 
            // Frm_DiscrecionalExpediente_DuplicarCalendario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 467);
            this.Controls.Add(this.ChkDiciembre);
            this.Controls.Add(this.ChkNoviembre);
            this.Controls.Add(this.ChkOctubre);
            this.Controls.Add(this.ChkSeptiembre);
            this.Controls.Add(this.ChkAgosto);
            this.Controls.Add(this.ChkJulio);
            this.Controls.Add(this.ChkJunio);
            this.Controls.Add(this.ChkMayo);
            this.Controls.Add(this.ChkAbril);
            this.Controls.Add(this.ChkMarzo);
            this.Controls.Add(this.ChkFebrero);
            this.Controls.Add(this.ChkEnero);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.TxtReferencia);
            this.Controls.Add(this.ChkDomingo);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.ChkSabado);
            this.Controls.Add(this.ChkViernes);
            this.Controls.Add(this.ChkJueves);
            this.Controls.Add(this.ChkMiercoles);
            this.Controls.Add(this.ChkMartes);
            this.Controls.Add(this.ChkLunes);
            this.Controls.Add(this.LblPorcentaje);
            this.Controls.Add(this.ProgressBar);
            this.Controls.Add(this.LblExistente);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.PnlEvitarDobleClick);
            this.Controls.Add(this.LblColorDuplicar);
            this.Controls.Add(this.labelControl22);
            this.Controls.Add(this.LblColorEliminar);
            this.Controls.Add(this.labelControl20);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.LblAno);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Name = "Frm_DiscrecionalExpediente_DuplicarCalendario";
            this.Tag = "tDuplicar";
            this.Text = "tDuplicar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_DiscrecionalExpediente_DuplicarCalendario_FormClosing);
            this.Load += new System.EventHandler(this.Frm_DiscrecionalExpediente_DuplicarCalendario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChkDomingo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSabado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkViernes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJueves.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMiercoles.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMartes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkLunes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDiciembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNoviembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOctubre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSeptiembre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAgosto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJulio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkJunio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMayo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkAbril.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkMarzo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFebrero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkEnero.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit ChkDomingo;
        private DevExpress.XtraEditors.CheckEdit ChkSabado;
        private DevExpress.XtraEditors.CheckEdit ChkViernes;
        private DevExpress.XtraEditors.CheckEdit ChkJueves;
        private DevExpress.XtraEditors.CheckEdit ChkMiercoles;
        private DevExpress.XtraEditors.CheckEdit ChkMartes;
        private DevExpress.XtraEditors.CheckEdit ChkLunes;
        private DevExpress.XtraEditors.LabelControl LblPorcentaje;
        private System.Windows.Forms.ProgressBar ProgressBar;
        private DevExpress.XtraEditors.LabelControl LblExistente;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.Panel PnlEvitarDobleClick;
        private DevExpress.XtraEditors.LabelControl LblColorDuplicar;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl LblColorEliminar;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.LabelControl LblAno;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit TxtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.MemoEdit TxtDescripcion;
        private DevExpress.XtraEditors.CheckEdit ChkDiciembre;
        private DevExpress.XtraEditors.CheckEdit ChkNoviembre;
        private DevExpress.XtraEditors.CheckEdit ChkOctubre;
        private DevExpress.XtraEditors.CheckEdit ChkSeptiembre;
        private DevExpress.XtraEditors.CheckEdit ChkAgosto;
        private DevExpress.XtraEditors.CheckEdit ChkJulio;
        private DevExpress.XtraEditors.CheckEdit ChkJunio;
        private DevExpress.XtraEditors.CheckEdit ChkMayo;
        private DevExpress.XtraEditors.CheckEdit ChkAbril;
        private DevExpress.XtraEditors.CheckEdit ChkMarzo;
        private DevExpress.XtraEditors.CheckEdit ChkFebrero;
        private DevExpress.XtraEditors.CheckEdit ChkEnero;
    }
}
