/*
 * Filter dialog for suppliers that gathers the entered name, code, NIF, province, group and
 * homologation values into the public Filtros dictionary. After each edit it shows the number of
 * matching suppliers, counted by ConsultaProveedor.ContarProveedores. The constructor flag
 * switches between two modes. In collaborator mode the group is fixed to 1 and its combo is
 * hidden. In the other mode the selected group is used and NO_COLABORADORES is set to true. Each
 * time the form is shown it copies the current filters into copiaFiltros and sets estadoCierre to
 * 0; closing it rebuilds the filters and sets estadoCierre to 1.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.MantPrincipales.Proveedor
{
    public class Frm_Proveedor_Filtro : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set once in the constructor before InitForm runs, because InitForm and ContarRegistros
        /// both branch on it.
        /// </summary>
        private bool Colaboradores;

        /// <summary>
        /// Refilled by every ContarRegistros call, so it always holds the values from the last
        /// recount.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>();
        /// <summary>
        /// Copy of Filtros taken each time the form becomes visible.
        /// </summary>
        public Dictionary<string, object> copiaFiltros = new Dictionary<string, object>();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboGrupo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        public UserControls.Uc_TextBox TxtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl LbLocalizador;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        public UserControls.Uc_TextBox TxtCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        public UserControls.Uc_TextBox TxtNif;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        public UserControls.Uc_TextBox TxtProvincia;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit CboHomologado;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl labelControl16;

        /// <summary>
        /// Set to 0 when the form becomes visible and to 1 in FormClosing.
        /// </summary>
        public int estadoCierre = 0;

        public Frm_Proveedor_Filtro(bool Colaboradores)
        {
            this.Colaboradores = Colaboradores;
            InitForm();
        }

        private void InitForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraNumerico(TxtCodigo, 20);

            // Collaborator mode keeps only the first group item and hides the group combo and its
            // label; ContarRegistros then sends a fixed GRUPO of 1.
            if (Colaboradores)
            {
                string title_localizador = Utilidades.Traducir("tLocalizadorColaborador");
                LbLocalizador.Text = this.Text = title_localizador;
                Utilidades.CargarComboGrupoProveedor(CboGrupo, ImgListTotal, 0, 1);
                // Removes every item from index 1 upward until exactly one item remains.
                while (CboGrupo.Properties.Items.Count > 1) {
                    CboGrupo.Properties.Items.RemoveAt(1);
                }
                labelControl2.Visible = false;
                CboGrupo.Visible = false;
            } else
            {
                Utilidades.CargarComboGrupoProveedor(CboGrupo, ImgListTotal, 0, -1);
                // The other mode drops the first loaded item and keeps the rest as choices.
                CboGrupo.Properties.Items.RemoveAt(0);
            }
            Utilidades.CargarComboBooleano(CboHomologado, ImgListTotal, 0, -1);
            
            // Runs inside the constructor so Filtros and the count are filled before the form is
            // shown; Load repeats the count.
            ContarRegistros();
        }

        private void Frm_Proveedor_Filtro_Load(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        public void Limpiar()
        {
            TxtNombre.Text = string.Empty;
            TxtCodigo.Text = string.Empty;
            TxtNif.Text = string.Empty;
            TxtProvincia.Text = string.Empty;
            // An index of -1 makes ContarRegistros send an empty GRUPO instead of an EditValue.
            CboGrupo.SelectedIndex = -1;
            // ContarRegistros below writes the count for the cleared filters back into this label.
            lbNumRegistros.Text = string.Empty;
            CboHomologado.SelectedIndex = -1;
            ContarRegistros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void TxtNombre_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Rebuilds each filter key from the current control values and then shows the matching
        /// count. Each Leave and SelectedIndexChanged handler calls it, so Filtros follows every
        /// edit.
        /// </summary>
        public void ContarRegistros()
        {
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NOMBRE", TxtNombre.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_PROVEEDOR", TxtCodigo.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "NIF", TxtNif.Text);
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "PROVINCIA", TxtProvincia.Text);

            if (Colaboradores)
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRUPO", 1);
            else
            {
                // With no selection (index -1, for example after Limpiar), GRUPO is set to an
                // empty string rather than to the combo's EditValue.
                if (CboGrupo.SelectedIndex == -1)
                    Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRUPO", string.Empty);
                else
                    Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "GRUPO", CboGrupo.EditValue);

                // Only the non-collaborator branch sets this flag.
                Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Booleano, "NO_COLABORADORES", true);
            }

            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "HOMOLOGADO", CboHomologado.EditValue);
            
            lbNumRegistros.Text = Convert.ToString(new ConsultaProveedor().ContarProveedores(Filtros));
        }

        private void Frm_Proveedor_Filtro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Frm_Proveedor_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                estadoCierre = 0;
                // The copy constructor creates a separate dictionary, so later recounts that
                // change Filtros leave this copy as it was when the form was shown.
                copiaFiltros = new Dictionary<string, object>(Filtros);
                TxtNombre.Focus();
            }
        }

        private void TxtCodigo_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void TxtNif_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        /// <summary>
        /// Recounts before setting estadoCierre, so Filtros matches the fields however the form is
        /// closed: by the Mostrar button, by Escape, or by the window.
        /// </summary>
        private void Frm_Proveedor_Filtro_FormClosing(object sender, FormClosingEventArgs e)
        {
            ContarRegistros();
            estadoCierre = 1;
        }

        private void TxtProvincia_Leave(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        private void CboHomologado_SelectedIndexChanged(object sender, EventArgs e)
        {
            ContarRegistros();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Proveedor_Filtro));
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.CboGrupo = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.LbLocalizador = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection();
            this.TxtNombre = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Capa_Presentacion.Frm_Wait), true, true);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.TxtCodigo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNif = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtProvincia = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.CboHomologado = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboHomologado.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(303, 264);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 16;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(79, 264);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 17;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(226, 231);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(134, 27);
            this.BtMostrar.TabIndex = 15;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // CboGrupo
            // 
            this.CboGrupo.Location = new System.Drawing.Point(204, 198);
            this.CboGrupo.Name = "CboGrupo";
            this.CboGrupo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboGrupo.Size = new System.Drawing.Size(184, 20);
            this.CboGrupo.TabIndex = 13;
            this.CboGrupo.SelectedIndexChanged += new System.EventHandler(this.CboGrupo_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(85, 201);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Tag = "tGrupo";
            this.labelControl2.Text = "tGrupo";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(85, 97);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(41, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Tag = "tNombre";
            this.labelControl8.Text = "tNombre";
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(79, 231);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(134, 27);
            this.BtLimpiarFiltros.TabIndex = 14;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // LbLocalizador
            // 
            this.LbLocalizador.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.LbLocalizador.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.LbLocalizador.Appearance.Options.UseFont = true;
            this.LbLocalizador.Appearance.Options.UseForeColor = true;
            this.LbLocalizador.Location = new System.Drawing.Point(85, 9);
            this.LbLocalizador.Name = "LbLocalizador";
            this.LbLocalizador.Size = new System.Drawing.Size(255, 37);
            this.LbLocalizador.TabIndex = 1;
            this.LbLocalizador.Tag = "tLocalizadorProveedor";
            this.LbLocalizador.Text = "tLocalizadorProveedor";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtNombre
            // 
            this.TxtNombre.Activar = true;
            this.TxtNombre.EnterMoveNextControl = true;
            this.TxtNombre.Location = new System.Drawing.Point(204, 94);
            this.TxtNombre.Name = "TxtNombre";
            this.TxtNombre.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNombre.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNombre.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNombre.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNombre.Properties.Mask.BeepOnError = true;
            this.TxtNombre.Properties.MaxLength = 255;
            this.TxtNombre.Size = new System.Drawing.Size(184, 20);
            this.TxtNombre.TabIndex = 5;
            this.TxtNombre.Leave += new System.EventHandler(this.TxtNombre_Leave);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.DarkGray;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl16);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(70, 322);
            this.panelControl3.TabIndex = 0;
            // 
            // TxtCodigo
            // 
            this.TxtCodigo.Activar = true;
            this.TxtCodigo.EnterMoveNextControl = true;
            this.TxtCodigo.Location = new System.Drawing.Point(204, 68);
            this.TxtCodigo.Name = "TxtCodigo";
            this.TxtCodigo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodigo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodigo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodigo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodigo.Properties.Mask.BeepOnError = true;
            this.TxtCodigo.Properties.MaxLength = 255;
            this.TxtCodigo.Size = new System.Drawing.Size(184, 20);
            this.TxtCodigo.TabIndex = 3;
            this.TxtCodigo.Leave += new System.EventHandler(this.TxtCodigo_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(85, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Tag = "tCodigo";
            this.labelControl1.Text = "tCodigo";
            // 
            // TxtNif
            // 
            this.TxtNif.Activar = true;
            this.TxtNif.EnterMoveNextControl = true;
            this.TxtNif.Location = new System.Drawing.Point(204, 120);
            this.TxtNif.Name = "TxtNif";
            this.TxtNif.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNif.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNif.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNif.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNif.Properties.Mask.BeepOnError = true;
            this.TxtNif.Properties.MaxLength = 255;
            this.TxtNif.Size = new System.Drawing.Size(184, 20);
            this.TxtNif.TabIndex = 7;
            this.TxtNif.Leave += new System.EventHandler(this.TxtNif_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(85, 123);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(21, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Tag = "tNIF";
            this.labelControl3.Text = "tNIF";
            // 
            // TxtProvincia
            // 
            this.TxtProvincia.Activar = true;
            this.TxtProvincia.EnterMoveNextControl = true;
            this.TxtProvincia.Location = new System.Drawing.Point(204, 146);
            this.TxtProvincia.Name = "TxtProvincia";
            this.TxtProvincia.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtProvincia.Properties.Appearance.Options.UseBackColor = true;
            this.TxtProvincia.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtProvincia.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtProvincia.Properties.Mask.BeepOnError = true;
            this.TxtProvincia.Properties.MaxLength = 255;
            this.TxtProvincia.Size = new System.Drawing.Size(184, 20);
            this.TxtProvincia.TabIndex = 9;
            this.TxtProvincia.Leave += new System.EventHandler(this.TxtProvincia_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(85, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(47, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Tag = "tProvincia";
            this.labelControl4.Text = "tProvincia";
            // 
            // CboHomologado
            // 
            this.CboHomologado.Location = new System.Drawing.Point(204, 172);
            this.CboHomologado.Name = "CboHomologado";
            this.CboHomologado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CboHomologado.Size = new System.Drawing.Size(184, 20);
            this.CboHomologado.TabIndex = 11;
            this.CboHomologado.SelectedIndexChanged += new System.EventHandler(this.CboHomologado_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(85, 175);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(113, 13);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Tag = "tProveedorHomologado";
            this.labelControl5.Text = "tProveedorHomologado";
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
            this.labelControl16.TabIndex = 684;
            // 
            // Frm_Proveedor_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 322);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.CboHomologado);
            this.Controls.Add(this.TxtProvincia);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNif);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtCodigo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.LbLocalizador);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.CboGrupo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.TxtNombre);
            this.Controls.Add(this.labelControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Proveedor_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorProveedor";
            this.Text = "tLocalizadorProveedor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Proveedor_Filtro_FormClosing);
            this.Load += new System.EventHandler(this.Frm_Proveedor_Filtro_Load);
            this.VisibleChanged += new System.EventHandler(this.Frm_Proveedor_Filtro_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Proveedor_Filtro_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.CboGrupo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodigo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNif.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtProvincia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CboHomologado.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
