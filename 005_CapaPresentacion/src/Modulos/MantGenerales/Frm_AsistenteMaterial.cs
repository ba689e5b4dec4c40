/*
 * A dialog for adding or editing one material entry for an asistente. The two-id constructor loads
 * the existing record through ConsultaAsistenteMaterial.CargarFicha and fills the editors, and
 * saving then calls Update. The one-id constructor starts with empty fields, and saving calls
 * Insert. BtAceptar_Click checks the required fields and copies the editors into a new
 * AsistenteMaterial. On success it stores an id in iUltimoIdInsertado and closes. On a -1 result
 * it shows an error and keeps the dialog open. The import button can prefill description and notes
 * from a template chosen in Frm_PrecargarPlantilla_Material.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Capa_Negocio;
using Capa_Presentacion.Utiles;
using Capa_Presentacion.UserControls;

namespace Capa_Presentacion.Modulos.MantGenerales
{
    public class Frm_AsistenteMaterial : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by the constructors, to "UPDATE" or "INSERT", and read in BtAceptar_Click to
        /// pick between Update and Insert.
        /// </summary>
        string sEstado;
        public int idMaterial;
        public int idAsistente; 
        /// <summary>
        /// Assigned only after a successful save, so it stays 0 when the dialog is closed with
        /// Cancel or the window's close box.
        /// </summary>
        public int iUltimoIdInsertado; 
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Frm_InitializeForm must run before the fields are filled, because the editors don't
        /// exist until InitializeComponent creates them.
        /// </summary>
        public Frm_AsistenteMaterial(int idAsistente,int idMaterial)
        {
            Frm_InitializeForm();
            sEstado = "UPDATE";
            this.idAsistente = idAsistente;
            this.idMaterial = idMaterial;
            ConsultaAsistenteMaterial consultaAsistente = new ConsultaAsistenteMaterial();
            Capa_Negocio.AsistenteMaterial ficha = consultaAsistente.CargarFicha(idAsistente, idMaterial);
            DateFecha.DateTime = ficha.FECHA;
            DateFechaRetorno.DateTime = ficha.FECHA_RETORNO;
            TxtDescripcion.Text = ficha.DESCRIPCION;
            TxtNotas.Text = ficha.NOTAS;
            AplicarMascaras();

        }

        /// <summary>
        /// idMaterial is never assigned here and stays 0, so an inserted ficha carries ID_MATERIAL
        /// 0.
        /// </summary>
        public Frm_AsistenteMaterial(int idAsistente)
        {
            Frm_InitializeForm();
            sEstado = "INSERT";
            ConsultaAsistenteMaterial consultaAsistente = new ConsultaAsistenteMaterial();
            this.idAsistente = idAsistente;
        }

        private void AplicarMascaras()
        {
            Utilidades.AplicarMascaraFecha(DateFechaRetorno);
            Utilidades.AplicarMascaraFecha(DateFecha);
        }
        private void BtImportarMaterial_Click(object sender, EventArgs e)
        {
            Frm_PrecargarPlantilla_Material frm = new Frm_PrecargarPlantilla_Material();
            frm.ShowDialog();
            // Closed without choosing a template, the fields are left as they are. Otherwise the
            // template's values overwrite whatever the user had already typed in both fields.
            if (frm.material.ID_PLANTILLA_MATERIAL == -1)
                return;
            TxtDescripcion.Text = frm.material.DESCRIPCION;
            TxtNotas.Text = frm.material.NOTAS;
        }
        private void Frm_AsistenteMaterial_Load(object sender, EventArgs e)
        {

        }
        private void BtCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtAceptar_Click(object sender, EventArgs e)
        {
            // Validar que los campos obligatorios estén completos
            var obligatoriosEntities = new List<string>();
            obligatoriosEntities.Add(DateFecha.Name.ToString());    
            obligatoriosEntities.Add(TxtDescripcion.Name.ToString());
            // The names of DateFecha and TxtDescripcion are passed as the required fields; if
            // validation fails, nothing is saved and the dialog stays open.
            if (!ValidarFormularios.ValidarForm(this, obligatoriosEntities.ToArray())) { return; }
            Capa_Negocio.AsistenteMaterial ficha = new Capa_Negocio.AsistenteMaterial();
            ConsultaAsistenteMaterial consultaFamilia = new ConsultaAsistenteMaterial();
            ficha.COD_ASISTENTE = idAsistente;
            ficha.ID_MATERIAL= idMaterial;
            // When a date editor is empty, the matching property is not set and keeps whatever
            // value the new AsistenteMaterial starts with.
            if(DateFecha.EditValue != null)
                ficha.FECHA = DateFecha.DateTime;
            ficha.DESCRIPCION = TxtDescripcion.Text;
            ficha.NOTAS = TxtNotas.Text;
            if (DateFechaRetorno.EditValue != null)
                ficha.FECHA_RETORNO = DateFechaRetorno.DateTime;

            if (sEstado == "UPDATE")
            {
                // A result of -1 is treated as a failed save; any other value counts as success.
                int resultado = ficha.Update();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlGuardarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    // In update mode the reported id is the material id passed to the constructor,
                    // because no new row was created.
                    iUltimoIdInsertado = ficha.ID_MATERIAL;
                    Close();
                }
            }
            else if (sEstado == "INSERT")
            {
                int resultado = ficha.Insert();
                if (resultado == -1)
                    Uc_MessageBox.Alert("tError", "MErrorAlInsertarRegistro", Uc_MessageBox.Tipo.Error);
                else
                {
                    Capa_Negocio.ConsultaAsistenteMaterial consulta = new Capa_Negocio.ConsultaAsistenteMaterial();
                    // The new id is read back with RecuperaId, so this call has to come after a
                    // successful Insert.
                    iUltimoIdInsertado = consulta.RecuperaId();
                    Close();
                }
            }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AsistenteMaterial));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.DateFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtNotas = new DevExpress.XtraEditors.MemoEdit();
            this.DateFechaRetorno = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.BtCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.BtAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.BtImportarMaterial = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaRetorno.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaRetorno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(72, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Tag = "tFecha";
            this.labelControl1.Text = "tFecha";
            // 
            // DateFecha
            // 
            this.DateFecha.EditValue = null;
            this.DateFecha.Location = new System.Drawing.Point(171, 12);
            this.DateFecha.Name = "DateFecha";
            this.DateFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateFecha.Properties.Mask.BeepOnError = true;
            this.DateFecha.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateFecha.Size = new System.Drawing.Size(104, 20);
            this.DateFecha.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(72, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(58, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Tag = "tDescripcion";
            this.labelControl2.Text = "tDescripcion";
            // 
            // TxtDescripcion
            // 
            this.TxtDescripcion.Location = new System.Drawing.Point(171, 39);
            this.TxtDescripcion.Name = "TxtDescripcion";
            this.TxtDescripcion.Properties.MaxLength = 150;
            this.TxtDescripcion.Size = new System.Drawing.Size(342, 20);
            this.TxtDescripcion.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(72, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Tag = "tObservaciones";
            this.labelControl3.Text = "tObservaciones";
            // 
            // TxtNotas
            // 
            this.TxtNotas.Location = new System.Drawing.Point(171, 65);
            this.TxtNotas.Name = "TxtNotas";
            this.TxtNotas.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.TxtNotas.Properties.Appearance.Options.UseBackColor = true;
            this.TxtNotas.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.Orange;
            this.TxtNotas.Properties.AppearanceFocused.Options.UseBorderColor = true;
            this.TxtNotas.Size = new System.Drawing.Size(342, 156);
            this.TxtNotas.TabIndex = 2;
            // 
            // DateFechaRetorno
            // 
            this.DateFechaRetorno.EditValue = null;
            this.DateFechaRetorno.Location = new System.Drawing.Point(171, 227);
            this.DateFechaRetorno.Name = "DateFechaRetorno";
            this.DateFechaRetorno.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateFechaRetorno.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateFechaRetorno.Properties.Mask.BeepOnError = true;
            this.DateFechaRetorno.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.DateFechaRetorno.Size = new System.Drawing.Size(104, 20);
            this.DateFechaRetorno.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(72, 230);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Tag = "tFechaRetorno";
            this.labelControl4.Text = "tFechaRetorno";
            // 
            // BtCancelar
            // 
            this.BtCancelar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(76)))), ((int)(((byte)(60)))));
            this.BtCancelar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtCancelar.Appearance.Options.UseBackColor = true;
            this.BtCancelar.Appearance.Options.UseForeColor = true;
            this.BtCancelar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtCancelar.ImageOptions.Image")));
            this.BtCancelar.Location = new System.Drawing.Point(311, 253);
            this.BtCancelar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtCancelar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtCancelar.Name = "BtCancelar";
            this.BtCancelar.Size = new System.Drawing.Size(100, 24);
            this.BtCancelar.TabIndex = 5;
            this.BtCancelar.Tag = "tCancelar";
            this.BtCancelar.Text = "tCancelar";
            this.BtCancelar.Click += new System.EventHandler(this.BtCancelar_Click);
            // 
            // BtAceptar
            // 
            this.BtAceptar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(187)))), ((int)(((byte)(29)))));
            this.BtAceptar.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtAceptar.Appearance.Options.UseBackColor = true;
            this.BtAceptar.Appearance.Options.UseForeColor = true;
            this.BtAceptar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("BtAceptar.ImageOptions.Image")));
            this.BtAceptar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.BtAceptar.Location = new System.Drawing.Point(413, 253);
            this.BtAceptar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtAceptar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtAceptar.Name = "BtAceptar";
            this.BtAceptar.Size = new System.Drawing.Size(100, 24);
            this.BtAceptar.TabIndex = 4;
            this.BtAceptar.Tag = "tAceptar";
            this.BtAceptar.Text = "tAceptar";
            this.BtAceptar.Click += new System.EventHandler(this.BtAceptar_Click);
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(48, 48);
            this.pictureEdit1.TabIndex = 671;
            // 
            // BtImportarMaterial
            // 
            this.BtImportarMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtImportarMaterial.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(114)))), ((int)(((byte)(198)))));
            this.BtImportarMaterial.Appearance.ForeColor = System.Drawing.Color.White;
            this.BtImportarMaterial.Appearance.Options.UseBackColor = true;
            this.BtImportarMaterial.Appearance.Options.UseForeColor = true;
            this.BtImportarMaterial.Location = new System.Drawing.Point(408, 9);
            this.BtImportarMaterial.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.BtImportarMaterial.LookAndFeel.UseDefaultLookAndFeel = false;
            this.BtImportarMaterial.Name = "BtImportarMaterial";
            this.BtImportarMaterial.Size = new System.Drawing.Size(105, 24);
            this.BtImportarMaterial.TabIndex = 711;
            this.BtImportarMaterial.Tag = "tImportarMaterial";
            this.BtImportarMaterial.Text = "tImportarMaterial";
            this.BtImportarMaterial.Click += new System.EventHandler(this.BtImportarMaterial_Click);
            // 
            // Frm_AsistenteMaterial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(526, 281);
            this.Controls.Add(this.BtImportarMaterial);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.BtCancelar);
            this.Controls.Add(this.BtAceptar);
            this.Controls.Add(this.DateFechaRetorno);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.TxtNotas);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.TxtDescripcion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.DateFecha);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AsistenteMaterial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "tMaterialEntregado";
            this.Text = "tMaterialEntregado";
            this.Load += new System.EventHandler(this.Frm_AsistenteMaterial_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtNotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaRetorno.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFechaRetorno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit DateFecha;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit TxtNotas;
        private DevExpress.XtraEditors.DateEdit DateFechaRetorno;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton BtCancelar;
        private DevExpress.XtraEditors.SimpleButton BtAceptar;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        /// <summary>
        /// InitializeComponent has to run first so the language, focus and mask helpers find the
        /// controls they work on.
        /// </summary>
        private void Frm_InitializeForm()
        {
            InitializeComponent();
            Utilidades.AplicarIdiomaFormulario(this); 
            Utilidades.EstiloFocus(this);
            Utilidades.AplicarMascaraFecha(DateFecha);
            Utilidades.AplicarMascaraFecha(DateFechaRetorno);

        }

        private DevExpress.XtraEditors.SimpleButton BtImportarMaterial;
    }
}
