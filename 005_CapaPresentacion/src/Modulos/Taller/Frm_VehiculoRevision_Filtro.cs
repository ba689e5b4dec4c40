/*
 * Builds a filter dialog for vehicle revisions with two criteria: a vehicle code and a
 * done/not-done choice. Each change to a criterion rewrites the public Filtros dictionary and
 * shows a live count from ConsultaVehiculoRevision.Contar. The caller reads Filtros after the form
 * closes. EstadoCierre tells the caller whether the form was closed with BtMostrar (1) or some
 * other way (0). Each time the form is shown it copies the current filters into CopiaFiltros, and
 * BloquearContarRegistros suppresses counting while fields are reset in bulk.
 */
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Capa_Presentacion.Modulos.Taller
{
    public class Frm_VehiculoRevision_Filtro : DevExpress.XtraEditors.XtraForm
    {
        #region variables globales y constructor
        private DevExpress.XtraEditors.SimpleButton BtLimpiarFiltros;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lbNumRegistros;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton BtMostrar;
        private DevExpress.XtraEditors.SimpleButton BtBuscarVehiculo;
        private UserControls.Uc_TextBox TxtDesVehiculo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private UserControls.Uc_TextBox TxtCodVehiculo;
        public DevExpress.XtraEditors.ImageComboBoxEdit CmbBImporte;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection ImgListTotal;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        /// <summary>
        /// Keys are the column names COD_VEHICULO and REALIZADO, written only by ContarRegistros
        /// through Utilidades.AsignarFiltro.
        /// </summary>
        public Dictionary<string, object> Filtros = new Dictionary<string, object>(); // Sirve para la clausula WHERE
        public Dictionary<string, object> CopiaFiltros = new Dictionary<string, object>();
        public int EstadoCierre = 0; // Estado 0, el formulario se cierra con la X o el ALT-F4. Estado 1, para el formulario al hacer clic en Búsqueda.
        /// <summary>
        /// While true, ContarRegistros returns at once, so neither Filtros nor the count label
        /// changes.
        /// </summary>
        public bool BloquearContarRegistros = false;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InicializarFiltros already counts once. The final ContarRegistros counts again after
        /// AsignarValoresInicio has loaded the combo.
        /// </summary>
        public Frm_VehiculoRevision_Filtro()
        {
            InitializeComponent();

            Utilidades.AplicarIdiomaFormulario(this);
            Utilidades.EstiloFocus(this);
    
            Utilidades.BloquearTxt(TxtDesVehiculo);
            Utilidades.AplicarMascaraNumerico(TxtCodVehiculo, 20);

            BtMostrar.Visible = true;
            InicializarFiltros();
            AsignarValoresInicio();
            ContarRegistros();
        }
        #endregion

        #region filtros
        public void InicializarFiltros()
        {
            Filtros.Clear();
            LimpiarFiltros();
        }

        /// <summary>
        /// The flag is saved and forced to true so that clearing the controls does not trigger a
        /// count for each cleared field. It is restored only if it was false, so a block set by an
        /// outer caller stays in place, and then a single count runs.
        /// </summary>
        public void LimpiarFiltros()
        {
            bool BloquearContarRegistros_Temp = BloquearContarRegistros;
            BloquearContarRegistros = true;

            Filtros.Clear();

            TxtCodVehiculo.Text = string.Empty;   
            TxtDesVehiculo.Text = string.Empty;
            // Index -1 means no selection, which ContarRegistros turns into an empty REALIZADO
            // value.
            CmbBImporte.SelectedIndex = -1;    

            if (BloquearContarRegistros_Temp == false) BloquearContarRegistros = false;
            ContarRegistros();
        }
        #endregion

        #region métodos
        private void AsignarValoresInicio()
        {
            Utilidades.CargarComboBooleano(CmbBImporte, ImgListTotal, 0, -1);
        }

        public void ContarRegistros()
        {
            if (BloquearContarRegistros == true) return;
 
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "COD_VEHICULO", TxtCodVehiculo.Text);

            string Importe = string.Empty;
            // EditValue 1 gives "S" and any other value gives "N". With no selection the value
            // stays empty.
            if (CmbBImporte.SelectedIndex != -1) Importe = Convert.ToInt32(CmbBImporte.EditValue) == 1 ? "S" : "N";
            Utilidades.AsignarFiltro(Filtros, Utilidades.AsignarFiltrosTipo.Texto, "REALIZADO", Importe);

            ConsultaVehiculoRevision Vehiculos = new ConsultaVehiculoRevision();
            // Two zero placeholders force at least two digits: 5 shows as "05" and 1234 as
            // "1,234", with the group separator taken from the current culture.
            lbNumRegistros.Text = string.Format("{0:0,0.#}", Vehiculos.Contar(Filtros));
        }
        #endregion

        #region eventos en los controles
        private void BtBuscarVehiculo_Click(object sender, EventArgs e)
        {
            // The search form fills both text boxes, and the count is then refreshed with the
            // chosen code.
            Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
            ContarRegistros();
        }

        private void TxtCodVehiculo_KeyDown(object sender, KeyEventArgs e)
        {
            // F3 in the code box opens the same search as the button.
            if (e.KeyCode == Keys.F3)
            {
                Utilidades.FormBuscarVehiculo(TxtCodVehiculo, TxtDesVehiculo);
                ContarRegistros();
            }
        }

        private void TxtCodVehiculo_Leave(object sender, EventArgs e)
        {
            // The cast holds because this handler is wired only to TxtCodVehiculo.
            DevExpress.XtraEditors.TextEdit Control = (DevExpress.XtraEditors.TextEdit)sender;

            if (Control.Text != string.Empty)
            {
                // Comprueba que existe el vehículo en la base de datos, y carga sus datos, y si no, lanza una ventana de aviso.

                int CodVehiculo;

                ConsultaVehiculo Datos = new ConsultaVehiculo();
                // Text that does not parse as an int, such as a number beyond Int32 range, takes
                // the alert branch just like an unknown code.
                if (int.TryParse(Control.Text, out CodVehiculo) && Datos.Existe(CodVehiculo))
                {
                    Vehiculo Ficha = Datos.CargarFicha(CodVehiculo);
                    // The description box shows the vehicle's MATRICULA value, not its code.
                    TxtDesVehiculo.Text = Ficha.MATRICULA;
                    ContarRegistros();
                }
                else
                {
                    UserControls.Uc_MessageBox.Alert("tError", "MNoSeHaEncontradoRegistro", UserControls.Uc_MessageBox.Tipo.Error);
                    Control.Text = string.Empty;
                    TxtDesVehiculo.Text = string.Empty;
                    Control.Focus();
                }
            }
            else TxtDesVehiculo.Text = string.Empty;
            // This count runs on every path out of the handler, including after the not-found
            // reset, so the label matches the cleared filter.
            ContarRegistros();
        }

        private void BtLimpiarFiltros_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        private void BtMostrar_Click(object sender, EventArgs e)
        {
            // EstadoCierre must be set before Close so the caller can tell a confirmed search from
            // a plain close.
            EstadoCierre = 1;
            this.Close();
        }
        #endregion

        private void Frm_VehiculoRevision_Filtro_VisibleChanged(object sender, EventArgs e)
        {
            // This handler runs on both show and hide, but only showing resets EstadoCierre and
            // takes the snapshot. The snapshot is a separate dictionary, so later Clear calls on
            // Filtros leave it intact.
            if (this.Visible == true)
            {
                EstadoCierre = 0;  // Estado 0, el formulario se cierra con la X o el ALT-F4. Estado 1, para el formulario al hacer clic en Búsqueda.

                // Hago una copia de los filtro para recuperar los anteriores si se cierra el formulario por el X o ALT-F4 al que le he dado Ocultar.
                CopiaFiltros = new Dictionary<string, object>(Filtros);

                TxtCodVehiculo.Focus();
            }
        }

        private void CmbBImporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the done/not-done choice updates the count straight away.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the controls and wires every event handler used above. It must run before the
        /// constructor touches any control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VehiculoRevision_Filtro));
            this.BtLimpiarFiltros = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbNumRegistros = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.BtMostrar = new DevExpress.XtraEditors.SimpleButton();
            this.BtBuscarVehiculo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.CmbBImporte = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.ImgListTotal = new DevExpress.Utils.ImageCollection(this.components);
            this.TxtDesVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.TxtCodVehiculo = new Capa_Presentacion.UserControls.Uc_TextBox();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.CmbBImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtLimpiarFiltros
            // 
            this.BtLimpiarFiltros.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtLimpiarFiltros.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtLimpiarFiltros.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtLimpiarFiltros.Appearance.Options.UseBackColor = true;
            this.BtLimpiarFiltros.Appearance.Options.UseFont = true;
            this.BtLimpiarFiltros.Appearance.Options.UseForeColor = true;
            this.BtLimpiarFiltros.Location = new System.Drawing.Point(91, 151);
            this.BtLimpiarFiltros.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtLimpiarFiltros.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtLimpiarFiltros.Name = "BtLimpiarFiltros";
            this.BtLimpiarFiltros.Size = new System.Drawing.Size(141, 27);
            this.BtLimpiarFiltros.TabIndex = 9;
            this.BtLimpiarFiltros.Tag = "tLimpiar";
            this.BtLimpiarFiltros.Text = "tLimpiar";
            this.BtLimpiarFiltros.Click += new System.EventHandler(this.BtLimpiarFiltros_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(91, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(253, 37);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Tag = "tLocalizadorRevisiones";
            this.labelControl1.Text = "tLocalizadorRevisiones";
            // 
            // lbNumRegistros
            // 
            this.lbNumRegistros.Appearance.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumRegistros.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.lbNumRegistros.Appearance.Options.UseFont = true;
            this.lbNumRegistros.Appearance.Options.UseForeColor = true;
            this.lbNumRegistros.Location = new System.Drawing.Point(315, 184);
            this.lbNumRegistros.Name = "lbNumRegistros";
            this.lbNumRegistros.Size = new System.Drawing.Size(64, 37);
            this.lbNumRegistros.TabIndex = 11;
            this.lbNumRegistros.Text = "0000";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI Light", 20F);
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(91, 184);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(165, 37);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Tag = "tNumRegistros";
            this.labelControl6.Text = "tNumRegistros";
            // 
            // BtMostrar
            // 
            this.BtMostrar.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 114, 198);
            this.BtMostrar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BtMostrar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtMostrar.Appearance.Options.UseBackColor = true;
            this.BtMostrar.Appearance.Options.UseFont = true;
            this.BtMostrar.Appearance.Options.UseForeColor = true;
            this.BtMostrar.Location = new System.Drawing.Point(238, 151);
            this.BtMostrar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtMostrar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtMostrar.Name = "BtMostrar";
            this.BtMostrar.Size = new System.Drawing.Size(141, 27);
            this.BtMostrar.TabIndex = 8;
            this.BtMostrar.Tag = "tMostrar";
            this.BtMostrar.Text = "tMostrar";
            this.BtMostrar.Click += new System.EventHandler(this.BtMostrar_Click);
            // 
            // BtBuscarVehiculo
            // 
            this.BtBuscarVehiculo.Appearance.BackColor = System.Drawing.Color.White;
            this.BtBuscarVehiculo.Appearance.Options.UseBackColor = true;
            this.BtBuscarVehiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtBuscarVehiculo.ImageOptions.Image")));
            this.BtBuscarVehiculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.BtBuscarVehiculo.Location = new System.Drawing.Point(535, 85);
            this.BtBuscarVehiculo.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtBuscarVehiculo.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtBuscarVehiculo.Name = "BtBuscarVehiculo";
            this.BtBuscarVehiculo.Size = new System.Drawing.Size(20, 20);
            this.BtBuscarVehiculo.TabIndex = 5;
            this.BtBuscarVehiculo.TabStop = false;
            this.BtBuscarVehiculo.Text = "simpleButton1";
            this.BtBuscarVehiculo.Click += new System.EventHandler(this.BtBuscarVehiculo_Click);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(91, 88);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(43, 13);
            this.labelControl9.TabIndex = 2;
            this.labelControl9.Tag = "tVehiculo";
            this.labelControl9.Text = "tVehiculo";
            // 
            // CmbBImporte
            // 
            this.CmbBImporte.Location = new System.Drawing.Point(199, 111);
            this.CmbBImporte.Name = "CmbBImporte";
            this.CmbBImporte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbBImporte.Size = new System.Drawing.Size(103, 20);
            this.CmbBImporte.TabIndex = 7;
            this.CmbBImporte.SelectedIndexChanged += new System.EventHandler(this.CmbBImporte_SelectedIndexChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(91, 114);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Tag = "tRealizado";
            this.labelControl5.Text = "tRealizado";
            // 
            // ImgListTotal
            // 
            this.ImgListTotal.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImgListTotal.ImageStream")));
            this.ImgListTotal.Images.SetKeyName(0, "bullet_go.png");
            // 
            // TxtDesVehiculo
            // 
            this.TxtDesVehiculo.Activar = true;
            this.TxtDesVehiculo.EnterMoveNextControl = true;
            this.TxtDesVehiculo.Location = new System.Drawing.Point(308, 85);
            this.TxtDesVehiculo.Name = "TxtDesVehiculo";
            this.TxtDesVehiculo.Properties.AllowFocused = false;
            this.TxtDesVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
            this.TxtDesVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtDesVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtDesVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtDesVehiculo.Size = new System.Drawing.Size(221, 20);
            this.TxtDesVehiculo.TabIndex = 4;
            this.TxtDesVehiculo.TabStop = false;
            // 
            // TxtCodVehiculo
            // 
            this.TxtCodVehiculo.Activar = true;
            this.TxtCodVehiculo.EnterMoveNextControl = true;
            this.TxtCodVehiculo.Location = new System.Drawing.Point(199, 85);
            this.TxtCodVehiculo.Name = "TxtCodVehiculo";
            this.TxtCodVehiculo.Properties.AllowFocused = false;
            this.TxtCodVehiculo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtCodVehiculo.Properties.Appearance.Options.UseBackColor = true;
            this.TxtCodVehiculo.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtCodVehiculo.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtCodVehiculo.Size = new System.Drawing.Size(103, 20);
            this.TxtCodVehiculo.TabIndex = 3;
            this.TxtCodVehiculo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtCodVehiculo_KeyDown);
            this.TxtCodVehiculo.Leave += new System.EventHandler(this.TxtCodVehiculo_Leave);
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
            this.panelControl2.Size = new System.Drawing.Size(70, 229);
            this.panelControl2.TabIndex = 549;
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
            // Frm_VehiculoRevision_Filtro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 229);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.CmbBImporte);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.BtLimpiarFiltros);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lbNumRegistros);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.BtMostrar);
            this.Controls.Add(this.BtBuscarVehiculo);
            this.Controls.Add(this.TxtDesVehiculo);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.TxtCodVehiculo);
            this.Name = "Frm_VehiculoRevision_Filtro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tLocalizadorRevisiones";
            this.Text = "tLocalizadorRevisiones";
            this.VisibleChanged += new System.EventHandler(this.Frm_VehiculoRevision_Filtro_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.CmbBImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgListTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDesVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCodVehiculo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
